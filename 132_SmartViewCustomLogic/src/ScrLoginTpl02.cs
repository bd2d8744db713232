/*
 * Logic behind a login screen. The Document setter binds the window and nine named widgets into
 * fields, and the property wrappers read them back. On open, the combo box is filled with every
 * user from SVSecurity. Button2 sends the chosen user and typed password to SVSecurity.Login,
 * shows the result in Label3 and, on success, closes the screen and sets a tag. Tag getters with
 * identifier suffixes supply tags for dynamic expressions, the remaining handlers forward command
 * names to RunServiceClientHelper, and Dispose releases the bound widgets and clears the shared
 * window.
 */
using System;
using System.Linq;
using Kernel.Tag;
using Graphics.Objects.ScriptObjects;
using Graphics;

using Kernel;
using Kernel.Logic;
using Kernel.AppClient;
using PHIFunctionLibrary.Libs; //Includes all functions //
namespace SmartView.CustomLogic
{
	/// <summary>
    /// Screen login.
    /// </summary>
    public partial class ScrLoginTpl02 : IDocumentLogic, IDisposable
    {
		
		#region Protected Atributes
		
		/// <summary>
		/// Static, so every instance shares one window: the last Document assignment wins, and
		/// Dispose on any instance nulls it for all. The static wrappers below dereference it
		/// directly, so calling them before Document is set or after Dispose throws
		/// NullReferenceException.
		/// </summary>
		private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
		#endregion
		private static bool IsRunningWeb;
		#region Create Objects
		
		private IButton m_Button1;
		private IBitmap m_Image1;
		private IComboBox m_ComboBox1;
		private ITextBox m_TextBox1;
		private IButton m_Button2;
		private ILabel m_Label1;
		private ILabel m_Label2;
		private ILabel m_Label3;
		private ILabel m_Label4;
		/// <summary>
		/// Write-only binding step that must run before OnOpen or the button handler, since they
		/// read these fields. Each widget is looked up by its designer name and cast to its
		/// interface; a null lookup result stays null through the cast, and Dispose checks for
		/// that.
		/// </summary>
		public IGDocumentWrapper Document
		{
			set 
			{
				m_oWindow = value.getWindow();
				m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
				m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
				m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
				m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
				m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
			}
		}
		
		#endregion
        #region Window Properties
        /// <summary>
        /// Window container.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get { return m_oWindow; }
        }
        /// <summary>
        /// Width, Height, Left, Top and Title read and write the shared window directly without
        /// storing a copy, so each change applies to the window at once.
        /// </summary>
        private static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }
        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }
        private static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }
        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }
        private static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }

        private static void Maximize()
        {
            m_oWindow.Maximize();
        }
        private static void Minimize()
        {
            m_oWindow.Minimize();
        }
        private static void Restore()
        {
            m_oWindow.Restore();
        }
        private static void Close()
        {
            m_oWindow.Close();
        }
        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }
        #endregion
        #region  Graphical elements
        private IButton Button1
        {
            get { return m_Button1; }
        }

		private IBitmap Image1
		{
			get { return m_Image1; }	
		}
        private IComboBox ComboBox1
        {
            get { return m_ComboBox1; }
        }
        private ITextBox TextBox1
        {
            get { return m_TextBox1; }
        }
        private IButton Button2
        {
            get { return m_Button2; }
        }
        private ILabel Label1
        {
            get { return m_Label1; }
        }
        private ILabel Label2
        {
            get { return m_Label2; }
        }
        private ILabel Label3
        {
            get { return m_Label3; }
        }
        private ILabel Label4
        {
            get { return m_Label4; }
        }
        #endregion
        
		#region Functions
		
		/// <summary>
		/// Both screen tag accessors hold no state: the setter discards its arguments and the
		/// getter returns null for every name.
		/// </summary>
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		}
		
		public ScriptTagWrapper getScreenTag(string varName)
		{
		   return null;
		}
		
		/// <summary>
		/// Builds a runtime expression from a screen tag reference. It splits on dots, strips '#'
		/// from the first segment, looks that tag up, keeps the part of its name after the last
		/// '/', and appends the remaining segments. For example "#Motor.Speed" looks up "Motor"; a
		/// tag named "Area/Motor" yields "Motor.Speed", which is then normalized. Any exception
		/// along the way makes the method return null.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try 
			{
				string[] splitStr = {screenTagExpr}; 
				
				if(screenTagExpr.Contains("."))
				{
					splitStr = screenTagExpr.Split('.');
				}
				
				var strValue = getScreenTag(splitStr[0].Replace("#",String.Empty))._Name.Split('/').Last();
				
				if (splitStr.Length > 1)
				{
					for (var i = 1; i < splitStr.Length; i++)
					{
						strValue = strValue + "." + splitStr[i];
					}
				}
				
				return ScreenTagItem.NormalizeRuntimeCall(strValue);
			} 
			catch {}
			return null;
		}
		#endregion
		
		#region Events
		#region ScreenTagChanging
		public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Guarantees a handler is subscribed exactly once: when the event already has subscribers,
        /// every existing copy with the same method and target is removed before the single add.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;                
                return;
            }
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;            
        }


        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns an array copy, so removing delegates from the event
                // inside the loop does not disturb the iteration; every matching entry is removed,
                // not just the first.
                foreach (Delegate del in ScreenTagChanging.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)del;
                    }
                }
            }
        }

        private void OnScreenTagChanging(String screenTag)
        {
            if(ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            } 
        }

        #endregion
        #region ScreenTagChanged
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Same once-only subscription rule as RegisterOnScreenTagChanging, applied to the changed
        /// event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
                return;
            }
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }


        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate del in ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)del;
                    }
                }
            }
        }

        private void OnScreenTagChanged(String screenTag)
        {
            if(ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            } 
        }
        #endregion

        #endregion
		
        #region Methods
        /// <summary>
        /// Null checks cover widgets that were never found when Document was set. Clearing the
        /// static window affects every instance, not only this one.
        /// </summary>
        public void Dispose()
        {
            if (Button1 != null)
                Button1.Dispose();

            if (Image1 != null)
                Image1.Dispose();

            if (ComboBox1 != null)
                ComboBox1.Dispose();

            if (TextBox1 != null)
                TextBox1.Dispose();

            if (Button2 != null)
                Button2.Dispose();

            if (Label1 != null)
                Label1.Dispose();

            if (Label2 != null)
                Label2.Dispose();

            if (Label3 != null)
                Label3.Dispose();

            if (Label4 != null)
                Label4.Dispose();

            m_oWindow = null;
        }
        #endregion
		
		public void OnOpen(ILogicalUnit sender)
		{
			// Users are inserted in the order SVSecurity returns them, and index 0 preselects the
			// first, so a login can be attempted without touching the combo box.
			string[] users = SVSecurity.AllUsers();
            
            foreach (string user in users)
            {
                ComboBox1.InsertItem(user);
            }

            ComboBox1.SelectedIndex = 0;		
		}
		public void Button2_MouseUp(ILogicalUnit sender)
		{
			var name = ComboBox1.SelectedText;
            var pass = TextBox1.Text;           
            SVApplications.Output("Login: " + name);
            // Result codes handled here are 0 for success, 1 for unknown user and 2 for wrong
            // password; any other value leaves Label3 unchanged. The 200 ms sleep runs before the
            // result is inspected.
            int response = SVSecurity.Login(name,pass);
            SVApplications.Sleep(200);    

            if (response == 0) //When username and password are corrects the software do the login and close this screen//
            {
                // On success the message is shown, there is a 100 ms pause, the screen is closed
                // by its template path, and the UPTMAINSCR tag is set to true.
                Label3.Text = "Login " + name + " successful";
                SVApplications.Sleep(100);
                SVGraphics.Close(@"ScrTemplates\ScrLoginTpl02");
                ViewerTagManager.GetTagProperty("UPTMAINSCR;0", true).ValueScript = true;
                SVGraphics.Close(@"ScrTemplates\ScrLoginTpl02");
            }
            if (response == 1) //When username is incorrect there are a message in the Label 3//
            {
                Label3.Text = "User not found";
            }
            if (response == 2) //When password is incorrect there are a message in the Label 3//
            {
                Label3.Text = "Password incorrect";
            }
            // The password box is cleared after every attempt, whatever the result.
            TextBox1.Text = "";
		}
		/// <summary>
		/// Always returns a one-element array. If looking up UPTMAINSCR throws, the exception is
		/// swallowed and slot 0 stays null.
		/// </summary>
		public ITagProperty[] GetTags0c6c7ee1_d160_404c_b1f2_c0ed2852fbaf()
		{
		    ITagProperty[] tags_ = new ITagProperty[1];
		    try
		    {
		        tags_[0] = ViewerTagManager.GetTagProperty("UPTMAINSCR;0", true);
		    }
		    catch (Exception) { }
		    
		    return tags_;
		}
		
		/// <summary>
		/// This expression uses no screen tags, so an empty array is returned.
		/// </summary>
		public ITagProperty[] GetScreenTags0c6c7ee1_d160_404c_b1f2_c0ed2852fbaf()
		{
		    ITagProperty[] tags_ = new ITagProperty[0];
		    
		    return tags_; 
		}
		
		/// <summary>
		/// Expects the array shape returned by GetTags9636833f_9573_42a7_8772_42b98653c786, where
		/// element 0 is CURRENTUSER. A value of "admin" gives "Current user: admin"; an empty array
		/// throws IndexOutOfRangeException.
		/// </summary>
		public Object Func____9636833f_9573_42a7_8772_42b98653c786(ITagProperty[]  Dynamic_Tag_Var_For_Script)
		{
		    return (ScriptVar)"Current user: " + Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		
		/// <summary>
		/// Unlike the UPTMAINSCR getter there is no try/catch here, so a failing CURRENTUSER lookup
		/// propagates to the caller.
		/// </summary>
		public ITagProperty[] GetTags9636833f_9573_42a7_8772_42b98653c786()
		{
		    ITagProperty[] tags_ = new ITagProperty[1];
		
		    tags_[0] = ViewerTagManager.GetTagProperty("CURRENTUSER;0", true);
		    return tags_;
		}
		
		public ITagProperty[] GetScreenTags9636833f_9573_42a7_8772_42b98653c786()
		{
		    ITagProperty[] tags_ = new ITagProperty[0];
		
		    return tags_;
		}
		
		/// <summary>
		/// Each of these handlers ignores sender and passes its own name as the command string to
		/// RunServiceClientHelper.RunServiceClient.
		/// </summary>
		public void DeleteAuxScreen(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
		}
		
		public void DeleteScreen(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("DeleteScreen");
		}
		
		public void GetDir(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("GetDir");
		}
		
		public void GetScreenNames(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("GetScreenNames");
		}
		
		public void SaveAuxScreen(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
		}
		
		public void SaveScreen(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SaveScreen");
		}
		
		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
    }
}

using System;
using System.Linq;
using Kernel;
using Kernel.Tag;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
	/// <summary>
	/// Document class implementation.
	/// </summary>
	public class AuditTrail: IDocumentLogic, IDisposable
	{
		/// <summary>
		/// The window is static, so every instance of this screen shares it and the last Document
		/// assignment wins; Dispose clears it for all instances.
		/// </summary>
		private static IGWindow m_oWindow;
		private static bool IsRunningWeb;
		
		public IGDocumentWrapper Document
		{
			set
			{
                    // The window must be set before any of the static window helpers below are
                    // used, since they dereference it without a null check.
                    m_oWindow = value.getWindow() ;
				m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
				m_DataGrid1 = (IGDataGrid)value.getScriptGraphicObjectByName("DataGrid1");
			}
		}
		
		#region members
		
		/// <summary>
		/// This property gets the window.
		/// </summary>
		private static IGWindow Window
		{
			get
			{
				return m_oWindow;
			}
		}
		private static double Width {
			get{
				return m_oWindow.Width;
			}
			set{
				m_oWindow.Width = value;
			}
		}
		private static double Height {
			get{
				return m_oWindow.Height;
			}
			set{
				m_oWindow.Height = value;
			}
		}
		private static double Left {
			get{
				return m_oWindow.Left;
			}
			set{
				m_oWindow.Left = value;
			}
		}
		private static double Top {
			get{
				return m_oWindow.Top;
			}
			set{
				m_oWindow.Top = value;
			}
		}
		private static string Title {
			get{
				return m_oWindow.Title;
			}
			set{
				m_oWindow.Title = value;
			}
		}
		/// <summary>
		/// This function maximizes the window.
		/// </summary>
		private static void  Maximize ()
		{
			m_oWindow.Maximize();
		}

		/// <summary>
		/// This function minimizes the window.
		/// </summary>
		private static void  Minimize ()
		{
			m_oWindow.Minimize();
		}
		
		/// <summary>
		/// This function restores the window.
		/// </summary>
		private static void  Restore ()
		{
			m_oWindow.Restore();
		}

		/// <summary>
		/// This function closes the window.
		/// </summary>
		private static void  Close ()
		{
			m_oWindow.Close();
		}
		
		private static void Print(string title)
		{
			m_oWindow.Print(title);
		}
		private IButton m_Button1 ;
		private IButton Button1 
		{
			get 
			{
				return m_Button1;
			}
		}
		private IGDataGrid m_DataGrid1 ;
		private IGDataGrid DataGrid1 
		{
			get 
			{
				return m_DataGrid1;
			}
		}
		#endregion
		/// <summary>
		/// This method is the external method to set a screen tag value. This screen defines no screen tags, so it does nothing.
		/// </summary>
		/// <param name="varName">varName is the screen tag</param>
		/// <param name="tag">tag is the object of the ScriptTagWrapper</param>
		public  void setScreenTag(string varName,  ScriptTagWrapper tag)
		{
		}

		/// <summary>
		/// This method is the external method to get a screen tag. This screen defines no screen tags, so it returns null.
		/// </summary>
		/// <param name="varName">varName is the screen tag</param>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}

		#region scriptRuntime
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{	string[] someTagPaths = new string[] {screenTagExpr };
				// A path such as "#tag.member" is split into the screen-tag name and member
				// segments; without a dot the whole expression is treated as the tag name.
				if (screenTagExpr.Contains('.'))
				{
					someTagPaths = screenTagExpr.Split('.');
				}

				// The '#' prefix is removed before lookup. getScreenTag always returns null here,
				// so reading _Name throws and the catch below turns every call into a null result.
				ScriptTagWrapper oScreenTag = getScreenTag(someTagPaths[0].Replace('#'.ToString() ,""));
				// Only the last '/'-separated segment of the tag's full name is kept, so for
				// "a/b/Motor" with path "#Motor.Speed" the expression becomes "Motor.Speed".
				string strExpr=oScreenTag._Name.Split('/')[oScreenTag._Name.Split('/').Length-1];
				if(someTagPaths.Length>1)
				{
					for(int n=1;n<someTagPaths.Length;n++)
					{
						strExpr+="."+someTagPaths[n];
					}
				}
				return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(strExpr);
			}
			catch 
			{
			}
			// Reached only when the lookup or parsing threw; callers must treat null as "no
			// value".
			return null;
		}
		
		/// <summary>
		/// This event is fired when the screenTag is being changed.
		/// </summary>
		public event ScreenTagChangingHandler ScreenTagChanging;
		
		
		/// <summary>
		/// This method registers the delegate with the ScreenTagChanging event.
		/// </summary>
		/// <param name="handler">
		/// A <see cref="ScreenTagChangingHandler"/>
		/// </param>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			// Registration is idempotent: an existing subscription with the same method and target
			// is removed first, so a handler is never invoked twice per change.
			if(this.ScreenTagChanging==null)
			    this.ScreenTagChanging+=handler;
			else
			{
			    this.UnregisterOnScreenTagChanging(handler);
			    this.ScreenTagChanging+=handler;
			}
		}
		
		/// <summary>
		/// This method unregisters the delegate with the ScreenTagChanging event.
		/// </summary>
		/// <param name="handler">
		/// A <see cref="ScreenTagChangingHandler"/>
		/// </param>
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if(this.ScreenTagChanging!=null)
			{
				// GetInvocationList returns a snapshot, so removing from the event inside this
				// loop does not disturb the iteration.
				foreach(Delegate del in this.ScreenTagChanging.GetInvocationList())
				{
					// Matching by Method and Target rather than delegate equality also removes
					// equivalent delegates created separately for the same instance method.
					if(del.Method==handler.Method && del.Target==handler.Target)
					    this.ScreenTagChanging-= (ScreenTagChangingHandler) del;
				}
			}
		}
		
		/// <summary>
		/// This method executes when the screenTag value is changing.
		/// <param name="screenTag">screen tag which is changing</param>
		/// </summary>
		private void OnScreenTagChanging(string screenTag)
		{
			if(this.ScreenTagChanging!=null)
				this.ScreenTagChanging(screenTag);
		}
		
		/// <summary>
		/// This event is fired when the screenTag value is changed.
		/// </summary>
		public event ScreenTagChangedHandler ScreenTagChanged;
		
		/// <summary>
		/// This method registers the delegate with the ScreenTagChanged event.
		/// </summary>
		/// <param name="handler">
		/// A <see cref="ScreenTagChangedHandler"/>
		/// </param>
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			// Same remove-then-add rule as for ScreenTagChanging, so repeated registration leaves
			// one subscription.
			if(this.ScreenTagChanged==null)
			    this.ScreenTagChanged+=handler;
			else
			{
			    this.UnregisterOnScreenTagChanged(handler);
			    this.ScreenTagChanged+=handler;
			}
		}
		
		/// <summary>
		/// This method unregisters the delegate with the ScreenTagChanged event.
		/// </summary>
		/// <param name="handler">
		/// A <see cref="ScreenTagChangedHandler"/>
		/// </param>
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if(this.ScreenTagChanged!=null)
			{
				foreach(Delegate del in this.ScreenTagChanged.GetInvocationList())
				{
					if(del.Method==handler.Method && del.Target==handler.Target)
					    this.ScreenTagChanged-= (ScreenTagChangedHandler) del;
				}
			}
		}
		
		/// <summary>
		/// This method executes when the screenTag value is changed.
		/// <param name="screenTag">screen tag which is changed</param>
		/// </summary>
		private void OnScreenTagChanged(string screenTag)
		{
			if(this.ScreenTagChanged!=null)
				this.ScreenTagChanged(screenTag);
		}
		#endregion
		
		/// <summary>
		/// Controls are disposed only if they were resolved by name; the window is released but not
		/// closed.
		/// </summary>
		public void Dispose ()
		{
			if(Button1!=null)	Button1.Dispose();
			if(DataGrid1!=null)	DataGrid1.Dispose();
			m_oWindow = null ;
		}
		
		#region event hooking mechanism
		
		#region Event control : Button1
		public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			// The audit entry is written before the reload, so a click is logged even if the
			// refresh fails.
			PHIFunctionLibrary.Libs.SVSecurity.AuditLog("Refresh Audit Trail", "Button click");
			DataGrid1.Refresh();
			
		}
		/// <summary>
		/// The generated name links this function to a design-time binding; renaming it breaks that
		/// link. It returns the localized text for "Refresh AuditTrail".
		/// </summary>
		public object Func____f7d44fd4_0974_4d6b_829c_186d4df22294 (Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageEditor.LanguageRuntime.GetValue("Refresh AuditTrail");
		}
		
		/// <summary>
		/// The binding depends on no tags, so an empty array is returned rather than null.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTagsf7d44fd4_0974_4d6b_829c_186d4df22294()
		{
			return new Kernel.Tag.ITagProperty[]{};
		}
				
		public Kernel.Tag.ITagProperty[] GetScreenTagsf7d44fd4_0974_4d6b_829c_186d4df22294()
		{
			return new Kernel.Tag.ITagProperty[]{};
		}
		#endregion
		#region Window controls
		public void Startup(Kernel.Logic.ILogicalUnit sender)
		{
			// Reports startup to the application service each time the screen starts.
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
		}
		
		#endregion
		#endregion
	}
}

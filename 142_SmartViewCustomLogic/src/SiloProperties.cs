/*
 * Binds the named graphic objects of one screen document to display logic driven by a single
 * screen tag, SiloProp. The Document setter must run first: it caches the window and looks up
 * every control by name, and all window helpers and control accessors read those cached fields.
 * The SiloProp tag can be swapped through setScreenTag, which raises the changing and changed
 * events around the swap. Methods sharing a GUID suffix come in sets: a Func reads one SiloProp
 * member for display, and the matching GetScreenTags reports the property to subscribe to. OnOpen
 * fills Label5 once from the level name, and OnWhile turns RawDistance codes into a coloured
 * status line.
 */
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Web;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using Kernel.Logic;
using Kernel.AppClient;
using Kernel;
using PHIFunctionLibrary.Libs;




namespace SmartView.CustomLogic
{
    public class SiloProperties : IDocumentLogic
    {
        #region Declaration

        /// <summary>
        /// Starts as ScriptTagWrapper.Default, so every GetMember call below goes to that default
        /// wrapper until setScreenTag assigns a tag with a different _Name.
        /// </summary>
        private ScriptTagWrapper m_SiloProp = ScriptTagWrapper.Default;
        
        
        /// <summary>
        /// Static, so it is shared by every instance: the most recent Document assignment on any
        /// instance decides which window the static helpers below act on.
        /// </summary>
        private static IGWindow m_oWindow;
        private ILabel m_Label1;
        private ILabel m_Label2;
        private ISymbol m_Symbol1;
        private ILabel m_Label5;
        private ILabel m_Label6;
        private ILabel m_Label7;
        private ILabel m_Label8;
        private ILabel m_Label9;
        private IRectangle m_Rectangle1;
        private ILabel m_Label11;
        private ITextBox m_TextBox1;
        private ITextBox m_TextBox2;
        private ILabel m_Label3;
        private ILabel m_Label4;
        private ILabel m_Label10;
        private ILabel m_Label12;
        private ILabel m_Label13;
        private ITextBox m_TextBox3;
        private ITextBox m_TextBox4;
        
        
        
        /// <summary>
        /// Each lookup uses an "as" cast, so a control that is missing or of another type leaves
        /// its field null. Code that later touches that control, such as Label5.Text in OnOpen or
        /// Label10 in OnWhile, then throws a NullReferenceException.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set 
            {
                m_oWindow = value.getWindow();
                m_Label1 = value.getScriptGraphicObjectByName("Label1") as ILabel;
                m_Label2 = value.getScriptGraphicObjectByName("Label2") as ILabel;
                m_Symbol1 = value.getScriptGraphicObjectByName("Symbol1") as ISymbol;
                m_Label5 = value.getScriptGraphicObjectByName("Label5") as ILabel;
                m_Label6 = value.getScriptGraphicObjectByName("Label6") as ILabel;
                m_Label7 = value.getScriptGraphicObjectByName("Label7") as ILabel;
                m_Label8 = value.getScriptGraphicObjectByName("Label8") as ILabel;
                m_Label9 = value.getScriptGraphicObjectByName("Label9") as ILabel;
                m_Rectangle1 = value.getScriptGraphicObjectByName("Rectangle1") as IRectangle;
                m_Label11 = value.getScriptGraphicObjectByName("Label11") as ILabel;
                m_TextBox1 = value.getScriptGraphicObjectByName("TextBox1") as ITextBox;
                m_TextBox2 = value.getScriptGraphicObjectByName("TextBox2") as ITextBox;
                m_Label3 = value.getScriptGraphicObjectByName("Label3") as ILabel;
                m_Label4 = value.getScriptGraphicObjectByName("Label4") as ILabel;
                m_Label10 = value.getScriptGraphicObjectByName("Label10") as ILabel;
                m_Label12 = value.getScriptGraphicObjectByName("Label12") as ILabel;
                m_Label13 = value.getScriptGraphicObjectByName("Label13") as ILabel;
                m_TextBox3 = value.getScriptGraphicObjectByName("TextBox3") as ITextBox;
                m_TextBox4 = value.getScriptGraphicObjectByName("TextBox4") as ITextBox;
                
            }
        }
        
		#endregion
        
        #region Document Properties
        
        /// <summary>
        /// These static wrappers forward straight to the cached window; until a Document has been
        /// set, m_oWindow is null and every getter or setter here throws.
        /// </summary>
        private static IGWindow Window
        {
            get
            {
            	return m_oWindow;
            }
        }
        
        private static double Width
        {
            get
            {
            	return m_oWindow.Width;
            }
            set
            {
                m_oWindow.Width = value;
            }
        }
        
        private static double Height
        {
            get
            {
            	return m_oWindow.Height;
            }
            set
            {
                m_oWindow.Height = value;
            }
        }
        
        private static double Left
        {
            get
            {
            	return m_oWindow.Left;
            }
            set
            {
                m_oWindow.Left = value;
            }
        }
        
        private static double Top
        {
            get
            {
            	return m_oWindow.Top;
            }
            set
            {
                m_oWindow.Top = value;
            }
        }
        
        private static string Title
        {
            get
            {
            	return m_oWindow.Title;
            }
            set
            {
                m_oWindow.Title = value;
            }
        }

        #endregion
    
        #region Document Methods

        /// <summary>
        /// Maximize, Minimize, Restore, Close and Print only delegate to the cached window, with
        /// the same need for Document to have been set first.
        /// </summary>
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

        #region Objects
        
        /// <summary>
        /// Read-only accessors over the fields filled by the Document setter; each returns null if
        /// the setter's lookup found no matching object.
        /// </summary>
        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }
        
        private ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }
        
        private ISymbol Symbol1
        {
            get
            {
                return m_Symbol1;
            }
        }
        
        private ILabel Label5
        {
            get
            {
                return m_Label5;
            }
        }
        
        private ILabel Label6
        {
            get
            {
                return m_Label6;
            }
        }
        
        private ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }
        
        private ILabel Label8
        {
            get
            {
                return m_Label8;
            }
        }
        
        private ILabel Label9
        {
            get
            {
                return m_Label9;
            }
        }
        
        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }
        
        private ILabel Label11
        {
            get
            {
                return m_Label11;
            }
        }
        
        private ITextBox TextBox1
        {
            get
            {
                return m_TextBox1;
            }
        }
        
        private ITextBox TextBox2
        {
            get
            {
                return m_TextBox2;
            }
        }
        
        private ILabel Label3
        {
            get
            {
                return m_Label3;
            }
        }
        
        private ILabel Label4
        {
            get
            {
                return m_Label4;
            }
        }
        
        private ILabel Label10
        {
            get
            {
                return m_Label10;
            }
        }
        
        private ILabel Label12
        {
            get
            {
                return m_Label12;
            }
        }
        
        private ILabel Label13
        {
            get
            {
                return m_Label13;
            }
        }
        
        private ITextBox TextBox3
        {
            get
            {
                return m_TextBox3;
            }
        }
        
        private ITextBox TextBox4
        {
            get
            {
                return m_TextBox4;
            }
        }

        #endregion
        
        #region ScreenTags
        
        /// <summary>
        /// Only the wrapper's _Name is compared, so a new wrapper carrying the same name is not
        /// stored and raises no events. A null value throws when its _Name is read. Changing is
        /// raised before the field is replaced and Changed after it, so Changing handlers still see
        /// the old tag through this property.
        /// </summary>
        private ScriptTagWrapper SiloProp
        {
            get { return m_SiloProp; }
            set
            {
                if (m_SiloProp._Name != value._Name)
                {
                    this.OnScreenTagChanging("SiloProp");
                    m_SiloProp = value;
                    this.OnScreenTagChanged("SiloProp");
                }
            }
        }
        
        /// <summary>
        /// Matching is case-insensitive through ToUpper, so "siloProp" and "SILOPROP" both assign.
        /// Any other name is ignored without error, and a null varName throws.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            switch (varName.ToUpper())
            {
               case "SILOPROP":
               SiloProp = tag;
               break;
            }
        }
        
        
        /// <summary>
        /// Uses the same case-insensitive match as setScreenTag and returns null for any name other
        /// than SiloProp.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
               case "SILOPROP":
               	return SiloProp;
               default:
               	return null;
            }
        }
        
        /// <summary>
        /// Example: "#SiloProp.Level.Name" splits into ["#SiloProp", "Level", "Name"]. Removing '#'
        /// leaves "SiloProp", and if that tag's _Name were "Area/Tank1" its last '/' segment
        /// "Tank1" would be rebuilt as "Tank1.Level.Name" before NormalizeRuntimeCall. An unknown
        /// first segment gives null from getScreenTag, and reading its _Name throws. That
        /// exception, like any other here, is swallowed and null is returned.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // With no dot the whole expression becomes the single segment, so index 0 is
                // always present for the tag lookup.
                var l_aExprs = new string[] { screenTagExpr };

                if (screenTagExpr.Contains('.'))
                    l_aExprs = screenTagExpr.Split('.');

                // Every '#' in the first segment is removed, not only a leading one, before the
                // name is resolved through getScreenTag.
                var l_stTagName = getScreenTag(l_aExprs[0].Replace('#'.ToString(), ""))._Name;
                // Split with Last keeps the whole name when it contains no '/', and keeps only the
                // final segment otherwise.
                var l_stScreenTagName = l_stTagName.Split('/').Last();

                if (l_aExprs.Length > 1)
                {
                    // The remaining segments are joined back with dots, so member paths of any
                    // depth carry over unchanged after the tag's short name.
                    for (int i = 1; i < l_aExprs.Length; i++)
                    {
                        l_stScreenTagName += "." + l_aExprs[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(l_stScreenTagName);
            }
            catch
            {

            }

            return null;
        }
                
        #endregion

        #region "Event"

		#region ScreenTagChanging
    	
    	public event ScreenTagChangingHandler ScreenTagChanging;
    	
    	/// <summary>
    	/// The first subscriber is added directly. Otherwise every existing entry with the same
    	/// method and target is removed first, so after this call the handler appears exactly once,
    	/// even if it was previously added more than once.
    	/// </summary>
    	public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    	{
    		if (this.ScreenTagChanging == null)
    		{
        		ScreenTagChanging += handler;
    			return;
    		}
    		
    		this.UnregisterOnScreenTagChanging(handler);
    		
    		ScreenTagChanging += handler;
    	}
    	
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    	{
    		if (this.ScreenTagChanging != null)
    		{
    			// GetInvocationList returns an array built before the loop, so removing entries
    			// inside the loop does not disturb the iteration. Matching on Method and Target
    			// lets a new delegate instance for the same method on the same object match the
    			// stored one.
    			foreach (var method in this.ScreenTagChanging.GetInvocationList())
	    		{
    				if (method.Method == handler.Method && method.Target == handler.Target)
    				{
    					ScreenTagChanging -= (ScreenTagChangingHandler)method;
    				}
    			}
			}
		}
		
    	/// <summary>
    	/// Invokes every subscriber synchronously with the tag's variable name, here always
    	/// "SiloProp" from the property setter.
    	/// </summary>
    	void OnScreenTagChanging(string screenTag)
    	{
    		if (ScreenTagChanging != null)
    		{
    			ScreenTagChanging(screenTag);
    		}
    	}
		
    	#endregion
    	
    	#region ScreenTagChanged
    	
    	public event ScreenTagChangedHandler ScreenTagChanged;
    	
    	/// <summary>
    	/// Same at-most-one-registration rule as RegisterOnScreenTagChanging, applied to the
    	/// changed event.
    	/// </summary>
    	public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    	{
    		if (this.ScreenTagChanged == null)
    		{
        		ScreenTagChanged += handler;
    			return;
    		}
    		
    		this.UnregisterOnScreenTagChanged(handler);
    		
    		ScreenTagChanged += handler;
    	}
    	
		/// <summary>
		/// Removes every delegate whose method and target match the handler, using the same
		/// snapshot iteration as the changing version.
		/// </summary>
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    	{
    		if (this.ScreenTagChanged != null)
    		{
    			foreach (var method in this.ScreenTagChanged.GetInvocationList())
	    		{
    				if (method.Method == handler.Method && method.Target == handler.Target)
    				{
    					ScreenTagChanged -= (ScreenTagChangedHandler)method;
    				}
    			}
			}
		}
		
    	/// <summary>
    	/// Raised by the SiloProp setter only after the new wrapper has been stored, so handlers
    	/// read the new tag.
    	/// </summary>
    	void OnScreenTagChanged(string screenTag)
    	{
    		if (ScreenTagChanged != null)
    		{
    			ScreenTagChanged(screenTag);
    		}
    	}
    	
    	#endregion
    	

    	private static bool IsRunningWeb = false;	
        /// <summary>
        /// Takes the text between index 5 and the first ".Level" in the level name. For example,
        /// "XXXXXTank1.Level" gives nameIndex 10 and Substring(5, 5) returns "Tank1". A Value that
        /// is not a string makes the cast throw. If nameIndex is below 5, Substring throws as well.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            string levelName = (string)SiloProp.GetMember(".Level.Name").Value;          
            int nameIndex = SVString.IndexOf(levelName, ".Level");
            Label5.Text = levelName.Substring(5, nameIndex - 5);
        }

        /// <summary>
        /// Every GetTags method in this class returns an empty array: the Func and handler methods
        /// take their data only from the screen tag, not from fixed tags.
        /// </summary>
        public ITagProperty[] GetTagse0f8d6fa_e611_4d92_baef_8aa13f4f8863()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        /// <summary>
        /// Returns one slot for the ".Level.Name" subscription. If resolving it throws, the
        /// exception is swallowed and the slot stays null.
        /// </summary>
        public ITagProperty[] GetScreenTagse0f8d6fa_e611_4d92_baef_8aa13f4f8863()
        {
            ITagProperty[] self = new ITagProperty[1];
try
{
self[0] = SiloProp.GetMember(".Level.Name").GetSubscribedProperty(0);
}
catch (Exception)
{
}
            return self;
        }
        /// <summary>
        /// The colour is set to red first, and only the final branch switches it to green, so each
        /// special code shows in red. Codes 0, 65535, 1, 2 and 255 each get their own message. Any
        /// other reading, such as 1200, shows the normal-operation text in green. The member is
        /// looked up again for each comparison.
        /// </summary>
        public void OnWhile(ILogicalUnit sender)
        {
            Label10.FontColor = "Red";
            if (SiloProp.GetMember(".RawDistance").Value == 0)
            {
                Label10.Text = "Alvo muito próximo do sensor";
            }
            else if (SiloProp.GetMember(".RawDistance").Value == 65535)
            {
                Label10.Text = "Alvo muito distante do sensor";
            }
            else if (SiloProp.GetMember(".RawDistance").Value == 1)
            {
                Label10.Text = "Muita luz ambiente ou alvo muito refletivo";
            }
            else if (SiloProp.GetMember(".RawDistance").Value == 2)
            {
                Label10.Text = "Falha de comunicação (verificar cabos)";
            }
            else if (SiloProp.GetMember(".RawDistance").Value == 255)
            {
                Label10.Text = "Sensor não configurado com ID correspondente";
            }
            else
            {
                Label10.Text = "Funcionamento Normal";
                Label10.FontColor = "Green";
            }


        }

        public ITagProperty[] GetTags0c05473a_47fe_4ad0_961c_fc2683078cef()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        /// <summary>
        /// Subscribes to ".RawDistance", the member that OnWhile compares, and like the
        /// ".Level.Name" version it leaves the slot null if resolving the member throws.
        /// </summary>
        public ITagProperty[] GetScreenTags0c05473a_47fe_4ad0_961c_fc2683078cef()
        {
            ITagProperty[] self = new ITagProperty[1];
try
{
self[0] = SiloProp.GetMember(".RawDistance").GetSubscribedProperty(0);
}
catch (Exception)
{
}
            return self;
        }

        /// <summary>
        /// Concatenation turns the member's value into text and appends the unit, so the control
        /// receives a string rather than a number.
        /// </summary>
        public object Func____bd1392b3_b299_4803_87e3_6c315f504cdd(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".Volume").Value + "dm³";
        }

        public ITagProperty[] GetTagsbd1392b3_b299_4803_87e3_6c315f504cdd()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        /// <summary>
        /// Unlike the guarded versions above, this one has no try block, so a failure resolving
        /// ".Volume" propagates to the caller.
        /// </summary>
        public ITagProperty[] GetScreenTagsbd1392b3_b299_4803_87e3_6c315f504cdd()
        {
            ITagProperty[] self = new ITagProperty[1];
self[0] = SiloProp.GetMember(".Volume").GetSubscribedProperty(0);
            return self;
        }

        /// <summary>
        /// Appends a percent sign to the ".Level" value; the a596e4ff set below does the same for
        /// another control.
        /// </summary>
        public object Func____6de09594_1f75_4a2f_af8a_848fa0331b0e(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".Level").Value + "%";
        }

        public ITagProperty[] GetTags6de09594_1f75_4a2f_af8a_848fa0331b0e()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        public ITagProperty[] GetScreenTags6de09594_1f75_4a2f_af8a_848fa0331b0e()
        {
            ITagProperty[] self = new ITagProperty[1];
self[0] = SiloProp.GetMember(".Level").GetSubscribedProperty(0);
            return self;
        }

        /// <summary>
        /// Returns the raw ".MaxDistance" value with no unit or formatting, so the control displays
        /// it as the tag supplies it.
        /// </summary>
        public object Func____65c123fc_1b8c_451f_a188_05c386ff60b2(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".MaxDistance").Value;
        }

        public ITagProperty[] GetTags65c123fc_1b8c_451f_a188_05c386ff60b2()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        public ITagProperty[] GetScreenTags65c123fc_1b8c_451f_a188_05c386ff60b2()
        {
            ITagProperty[] self = new ITagProperty[1];
self[0] = SiloProp.GetMember(".MaxDistance").GetSubscribedProperty(0);
            return self;
        }

        /// <summary>
        /// Returns the raw ".MinDistance" value unformatted, mirroring the MaxDistance set above.
        /// </summary>
        public object Func____f627922c_d515_4432_bdc0_0c169b9726b9(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".MinDistance").Value;
        }

        public ITagProperty[] GetTagsf627922c_d515_4432_bdc0_0c169b9726b9()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        public ITagProperty[] GetScreenTagsf627922c_d515_4432_bdc0_0c169b9726b9()
        {
            ITagProperty[] self = new ITagProperty[1];
self[0] = SiloProp.GetMember(".MinDistance").GetSubscribedProperty(0);
            return self;
        }

        /// <summary>
        /// Shows the same ".RawDistance" reading that OnWhile interprets, with "mm" appended, so
        /// error codes such as 65535 appear here as "65535mm".
        /// </summary>
        public object Func____1f8c1c5a_b609_4359_a289_12963b64c0f9(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".RawDistance").Value+ "mm";
        }

        public ITagProperty[] GetTags1f8c1c5a_b609_4359_a289_12963b64c0f9()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        public ITagProperty[] GetScreenTags1f8c1c5a_b609_4359_a289_12963b64c0f9()
        {
            ITagProperty[] self = new ITagProperty[1];
self[0] = SiloProp.GetMember(".RawDistance").GetSubscribedProperty(0);
            return self;
        }

        public object Func____a596e4ff_f01c_45c9_a2a1_0cf316ef838d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".Level").Value+ "%";
        }

        public ITagProperty[] GetTagsa596e4ff_f01c_45c9_a2a1_0cf316ef838d()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        public ITagProperty[] GetScreenTagsa596e4ff_f01c_45c9_a2a1_0cf316ef838d()
        {
            ITagProperty[] self = new ITagProperty[1];
self[0] = SiloProp.GetMember(".Level").GetSubscribedProperty(0);
            return self;
        }

        /// <summary>
        /// Returns ".MaxAlarm" unformatted; its GetScreenTags partner below subscribes to the same
        /// member.
        /// </summary>
        public object Func____ad7f9a72_15b8_42fa_8c1a_c11d44aec0b4(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".MaxAlarm").Value;
        }

        public ITagProperty[] GetTagsad7f9a72_15b8_42fa_8c1a_c11d44aec0b4()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        public ITagProperty[] GetScreenTagsad7f9a72_15b8_42fa_8c1a_c11d44aec0b4()
        {
            ITagProperty[] self = new ITagProperty[1];
self[0] = SiloProp.GetMember(".MaxAlarm").GetSubscribedProperty(0);
            return self;
        }

        /// <summary>
        /// Returns ".MinAlarm" unformatted, and the matching GetScreenTags has no try block, so a
        /// failure resolving the member propagates.
        /// </summary>
        public object Func____10cc53ee_e6df_4c57_bbe1_291c8c2fa4e0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".MinAlarm").Value ;
        }

        public ITagProperty[] GetTags10cc53ee_e6df_4c57_bbe1_291c8c2fa4e0()
        {
            ITagProperty[] self = new ITagProperty[0] ;
            return self;
        }
        
        public ITagProperty[] GetScreenTags10cc53ee_e6df_4c57_bbe1_291c8c2fa4e0()
        {
            ITagProperty[] self = new ITagProperty[1];
self[0] = SiloProp.GetMember(".MinAlarm").GetSubscribedProperty(0);
            return self;
        }

        /// <summary>
        /// Passes the fixed name "Startup" to RunServiceClientHelper and does not read the sender.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }

		#endregion
    }
}

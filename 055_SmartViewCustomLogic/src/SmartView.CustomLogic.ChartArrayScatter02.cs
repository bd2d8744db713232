/*
 * Binds a scatter chart, a checkbox and three labels from a hosting graphics document, and manages
 * six screen tags that can be rebound by name at runtime. The host first assigns Document, which
 * stores the window in a static field and looks up each control by name. Tags are replaced through
 * setScreenTag, and each effective replacement raises ScreenTagChanging before the swap and
 * ScreenTagChanged after it. Three groups of methods share a name suffix: each returns the Value
 * of tTitle, tLegend1 or tLegend2 with its matching subscribed property, and no static tags.
 * Dispose releases the controls and clears the shared window.
 */
using System;
using System.Linq;

namespace SmartView.CustomLogic
{
    public class ChartArrayScatter02: Graphics.IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance shares one window: the most recent Document assignment wins,
        /// and Dispose on any instance clears it for all.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
        private static bool IsRunningWeb;

        private Graphics.Objects.ScriptObjects.IScatterGraph m_Chart1;
        private Graphics.Objects.ScriptObjects.ICheckBox m_Init;
        private Graphics.Objects.ScriptObjects.ILabel m_Label2;
        private Graphics.Objects.ScriptObjects.ILabel m_Label1;
        private Graphics.Objects.ScriptObjects.ILabel m_Label3;
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                // The window helpers below read this field directly, so calling them before
                // Document is set or after Dispose dereferences null.
                m_oWindow = value.getWindow();
                // Each lookup is cast to the interface expected for that name, so a control of
                // another type under the same name throws InvalidCastException here.
                m_Chart1 = (Graphics.Objects.ScriptObjects.IScatterGraph)value.getScriptGraphicObjectByName("Chart1");
                m_Init = (Graphics.Objects.ScriptObjects.ICheckBox)value.getScriptGraphicObjectByName("Init");
                m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label3 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label3");
            }
        }
        
        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get { return m_oWindow; }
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

        private Graphics.Objects.ScriptObjects.IScatterGraph Chart1
        {
            get { return m_Chart1; }
        }
        private Graphics.Objects.ScriptObjects.ICheckBox Init
        {
            get { return m_Init; }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label2
        {
            get { return m_Label2; }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label1
        {
            get { return m_Label1; }
        }
        private Graphics.Objects.ScriptObjects.ILabel Label3
        {
            get { return m_Label3; }
        }

        private Kernel.Tag.ScriptTagWrapper m_tagSerie1 = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_tagSerie2 = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_tagAxis = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_tTitle = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_tLegend1 = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_tLegend2 = Kernel.Tag.ScriptTagWrapper.Default;

		/// <summary>
		/// Each tag property below follows the same pattern: the change events fire only when the
		/// new tag's _Name differs, so reassigning a tag with the same name is silently ignored.
		/// </summary>
		private Kernel.Tag.ScriptTagWrapper tagSerie1
		{
			get { return m_tagSerie1; }
    		set
    		{
                if (m_tagSerie1._Name != value._Name)
                {
					// Raised before the field changes so handlers can still read the outgoing tag;
					// ScreenTagChanged follows with the new tag already in place.
					OnScreenTagChanging("tagSerie1");
					m_tagSerie1 = value;
					OnScreenTagChanged("tagSerie1");
                }
    		}
    	}
    	private Kernel.Tag.ScriptTagWrapper tagSerie2
    	{
			get { return m_tagSerie2; }
    		set
    		{
                if (m_tagSerie2._Name != value._Name)
                {
					OnScreenTagChanging("tagSerie2");
					m_tagSerie2 = value;
					OnScreenTagChanged("tagSerie2");
                }
    		}
    	}
    	private Kernel.Tag.ScriptTagWrapper tagAxis
    	{
			get { return m_tagAxis; }
    		set
    		{
                if (m_tagAxis._Name != value._Name)
                {
					OnScreenTagChanging("tagAxis");
					m_tagAxis = value;
					OnScreenTagChanged("tagAxis");
                }
    		}
    	}
    	private Kernel.Tag.ScriptTagWrapper tTitle
    	{
			get { return m_tTitle; }
    		set
    		{
                if (m_tTitle._Name != value._Name)
                {
					OnScreenTagChanging("tTitle");
					m_tTitle = value;
					OnScreenTagChanged("tTitle");
                }
    		}
    	}
    	private Kernel.Tag.ScriptTagWrapper tLegend1
    	{
			get { return m_tLegend1; }
    		set
    		{
                if (m_tLegend1._Name != value._Name)
                {
					OnScreenTagChanging("tLegend1");
					m_tLegend1 = value;
					OnScreenTagChanged("tLegend1");
                }
    		}
    	}
    	private Kernel.Tag.ScriptTagWrapper tLegend2
    	{
			get { return m_tLegend2; }
    		set
    		{
                if (m_tLegend2._Name != value._Name)
                {
					OnScreenTagChanging("tLegend2");
					m_tLegend2 = value;
					OnScreenTagChanged("tLegend2");
                }
    		}
    	}

        /// <summary>
        /// Matching is case-insensitive through ToUpper, so "tagserie1" and "TagSerie1" both reach
        /// tagSerie1; an unrecognised name is ignored without error.
        /// </summary>
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
            switch (varName.ToUpper())
            {
                case "TAGSERIE1":
                    tagSerie1 = tag;
                    break;
                case "TAGSERIE2":
                    tagSerie2 = tag;
                    break;
                case "TAGAXIS":
                    tagAxis = tag;
                    break;
                case "TTITLE":
                    tTitle = tag;
                    break;
                case "TLEGEND1":
                    tLegend1 = tag;
                    break;
                case "TLEGEND2":
                    tLegend2 = tag;
                    break;
            }
        }

        /// <summary>
        /// Uses the same case-insensitive names as setScreenTag; an unrecognised name yields null,
        /// which getScreenTagValue relies on falling into its catch.
        /// </summary>
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
                case "TAGSERIE1":
                    return tagSerie1;
                case "TAGSERIE2":
                    return tagSerie2;
                case "TAGAXIS":
                    return tagAxis;
                case "TTITLE":
                    return tTitle;
                case "TLEGEND1":
                    return tLegend1;
                case "TLEGEND2":
                    return tLegend2;
            }
            return null;
        }

        /// <summary>
        /// Maps an expression on a local tag name to one on the bound tag's last path segment.
        /// Example: "#tagSerie1.Value" splits into "#tagSerie1" and "Value"; the '#' is removed,
        /// and if tagSerie1's _Name is "Area/Line/Temp", the last segment "Temp" gives
        /// "Temp.Value", which is then normalised.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                var screenTagExprItems = new string[] {screenTagExpr};
                // Without a dot the whole expression is treated as the tag name, with no member
                // suffix.
                if (screenTagExpr.Contains('.'))
					screenTagExprItems = screenTagExpr.Split('.');
                var screenTagValue = getScreenTag(screenTagExprItems[0].Replace("#", ""))._Name.Split('/').Last();
                if (screenTagExprItems.Length > 1)
                {
                    for (int i = 1; i < screenTagExprItems.Length; i++)
                        screenTagValue += "." + screenTagExprItems[i];
                }
                // Any failure, such as a null expression or an unknown tag name making
                // getScreenTag return null, is caught and turned into a null result.
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(screenTagValue);
            }
            catch
            {}
            return null;
        }

        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Removing every entry with the same method and target before adding means registering one
        /// handler twice through this method leaves one copy, not two.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if(ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot, so removing entries from the event inside
                // the loop does not disturb the iteration.
                var eventHandlers = ScreenTagChanging.GetInvocationList();
                if(eventHandlers != null)
                {
                    foreach (var eh in eventHandlers)
                    {
                        // Compares method and target rather than delegate identity, so a
                        // separately created delegate for the same instance method still matches
                        // and is removed.
                        if ((eh.Method == handler.Method) && (eh.Target == handler.Target))
                        {
                            ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)eh;
                        }
                    }
                }
            }
        }
        void OnScreenTagChanging(string screenTag)
        {
            // The null-conditional invoke makes the event a no-op when nothing is registered.
            ScreenTagChanging?.Invoke(screenTag);
        }

		public event Graphics.ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Mirrors RegisterOnScreenTagChanging: matching entries are removed first so each handler
        /// ends up registered once.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
            }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        /// <summary>
        /// Removes every entry whose method and target match the handler, working over a snapshot
        /// of the invocation list as in UnregisterOnScreenTagChanging.
        /// </summary>
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if(ScreenTagChanged != null)
            {
                var eventHandlers = ScreenTagChanged.GetInvocationList();
                if(eventHandlers != null)
                {
                    foreach (var eh in eventHandlers)
                    {
                        if ((eh.Method == handler.Method) && (eh.Target == handler.Target))
                        {
                            ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)eh;
                        }
                    }
                }
            }
        }
        void OnScreenTagChanged(string screenTag)
        {
            ScreenTagChanged?.Invoke(screenTag);
        }

        /// <summary>
        /// Each control is null-checked first because Document may never have been assigned; the
        /// window field is static, so clearing it affects every instance.
        /// </summary>
        public void Dispose()
        {
			if(Chart1 != null)
				Chart1.Dispose();
			if(Init != null)
				Init.Dispose();
			if(Label2 != null)
				Label2.Dispose();
			if(Label1 != null)
				Label1.Dispose();
			if(Label3 != null)
				Label3.Dispose();
            m_oWindow = null;
        }

		/// <summary>
		/// Returns the current Value of whatever tag tLegend1 refers to at call time, so a rebind
		/// through setScreenTag changes the result. The parameter is not read.
		/// </summary>
		public object Func____3c62ecf3_589e_4b84_aa7d_8693d580b996(Kernel.Tag.ITagProperty[]  Dynamic_Tag_Var_For_Script)
		{
			return tLegend1.Value ;
		}

		/// <summary>
		/// No static tags feed this expression, so an empty array is returned rather than null.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags3c62ecf3_589e_4b84_aa7d_8693d580b996()
		{
			return new Kernel.Tag.ITagProperty[] {};
		}

		/// <summary>
		/// Subscribes only to tLegend1; the array captures the tag bound when this is called, so a
		/// later rebind needs a new call to track the new tag.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags3c62ecf3_589e_4b84_aa7d_8693d580b996()
		{
			return new Kernel.Tag.ITagProperty[] {tLegend1.GetSubscribedProperty()};
		}

		/// <summary>
		/// Returns the current Value of the tag bound to tTitle; the parameter is not read.
		/// </summary>
		public object Func____5164ca76_3e74_48e3_a3f4_ccf9b89d47aa(Kernel.Tag.ITagProperty[]  Dynamic_Tag_Var_For_Script)
		{
			return tTitle.Value ;
		}

		/// <summary>
		/// As with the other groups, this expression depends on no static tags, so the array is
		/// empty.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags5164ca76_3e74_48e3_a3f4_ccf9b89d47aa()
		{
			return new Kernel.Tag.ITagProperty[] {};
		}

		/// <summary>
		/// Reports tTitle's subscribed property as the only screen tag this expression depends on.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags5164ca76_3e74_48e3_a3f4_ccf9b89d47aa()
		{
			return new Kernel.Tag.ITagProperty[] {tTitle.GetSubscribedProperty()};
		}

		/// <summary>
		/// Returns the current Value of the tag bound to tLegend2; the parameter is not read.
		/// </summary>
		public object Func____6caa2cfe_e119_44d1_84c2_01f3a616b030(Kernel.Tag.ITagProperty[]  Dynamic_Tag_Var_For_Script)
		{
			return tLegend2.Value ;
		}

		/// <summary>
		/// Returns an empty array because no static tags feed this expression.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags6caa2cfe_e119_44d1_84c2_01f3a616b030()
		{
			return new Kernel.Tag.ITagProperty[] {};
		}

		/// <summary>
		/// Reports tLegend2's subscribed property as the only screen tag this expression depends
		/// on.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags6caa2cfe_e119_44d1_84c2_01f3a616b030()
		{
			return new Kernel.Tag.ITagProperty[] {tLegend2.GetSubscribedProperty()};
		}

		/// <summary>
		/// The sender is not used; startup only asks the service client helper to run with the
		/// "Startup" argument.
		/// </summary>
		public void Startup(Kernel.Logic.ILogicalUnit sender)
		{
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
		}
		
    }
}

/*
 * Connects a screen document to three replaceable screen tags and a set of named service calls.
 * Assigning Document captures the document's window and four graphic objects looked up by name.
 * setScreenTag and getScreenTag map case-insensitive names onto the TankName, TankLevel and Check
 * properties, whose setters raise ScreenTagChanging and ScreenTagChanged events around each real
 * change. getScreenTagValue resolves a dotted expression through those tags. Each GUID-suffixed
 * group of three methods reads one tag's value and reports what it subscribes to. The window field
 * is static, so every instance shares it and Dispose on any one of them clears it for all.
 */
namespace SmartView.CustomLogic
{
    using System;
    using System.Linq;
    using Graphics;
    using Graphics.Objects.ScriptObjects;
    using Kernel;
    using Kernel.AppClient;
    using Kernel.Logic;
    using Kernel.Tag;
    
    public class TankLineDosage_Template : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// The setters below read _Name on the current value before replacing it, so these three
        /// fields must never hold null.
        /// </summary>
        private ScriptTagWrapper m_TankName = ScriptTagWrapper.Default;
        
        private ScriptTagWrapper m_TankLevel = ScriptTagWrapper.Default;
        
        private ScriptTagWrapper m_Check = ScriptTagWrapper.Default;
        
        /// <summary>
        /// Static, so it holds whichever window was assigned last by any instance. It stays null
        /// until Document is set and is null again after Dispose.
        /// </summary>
        private static IGWindow m_oWindow;
        
        public IGDocumentWrapper Document
        {
            set
            {
                // The explicit casts throw InvalidCastException if a named object has a different
                // type, while a null lookup result just stores null.
                m_oWindow = value.getWindow();
                m_Symbol32 =(ISymbol)value.getScriptGraphicObjectByName("Symbol32");
                m_Label12 =(ILabel)value.getScriptGraphicObjectByName("Label12");
                m_LabelTank1Level =(ILabel)value.getScriptGraphicObjectByName("LabelTank1Level");
                m_Polygon1 =(IPolygon)value.getScriptGraphicObjectByName("Polygon1");
            }
        }
        
        private static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }
        
        /// <summary>
        /// Every window wrapper from here to Print dereferences m_oWindow without a check, so
        /// calling one before Document is set, or after Dispose, throws NullReferenceException.
        /// </summary>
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
        
        private static System.Boolean IsRunningWeb;
        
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
        
        private static void Print(String title)
        {
            m_oWindow.Print(title);
        }
        
        private ISymbol Symbol32
        {
            get
            {
                return m_Symbol32;
            }
        }
        
        private ILabel Label12
        {
            get
            {
                return m_Label12;
            }
        }
        
        private ILabel LabelTank1Level
        {
            get
            {
                return m_LabelTank1Level;
            }
        }
        
        private IPolygon Polygon1
        {
            get
            {
                return m_Polygon1;
            }
        }
        
        private ISymbol m_Symbol32;
        
        private ILabel m_Label12;
        
        private ILabel m_LabelTank1Level;
        
        private IPolygon m_Polygon1;
        
        private ScriptTagWrapper TankName
        {
            get
            {
                return m_TankName;
            }
            set
            {
                // Only the tag names are compared, so assigning a different wrapper with the same
                // _Name changes nothing and raises no event. Changing fires before the field is
                // replaced, so its handlers still see the old tag, while Changed handlers see the
                // new one. A null value throws here.
                if (m_TankName._Name != value._Name)
                {
                    OnScreenTagChanging("TankName");
                    m_TankName = value;
                    OnScreenTagChanged("TankName");
                }
            }
        }
        
        private ScriptTagWrapper TankLevel
        {
            get
            {
                return m_TankLevel;
            }
            set
            {
                if (m_TankLevel._Name != value._Name)
                {
                    OnScreenTagChanging("TankLevel");
                    m_TankLevel = value;
                    OnScreenTagChanged("TankLevel");
                }
            }
        }
        
        private ScriptTagWrapper Check
        {
            get
            {
                return m_Check;
            }
            set
            {
                if (m_Check._Name != value._Name)
                {
                    OnScreenTagChanging("Check");
                    m_Check = value;
                    OnScreenTagChanged("Check");
                }
            }
        }
        
        public void setScreenTag(string varName , ScriptTagWrapper tag)
        {
            // Upper-casing makes the match case-insensitive, so "tankLevel" selects TankLevel.
            // Unknown names are silently ignored, and a null varName throws.
            switch(varName.ToUpper())
            {
                case "TANKNAME":
                TankName = tag;
                break;
                case "TANKLEVEL":
                TankLevel = tag;
                break;
                case "CHECK":
                Check = tag;
                break;
                default:
                break;
            }
        }
        
        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch(varName.ToUpper())
            {
                case "TANKNAME":
                return TankName;
                case "TANKLEVEL":
                return TankLevel;
                case "CHECK":
                return Check;
                default:
                break;
            }
            // Unknown names come back as null; getScreenTagValue then fails on _Name, catches
            // that, and returns null.
            return null;
        }
        
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // For "#TankLevel.Value", the split gives ["#TankLevel", "Value"]. Every '#' is
                // stripped, leaving "TankLevel". The bound tag's _Name, for example "a/b/Level1",
                // is cut to its last '/' segment "Level1", and the rest is re-joined as
                // "Level1.Value" before normalization. Any exception, such as an unknown tag or a
                // null expression, is swallowed and the method returns null.
                string[] splitExpr =  new string[]{
                        screenTagExpr};
                if (screenTagExpr.Contains('.'))
                {
                    splitExpr = screenTagExpr.Split('.');
                }
                string v = getScreenTag(splitExpr[0].Replace('#'.ToString(), "")).
                    _Name.Split('/').Last();
                if (splitExpr.Length > 1)
                {
                    for (int i = 1; (i < splitExpr.Length); i = (i + 1))
                    {
                        v = v + "."+splitExpr[i];
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(v);
            }
            catch
            {
            }
            return null;
        }
        
        public event ScreenTagChangingHandler ScreenTagChanging;
        
        /// <summary>
        /// The handler is removed before being added, so registering the same method and target
        /// twice still leaves a single subscription.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if ((ScreenTagChanging == null))
            {
                ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }
        
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if ((ScreenTagChanging != null))
            {
                // GetInvocationList returns an array, so unsubscribing inside the loop does not
                // disturb the iteration. Matching on Method and Target also removes subscriptions
                // that were made through a separate delegate instance for the same method and
                // object.
                foreach (Delegate del in ScreenTagChanging.GetInvocationList())
                {
                    if (((del.Method == handler.Method) && (del.Target == handler.Target)))
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)del;
                    }
                }
            }
        }
        
        private void OnScreenTagChanging(string screenTag)
        {
            // With no subscribers the event field is null, so the check keeps a tag change from
            // throwing.
            if ((ScreenTagChanging != null))
            {
                ScreenTagChanging(screenTag);
            }
        }
        
        public event ScreenTagChangedHandler ScreenTagChanged;
        
        /// <summary>
        /// Works the same way as RegisterOnScreenTagChanging, so a repeated registration replaces
        /// the earlier one instead of doubling it.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((ScreenTagChanged == null))
            {
                ScreenTagChanged += handler;
            }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }
        
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((ScreenTagChanged != null))
            {
                foreach (Delegate del in ScreenTagChanged.GetInvocationList())
                {
                    if (((del.Method == handler.Method) 
                                && (del.Target == handler.Target)))
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)del;
                    }
                }
            }
        }
        
        private void OnScreenTagChanged(string screenTag)
        {
            if ((ScreenTagChanged != null))
            {
                ScreenTagChanged(screenTag);
            }
        }
        
        /// <summary>
        /// Each reference is nulled after disposal, so a second Dispose call skips everything.
        /// Because the window is static, disposing one instance also breaks the window wrappers of
        /// every other instance.
        /// </summary>
        public void Dispose()
        {
            if ((m_Symbol32 != null))
            {
                m_Symbol32.Dispose();
                m_Symbol32 = null;
            }
            if ((m_Label12 != null))
            {
                m_Label12.Dispose();
                m_Label12 = null;
            }
            if ((m_LabelTank1Level != null))
            {
                m_LabelTank1Level.Dispose();
                m_LabelTank1Level = null;
            }
            if ((m_Polygon1 != null))
            {
                m_Polygon1.Dispose();
                m_Polygon1 = null;
            }
            if ((m_oWindow != null))
            {
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }
        
        /// <summary>
        /// Ignores its argument and returns the current TankName value. It works with the two
        /// methods below that share its suffix: GetTags declares no direct tags, and GetScreenTags
        /// returns the subscribed property of whichever tag TankName holds at that moment.
        /// </summary>
        public object Func____e864e7cf_4733_4fc9_a1ac_f80b03c90db6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return TankName.Value;
        }
        
        public ITagProperty[] GetTagse864e7cf_4733_4fc9_a1ac_f80b03c90db6()
        {
            return new ITagProperty [] {};
        }
        
        public ITagProperty[] GetScreenTagse864e7cf_4733_4fc9_a1ac_f80b03c90db6()
        {
            return new ITagProperty[] {
                    TankName.GetSubscribedProperty()};
        }
        
        /// <summary>
        /// Same pattern as the TankName group, applied to TankLevel. Rebinding TankLevel through
        /// setScreenTag changes what both this method and its GetScreenTags partner return on their
        /// next call.
        /// </summary>
        public object Func____b6c9a57c_4b49_4708_a4a6_4be557eecdff(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return TankLevel.Value;
        }
        
        public ITagProperty[] GetTagsb6c9a57c_4b49_4708_a4a6_4be557eecdff()
        {
            return new ITagProperty [] {};
        }
        
        public ITagProperty[] GetScreenTagsb6c9a57c_4b49_4708_a4a6_4be557eecdff()
        {
            return new ITagProperty[] {
                    TankLevel.GetSubscribedProperty()};
        }
        
        /// <summary>
        /// Every Services method ignores sender and passes its own method name as the service name
        /// to RunServiceClient. The string must therefore stay in step with the method name if
        /// either is renamed.
        /// </summary>
        public void Services_EmergencyStop(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_EmergencyStop");
        }
        
        public void Services_ProcessWashing(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_ProcessWashing");
        }
        
        public void Services_ResetTagValue(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_ResetTagValue");
        }
        
        public void Services_Step1_ProcessStart(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step1_ProcessStart");
        }
        
        public void Services_Step2_ProcessLoadTank1(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step2_ProcessLoadTank1");
        }
        
        public void Services_Step3_ProcessMixingTank1(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step3_ProcessMixingTank1");
        }
        
        public void Services_Step4_ProcessLoadTank2(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step4_ProcessLoadTank2");
        }
        
        public void Services_Step5_ProcessMixingTank2(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step5_ProcessMixingTank2");
        }
        
        public void Services_Step6_ProcessLoadTank3(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step6_ProcessLoadTank3");
        }
        
        public void Services_Step7_ProcessLoadTank4(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step7_ProcessLoadTank4");
        }
        
        /// <summary>
        /// Follows the same forwarding pattern, running the service named "Startup".
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

/*
 * Binds the named graphic objects of a loaded document into fields, then uses them from mouse-up
 * handlers that swap the screen shown in the embedded group-screen host. Other handlers each start
 * one fixed-name service through RunServiceClientHelper, and one bound expression reads a single
 * viewer tag. The Document setter must run before any handler or window wrapper is used, because
 * every one of them dereferences the fields it fills. It also implements the IDocumentLogic
 * screen-tag members: a tag-expression resolver and two change events that keep each handler
 * registered at most once. Dispose releases the bound objects and clears the shared window
 * reference.
 */
using System;
using System.Linq;
using PHIFunctionLibrary.Libs;
using Kernel.Logic;
using Kernel.Tag;

using Graphics;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
    public class SoupDemo_EquipmentHealth : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so it is shared by every instance: the latest Document setter overwrites it, and
        /// Dispose on any instance sets it to null for all of them.
        /// </summary>
        static IGWindow m_oWindow = null;

        private static bool IsRunningWeb = false;

        #region AttributeDeclaration
        private ILabel m_LblTitle = null;
        private ILabel m_LblSubtitle = null;
        private ILabel m_LblEvents = null;
        private IButton m_BtnOverview = null;
        private IButton m_BtnM201 = null;
        private IButton m_BtnP401 = null;
        private IButton m_BtnC101 = null;
        private IGroupScreen m_EquipmentContentHost = null;
        private IRectangle m_FooterBand = null;
        private ILabel m_LblFooter = null;
        private IGAlarmViewer m_AlarmEvent1 = null;
        #endregion AttributeDeclaration

        #region DocumentProperty
        public IGDocumentWrapper Document
        {
            // Direct casts are used, so an object found under one of these names but of a
            // different type throws InvalidCastException. The fields are not cleared first, so
            // setting a second document rebinds every field.
            set
            {
                m_oWindow = value.getWindow();
                m_LblTitle = (ILabel)value.getScriptGraphicObjectByName("LblTitle");
                m_LblSubtitle = (ILabel)value.getScriptGraphicObjectByName("LblSubtitle");
                m_LblEvents = (ILabel)value.getScriptGraphicObjectByName("LblEvents");
                m_BtnOverview = (IButton)value.getScriptGraphicObjectByName("BtnOverview");
                m_BtnM201 = (IButton)value.getScriptGraphicObjectByName("BtnM201");
                m_BtnP401 = (IButton)value.getScriptGraphicObjectByName("BtnP401");
                m_BtnC101 = (IButton)value.getScriptGraphicObjectByName("BtnC101");
                m_EquipmentContentHost = (IGroupScreen)value.getScriptGraphicObjectByName("EquipmentContentHost");
                m_FooterBand = (IRectangle)value.getScriptGraphicObjectByName("FooterBand");
                m_LblFooter = (ILabel)value.getScriptGraphicObjectByName("LblFooter");
                m_AlarmEvent1 = (IGAlarmViewer)value.getScriptGraphicObjectByName("AlarmEvent1");
            }
        }
        #endregion DocumentProperty

        #region WindowProperty
        /// <summary>
        /// This variable is not thread safe
        /// </summary>
        static IGWindow Window { get { return m_oWindow; } }
        /// <summary>
        /// These wrappers dereference m_oWindow without a check, so they throw
        /// NullReferenceException before Document is set or after Dispose.
        /// </summary>
        static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }
        static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }
        static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }
        static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }
        static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }
        #endregion WindowProperty
        #region WindowFunctions

        static void Maximize() { m_oWindow.Maximize(); }
        static void Minimize() { m_oWindow.Minimize(); }
        static void Restore() { m_oWindow.Restore(); }
        static void Close() { m_oWindow.Close(); }
        static void Print(string title) { m_oWindow.Print(title); }
        static void PrintTo(string printerName) { m_oWindow.PrintTo(printerName); }
        #endregion WindowFunctions

        #region ObjectProperty


        private ILabel LblTitle { get { return m_LblTitle; } }
        private ILabel LblSubtitle { get { return m_LblSubtitle; } }
        private ILabel LblEvents { get { return m_LblEvents; } }
        private IButton BtnOverview { get { return m_BtnOverview; } }
        private IButton BtnM201 { get { return m_BtnM201; } }
        private IButton BtnP401 { get { return m_BtnP401; } }
        private IButton BtnC101 { get { return m_BtnC101; } }
        private IGroupScreen EquipmentContentHost { get { return m_EquipmentContentHost; } }
        private IRectangle FooterBand { get { return m_FooterBand; } }
        private ILabel LblFooter { get { return m_LblFooter; } }
        private IGAlarmViewer AlarmEvent1 { get { return m_AlarmEvent1; } }

        #endregion ObjectProperty
        #region IDocumentLogic Members

        /// <summary>
        /// Screen tags are not stored by this class, so the setter discards its arguments and the
        /// getter below has no lookup.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Expects "#Tag" or "#Tag.Member.Sub". It strips '#' from the first segment, looks that
        /// tag up, keeps only the part of its name after the last '/', and re-appends the other
        /// segments. Example: "#Pump.Speed" with a tag named "Area/Pump" becomes "Pump.Speed"
        /// before normalisation. Any exception on the way, including one from the lookup result, is
        /// swallowed and gives null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {

                string[] arrScreenTag = new string[] { screenTagExpr };

                if (screenTagExpr.Contains('.'))
                {
                    arrScreenTag = screenTagExpr.Split('.');
                }

                // Replace removes every '#' in the first segment, not only a leading one.
                var strName = getScreenTag(arrScreenTag[0].Replace('#'.ToString(), ""))._Name;

                if (string.IsNullOrEmpty(strName))
                {
                    return null;
                }

                // Last() is safe here because Split always returns at least one element for a
                // non-empty string.
                strName = strName.Split('/').Last();

                if (arrScreenTag.Length > 1)
                {
                    for (int i = 1; i < arrScreenTag.Length; i++)
                    {
                        strName += "." + arrScreenTag[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(strName);
            }
            catch { }

            return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging = null;

        /// <summary>
        /// When the event already has subscribers, the same handler is removed before it is added
        /// again, so calling this twice still leaves a single subscription.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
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

        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot, so removing entries inside the loop does
                // not disturb the iteration. Matching on Method and Target instead of delegate
                // identity also removes a separately created delegate for the same method and
                // object, and removes every duplicate.
                foreach (ScreenTagChangingHandler Delegate in ScreenTagChanging.GetInvocationList())
                {
                    if (Delegate.Method == handler.Method &&
                        Delegate.Target == handler.Target)
                    {
                        ScreenTagChanging -= Delegate;
                    }
                }
            }
        }

        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }

        public event ScreenTagChangedHandler ScreenTagChanged = null;

        /// <summary>
        /// Same once-only registration rule as RegisterOnScreenTagChanging, applied to the changed
        /// event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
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

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                // Same snapshot-and-match removal as UnregisterOnScreenTagChanging: every entry
                // with the same method and target is removed.
                foreach (ScreenTagChangedHandler Delegate in ScreenTagChanged.GetInvocationList())
                {
                    if (Delegate.Method == handler.Method &&
                        Delegate.Target == handler.Target)
                    {
                        ScreenTagChanged -= Delegate;
                    }
                }
            }
        }

        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Each field is checked and then set to null, so a second Dispose call does nothing and a
        /// disposed object is never released twice.
        /// </summary>
        public void Dispose()
        {
            if (m_LblTitle != null)
            {
                m_LblTitle.Dispose();
                m_LblTitle = null;
            }
            if (m_LblSubtitle != null)
            {
                m_LblSubtitle.Dispose();
                m_LblSubtitle = null;
            }
            if (m_LblEvents != null)
            {
                m_LblEvents.Dispose();
                m_LblEvents = null;
            }
            if (m_BtnOverview != null)
            {
                m_BtnOverview.Dispose();
                m_BtnOverview = null;
            }
            if (m_BtnM201 != null)
            {
                m_BtnM201.Dispose();
                m_BtnM201 = null;
            }
            if (m_BtnP401 != null)
            {
                m_BtnP401.Dispose();
                m_BtnP401 = null;
            }
            if (m_BtnC101 != null)
            {
                m_BtnC101.Dispose();
                m_BtnC101 = null;
            }
            if (m_EquipmentContentHost != null)
            {
                m_EquipmentContentHost.Dispose();
                m_EquipmentContentHost = null;
            }
            if (m_FooterBand != null)
            {
                m_FooterBand.Dispose();
                m_FooterBand = null;
            }
            if (m_LblFooter != null)
            {
                m_LblFooter.Dispose();
                m_LblFooter = null;
            }
            if (m_AlarmEvent1 != null)
            {
                m_AlarmEvent1.Dispose();
                m_AlarmEvent1 = null;
            }
            if (m_oWindow != null)
            {
                // this object is shared, don't dispose it
                m_oWindow = null;
            }
        }

        #endregion
        /// <summary>
        /// These four handlers differ only in the screen name passed. They rely on Document having
        /// bound EquipmentContentHost, and SetScreen replaces whatever the host showed before.
        /// </summary>
        public void BtnOverview_MouseUp(ILogicalUnit sender)
        {
            SVGraphics.SetScreen(EquipmentContentHost, "SoupEquip_Overview");
        }

        public void BtnM201_MouseUp(ILogicalUnit sender)
        {
            SVGraphics.SetScreen(EquipmentContentHost, "SoupEquip_M201");
        }

        public void BtnP401_MouseUp(ILogicalUnit sender)
        {
            SVGraphics.SetScreen(EquipmentContentHost, "SoupEquip_P401");
        }

        public void BtnC101_MouseUp(ILogicalUnit sender)
        {
            SVGraphics.SetScreen(EquipmentContentHost, "SoupEquip_C101");
        }

       /// <summary>
       /// The suffix ties this method to the two GetTags methods below. Index 0 works only because
       /// GetTagsff5f3fbb_346a_4c9b_af96_fa9efbb3c234 returns exactly one tag, and the value is
       /// returned as ValueScript with no conversion.
       /// </summary>
       public object Func____ff5f3fbb_346a_4c9b_af96_fa9efbb3c234(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
					return Dynamic_Tag_Var_For_Script[ 0 ].ValueScript;
		}
		
		public ITagProperty[] GetTagsff5f3fbb_346a_4c9b_af96_fa9efbb3c234()
		{
			// The second argument is passed as true on every call. The single tag requested here
			// is the one read at index 0 above.
			return new ITagProperty[] { ViewerTagManager.GetTagProperty("SELECTEDSCREEN2;0", true) };
		}
		
		public ITagProperty[] GetScreenTagsff5f3fbb_346a_4c9b_af96_fa9efbb3c234()
		{
			// The expression uses no screen tags, so an empty array rather than null is returned.
			return new ITagProperty[0];
		}

        /// <summary>
        /// Each handler below ignores sender and passes a fixed service name, so the string literal
        /// is the only thing that decides which service runs.
        /// </summary>
        public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");
        }

        public void SoupSim_Conveyor(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
        }

        public void SoupSim_Dryer(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
        }

        public void SoupSim_Process(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Process");
        }

        public void SoupSim_Pump(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
        }

        /// <summary>
        /// Same pattern as the other handlers, starting the service named
        /// SoupSim_PumpForecastEvidence.
        /// </summary>
        public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
        }

        /// <summary>
        /// Same pattern again, starting the service named SoupSim_Recover.
        /// </summary>
        public void SoupSim_Recover(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }

        /// <summary>
        /// Despite its name, Startup does no local initialisation: it only starts a service called
        /// "Startup" in the same way as the handlers above.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

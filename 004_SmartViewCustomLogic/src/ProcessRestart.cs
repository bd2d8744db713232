/*
 * Backs a process-restart screen: the Document setter captures its window and three named
 * controls, and static members forward to that window. Two MouseUp handlers either zero two
 * process-control tags and close the "ProcessRestart" screen, or just close it. The Services_ and
 * Startup handlers each pass their own method name to RunServiceClientHelper. The event helpers
 * keep each handler registered at most once.
 */
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using System;
using System.Linq;
using static PHIFunctionLibrary.Libs.SVGraphics;
namespace SmartView.CustomLogic{
    public class ProcessRestart : IDocumentLogic {
        /// <summary>
        /// Static, so every instance shares it, and the most recent Document assignment decides
        /// which window all the static wrappers below act on.
        /// </summary>
        static IGWindow m_oWindow;
        /// <summary>
        /// Set by the Document setter; stays null until a document is assigned.
        /// </summary>
        private ILabel m_Label1;
        private IButton m_ButtonEmergencyStop;
        private IButton m_ButtonCancel;

        #region "Constructor, variable destructor, etc..."
        /// <summary>
        /// Write-only; it must be assigned before any window wrapper or control accessor is used,
        /// or those members see null.
        /// </summary>
        public IGDocumentWrapper Document {
            set {
                m_oWindow = value.getWindow();
                // A direct cast: a found object of the wrong type throws InvalidCastException,
                // while a null lookup result just leaves the field null.
                m_Label1 = ((ILabel)value.getScriptGraphicObjectByName("Label1"));
                m_ButtonEmergencyStop = ((IButton)value.getScriptGraphicObjectByName("ButtonEmergencyStop"));
                m_ButtonCancel = ((IButton)value.getScriptGraphicObjectByName("ButtonCancel"));
            }
        }
        /// <summary>
        /// This and the following members forward straight to the shared static window, with no
        /// null check.
        /// </summary>
        private static IGWindow Window => m_oWindow;

        private static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }

        private static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }

        private static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }

        private static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }

        private static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }

        private static void Maximize() {
            m_oWindow.Maximize();
        }

        private static void Minimize() {
            m_oWindow.Minimize();
        }

        private static void Restore() {
            m_oWindow.Restore();
        }

        private static void Close() {
            m_oWindow.Close();
        }

        private static void Print(string title) {
            m_oWindow.Print(title);
        }

        #endregion "Constructor, variable destructor, etc..."

        private ILabel Label1 { get { return m_Label1; } }

        private IButton ButtonEmergencyStop { get { return m_ButtonEmergencyStop; } }

        private IButton ButtonCancel { get { return m_ButtonCancel; } }

        public void setScreenTag(string varName, ScriptTagWrapper tag) {
        }

        public ScriptTagWrapper getScreenTag(string varName) {
            return null;
        }

        /// <summary>
        /// Resolves an expression such as "#Pump.Speed" to a runtime tag name and returns null on
        /// any exception.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr) {
            try {
                string[] e = { screenTagExpr };
                // An expression without a dot stays one element, so no group suffix is added
                // later.
                if (screenTagExpr.Contains('.')) {
                    e = screenTagExpr.Split('.');
                }
                // Every '#' in the first segment is removed, not just a leading one. Only the last
                // '/' part of the screen tag's _Name is kept; for example, "Area/Pump" gives
                // "Pump".
                string[] path_parts = getScreenTag ( e [ 0 ].Replace ( '#' . ToString ( ) , "") ) . _Name.Split ( '/' );

                string tagName = path_parts.Last();

                //group
                if (e.Length > 1) {
                    // Re-joins the remaining dot segments, so the "Pump" and "Speed" parts become
                    // "Pump.Speed".
                    for (int i = 1; i < e.Length; ++i) {
                        tagName = tagName + "." + e[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(tagName);
            }
            catch { }
            return null;
        }

        #region Screen Tag Notification
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Customized the specified IGDocument logic with the specified handler function for the ScreenTagChanging event.
        /// </summary>
        /// <param name="handler">Handler function for the ScreenTagChanging event.</param>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler) {
            // When handlers already exist, matching entries are removed first, so registering the
            // same handler twice still leaves one entry.
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else {
                UnregisterOnScreenTagChanging(handler);

                ScreenTagChanging += handler;
            }
        }

        /// <summary>
        /// Unregister from ScreenTagChanging event.
        /// </summary>
        /// <param name="handler">The handler that we want to remove.</param>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler) {
            if (ScreenTagChanging != null) {
                foreach (Delegate dl in ScreenTagChanging.GetInvocationList()) {
                    // Matches on method and target rather than on delegate identity. A handler
                    // built separately for the same method and object is still found, and every
                    // matching entry is removed, not only one.
                    if (dl.Method == handler.Method && dl.Target == handler.Target) {
                        // Safe inside the loop because GetInvocationList returned a separate
                        // array.
                        ScreenTagChanging -= (ScreenTagChangingHandler)dl;
                    }
                }
            }
        }

        private void OnScreenTagChanging(string screenTag) {
            // Raises the event only when at least one handler is attached, which avoids invoking a
            // null delegate.
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Customized the specified IGDocument logic with the specified handler function for the ScreenTagChanged event.
        /// </summary>
        /// <param name="handler">Handler function for the ScreenTagChanged event.</param>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler) {
            // Same de-duplication as the ScreenTagChanging registration: remove any matching
            // entries, then add the handler once.
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else {
                UnregisterOnScreenTagChanged(handler);

                ScreenTagChanged += handler;
            }
        }

        /// <summary>
        /// Unregister from ScreenTagChanged event.
        /// </summary>
        /// <param name="handler">The handler that we want to remove.</param>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler) {
            if (ScreenTagChanged != null) {
                foreach (Delegate dl in ScreenTagChanged.GetInvocationList()) {
                    // Matches on method and target rather than on delegate identity, and removes
                    // every matching entry.
                    if (dl.Method == handler.Method && dl.Target == handler.Target) {
                        ScreenTagChanged -= (ScreenTagChangedHandler)dl;
                    }
                }
            }
        }

        private void OnScreenTagChanged(string screenTag) {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }

        #endregion

        public void ButtonEmergencyStop_MouseUp ( ILogicalUnit sender ) {
            // Both tags are set to 0 before the screen closes; these are the same two tags that
            // GetTags867a0b05_1e72_4c9c_8f5a_54fffdb3d06c lists.
            ViewerTagManager.GetTagProperty("PROCESSCONTROL.End;0",true).ValueScript = 0;
            ViewerTagManager.GetTagProperty("PROCESSCONTROL.pause;0",true).ValueScript = 0;
            SVGraphics.Close("ProcessRestart");

        }

        public ITagProperty[] GetTags867a0b05_1e72_4c9c_8f5a_54fffdb3d06c() {
            // Always length 2. If a lookup throws, the exception is swallowed and that slot and
            // any later slot stay null, so callers can get null entries.
            ITagProperty[] ret = new ITagProperty[2];
            try {
                ret[0] = ViewerTagManager.GetTagProperty("PROCESSCONTROL.End;0",true);
                ret[1] = ViewerTagManager.GetTagProperty("PROCESSCONTROL.pause;0",true);
            }
            catch (Exception) { }
            return ret;
        }

        /// <summary>
        /// Gets the screen tags that are used in this document, and thus would be refreshed on this document.
        /// </summary>
        /// <returns> the screen tag items collection.</returns>
        public ITagProperty[] GetScreenTags867a0b05_1e72_4c9c_8f5a_54fffdb3d06c(){
            // The document uses no screen tags, so an empty array rather than null is returned.
            ITagProperty[] ret = new ITagProperty[0];
            return ret;
        }

        public void ButtonCancel_MouseUp ( ILogicalUnit sender ) {
            // Closes the same screen as the emergency-stop handler but leaves both tags unchanged.
            SVGraphics.Close("ProcessRestart");
        }

        public void Services_EmergencyStop ( ILogicalUnit sender ) {
            // Each handler from here on passes a service name equal to its own method name, so
            // renaming a method does not change the service it calls.
            RunServiceClientHelper.RunServiceClient("Services_EmergencyStop");
        }

        public void Services_ProcessWashing ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_ProcessWashing");
        }

        public void Services_ResetTagValue ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_ResetTagValue");
        }

        public void Services_Step1_ProcessStart ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_Step1_ProcessStart");
        }

        public void Services_Step2_ProcessLoadTank1 ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_Step2_ProcessLoadTank1");
        }

        public void Services_Step3_ProcessMixingTank1 ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_Step3_ProcessMixingTank1");
        }

        public void Services_Step4_ProcessLoadTank2 ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_Step4_ProcessLoadTank2");
        }

        public void Services_Step5_ProcessMixingTank2 ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_Step5_ProcessMixingTank2");
        }

        public void Services_Step6_ProcessLoadTank3 ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_Step6_ProcessLoadTank3");
        }

        public void Services_Step7_ProcessLoadTank4 ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Services_Step7_ProcessLoadTank4");
        }

        public void Startup ( ILogicalUnit sender ) {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

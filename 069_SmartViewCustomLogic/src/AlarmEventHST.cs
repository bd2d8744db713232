using System;
using System.Linq;

using Graphics;
using Kernel;
using Kernel.Tag;

using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Custom Logic script logic unit
    /// </summary>
    [Script(true)]
    public class AlarmEventHST : IDocumentLogic
    {
#region USER SCRIPT

        /// <summary>
        /// Static, so every instance of this logic shares one window; the most recently assigned
        /// Document decides which window it is.
        /// </summary>
        private static IGWindow m_oWindow;
        private IGAlarmViewer m_AlarmHistory2;

        [Tag(TagDataType.Unknown, TagAccess.ReadWrite)]
        public IGDocumentWrapper Document
        {
            set
            {
                // All static window properties and methods below dereference m_oWindow, so they
                // throw until Document has been set.
                m_oWindow = value.getWindow();
                // The cast throws if the object named "AlarmHistory2" is not an IGAlarmViewer; a
                // missing object leaves the field null.
                m_AlarmHistory2 = (IGAlarmViewer)value.getScriptGraphicObjectByName("AlarmHistory2");
            }
        }

        [TagProperty]
        static private IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

        [TagProperty]
        static private double Width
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

        [TagProperty]
        static private double Height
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

        [TagProperty]
        static private double Left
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

        [TagProperty]
        static private double Top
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

        [TagProperty]
        static private string Title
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

        [Method]
        static private void Maximize()
        {
            m_oWindow.Maximize();
        }

        [Method]
        static private void Minimize()
        {
            m_oWindow.Minimize();
        }

        [Method]
        static private void Restore()
        {
            m_oWindow.Restore();
        }

        [Method]
        static private void Close()
        {
            m_oWindow.Close();
        }

        [Method]
        static private void Print(string title)
        {
            // The title is passed straight to the window's print call.
            m_oWindow.Print(title);
        }

        [TagProperty]
        private IGAlarmViewer AlarmHistory2
        {
            get
            {
                return m_AlarmHistory2;
            }
        }
        #endregion USER SCRIPT


        #region SCREEN TAG SYSTEM
        //DO NOT modify any code in this region

        /// <summary>
        /// Set screen tag by configurated screen tag for this logic.
        /// </summary>
        /// <param name="varName">Screen tag name.</param>
        /// <param name="tag">Tag object.</param>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Get instance tag by configurated screen tag for this logic.
        /// </summary>
        /// <param name="varName">Screen tag name.</param>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Get tag value of screen tags.
        /// The screen tag name as {'Screen tag nam'} for single string value or {'Screen tag name 1', 'Screen tag name 2'} for concatenate string value
        /// </summary>
        /// <param name="screenTagExpr">Screen tag expression</param>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] code = new string[] { screenTagExpr };
                // Without a '.', the whole expression is treated as a single screen tag name with
                // no member path.
                if (screenTagExpr.Contains('.'))
                {
                    code = screenTagExpr.Split('.');
                }
                // The leading '#' marker is stripped before lookup; any failure in lookup, split
                // or normalize falls through to the catch and yields null instead of an exception.
                string screenTagFullTagName = getScreenTag(code[0].Replace('#'.ToString(), ""))._Name;
                // Only the segment after the last '/' is kept, so "Area/Line/Tank1" becomes
                // "Tank1".
                string strViewTagName = screenTagFullTagName.Split('/').Last();

                // Member segments after the first are appended back in order, so "#Tank.Level.Max"
                // resolves to "Tank1.Level.Max" when Tank maps to ".../Tank1".
                if (code.Length > 1)
                {
                    for (int i = 1; i < code.Length; i++)
                    {
                        strViewTagName += "." + code[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(strViewTagName);
            }
            catch
            {
                return null;
            }
        }
        #endregion SCREEN TAG SYSTEM

        #region EVENT TAGS

        /// <summary>
        /// Triggered when screen tag is changing.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Register handler to the event when screen tag is changing.
        /// </summary>
        /// <param name="handler">Handler method.</param>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                // Removing before adding keeps a handler subscribed at most once, even when
                // Register is called repeatedly with the same handler.
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        /// <summary>
        /// Un-register handler from the event when screen tag is changing.
        /// </summary>
        /// <param name="handler">Handler method.</param>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns an array, so removing handlers inside this loop does
                // not disturb the iteration.
                foreach (Delegate existingHandler in ScreenTagChanging.GetInvocationList())
                {
                    // Method and Target are compared instead of delegate identity, so a new
                    // delegate for the same method on the same object still matches.
                    if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)existingHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Fire the event when the screen tag is changing.
        /// </summary>
        /// <param name="screenTag">The screen tag which is setting.</param>
        private void OnScreenTagChanging(string screenTag)
        {
            // With no subscribers the event field is null, and invoking it would throw.
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }


        /// <summary>
        /// Triggered when screen tag is changed.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Register handler to the event when screen tag is changed.
        /// </summary>
        /// <param name="handler">Handler method.</param>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
            }
            else
            {
                // Removing before adding keeps a handler subscribed at most once, even when
                // Register is called repeatedly with the same handler.
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        /// <summary>
        /// Un-register handler from the event when screen tag is changed.
        /// </summary>
        /// <param name="handler">Handler method.</param>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                // GetInvocationList returns an array, so removing handlers inside this loop does
                // not disturb the iteration.
                foreach (Delegate existingHandler in ScreenTagChanged.GetInvocationList())
                {
                    // Method and Target are compared instead of delegate identity, so a new
                    // delegate for the same method on the same object still matches.
                    if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)existingHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Fire the event when the screen tag is changed.
        /// </summary>
        /// <param name="screenTag">The screen tag which is seted.</param>
        private void OnScreenTagChanged(string screenTag)
        {
            // With no subscribers the event field is null, and invoking it would throw.
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }
        #endregion EVENT TAGS

        #region TAG GROUPS

        #endregion TAG GROUPS

        #region METHODS

        [Method]
        public void Services_EmergencyStop(ILogicalUnit sender)
        {
            // The string is the service name the client asks to run, so it must match the
            // service's name exactly.
            RunServiceClientHelper.RunServiceClient("Services_EmergencyStop");
        }

        [Method]
        public void Services_ProcessWashing(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_ProcessWashing");
        }

        [Method]
        public void Services_ResetTagValue(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_ResetTagValue");
        }

        /// <summary>
        /// The step methods only request the named service; this class does not enforce the order
        /// Step1 through Step7.
        /// </summary>
        [Method]
        public void Services_Step1_ProcessStart(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step1_ProcessStart");
        }

        [Method]
        public void Services_Step2_ProcessLoadTank1(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step2_ProcessLoadTank1");
        }

        [Method]
        public void Services_Step3_ProcessMixingTank1(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step3_ProcessMixingTank1");
        }

        [Method]
        public void Services_Step4_ProcessLoadTank2(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step4_ProcessLoadTank2");
        }

        [Method]
        public void Services_Step5_ProcessMixingTank2(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step5_ProcessMixingTank2");
        }

        [Method]
        public void Services_Step6_ProcessLoadTank3(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step6_ProcessLoadTank3");
        }

        [Method]
        public void Services_Step7_ProcessLoadTank4(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step7_ProcessLoadTank4");
        }

        /// <summary>
        /// Runs the "Startup" service through the same client helper as the process steps.
        /// </summary>
        [Method]
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
            return;
        }


        #endregion METHODS

        #region JAVASCRIPT COMPATIBLE

        /// <summary>
        /// Is this application running in web?
        /// </summary>
        static private bool IsRunningWeb = false;

        #endregion JAVASCRIPT COMPATIBLE

    }
}

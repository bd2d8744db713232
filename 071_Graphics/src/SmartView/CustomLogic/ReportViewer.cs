/*
 * Acts as the logic behind a report screen: when the host assigns Document, it stores that
 * document's window in a static field and looks up the element named "ReportView" as an
 * IReportView. The static window commands and the size, position and title properties all forward
 * to that stored window, so they depend on Document having been set first, and every instance
 * shares the window assigned last. Screen tag lookups and the changing and changed events are
 * exposed as public members, and registration keeps one copy of each handler. The Services_
 * handlers and Startup each pass their own method name to RunServiceClientHelper.RunServiceClient.
 */
using System;
using System.Linq;
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Tag;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    public class ReportViewer : IDocumentLogic
    {
        public ReportViewer()
        {
        }

        /// <summary>
        /// Static, so one window is shared by every ReportViewer, and each Document assignment
        /// replaces it for all instances and for the static helpers below.
        /// </summary>
        private static IGWindow m_oWindow;

        public IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                // A null lookup result stays null through the cast, while an object of another
                // type throws InvalidCastException.
                m_ReportView = (IReportView)value.getScriptGraphicObjectByName("ReportView");
            }
        }

        /// <summary>
        /// The window commands forward to the stored window and throw NullReferenceException if
        /// Document was never set.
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

        private IReportView m_ReportView;

        private static bool IsRunningWeb = false;

        /// <summary>
        /// Ignores its arguments, so nothing is stored.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Returns null for every name.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Turns an expression such as "#Pump.Speed" into a runtime call. The first dot-separated
        /// part, stripped of '#', names the screen tag, and the text after the last '/' of that
        /// tag's name replaces it. The remaining parts are then re-appended, so a tag named
        /// "Area/Pump" gives "Pump.Speed" before NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Without a dot, the whole expression is the single part.
                string[] parts = new string[]
                {
                    screenTagExpr
                };
                if (screenTagExpr.Contains("."))
                {
                    parts = screenTagExpr.Split(new char[]
                    {
                        '.'
                    });
                }
                // A null tag from getScreenTag makes _Name throw, and the catch below turns that
                // and any other failure into a null result.
                string name = getScreenTag(parts[0].Replace('#'.ToString(), ""))._Name;
                string text = name.Split(new char[]
                {
                    '/'
                }).Last<string>();
                if (parts.Length > 1)
                {
                    for (int i = 1; i < parts.Length; i++)
                    {
                        text = text + "." + parts[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(text);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Keeps one subscription per handler: when other handlers exist, every entry with the same
        /// method and target is removed before this handler is added once.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging == null)
            {
                this.ScreenTagChanging += handler;
                return;
            }
            this.UnregisterOnScreenTagChanging(handler);
            this.ScreenTagChanging += handler;
        }

        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so removing entries inside the loop
                // does not disturb the enumeration.
                foreach (Delegate @delegate in this.ScreenTagChanging.GetInvocationList())
                {
                    // Matching by Method and Target lets a new delegate instance built from the
                    // same method and object remove the stored one.
                    if (@delegate.Method == handler.Method && @delegate.Target == handler.Target)
                    {
                        this.ScreenTagChanging -= (ScreenTagChangingHandler)@delegate;
                    }
                }
            }
        }

        /// <summary>
        /// The null check skips raising the event when there are no subscribers; otherwise the
        /// handlers run in subscription order.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (this.ScreenTagChanging != null)
            {
                this.ScreenTagChanging(screenTag);
            }
        }

        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Applies the same single-subscription rule as RegisterOnScreenTagChanging, for the
        /// changed event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
            {
                this.ScreenTagChanged += handler;
                return;
            }
            this.UnregisterOnScreenTagChanged(handler);
            this.ScreenTagChanged += handler;
        }

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged != null)
            {
                foreach (Delegate @delegate in this.ScreenTagChanged.GetInvocationList())
                {
                    if (@delegate.Method == handler.Method && @delegate.Target == handler.Target)
                    {
                        this.ScreenTagChanged -= (ScreenTagChangedHandler)@delegate;
                    }
                }
            }
        }

        /// <summary>
        /// Raises ScreenTagChanged the same way OnScreenTagChanging raises its event.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (this.ScreenTagChanged != null)
            {
                this.ScreenTagChanged(screenTag);
            }
        }

        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Does nothing when the unit opens.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
        }

        /// <summary>
        /// Each service handler ignores sender and passes its own method name as the string
        /// argument to RunServiceClientHelper.RunServiceClient.
        /// </summary>
        public void Services_EmergencyStop(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_EmergencyStop");
        }

        public void Services_ProcessWashing(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_ProcessWashing");
        }

        public void Services_ResetTagValue(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_ResetTagValue");
        }

        public void Services_Step1_ProcessStart(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step1_ProcessStart");
        }

        public void Services_Step2_ProcessLoadTank1(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step2_ProcessLoadTank1");
        }

        public void Services_Step3_ProcessMixingTank1(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step3_ProcessMixingTank1");
        }

        public void Services_Step4_ProcessLoadTank2(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step4_ProcessLoadTank2");
        }

        public void Services_Step5_ProcessMixingTank2(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step5_ProcessMixingTank2");
        }

        public void Services_Step6_ProcessLoadTank3(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step6_ProcessLoadTank3");
        }

        public void Services_Step7_ProcessLoadTank4(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Services_Step7_ProcessLoadTank4");
        }

        /// <summary>
        /// Startup follows the same pattern, passing the name "Startup".
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }

        /// <summary>
        /// The geometry and title properties read and write the shared static window, so they
        /// affect whichever window the last Document assignment stored, and they throw
        /// NullReferenceException before that.
        /// </summary>
        private static IGWindow Window
        {
            get
            {
                return ReportViewer.m_oWindow;
            }
        }

        private static double Width
        {
            get
            {
                return ReportViewer.m_oWindow.Width;
            }
            set
            {
                ReportViewer.m_oWindow.Width = value;
            }
        }

        private static double Height
        {
            get
            {
                return ReportViewer.m_oWindow.Height;
            }
            set
            {
                ReportViewer.m_oWindow.Height = value;
            }
        }

        private static double Left
        {
            get
            {
                return ReportViewer.m_oWindow.Left;
            }
            set
            {
                ReportViewer.m_oWindow.Left = value;
            }
        }

        private static double Top
        {
            get
            {
                return ReportViewer.m_oWindow.Top;
            }
            set
            {
                ReportViewer.m_oWindow.Top = value;
            }
        }

        private static string Title
        {
            get
            {
                return ReportViewer.m_oWindow.Title;
            }
            set
            {
                ReportViewer.m_oWindow.Title = value;
            }
        }

        /// <summary>
        /// Instance-level accessor for the view looked up by the Document setter, which stays null
        /// until that setter runs.
        /// </summary>
        private IReportView ReportView
        {
            get
            {
                return this.m_ReportView;
            }
        }
    }
}

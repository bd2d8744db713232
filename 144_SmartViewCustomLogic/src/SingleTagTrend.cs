/*
 * Acts as the logic behind a screen holding a rectangle and a trend that are bound to one
 * swappable screen tag. Setting Document captures the window and both graphic objects by name, so
 * it must happen before the window helpers or Dispose are used. setScreenTag replaces the tag and
 * raises the changing and changed events around the swap, and getScreenTagValue turns a tag
 * expression into a runtime name. Dispose releases the graphic objects and clears the window
 * reference.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using Kernel.Logic;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
    public class SingleTagTrend : IDocumentLogic
    {
        public IGDocumentWrapper Document
        {
            set
            {
                // The window goes into a static field, so every instance shares it and the
                // document set most recently wins for all of them.
                m_oWindow = value.getWindow();
                // A named object of another type throws InvalidCastException at this cast.
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Trend2 = (IGTrend)value.getScriptGraphicObjectByName("Trend2");
            }
        }

        static IGWindow m_oWindow;

        static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

        static bool IsRunningWeb = false;
        /// <summary>
        /// These window helpers read m_oWindow with no null check, so they throw before Document is
        /// set or after Dispose.
        /// </summary>
        static double Width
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

        static double Height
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

        static double Left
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

        static double Top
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

        static string Title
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

        static void Maximize()
        {
            m_oWindow.Maximize();
        }

        static void Minimize()
        {
            m_oWindow.Minimize();
        }

        static void Restore()
        {
            m_oWindow.Restore();
        }

        static void Close()
        {
            m_oWindow.Close();
        }

        static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        private IRectangle m_Rectangle1;
        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }

        private IGTrend m_Trend2;
        private IGTrend Trend2
        {
            get
            {
                return m_Trend2;
            }
        }

        private ScriptTagWrapper m_TrendValue = ScriptTagWrapper.Default;
        private ScriptTagWrapper TrendValue
        {
            get
            {
                return m_TrendValue;
            }
            set
            {
                // Tags are compared only by _Name, so a different wrapper with the same name is
                // ignored and the old wrapper is kept.
                if (m_TrendValue._Name != value._Name)
                {
                    // Changing fires before the assignment, so its handlers still see the old tag,
                    // and changed fires after it.
                    OnScreenTagChanging("TrendValue");
                    m_TrendValue = value;
                    OnScreenTagChanged("TrendValue");
                }
            }
        }

        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
            // The match ignores case through ToUpper, and any other name is silently ignored.
            if (varName.ToUpper() == "TRENDVALUE")
            {
                TrendValue = tag;
                return;
            }
        }
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "TRENDVALUE")
            {
                return TrendValue;
            }
            // Callers get null for any name other than TrendValue, and getScreenTagValue relies on
            // its catch for that case.
            return null;
        }
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] expression = { screenTagExpr };
                // For example, "#TrendValue.Quality" splits into "#TrendValue" and "Quality". The
                // '#' is dropped, a tag named "Area/Tank1" gives "Tank1", and the suffix is
                // appended to make "Tank1.Quality".
                if (screenTagExpr.Contains('.'))
                    expression = screenTagExpr.Split('.');
                string varName = getScreenTag(expression[0].Replace('#'.ToString(),""))._Name.Split('/').Last();
                if (expression.Length > 1)
                    for (int i = 1; i < expression.Length; i++)
                        varName += "." + expression[i];
                return ScreenTagItem.NormalizeRuntimeCall(varName);
            }
            catch { }
            return null;
        }
        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// An existing registration of the same method and target is removed first, so a handler is
        /// never attached twice.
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
                foreach (ScreenTagChangingHandler oDelegate in ScreenTagChanging.GetInvocationList())

                    if (oDelegate.Method == handler.Method && oDelegate.Target == handler.Target)

                        ScreenTagChanging -= oDelegate;
            }

        }
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Uses the same one-registration-per-handler rule as the changing event.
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
                foreach (ScreenTagChangedHandler oDelegate in ScreenTagChanged.GetInvocationList())

                    if (oDelegate.Method == handler.Method && oDelegate.Target == handler.Target)

                        ScreenTagChanged -= oDelegate;
            }

        }
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }
        public void Dispose()
        {
            // Clearing the static window affects every instance, and their window helpers throw
            // afterwards.
            if (Rectangle1 != null) 
                Rectangle1.Dispose();
            if (Trend2 != null) 
                Trend2.Dispose();
            m_oWindow = null;
        }
        public void Startup(ILogicalUnit sender)
        {
            // Startup delegates all of its work to RunServiceClient, passing only the "Startup"
            // name.
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

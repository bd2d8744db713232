/*
 * Drives a logoff screen: shows the current user in a label, logs off on a button release, then
 * shows the user again, and starts a service client at startup. The host assigns Document first,
 * which finds the window and the named screen items; the event handlers then work through those
 * references. The window is held in a static field, so every instance shares the window from the
 * most recent Document assignment. Screen tag expressions are turned into runtime tag names, and
 * change subscribers are kept free of duplicates.
 */
using Graphics;
using System.Linq;
using PHIFunctionLibrary.Libs;
using Kernel.Logic;
using Kernel.Tag;
using Graphics.Objects.ScriptObjects;
using System;
using Kernel.AppClient;
using PHIFunctionLibrary;
using Kernel;

namespace SmartView.CustomLogic
    {
    public class ScrLogoffTpl02 : global::Graphics.IDocumentLogic
        {
        /// <summary>
        /// Static, so the window helpers below act on the last window assigned by any instance.
        /// </summary>
        private static IGWindow m_oWindow;
        private IButton m_Button1;
        private IBitmap m_Image1;
        private IButton m_Button2;
        private ILabel m_Label4;
        
        public IGDocumentWrapper Document
            {
            // Must run before OnOpen or Button2_MouseUp, which read Label4 through these
            // references; a cast throws InvalidCastException if a named item has a different type.
            set
                {
                m_oWindow = value.getWindow();
                m_Button1 = (IButton)value . getScriptGraphicObjectByName("Button1");
                m_Image1 = (IBitmap)value . getScriptGraphicObjectByName("Image1");
                m_Button2 = (IButton)value . getScriptGraphicObjectByName("Button2");
                m_Label4 = (ILabel)value . getScriptGraphicObjectByName("Label4");
                }
            }
        
        /// <summary>
        /// The helpers below read m_oWindow directly and throw NullReferenceException if Document
        /// was never assigned.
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
        
        //items
        private IButton Button1
            {
            get
                {
                return m_Button1;
                }
            }
        private IBitmap Image1
            {
            get
                {
                return m_Image1;
                }
            }
        private IButton Button2
            {
            get
                {
                return m_Button2;
                }
            }
        private ILabel Label4
            {
            get
                {
                return m_Label4;
                }
            }
        
        /// <summary>
        /// Stores nothing; this class keeps no screen tag table.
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
        /// Splits the expression on dots, strips '#' from the first part, then keeps only the last
        /// '/' segment of that tag's name and appends the remaining parts. For example,
        /// "#Pump.Value.Raw" with a tag named "Area/Pump1" becomes "Pump1.Value.Raw".
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
            {
            try
                {
                // Without a dot the whole expression is the only part, so the loop below adds
                // nothing.
                string[] oFullTagParts = { screenTagExpr };
                if (screenTagExpr . Contains('.') == true)
                    {
                    oFullTagParts = screenTagExpr . Split('.');
                    }

                string strOrigTagName = getScreenTag(oFullTagParts[0] . Replace('#' . ToString(), "")) . _Name;
                string strTagName = strOrigTagName . Split('/') . Last();
                if (oFullTagParts.Length > 1)
                    {
                    for (int i = 1; i < oFullTagParts.Length; i++)
                        {
                        strTagName = strTagName + "." + oFullTagParts[i];
                        }
                    }
                // Any exception along the way is swallowed and null is returned.
                return ScreenTagItem . NormalizeRuntimeCall(strTagName);
                } 
            catch
                {
                }
            return null;
            }
        
        
        #region ScreenTagChanging
        
        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removes any existing copy of the handler before adding it, so repeated registration
        /// leaves exactly one subscription.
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
            if (ScreenTagChanging == null)
                {
                return;
                }
            // GetInvocationList returns a snapshot, so removing entries from the event inside the
            // loop is allowed.
            foreach (Delegate d in ScreenTagChanging.GetInvocationList())
                {
                // A match needs both the same method and the same target object, so the same
                // method on a different instance is kept.
                if ((d . Method == handler . Method) && (d . Target == handler . Target))
                    {
                    ScreenTagChanging -= (ScreenTagChangingHandler)d;
                    }
                }
            }
        private void OnScreenTagChanging(string screenTag)
            {
            // The null check means raising with no subscribers does nothing and does not throw.
            if (ScreenTagChanging != null)
                {
                ScreenTagChanging(screenTag);
                }
            }

        #endregion
        
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same duplicate-free rule as RegisterOnScreenTagChanging, applied to the changed event.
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
            if (ScreenTagChanged == null)
                {
                return;
                }
            // Removes every entry matching both method and target.
            foreach (Delegate d in ScreenTagChanged.GetInvocationList())
                {
                if ((d . Method == handler . Method) && (d . Target == handler . Target))
                    {
                    ScreenTagChanged -= (ScreenTagChangedHandler)d;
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

        
        //Event-handling methods
        public void OnOpen(ILogicalUnit sender)
        {
            // Requires Document to have been assigned, because Label4 comes from it.
            this.Label4.Text = "Current user: "+ SVSecurity.CurrentUser();
        }

        public void Button2_MouseUp(ILogicalUnit sender)
        {
            // Writes the marker line before logging off.
            SVApplications.Output("Logoff: ");
            SVSecurity.Logoff();
            // Runs after Logoff, so the label shows whoever SVSecurity reports once logoff has
            // happened.
            this.Label4.Text = "Current user: " + SVSecurity.CurrentUser();
        }

        public void Startup(ILogicalUnit sender)
        {
            // Passes the fixed text "Startup" to the helper; this handler does nothing else.
            RunServiceClientHelper.RunServiceClient("Startup");
        }

        private static bool IsRunningWeb = false;
    }
}

/*
 * Exports the logged history of one silo's level tag to a CSV file for a start and end date chosen
 * on screen. The Document setter must run first: it caches the window and the named controls that
 * every other member reads. OnOpen selects the first combo entry and copies DATETIME into ENDDATE.
 * Button1_MouseUp then builds the tag path and file name from the combo index, exports between
 * STARTDATE and ENDDATE, and reports the result in Label10. The GUID-suffixed methods list the
 * tags a binding reads and return a tag's value.
 */
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using System;
using System.Linq;
using Kernel.AppClient;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    public class SiloMultiExportHistory : IDocumentLogic
    {
        /// <summary>
        /// IsRunningWeb is a static field, so one value is shared by every instance of this logic.
        /// </summary>
        private static bool IsRunningWeb = false;
        /// <summary>
        /// m_oWindow is static, so all instances share one window and the most recent Document
        /// assignment replaces it. The static window wrappers below throw NullReferenceException
        /// until Document has been set.
        /// </summary>
        private static IGWindow m_oWindow;

        // Fields
        private ILabel m_Label10;
        private ILabel m_Label12;
        private ILabel m_Label13;
        private ILabel m_Label5;
        private IButton m_Button1;
        private IComboBox m_ComboBox1;
        private ITextBox m_TextBox3;
        private ITextBox m_TextBox4;


        public IGDocumentWrapper Document
        {
            set
            {
                // Each lookup is cast to a control interface, so a missing name leaves a null
                // field, and an object of another type makes the cast throw.
                m_oWindow = value.getWindow();
                m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
                m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");
                m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                m_TextBox3 = (ITextBox)value.getScriptGraphicObjectByName("TextBox3");
                m_TextBox4 = (ITextBox)value.getScriptGraphicObjectByName("TextBox4");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
            }
        }

        // Window

        private static IGWindow Window
        {
            get { return m_oWindow; }
        }

        private static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }

        private static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }

        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }

        private static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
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

        private ILabel Label10
        {
            get { return m_Label10; }
        }

        private ILabel Label12
        {
            get { return m_Label12; }
        }

        private ILabel Label13
        {
            get { return m_Label13; }
        }

        private ILabel Label5
        {
            get { return m_Label5; }
        }

        private IButton Button1
        {
            get { return m_Button1; }
        }

        private IComboBox ComboBox1
        {
            get { return m_ComboBox1; }
        }

        private ITextBox TextBox3
        {
            get { return m_TextBox3; }
        }

        private ITextBox TextBox4
        {
            get { return m_TextBox4; }
        }


        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            // With no screen tags held here, every lookup returns null.
            return null;
        }

        public object getScreenTagValue(string screenTagExpr)
        {
            string[] baglanacaklar;

            try
            {
                // A plain name with no dot stays a single segment, so the loop below adds nothing.
                baglanacaklar = new string[] { screenTagExpr };

                if (screenTagExpr.Contains('.'))
                    baglanacaklar = screenTagExpr.Split('.');

                // Only the first segment is resolved as a screen tag, after every '#' in it is
                // stripped. The last '/' part of the tag's name becomes the start of the call. For
                // example, "#Tank.Level" resolved to the name "Area/Tank1" gives "Tank1" here.
                string tagName = getScreenTag(baglanacaklar[0].Replace('#'.ToString(), ""))._Name;
                string varcall = tagName.Split('/').Last();

                // The remaining dot segments are appended in order, so the example above becomes
                // "Tank1.Level" before it is normalized.
                if (baglanacaklar.Length > 1)
                {
                    for (int i = 1; i < baglanacaklar.Length; i++)
                    {
                        varcall += "." + baglanacaklar[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(varcall);
            }
            catch { }

            return null; 
        }

        public event ScreenTagChangingHandler ScreenTagChanging;

        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // When the list already has subscribers, a matching entry is removed before the
            // handler is added. This means registering the same handler twice leaves it attached
            // once.
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;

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
                // not disturb the iteration. An entry matches when both its method and its target
                // object are equal to the handler's.
                foreach (var d in ScreenTagChanging.GetInvocationList())
                {
                    if (d.Method == handler.Method && d.Target == handler.Target)
                        ScreenTagChanging -= (ScreenTagChangingHandler)d;
                }
            }
        }

        void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        public event ScreenTagChangedHandler ScreenTagChanged;

        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            // The same rule applies as for ScreenTagChanging: re-registering replaces the
            // handler's earlier entry instead of adding a second one.
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;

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
                // Each entry with the same method and target as the handler is removed.
                foreach (var d in ScreenTagChanged.GetInvocationList())
                {
                    if (d.Method == handler.Method && d.Target == handler.Target)
                        ScreenTagChanged -= (ScreenTagChangedHandler)d;
                }
            }
        }

        void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }


        public void OnOpen(ILogicalUnit sender)
        {
            // Selecting index 0 makes the export target SiloMulti[0] until the user picks another
            // entry.
            ComboBox1.SelectedIndex = 0;
            // ENDDATE takes DATETIME's current value once, when the screen opens. Later changes to
            // DATETIME are not copied.
            ViewerTagManager.GetTagProperty("ENDDATE;0", true).ValueScript = ViewerTagManager.GetTagProperty("DATETIME;0", true).ValueScript;
        }

        public ITagProperty[] GetTagse0f8d6fa_e611_4d92_baef_8aa13f4f8863()
        {
            // If a lookup throws, the catch leaves that slot and any later slots null, and the
            // array is still returned.
            ITagProperty[] tags = new ITagProperty[2];
            try
            {
                tags[0] = ViewerTagManager.GetTagProperty("ENDDATE;0", true);
                tags[1] = ViewerTagManager.GetTagProperty("DATETIME;0", true);

            }
            catch (Exception) {			}
            return tags;
        }

        public ITagProperty[] GetScreenTagse0f8d6fa_e611_4d92_baef_8aa13f4f8863()
        {
            ITagProperty[] tags = new ITagProperty[0];
            return tags;
        }

        public object Func____10cc53ee_e6df_4c57_bbe1_291c8c2fa4e0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the value of the first tag passed in.
            // GetTags10cc53ee_e6df_4c57_bbe1_291c8c2fa4e0 builds a one-element array holding
            // ENDDATE.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags10cc53ee_e6df_4c57_bbe1_291c8c2fa4e0()
        {
            ITagProperty[] tags = new ITagProperty[1];
            tags[0] = ViewerTagManager.GetTagProperty("ENDDATE;0", true);
            return tags;
        }

        public ITagProperty[] GetScreenTags10cc53ee_e6df_4c57_bbe1_291c8c2fa4e0()
        {
            ITagProperty[] tags = new ITagProperty[0];
            return tags;
        }

        public object Func____ad7f9a72_15b8_42fa_8c1a_c11d44aec0b4(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the first tag's value. The GetTags method with the same suffix supplies
            // STARTDATE.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsad7f9a72_15b8_42fa_8c1a_c11d44aec0b4()
        {
            ITagProperty[] tags = new ITagProperty[1];
            tags[0] = ViewerTagManager.GetTagProperty("STARTDATE;0", true);
            return tags;
        }

        public ITagProperty[] GetScreenTagsad7f9a72_15b8_42fa_8c1a_c11d44aec0b4()
        {
            ITagProperty[] tags = new ITagProperty[0];
            return tags;
        }

        public void Button1_MouseUp(ILogicalUnit sender)
        {
            // The combo index is zero-based, while the file name and the message use a one-based
            // number. For example, index 2 exports "SiloMulti[2].Level" to HistorySiloMulti3.csv
            // in the project folder.
            var conversion = ComboBox1.SelectedIndex + 1;
            // The date tags must hold boxed DateTime values. A null value or a value of another
            // type makes the unboxing cast throw before any export runs.
            var basariDurumu = SVHistory.ExportTagHistoric("SiloMulti[" + ComboBox1.SelectedIndex + "].Level", SVApplications.ProjectPath() + "\\HistorySiloMulti" + conversion.ToString() + ".csv",  (DateTime)ViewerTagManager.GetTagProperty("STARTDATE;0", true).ValueScript,  (DateTime)ViewerTagManager.GetTagProperty("ENDDATE;0", true).ValueScript);

            // Label10 reports the outcome using the same one-based number as the file name.
            if (basariDurumu)
                Label10.Text = "History Silo Multi " + conversion.ToString() + " exported successfully"; 
            else
                Label10.Text = "History Silo Multi " + conversion.ToString() + " has been not exported";
        }

        public ITagProperty[] GetTags86febb38_b4e2_4448_a01e_61a97dbce507()
        {
            // Unlike GetTags10cc53ee_e6df_4c57_bbe1_291c8c2fa4e0, lookup failures are caught here,
            // so a returned slot may be null.
            ITagProperty[] tags = new ITagProperty[2];
            try
            {
                tags[0] = ViewerTagManager.GetTagProperty("STARTDATE;0", true);
                tags[1] = ViewerTagManager.GetTagProperty("ENDDATE;0", true);

            }
            catch (Exception) {			}
            return tags;
        }

        public ITagProperty[] GetScreenTags86febb38_b4e2_4448_a01e_61a97dbce507()
        {
            ITagProperty[] tags = new ITagProperty[0];
            return tags;
        }

        public void Startup(ILogicalUnit sender)
        {
            // Passes the fixed name "Startup" to RunServiceClientHelper.RunServiceClient, and the
            // sender is not used.
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

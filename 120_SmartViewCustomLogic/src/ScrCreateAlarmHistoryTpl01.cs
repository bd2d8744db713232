/*
 * Screen logic for editing alarm history groups, each stored as a ".alm" file in the project's
 * Alarms folder. The host must set Document first, which binds every control field by object name.
 * After that, OnOpen fills the tag, group and connection lists. Picking a group in ComboBox2
 * reloads its tag list and header. Picking a tag in CmbTagList loads that tag's stored settings
 * into the edit panel. The add panel (ComboBox3, CheckBox5–11, TextBox3, Button5) and the edit
 * panel (CmbTagList, CheckBox1–3 and 12–16, TextBox2, Button2 and Button6) each turn the checked
 * boxes into codes 0–6 and write them back through SVAlarms. The window reference is static, so
 * every instance shares it.
 */
using System;
using System.Linq;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;

using PHIFunctionLibrary;
using PHIFunctionLibrary.Libs;

using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic: control fields, window helpers and screen-tag event plumbing,
    /// plus one public handler per control event named "&lt;Control&gt;_&lt;Event&gt;", each taking
    /// the ILogicalUnit sender.
    /// </summary>
    public class ScrCreateAlarmHistoryTpl01 : IDocumentLogic
    {
        /// <summary>
        /// Static, so every instance shares this window; the last Document assignment wins, and
        /// Dispose on any instance sets it to null for all of them.
        /// </summary>
        private static IGWindow m_oWindow = null;
        private static bool IsRunningWeb = false;
        /// <summary>
        /// Each control field below stays null until the Document setter runs, and none of the
        /// handlers check for null before using them.
        /// </summary>
        private IComboBox m_ComboBox2 = null;
        private ILabel m_Label2 = null;
        private IGroupbox m_GroupBox3 = null;
        private ICheckBox m_CheckBox4 = null;
        private ITextBox m_TextBox3 = null;
        private ILabel m_Label7 = null;
        private ILabel m_Label8 = null;
        private IComboBox m_ComboBox3 = null;
        private ILabel m_Label9 = null;
        private IButton m_Button5 = null;
        private ILabel m_Label10 = null;
        private IGroupbox m_GroupBox2 = null;
        private ICheckBox m_CheckBox5 = null;
        private ICheckBox m_CheckBox6 = null;
        private ICheckBox m_CheckBox7 = null;
        private ICheckBox m_CheckBox8 = null;
        private ICheckBox m_CheckBox9 = null;
        private ICheckBox m_CheckBox10 = null;
        private ICheckBox m_CheckBox11 = null;
        private IButton m_Button4 = null;
        private IGroupbox m_GroupBox4 = null;
        private IComboBox m_ComboBox4 = null;
        private ILabel m_Label12 = null;
        private ILabel m_Label13 = null;
        private IGroupbox m_GroupBox5 = null;
        private IButton m_Button6 = null;
        private ILabel m_Label11 = null;
        private IButton m_Button2 = null;
        private IGroupbox m_GroupBox1 = null;
        private ICheckBox m_CheckBox1 = null;
        private ICheckBox m_CheckBox2 = null;
        private ICheckBox m_CheckBox3 = null;
        private ICheckBox m_CheckBox12 = null;
        private ICheckBox m_CheckBox13 = null;
        private ICheckBox m_CheckBox14 = null;
        private ICheckBox m_CheckBox15 = null;
        private ICheckBox m_CheckBox16 = null;
        private ITextBox m_TextBox2 = null;
        private ILabel m_Label5 = null;
        private ILabel m_Label6 = null;
        private ILabel m_Label4 = null;
        private ILabel m_Label14 = null;
        private IComboBox m_CmbTagList = null;
        private IButton m_Button7 = null;
        private IButton m_Button1 = null;
        private IButton m_Button3 = null;
        private IComboBox m_CmbDB = null;

        /// <summary>
        /// Write-only entry point that must run before OnOpen or any handler, because it is the
        /// only place the window and control fields are assigned.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                // Each lookup uses the object's name in the document and a direct cast, so an
                // object of a different type under that name throws InvalidCastException, while a
                // null result stays null and is later skipped by Dispose.
                m_ComboBox2 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox2");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_GroupBox3 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox3");
                m_CheckBox4 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox4");
                m_TextBox3 = (ITextBox)value.getScriptGraphicObjectByName("TextBox3");
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_ComboBox3 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox3");
                m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
                m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
                m_GroupBox2 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox2");
                m_CheckBox5 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox5");
                m_CheckBox6 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox6");
                m_CheckBox7 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox7");
                m_CheckBox8 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox8");
                m_CheckBox9 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox9");
                m_CheckBox10 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox10");
                m_CheckBox11 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox11");
                m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
                m_GroupBox4 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox4");
                m_ComboBox4 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox4");
                m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");
                m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
                m_GroupBox5 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox5");
                m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");
                m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
                m_CheckBox1 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox1");
                m_CheckBox2 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox2");
                m_CheckBox3 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox3");
                m_CheckBox12 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox12");
                m_CheckBox13 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox13");
                m_CheckBox14 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox14");
                m_CheckBox15 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox15");
                m_CheckBox16 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox16");
                m_TextBox2 = (ITextBox)value.getScriptGraphicObjectByName("TextBox2");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label14 = (ILabel)value.getScriptGraphicObjectByName("Label14");
                m_CmbTagList = (IComboBox)value.getScriptGraphicObjectByName("CmbTagList");
                m_Button7 = (IButton)value.getScriptGraphicObjectByName("Button7");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_CmbDB = (IComboBox)value.getScriptGraphicObjectByName("CmbDB");
            }
        }

        /// <summary>
        /// These static wrappers pass straight through to m_oWindow, so they throw
        /// NullReferenceException if used before Document is set or after Dispose.
        /// </summary>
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

        /// <summary>
        /// Window state and print calls go straight to the shared window with no checks of their
        /// own.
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

        /// <summary>
        /// Read-only accessors over the bound fields; Dispose reads the controls through them.
        /// </summary>
        private IComboBox ComboBox2
        {
            get { return m_ComboBox2; }
        }

        private ILabel Label2
        {
            get { return m_Label2; }
        }

        private IGroupbox GroupBox3
        {
            get { return m_GroupBox3; }
        }

        private ICheckBox CheckBox4
        {
            get { return m_CheckBox4; }
        }

        private ITextBox TextBox3
        {
            get { return m_TextBox3; }
        }

        private ILabel Label7
        {
            get { return m_Label7; }
        }

        private ILabel Label8
        {
            get { return m_Label8; }
        }

        private IComboBox ComboBox3
        {
            get { return m_ComboBox3; }
        }

        private ILabel Label9
        {
            get { return m_Label9; }
        }

        private IButton Button5
        {
            get { return m_Button5; }
        }

        private ILabel Label10
        {
            get { return m_Label10; }
        }

        private IGroupbox GroupBox2
        {
            get { return m_GroupBox2; }
        }

        private ICheckBox CheckBox5
        {
            get { return m_CheckBox5; }
        }

        private ICheckBox CheckBox6
        {
            get { return m_CheckBox6; }
        }

        private ICheckBox CheckBox7
        {
            get { return m_CheckBox7; }
        }

        private ICheckBox CheckBox8
        {
            get { return m_CheckBox8; }
        }

        private ICheckBox CheckBox9
        {
            get { return m_CheckBox9; }
        }

        private ICheckBox CheckBox10
        {
            get { return m_CheckBox10; }
        }

        private ICheckBox CheckBox11
        {
            get { return m_CheckBox11; }
        }

        private IButton Button4
        {
            get { return m_Button4; }
        }

        private IGroupbox GroupBox4
        {
            get { return m_GroupBox4; }
        }

        private IComboBox ComboBox4
        {
            get { return m_ComboBox4; }
        }

        private ILabel Label12
        {
            get { return m_Label12; }
        }

        private ILabel Label13
        {
            get { return m_Label13; }
        }

        private IGroupbox GroupBox5
        {
            get { return m_GroupBox5; }
        }

        private IButton Button6
        {
            get { return m_Button6; }
        }

        private ILabel Label11
        {
            get { return m_Label11; }
        }

        private IButton Button2
        {
            get { return m_Button2; }
        }

        private IGroupbox GroupBox1
        {
            get { return m_GroupBox1; }
        }

        private ICheckBox CheckBox1
        {
            get { return m_CheckBox1; }
        }

        private ICheckBox CheckBox2
        {
            get { return m_CheckBox2; }
        }

        private ICheckBox CheckBox3
        {
            get { return m_CheckBox3; }
        }

        private ICheckBox CheckBox12
        {
            get { return m_CheckBox12; }
        }

        private ICheckBox CheckBox13
        {
            get { return m_CheckBox13; }
        }

        private ICheckBox CheckBox14
        {
            get { return m_CheckBox14; }
        }

        private ICheckBox CheckBox15
        {
            get { return m_CheckBox15; }
        }

        private ICheckBox CheckBox16
        {
            get { return m_CheckBox16; }
        }

        private ITextBox TextBox2
        {
            get { return m_TextBox2; }
        }

        private ILabel Label5
        {
            get { return m_Label5; }
        }

        private ILabel Label6
        {
            get { return m_Label6; }
        }

        private ILabel Label4
        {
            get { return m_Label4; }
        }

        private ILabel Label14
        {
            get { return m_Label14; }
        }

        private IComboBox CmbTagList
        {
            get { return m_CmbTagList; }
        }

        private IButton Button7
        {
            get { return m_Button7; }
        }

        private IButton Button1
        {
            get { return m_Button1; }
        }

        private IButton Button3
        {
            get { return m_Button3; }
        }

        private IComboBox CmbDB
        {
            get { return m_CmbDB; }
        }

        /// <summary>
        /// Screen tags are not stored by this screen, so the call has no effect.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Always yields null; getScreenTagValue relies on this lookup for the first part of its
        /// expression.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Builds a runtime tag path from an expression such as "#Tank.Level". The part before the
        /// first dot is looked up as a screen tag. Everything after that dot is appended unchanged.
        /// Any exception raised along the way is swallowed and the method returns null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Starts from a one-element array so an expression with no dot is handled the same
                // way as the first part of a dotted one.
                var parseScreenTag = new string[1] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    // Example: "#Tank.Level.Value" splits into "#Tank", "Level" and "Value".
                    parseScreenTag = screenTagExpr.Split('.');
                }

                // Removes every '#' from the first part before the lookup, then keeps only the
                // text after the last '/' of the tag's _Name; for example "Area/Tank" becomes
                // "Tank". A null tag throws here and is caught below.
                string finalScreenTag = getScreenTag(parseScreenTag[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                if (parseScreenTag.Length > 1)
                {
                    // Appends each remaining part with its dot restored, so "Tank" plus "Level"
                    // and "Value" becomes "Tank.Level.Value".
                    for (int i = 1; i < parseScreenTag.Length; i++)
                    {
                        finalScreenTag = finalScreenTag + "." + parseScreenTag[i];
                    }
                }

                // The rebuilt path is handed to ScreenTagItem.NormalizeRuntimeCall, and its result
                // is returned as is.
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(finalScreenTag);
            }
            catch
            {
            }
            // Reached only when something above threw.
            return null;
        }

        #region Events

        /// <summary>
        /// Raised through OnScreenTagChanging; listeners receive the screen tag string.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Keeps at most one copy of a handler. When the event already has subscribers, every entry
        /// with the same method and target is removed before the handler is added. Registering the
        /// same instance method twice therefore leaves a single entry.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
                return;
            }

            // Removing first is what stops duplicates; without it each call would add another
            // invocation of the same method.
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
            return;
        }

        /// <summary>
        /// Matches by Method and Target rather than by delegate identity, so a separately created
        /// delegate for the same method on the same object also matches and is removed.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so unsubscribing inside the loop
                // does not disturb the iteration.
                foreach (System.Delegate sDel in ScreenTagChanging.GetInvocationList())
                {
                    if (sDel.Method == handler.Method && sDel.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)sDel;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when there are no subscribers; otherwise each subscriber is called in order
        /// with the tag name.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }

        /// <summary>
        /// Counterpart of ScreenTagChanging, with the same at-most-once registration rules.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Same pattern as RegisterOnScreenTagChanging: add directly when empty, otherwise strip
        /// matching entries first.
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
            return;
        }

        /// <summary>
        /// Removes every subscriber whose method and target both equal the handler's, working over
        /// a snapshot of the invocation list.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (System.Delegate sDel in ScreenTagChanged.GetInvocationList())
                {
                    if (sDel.Method == handler.Method && sDel.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)sDel;
                    }
                }
            }
        }

        /// <summary>
        /// Raises ScreenTagChanged only when at least one subscriber is attached.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        #endregion

        /// <summary>
        /// Disposes every bound control that is not null through IAbstractGObject, then releases
        /// the shared window.
        /// </summary>
        public void Dispose()
        {
            // Controls that were never found stay null and are skipped, so a partly bound screen
            // can still be disposed.
            if (ComboBox2 != null)
                ((IAbstractGObject)ComboBox2).Dispose();
            if (Label2 != null)
                ((IAbstractGObject)Label2).Dispose();
            if (GroupBox3 != null)
                ((IAbstractGObject)GroupBox3).Dispose();
            if (CheckBox4 != null)
                ((IAbstractGObject)CheckBox4).Dispose();
            if (TextBox3 != null)
                ((IAbstractGObject)TextBox3).Dispose();
            if (Label7 != null)
                ((IAbstractGObject)Label7).Dispose();
            if (Label8 != null)
                ((IAbstractGObject)Label8).Dispose();
            if (ComboBox3 != null)
                ((IAbstractGObject)ComboBox3).Dispose();
            if (Label9 != null)
                ((IAbstractGObject)Label9).Dispose();
            if (Button5 != null)
                ((IAbstractGObject)Button5).Dispose();
            if (Label10 != null)
                ((IAbstractGObject)Label10).Dispose();
            if (GroupBox2 != null)
                ((IAbstractGObject)GroupBox2).Dispose();
            if (CheckBox5 != null)
                ((IAbstractGObject)CheckBox5).Dispose();
            if (CheckBox6 != null)
                ((IAbstractGObject)CheckBox6).Dispose();
            if (CheckBox7 != null)
                ((IAbstractGObject)CheckBox7).Dispose();
            if (CheckBox8 != null)
                ((IAbstractGObject)CheckBox8).Dispose();
            if (CheckBox9 != null)
                ((IAbstractGObject)CheckBox9).Dispose();
            if (CheckBox10 != null)
                ((IAbstractGObject)CheckBox10).Dispose();
            if (CheckBox11 != null)
                ((IAbstractGObject)CheckBox11).Dispose();
            if (Button4 != null)
                ((IAbstractGObject)Button4).Dispose();
            if (GroupBox4 != null)
                ((IAbstractGObject)GroupBox4).Dispose();
            if (ComboBox4 != null)
                ((IAbstractGObject)ComboBox4).Dispose();
            if (Label12 != null)
                ((IAbstractGObject)Label12).Dispose();
            if (Label13 != null)
                ((IAbstractGObject)Label13).Dispose();
            if (GroupBox5 != null)
                ((IAbstractGObject)GroupBox5).Dispose();
            if (Button6 != null)
                ((IAbstractGObject)Button6).Dispose();
            if (Label11 != null)
                ((IAbstractGObject)Label11).Dispose();
            if (Button2 != null)
                ((IAbstractGObject)Button2).Dispose();
            if (GroupBox1 != null)
                ((IAbstractGObject)GroupBox1).Dispose();
            if (CheckBox1 != null)
                ((IAbstractGObject)CheckBox1).Dispose();
            if (CheckBox2 != null)
                ((IAbstractGObject)CheckBox2).Dispose();
            if (CheckBox3 != null)
                ((IAbstractGObject)CheckBox3).Dispose();
            if (CheckBox12 != null)
                ((IAbstractGObject)CheckBox12).Dispose();
            if (CheckBox13 != null)
                ((IAbstractGObject)CheckBox13).Dispose();
            if (CheckBox14 != null)
                ((IAbstractGObject)CheckBox14).Dispose();
            if (CheckBox15 != null)
                ((IAbstractGObject)CheckBox15).Dispose();
            if (CheckBox16 != null)
                ((IAbstractGObject)CheckBox16).Dispose();
            if (TextBox2 != null)
                ((IAbstractGObject)TextBox2).Dispose();
            if (Label5 != null)
                ((IAbstractGObject)Label5).Dispose();
            if (Label6 != null)
                ((IAbstractGObject)Label6).Dispose();
            if (Label4 != null)
                ((IAbstractGObject)Label4).Dispose();
            if (Label14 != null)
                ((IAbstractGObject)Label14).Dispose();
            if (CmbTagList != null)
                ((IAbstractGObject)CmbTagList).Dispose();
            if (Button7 != null)
                ((IAbstractGObject)Button7).Dispose();
            if (Button1 != null)
                ((IAbstractGObject)Button1).Dispose();
            if (Button3 != null)
                ((IAbstractGObject)Button3).Dispose();
            if (CmbDB != null)
                ((IAbstractGObject)CmbDB).Dispose();
            // Clears the static reference, so the window helpers on every instance of this class
            // fail until Document is set again.
            m_oWindow = null;
        } //end of Dispose()

        #region Methods

        /// <summary>
        /// Fills the screen after Document is bound. It lists candidate tags, loads the groups from
        /// disk, sets default delay controls and lists the database connections. Every list is
        /// indexed at 0, so an empty tag or group list leaves nothing selected there.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            // The filter asks for tags whose "type" is Integer, Float or Boolean, which are the
            // only kinds the add panel can configure.
            var dParams = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
            System.Collections.Generic.List<string> type = new System.Collections.Generic.List<string>();
            type.Add("Integer");
            type.Add("Float");
            type.Add("Boolean");
            dParams.Add("type", type);

            // ComboBox3 is not cleared first, so calling OnOpen again would append duplicate
            // entries.
            foreach (string sTag in SVTags.Filter("Tags", dParams, false))
            {
                ComboBox3.InsertItem(sTag);
            }

            ComboBox3.SelectedIndex = 0;

            ComboBox2.RemoveAllItems();
            // A name is listed only when ".alm" appears after its first character; "Plant.alm"
            // becomes "Plant", while names without ".alm" or starting with it are skipped.
            foreach (string sFile in SVFile.FindFilesName(SVApplications.ProjectPath() + @"\Alarms", null))
            {
                int i = sFile.IndexOf(".alm");
                if (i > 0)
                {
                    ComboBox2.InsertItem(sFile.Substring(0, i));
                }
            }
            // Picks the first group and the first header option as defaults.
            ComboBox2.SelectedIndex = 0;
            ComboBox4.SelectedIndex = 0;

            SVApplications.Output("Create Alarm History Open");

            // Starts the add panel with the delay box checked, so TextBox3 shows "0", is greyed
            // and disabled; Button5 still parses this "0" as the delay.
            CheckBox4.IsChecked = true;
            TextBox3.Text = "0";
            TextBox3.FontColor = "Gray";
            Label8.FontColor = "Gray";
            TextBox3.IsEnabled = false;

            Label13.FontColor = "Gray";
            ComboBox4.SelectedIndex = 0;

            // Fills CmbDB without selecting an entry; ComboBox2_SelectionChanged and
            // ComboBox4_SelectionChanged choose one later.
            foreach (string sConn in SVDBConnection.GetDBConnections())
            {
                CmbDB.InsertItem(sConn);
            }

            Label13.FontColor = "Gray";
        }

        /// <summary>
        /// Reloads everything that depends on the chosen group: its tag list for the edit panel and
        /// its stored header. The first header entry selects the ComboBox4 option and the second
        /// selects the connection.
        /// </summary>
        public void ComboBox2_SelectionChanged(ILogicalUnit sender)
        {
            System.Collections.Generic.List<string> lTags = SVAlarms.GetAlarmHistoryTagsList(ComboBox2.SelectedText);
            System.Collections.Generic.List<string> header = SVAlarms.GetAlarmHistoryHeader(ComboBox2.SelectedText);
            // Clears the old group's tags so the list shows only the current group.
            CmbTagList.RemoveAllItems();
            foreach (string sTag in lTags)
            {
                CmbTagList.InsertItem(sTag);
            }

            // A header with no entries leaves ComboBox4 unchanged.
            if (header.Count > 0)
            {
                ComboBox4.SelectedText = header[0];
            }
            // Resetting to no selection first means a group whose header lacks a connection shows
            // none, rather than the previous group's connection.
            CmbDB.SelectedIndex = -1;
            if (header.Count > 1)
            {
                CmbDB.SelectedText = header[1];
            }

            // Selects the first tag so the edit panel shows a tag from the new group.
            CmbTagList.SelectedIndex = 0;
        }

        /// <summary>
        /// Greys and disables the delay entry (TextBox3 and Label8) while CheckBox4 is checked, and
        /// enables it in black when unchecked.
        /// </summary>
        public void CheckBox4_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        /// <summary>
        /// Rebuilds the add panel for the tag chosen in ComboBox3. Clearing every box first means a
        /// box hidden for this tag type can never carry a stale check into Button5's codes.
        /// </summary>
        public void ComboBox3_SelectionChanged(ILogicalUnit sender)
        {
            // All seven boxes are cleared before visibility changes, so a newly shown box always
            // starts unchecked.
            CheckBox5.IsChecked = false;
            CheckBox6.IsChecked = false;
            CheckBox7.IsChecked = false;
            CheckBox8.IsChecked = false;
            CheckBox9.IsChecked = false;
            CheckBox10.IsChecked = false;
            CheckBox11.IsChecked = false;

            // Numeric tags show all seven condition boxes, with the first two labelled "LoLo" and
            // "Lo".
            if (SVTagsUF.IsNumeric(ComboBox3.SelectedText))
            {

                CheckBox5.IsVisible = true;
                CheckBox6.IsVisible = true;
                CheckBox5.Text = "LoLo";
                CheckBox6.Text = "Lo";
                CheckBox7.IsVisible = true;
                CheckBox8.IsVisible = true;
                CheckBox9.IsVisible = true;
                CheckBox10.IsVisible = true;
                CheckBox11.IsVisible = true;
                Button5.IsVisible = true;
            }
            else if (SVTagsUF.IsBoolean(ComboBox3.SelectedText))
            {
                // Boolean tags reuse the first two boxes as "True" and "False" and hide the rest,
                // so only codes 0 and 1 can be produced.
                CheckBox5.IsVisible = true;
                CheckBox6.IsVisible = true;
                CheckBox5.Text = "True";
                CheckBox6.Text = "False";
                CheckBox7.IsVisible = false;
                CheckBox8.IsVisible = false;
                CheckBox9.IsVisible = false;
                CheckBox10.IsVisible = false;
                CheckBox11.IsVisible = false;
                Button5.IsVisible = true;
            }
            else
            {
                // Any other tag type hides the boxes and the add button, so nothing can be
                // submitted for it.
                CheckBox5.IsVisible = false;
                CheckBox6.IsVisible = false;
                CheckBox7.IsVisible = false;
                CheckBox8.IsVisible = false;
                CheckBox9.IsVisible = false;
                CheckBox10.IsVisible = false;
                CheckBox11.IsVisible = false;
                Button5.IsVisible = false;
            }

        }
        /// <summary>
        /// Adds or replaces the ComboBox3 tag in the current group. Each checked box maps to a
        /// fixed code: CheckBox5 to 0 and so on up to CheckBox11 to 6. With CheckBox5 and CheckBox9
        /// checked, the list is [0, 4].
        /// </summary>
        public void Button5_MouseUp(ILogicalUnit sender)
        {
            // Codes are added in box order, so the list is always ascending and has no duplicates.
            System.Collections.Generic.List<int> lCfg = new System.Collections.Generic.List<int>();
            if (CheckBox5.IsChecked)
            {
                lCfg.Add(0);
            }
            if (CheckBox6.IsChecked)
            {
                lCfg.Add(1);
            }
            if (CheckBox7.IsChecked)
            {
                lCfg.Add(2);
            }
            if (CheckBox8.IsChecked)
            {
                lCfg.Add(3);
            }
            if (CheckBox9.IsChecked)
            {
                lCfg.Add(4);
            }
            if (CheckBox10.IsChecked)
            {
                lCfg.Add(5);
            }
            if (CheckBox11.IsChecked)
            {
                lCfg.Add(6);
            }

            // The delay is parsed even when CheckBox4 is checked and TextBox3 is disabled; in that
            // case the "0" set by OnOpen is used unless the text was changed.
            int iDelay;
            // Text that is not an integer, such as "5s" or an empty box, marks Label10 with "*"
            // and returns before any alarm data is touched.
            if (!int.TryParse(TextBox3.Text, out iDelay))
            {
                Label10.Text = "*";
                return;
            }

            // The tag's existing entry is removed first, so UpdateTags writes a fresh entry
            // instead of adding a second one.
            SVAlarms.RemoveTags(ComboBox2.SelectedText, ComboBox3.SelectedText);
            bool ret = SVAlarms.UpdateTags(ComboBox2.SelectedText, ComboBox3.SelectedText, lCfg, CheckBox4.IsChecked, iDelay);

            // The result is logged to the output, and Label10 shows "ok" on success or "*" on
            // failure.
            SVApplications.Output("Add Alarm Tag History: " + ComboBox3.SelectedText + " ret: " + ret.ToString());
            if (ret)
            {
                Label10.Text = "ok";
            }
            else
            {
                Label10.Text = "*";
            }

            // Rebuilds the edit panel's tag list so the newly added tag appears, then selects it
            // there.
            System.Collections.Generic.List<string> lTags = SVAlarms.GetAlarmHistoryTagsList(ComboBox2.SelectedText);
            CmbTagList.RemoveAllItems();
            foreach (string sTag in lTags)
            {
                CmbTagList.InsertItem(sTag);
            }
            // Selecting by text relies on the tag name matching a list entry exactly.
            CmbTagList.SelectedText = ComboBox3.SelectedText;
        }

        /// <summary>
        /// Re-applies CheckBox4's state to TextBox3 and Label8. This handler and the other
        /// condition-box MouseUp handlers that follow do exactly the same thing, whichever box was
        /// clicked.
        /// </summary>
        public void CheckBox5_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        /// <summary>
        /// Same effect as CheckBox4_MouseUp on the add panel's delay entry.
        /// </summary>
        public void CheckBox6_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        /// <summary>
        /// Same effect as CheckBox4_MouseUp on the add panel's delay entry.
        /// </summary>
        public void CheckBox7_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox8_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox9_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox10_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox11_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        /// <summary>
        /// Deletes the selected group only after the user answers Yes in a Windows Forms message
        /// box, then reloads the group list from disk.
        /// </summary>
        public void Button4_MouseUp(ILogicalUnit sender)
        {
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete " + ComboBox2.SelectedText + "?", "Deleting Alarm Hist. Group", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The outcome of SVAlarms.Delete goes only to the output log; the list is rebuilt
                // whether or not the delete succeeded.
                bool ret = SVAlarms.Delete(ComboBox2.SelectedText);
                SVApplications.Output("Deleting a Alarm History: " + ComboBox2.SelectedText + " " + ret.ToString());
                // Uses the same ".alm" rule as OnOpen, so the deleted group drops out only if its
                // file is actually gone.
                ComboBox2.RemoveAllItems();
                foreach (string sFile in SVFile.FindFilesName(SVApplications.ProjectPath() + @"\Alarms", null))
                {

                    int i = sFile.IndexOf(".alm");
                    if (i > 0)
                    {
                        ComboBox2.InsertItem(sFile.Substring(0, i));
                    }
                }
                // Falls back to the first remaining group.
                ComboBox2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Option index 1 is the only choice that uses a database connection. It turns the
        /// connection controls black and selects the first connection. Any other option greys them
        /// and clears the selection, which Button3 then ignores.
        /// </summary>
        public void ComboBox4_SelectionChanged(ILogicalUnit sender)
        {
            if (ComboBox4.SelectedIndex == 1)
            {
                Label13.FontColor = "Black";
                CmbDB.FontColor = "Black";
                CmbDB.SelectedIndex = 0;
            }
            else
            {
                Label13.FontColor = "Gray";
                CmbDB.FontColor = "Gray";
                CmbDB.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Removes the tag selected in CmbTagList from the current group and reports the result in
        /// Label11 as "ok" or "*".
        /// </summary>
        public void Button6_MouseUp(ILogicalUnit sender)
        {
            bool ret = SVAlarms.RemoveTags(ComboBox2.SelectedText, CmbTagList.SelectedText);
            SVApplications.Output("Remove Alarm Tag History: " + CmbTagList.SelectedText + " ret: " + ret.ToString());
            if (ret)
            {
                Label11.Text = "ok";
            }
            else
            {
                Label11.Text = "*";
            }
            // The list is reloaded from SVAlarms even after a failed removal, so it always shows
            // the stored state.
            System.Collections.Generic.List<string> lTags = SVAlarms.GetAlarmHistoryTagsList(ComboBox2.SelectedText);
            CmbTagList.RemoveAllItems();
            foreach (string sTag in lTags)
            {
                CmbTagList.InsertItem(sTag);
            }
            // Selects the first remaining tag, which refreshes the edit panel from that tag's
            // settings.
            CmbTagList.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves the edit panel for the CmbTagList tag. Codes follow box order: CheckBox1 is 0,
        /// CheckBox2 is 1, CheckBox3 is 2 and CheckBox12–15 are 3–6. For a boolean tag with only
        /// "True" checked, the list is [0].
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            // Boxes hidden for boolean tags were cleared by CmbTagList_SelectionChanged, so for
            // those tags only codes 0 and 1 can appear.
            System.Collections.Generic.List<int> lCfg = new System.Collections.Generic.List<int>();
            if (CheckBox1.IsChecked)
            {
                lCfg.Add(0);
            }
            if (CheckBox2.IsChecked)
            {
                lCfg.Add(1);
            }
            if (CheckBox3.IsChecked)
            {
                lCfg.Add(2);
            }
            if (CheckBox12.IsChecked)
            {
                lCfg.Add(3);
            }
            if (CheckBox13.IsChecked)
            {
                lCfg.Add(4);
            }
            if (CheckBox14.IsChecked)
            {
                lCfg.Add(5);
            }
            if (CheckBox15.IsChecked)
            {
                lCfg.Add(6);
            }

            // A TextBox2 value that is not an integer marks Label4 with "*" and stops before
            // anything is removed.
            int iDelay;
            if (!int.TryParse(TextBox2.Text, out iDelay))
            {
                Label4.Text = "*";
                return;
            }

            // Remove-then-update replaces the tag's stored settings; CheckBox16 supplies the flag
            // that CheckBox4 supplies on the add panel.
            SVAlarms.RemoveTags(ComboBox2.SelectedText, CmbTagList.SelectedText);
            bool ret = SVAlarms.UpdateTags(ComboBox2.SelectedText, CmbTagList.SelectedText, lCfg, CheckBox16.IsChecked, iDelay);
            SVApplications.Output("Add Alarm Tag History: " + CmbTagList.SelectedText + " ret: " + ret.ToString());
            if (ret)
            {
                Label4.Text = "ok";
            }
            else
            {
                Label4.Text = "*";
            }
        }

        /// <summary>
        /// Like the add panel's condition-box handlers, this re-applies CheckBox4's state to
        /// TextBox3 and Label8; CheckBox2, 3 and 12–15 do the same.
        /// </summary>
        public void CheckBox1_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox2_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox3_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox12_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox13_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox14_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        public void CheckBox15_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox4.IsChecked)
            {
                TextBox3.IsEnabled = false;
                Label8.IsEnabled = false;
                TextBox3.FontColor = "Gray";
                Label8.FontColor = "Gray";
            }
            else
            {
                TextBox3.IsEnabled = true;
                Label8.IsEnabled = true;
                TextBox3.FontColor = "Black";
                Label8.FontColor = "Black";
            }
        }

        /// <summary>
        /// Greys and disables the edit panel's delay entry (TextBox2 and Label6) while CheckBox16
        /// is checked, and enables it in black when unchecked.
        /// </summary>
        public void CheckBox16_MouseUp(ILogicalUnit sender)
        {
            if (CheckBox16.IsChecked)
            {
                TextBox2.IsEnabled = false;
                Label6.IsEnabled = false;
                TextBox2.FontColor = "Gray";
                Label6.FontColor = "Gray";
            }
            else
            {
                TextBox2.IsEnabled = true;
                Label6.IsEnabled = true;
                TextBox2.FontColor = "Black";
                Label6.FontColor = "Black";
            }
        }

        /// <summary>
        /// Loads the stored settings of the selected tag into the edit panel. The list from
        /// GetAlarmHistoryTagProperties is read by position, and each flag counts as set only when
        /// its text is exactly "True". Index 0 holds the delay checkbox state and index 1 the delay
        /// text.
        /// </summary>
        public void CmbTagList_SelectionChanged(ILogicalUnit sender)
        {
            // The list needs at least 9 entries for a numeric tag and 11 for a boolean one; a
            // shorter list throws ArgumentOutOfRangeException.
            System.Collections.Generic.List<string> items = SVAlarms.GetAlarmHistoryTagProperties(ComboBox2.SelectedText, CmbTagList.SelectedText);
            // Clearing all boxes first means a box the branch below does not set stays unchecked.
            CheckBox1.IsChecked = false;
            CheckBox2.IsChecked = false;
            CheckBox3.IsChecked = false;
            CheckBox12.IsChecked = false;
            CheckBox13.IsChecked = false;
            CheckBox14.IsChecked = false;
            CheckBox15.IsChecked = false;
            // Numeric tags show every box and both buttons, with the first two labelled "LoLo" and
            // "Lo".
            if (SVTagsUF.IsNumeric(CmbTagList.SelectedText))
            {

                CheckBox1.IsVisible = true;
                CheckBox2.IsVisible = true;
                CheckBox1.Text = "LoLo";
                CheckBox2.Text = "Lo";
                CheckBox3.IsVisible = true;
                CheckBox12.IsVisible = true;
                CheckBox13.IsVisible = true;
                CheckBox14.IsVisible = true;
                CheckBox15.IsVisible = true;
                Button2.IsVisible = true;
                Button6.IsVisible = true;

                // Stored positions do not follow box order: index 2 sets CheckBox3 and index 3
                // sets CheckBox12.
                if (items[2] == "True")
                {
                    CheckBox3.IsChecked = true;
                }
                else
                {
                    CheckBox3.IsChecked = false;
                }
                if (items[3] == "True")
                {
                    CheckBox12.IsChecked = true;
                }
                else
                {
                    CheckBox12.IsChecked = false;
                }
                // Index 4 sets CheckBox2 ("Lo") and index 5 sets CheckBox1 ("LoLo"), the reverse
                // of the codes 1 and 0 that Button2 writes for them.
                if (items[4] == "True")
                {
                    CheckBox2.IsChecked = true;
                }
                else
                {
                    CheckBox2.IsChecked = false;
                }
                // Indexes 6, 7 and 8 then map in order onto CheckBox13, 14 and 15.
                if (items[5] == "True")
                {
                    CheckBox1.IsChecked = true;
                }
                else
                {
                    CheckBox1.IsChecked = false;
                }
                if (items[6] == "True")
                {
                    CheckBox13.IsChecked = true;
                }
                else
                {
                    CheckBox13.IsChecked = false;
                }
                if (items[7] == "True")
                {
                    CheckBox14.IsChecked = true;
                }
                else
                {
                    CheckBox14.IsChecked = false;
                }
                if (items[8] == "True")
                {
                    CheckBox15.IsChecked = true;
                }
                else
                {
                    CheckBox15.IsChecked = false;
                }
            }
            else if (SVTagsUF.IsBoolean(CmbTagList.SelectedText))
            {
                CheckBox1.IsVisible = true;
                CheckBox2.IsVisible = true;
                CheckBox1.Text = "True";
                CheckBox2.Text = "False";
                CheckBox3.IsVisible = false;
                CheckBox12.IsVisible = false;
                CheckBox13.IsVisible = false;
                CheckBox14.IsVisible = false;
                CheckBox15.IsVisible = false;
                Button2.IsVisible = true;
                Button6.IsVisible = true;
                // Boolean tags read their two flags from indexes 9 ("True" box) and 10 ("False"
                // box), ignoring indexes 2–8.
                if (items[9] == "True")
                {
                    CheckBox1.IsChecked = true;
                }
                else
                {
                    CheckBox1.IsChecked = false;
                }
                if (items[10] == "True")
                {
                    CheckBox2.IsChecked = true;
                }
                else
                {
                    CheckBox2.IsChecked = false;
                }
            }
            else
            {
                // Other tag types hide every condition box and both buttons, so the tag can be
                // neither saved nor removed from here.
                CheckBox1.IsVisible = false;
                CheckBox2.IsVisible = false;
                CheckBox3.IsVisible = false;
                CheckBox12.IsVisible = false;
                CheckBox13.IsVisible = false;
                CheckBox14.IsVisible = false;
                CheckBox15.IsVisible = false;
                Button2.IsVisible = false;
                Button6.IsVisible = false;
            }
            // Index 0 drives CheckBox16 and the greyed or black state of the delay entry.
            if (items[0] == "True")
            {
                CheckBox16.IsChecked = true;
                TextBox2.Text = "0";
                TextBox2.FontColor = "Gray";
                Label6.FontColor = "Gray";
                TextBox2.IsEnabled = false;
            }
            else
            {
                CheckBox16.IsChecked = false;
                TextBox2.IsEnabled = true;
                Label6.IsEnabled = true;
                TextBox2.FontColor = "Black";
                Label6.FontColor = "Black";
            }
            // Runs last, so the stored delay text from index 1 replaces the "0" written above.
            TextBox2.Text = items[1];
        }

        /// <summary>
        /// Reloads the group list from the Alarms folder using the same ".alm" rule as OnOpen, then
        /// selects the first group.
        /// </summary>
        public void Button7_MouseUp(ILogicalUnit sender)
        {
            ComboBox2.RemoveAllItems();
            foreach (string sFile in SVFile.FindFilesName(SVApplications.ProjectPath() + @"\Alarms", null))
            {
                int i = sFile.IndexOf(".alm");
                if (i > 0)
                {
                    ComboBox2.InsertItem(sFile.Substring(0, i));
                }
            }
            ComboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the header for the selected group. The connection name is taken from CmbDB only
        /// when ComboBox4 is at index 1.
        /// </summary>
        public void Button3_MouseUp(ILogicalUnit sender)
        {
            string connName = "";
            // For any other option the connection name stays empty, even if CmbDB still shows a
            // value.
            if (ComboBox4.SelectedIndex == 1)
            {
                connName = CmbDB.SelectedText;
            }
            SVAlarms.SetAlarmHistoryHeader(ComboBox2.SelectedText, connName);
        }

        /// <summary>
        /// Hands the "Startup" request to RunServiceClientHelper.RunServiceClient; nothing else on
        /// this screen is involved.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }

        #endregion

    } //end of class
} //end of namespace

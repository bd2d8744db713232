/*
 * Drives an alarm-viewer screen. The Document setter binds the named graphic objects, and OnOpen
 * checks CheckBox1. OnWhile then registers every tag from a wildcard name filter with Alarm1
 * whenever that box is checked, and clears the box afterwards. Button2's mouse-up rebuilds
 * Alarm1's tag set, optionally keeping only the alarm kinds whose info matches TextBox1's text.
 * The remaining public handlers each pass a fixed command name to RunServiceClientHelper, and the
 * window members work through one static field shared by every instance.
 */
using System;
using Kernel.Logic;
using System.Collections.Generic;
using System.Linq;
using Kernel;
using Graphics.Objects.ScriptObjects;
using Graphics;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic so the runtime can hand over the document, call OnOpen and
    /// OnWhile, and route control events such as Button2_MouseUp to these methods.
    /// </summary>
    public class ScrAlarmOnlineTpl02 : IDocumentLogic, System.IDisposable
    {
        public IGDocumentWrapper Document
        {
            // Must run before any handler, because every control property below reads the fields
            // assigned here. Each lookup is cast directly, so an object of another type under that
            // name throws InvalidCastException.
            set
            {
                m_oWindow = value.getWindow();
                m_CheckBox1 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox1");
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
                m_Alarm1 = (IGAlarmViewer)value.getScriptGraphicObjectByName("Alarm1");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Template1 = (IUserObject)value.getScriptGraphicObjectByName("Template1");
                m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
            }
        }
        /// <summary>
        /// Static, so all instances share one window: the most recent Document assignment wins, and
        /// any instance's Dispose clears it for all of them.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }
        /// <summary>
        /// Width, Height, Left, Top and Title read and write the shared window directly. They throw
        /// NullReferenceException once Dispose has cleared m_oWindow.
        /// </summary>
        private static System.Double Width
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
        private static System.Double Height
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
        private static System.Double Left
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
        private static System.Double Top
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
        private static System.String Title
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
        private static void Print(System.String title)
        {
            m_oWindow.Print(title);
        }
        private ICheckBox m_CheckBox1;
        private ICheckBox CheckBox1
        {
            get
            {
                return m_CheckBox1;
            }
        }
        private IBitmap m_Image1;
        private IBitmap Image1
        {
            get
            {
                return m_Image1;
            }
        }
        private IBitmap m_Image2;
        private IBitmap Image2
        {
            get
            {
                return m_Image2;
            }
        }
        private IGAlarmViewer m_Alarm1;
        private IGAlarmViewer Alarm1
        {
            get
            {
                return m_Alarm1;
            }
        }
        private ILabel m_Label4;
        private ILabel Label4
        {
            get
            {
                return m_Label4;
            }
        }
        private IUserObject m_Template1;
        private IUserObject Template1
        {
            get
            {
                return m_Template1;
            }
        }
        private ITextBox m_TextBox1;
        private ITextBox TextBox1
        {
            get
            {
                return m_TextBox1;
            }
        }
        private ILabel m_Label8;
        private ILabel Label8
        {
            get
            {
                return m_Label8;
            }
        }
        private IButton m_Button2;
        private IButton Button2
        {
            get
            {
                return m_Button2;
            }
        }
        /// <summary>
        /// Ignores its arguments; this screen keeps no screen-tag table.
        /// </summary>
        public void setScreenTag(System.String varName, ScriptTagWrapper tag)
        {
        }
        /// <summary>
        /// Always returns null, which getScreenTagValue depends on below.
        /// </summary>
        public ScriptTagWrapper getScreenTag(System.String varName)
        {
            return null;
        }
        /// <summary>
        /// Resolves an expression such as "#Pump.Value". It splits on '.', strips '#' from the
        /// first part ("Pump"), looks that up, and takes the text after the last '/' of its _Name.
        /// It then re-appends ".Value" and normalizes the result. As getScreenTag returns null
        /// here, the _Name access throws and the empty catch makes the method return null.
        /// </summary>
        public object getScreenTagValue(System.String screenTagExpr)
        {
            try
            {
                string[] tagParts = new string[] { screenTagExpr };

                if (screenTagExpr.Contains('.')) tagParts = screenTagExpr.Split('.');

                var actualName = getScreenTag(tagParts[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();

                if (tagParts.Length > 1)
                {
                    for (int i = 1; i < tagParts.Length; i++)
                    {
                        actualName = actualName + '.' + tagParts[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(actualName);
            }
            catch { }
            return null;
        }
        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// If the event already has subscribers, any delegate with the same method and target is
        /// removed first, so re-registering a handler never makes it fire twice.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
                return;
            }
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
        }
        /// <summary>
        /// Matches on Method and Target rather than delegate equality, so a new delegate built over
        /// the same instance method still removes the old one. GetInvocationList returns an array,
        /// so removing inside the loop does not disturb the iteration.
        /// </summary>
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (var invoked in ScreenTagChanging.GetInvocationList())
                {
                    if (invoked.Method == handler.Method && invoked.Target == handler.Target) ScreenTagChanging -= invoked as Graphics.ScreenTagChangingHandler;
                }
            }
        }
        private void OnScreenTagChanging(System.String screenTag)
        {
            if (ScreenTagChanging != null) ScreenTagChanging(screenTag);
        }
        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same single-subscription rule as RegisterOnScreenTagChanging, applied to the changed
        /// event.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
                return;
            }
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }
        /// <summary>
        /// Same method-and-target matching as UnregisterOnScreenTagChanging.
        /// </summary>
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (var invoked in ScreenTagChanged.GetInvocationList())
                {
                    if (invoked.Method == handler.Method && invoked.Target == handler.Target) ScreenTagChanged -= invoked as Graphics.ScreenTagChangedHandler;
                }
            }
        }
        private void OnScreenTagChanged(System.String screenTag)
        {
            if (ScreenTagChanged != null) ScreenTagChanged(screenTag);
        }

        /// <summary>
        /// Disposes each bound control that is non-null, then clears the shared window field.
        /// Window members on any instance fail after this.
        /// </summary>
        public void Dispose()
        {
            if (CheckBox1 != null) CheckBox1.Dispose();
            if (Image1 != null) Image1.Dispose();
            if (Image2 != null) Image2.Dispose();
            if (Alarm1 != null) Alarm1.Dispose();
            if (Label4 != null) Label4.Dispose();
            if (Template1 != null) Template1.Dispose();
            if (TextBox1 != null) TextBox1.Dispose();
            if (Label8 != null) Label8.Dispose();
            if (Button2 != null) Button2.Dispose();
            m_oWindow = null;
        }

        private static bool IsRunningWeb = false;

        /// <summary>
        /// Arms the one-shot registration that the next OnWhile pass performs.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            CheckBox1.IsChecked = true;
        }

        /// <summary>
        /// Called repeatedly by the runtime; the checkbox acts as a flag, so tags are registered
        /// only on passes where it is checked.
        /// </summary>
        public void OnWhile(ILogicalUnit sender)
        {
            #region Alarm view
            if (CheckBox1.IsChecked)
            {
                // A "Name" condition of "*" asks SVTags.Filter for every entry in "Tags"; the same
                // filter is built in Button2_MouseUp.
                Dictionary<string, List<string>> FilterConditions = new Dictionary<string, List<string>>();
                List<string> FilterZoneNames = new List<string>();
                FilterZoneNames.Add("*");
                FilterConditions.Add("Name", FilterZoneNames);
                foreach (string entry in SVTags.Filter("Tags", FilterConditions, false))
                {
                    // Entries take the form "prefix/name", and only the part after the first '/'
                    // is kept. With no '/', IndexOf gives -1 and Substring(0) keeps the whole
                    // entry.
                    int tagType = entry.IndexOf("/");
                    string tagName = entry.Substring(tagType + 1);
                    List<string> alarm = new List<string>();
                    // Numeric tags get all seven analog alarm kinds. The same list is reused by
                    // the boolean check below, so a tag passing both checks would get nine kinds
                    // on the second AddTag.
                    if (SVTagsUF.IsNumeric(tagName))
                    {
                        alarm.Add("HiHi");
                        alarm.Add("Hi");
                        alarm.Add("LoLo");
                        alarm.Add("Lo");
                        alarm.Add("Deviation");
                        alarm.Add("Freeze");
                        alarm.Add("WatchDog");

                        Alarm1.AddTag(tagName, alarm);
                    }
                    if (SVTagsUF.IsBoolean(tagName))
                    {
                        alarm.Add("False");
                        alarm.Add("True");

                        Alarm1.AddTag(tagName, alarm);
                    }
                }
            }
            // Cleared on every pass, so registration repeats only when something checks the box
            // again.
            CheckBox1.IsChecked = false;
            #endregion
        }

        /// <summary>
        /// Rebuilds Alarm1's tag set in three phases: clear events and remove every filtered entry,
        /// pause, then add each tag back with the alarm kinds chosen from TextBox1.
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            #region Alarm Filter Button
            Dictionary<string, List<string>> FilterConditions = new Dictionary<string, List<string>>();
            List<string> FilterZoneNames = new List<string>();
            FilterZoneNames.Add("*");
            FilterConditions.Add("Name", FilterZoneNames);
            List<string> tags = SVTags.Filter("Tags", FilterConditions, false);
            // Events are cleared both before and after the removals, separated by waits of 100 ms
            // and 500 ms. The waits block the thread running this handler.
            Alarm1.ClearEvents();
            foreach (string entry in tags)
            {
                Alarm1.RemoveTag(entry);
            }
            SVApplications.Sleep(100);
            Alarm1.ClearEvents();
            SVApplications.Sleep(500);
            foreach (string entry in tags)
            {
                // Removal above uses the full filtered entry, while re-adding uses the single name
                // that SVTagsUF.GetSingleName returns.
                string tagName = SVTagsUF.GetSingleName(entry);
                List<string> alarm = new List<string>();
                if (SVTagsUF.IsNumeric(tagName))
                {
                    // An empty TextBox1 means no filtering: every alarm kind for the tag's type is
                    // added.
                    if (TextBox1.Text != "")
                    {
                        // AlarmInfo is read as fixed groups, each starting with an enabled flag:
                        // LoLo at 0, Lo at 4, Hi at 8, HiHi at 12, Deviation at 16, Freeze at 21,
                        // WatchDog at 26. The compared field sits 3 or 4 places after the flag.
                        // For example, with TextBox1 "2", AlarmInfo[0] "True" and AlarmInfo[3]
                        // "2", LoLo is added. A list shorter than 30 items throws
                        // ArgumentOutOfRangeException, and nothing here catches it.
                        List<string> AlarmInfo = SVTags.GetAlarmInfo(entry);
                        // Both comparisons are exact, case-sensitive string equality, so "true" or
                        // " 2" does not match.
                        if (AlarmInfo[0] == "True" && TextBox1.Text == AlarmInfo[3])
                        {
                            alarm.Add("LoLo");
                        }
                        if (AlarmInfo[4] == "True" && TextBox1.Text == AlarmInfo[7])
                        {
                            alarm.Add("Lo");
                        }
                        if (AlarmInfo[8] == "True" && TextBox1.Text == AlarmInfo[11])
                        {
                            alarm.Add("Hi");
                        }
                        if (AlarmInfo[12] == "True" && TextBox1.Text == AlarmInfo[15])
                        {
                            alarm.Add("HiHi");
                        }
                        if (AlarmInfo[16] == "True" && TextBox1.Text == AlarmInfo[20])
                        {
                            alarm.Add("Deviation");
                        }
                        if (AlarmInfo[21] == "True" && TextBox1.Text == AlarmInfo[25])
                        {
                            alarm.Add("Freeze");
                        }
                        if (AlarmInfo[26] == "True" && TextBox1.Text == AlarmInfo[29])
                        {
                            alarm.Add("WatchDog");
                        }
                    }
                    else
                    {
                        alarm.Add("HiHi");
                        alarm.Add("Hi");
                        alarm.Add("LoLo");
                        alarm.Add("Lo");
                        alarm.Add("Deviation");
                        alarm.Add("Freeze");
                        alarm.Add("WatchDog");
                    }
                    // Called even when no kind matched, so the tag is re-added with an empty alarm
                    // list.
                    Alarm1.AddTag(tagName, alarm);
                }
                if (SVTagsUF.IsBoolean(tagName))
                {
                    if (TextBox1.Text != "")
                    {
                        // Boolean groups use the flag at 0 with its compared field at 2 for True,
                        // and the flag at 3 with its field at 5 for False.
                        List<string> AlarmInfo = SVTags.GetAlarmInfo(entry);
                        if (AlarmInfo[0] == "True" && TextBox1.Text == AlarmInfo[2])
                        {
                            alarm.Add("True");
                        }
                        if (AlarmInfo[3] == "True" && TextBox1.Text == AlarmInfo[5])
                        {
                            alarm.Add("False");
                        }
                    }
                    else
                    {
                        alarm.Add("True");
                        alarm.Add("False");
                    }
                    // As with numeric tags, a filter that matches nothing still re-adds the tag
                    // with an empty list.
                    Alarm1.AddTag(tagName, alarm);
                }
            }
            #endregion
        }


        /// <summary>
        /// This and each handler below only pass their own command name to
        /// RunServiceClientHelper.RunServiceClient; the sender argument is not used.
        /// </summary>
        public void CreateDir(ILogicalUnit sender)
        {
            #region select directory
            RunServiceClientHelper.RunServiceClient("CreateDir");
            #endregion
        }
        public void DeleteAllFiles(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
        }
        public void DeleteAuxScreen(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
        }
        public void DeleteFile(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("DeleteFile");
        }
        public void DeleteScreen(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("DeleteScreen");

        }
        public void GetDir(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("GetDir");

        }
        public void GetFileNames(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("GetFileNames");

        }
        public void GetScreenNames(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("GetScreenNames");

        }
        public void SaveAuxScreen(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
        }

        public void SaveScreen(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SaveScreen");
        }
        /// <summary>
        /// No delay happens in this method itself; only the "Sleep500" command string is passed on.
        /// </summary>
        public void Sleep500(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Sleep500");
        }

        /// <summary>
        /// Like the others, forwards a single command name and returns whatever the helper call
        /// does on its own.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

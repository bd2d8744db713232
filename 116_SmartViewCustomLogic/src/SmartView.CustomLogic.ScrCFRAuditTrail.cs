// **********************************************************************
// DO NOT CHANGE THIS FILE, USE THE CODE COMPANION FILE INSTEAD
// **********************************************************************
using System;
using System.Linq;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Screen logic for an audit-trail view: it binds named controls from the document, fills the
    /// hour and minute pickers once, and filters DataGrid1 to a half-open Timestamp range built
    /// from date, hour and minute inputs.
    /// </summary>
    public class ScrCFRAuditTrail : Graphics.IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance shares one window; the most recent Document assignment decides
        /// it, and Dispose on any instance clears it for all.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb;

        private IButton m_Button1;
        private IGDataGrid m_DataGrid1;
        private IButton m_Button4;
        private IButton m_Button2;
        private INetControl1 m_NetControl1;
        private IComboBox m_ComboBox1;
        private IComboBox m_ComboBox2;
        private ILabel m_Label1;
        private ILabel m_Label3;
        private ILabel m_Label6;
        private INetControl2 m_NetControl2;
        private IComboBox m_ComboBox3;
        private IComboBox m_ComboBox4;
        private ILabel m_Label2;
        private ILabel m_Label5;
        private ILabel m_Label7;
        private ILabel m_Label4;
        private ICheckBox m_CheckBox1;
        private IBitmap m_Image1;
        /// <summary>
        /// Write-only entry point; it must be assigned before any other member runs, since every
        /// accessor and handler below reads the fields it fills.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();

                // Each lookup is cast straight to its interface, so a control whose runtime type
                // differs from the expected one makes the cast throw and stops the setter partway.
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_DataGrid1 = (IGDataGrid)value.getScriptGraphicObjectByName("DataGrid1");
                m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_NetControl1 = (INetControl1)value.getScriptGraphicObjectByName("NetControl1");
                m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
                m_ComboBox2 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox2");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
                m_NetControl2 = (INetControl2)value.getScriptGraphicObjectByName("NetControl2");
                m_ComboBox3 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox3");
                m_ComboBox4 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox4");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_CheckBox1 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox1");
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
            }
        }
        /// <summary>
        /// These static wrappers pass straight through to m_oWindow, so they throw
        /// NullReferenceException before Document is set or after Dispose.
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
        /// <summary>
        /// Window commands forward to the shared window with no checks; the same precondition as
        /// the properties above applies.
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
        /// Read-only accessors over the fields filled by the Document setter; they are null until
        /// then.
        /// </summary>
        private IButton Button1
        {
            get { return m_Button1; }
        }
        private IGDataGrid DataGrid1
        {
            get { return m_DataGrid1; }
        }
        private IButton Button4
        {
            get { return m_Button4; }
		}
		private IButton Button2
        {
            get { return m_Button2; }
        }
        private INetControl1 NetControl1
        {
            get { return m_NetControl1; }
        }
        private IComboBox ComboBox1
        {
            get { return m_ComboBox1; }
        }
        private IComboBox ComboBox2
        {
            get { return m_ComboBox2; }
        }
        private ILabel Label1
        {
            get { return m_Label1; }
        }
        private ILabel Label3
        {
            get { return m_Label3; }
        }
        private ILabel Label6
        {
            get { return m_Label6; }
        }
        private INetControl2 NetControl2
        {
            get { return m_NetControl2; }
        }
        private IComboBox ComboBox3
        {
            get { return m_ComboBox3; }
        }
        private IComboBox ComboBox4
        {
            get { return m_ComboBox4; }
        }
        private ILabel Label2
        {
            get { return m_Label2; }
        }
        private ILabel Label5
        {
            get { return m_Label5; }
        }
        private ILabel Label7
        {
            get { return m_Label7; }
        }
        private ILabel Label4
        {
            get { return m_Label4; }
        }
        private ICheckBox CheckBox1
        {
            get { return m_CheckBox1; }
        }
        private IBitmap Image1
        {
            get { return m_Image1; }
        }
        #region scremgres
        /// <summary>
        /// setScreenTag ignores its input and getScreenTag always returns null.
        /// </summary>
        public void setScreenTag(String varName, ScriptTagWrapper tag) { }
        public ScriptTagWrapper getScreenTag(String varName) { return null; }
        /// <summary>
        /// Turns a screen-tag expression into a runtime call string, and returns null if any step
        /// throws.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
                try
                {
                    // With no '.', the whole expression is the only segment; otherwise each dotted
                    // part becomes a segment.
                    String[] ssplit = new String[] { screenTagExpr };
                    String screenTagCompleteExpr = null;
                    if (screenTagExpr.Contains('.'))
                    {
                       ssplit = screenTagExpr.Split('.');
                    }
                    // The first segment has every '#' removed before lookup, and only the text
                    // after the last '/' of the found tag's _Name is kept; for example, a lookup
                    // of "#T.Value" that found a tag named "A/B/T1" would yield "T1", then
                    // "T1.Value" after the loop below.
                    screenTagCompleteExpr = 
                    getScreenTag(ssplit[0].Replace('#'.ToString(), "")).
                        _Name.Split('/').Last();
                    // The remaining segments are appended back with '.' in their original order.
                    if (ssplit.Length > 1)
                    {
                      for (int i = 1; i < ssplit.Length; i++)
                      {
                        screenTagCompleteExpr += '.' + ssplit[i];
                      }
                    }
                    return ScreenTagItem.NormalizeRuntimeCall(screenTagCompleteExpr);
                }
                catch { }
                return null;
        }
        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// When the event already has subscribers, any existing entry for the same method and
        /// target is removed first, so repeated registration leaves the handler attached once.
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
        /// Matching is by Method and Target rather than delegate identity, so a fresh delegate
        /// wrapping the same method on the same object still removes the stored one.
        /// </summary>
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
          if (ScreenTagChanging != null)
          {
            // GetInvocationList returns a separate array, so removing entries from the event
            // inside this loop does not disturb the iteration.
            foreach (Delegate del in ScreenTagChanging.GetInvocationList())
            {
              if ((del.Method == handler.Method) && (del.Target == handler.Target))
              {
                ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)del;
              }
            }
          }
        }
        /// <summary>
        /// Raised only when at least one handler is attached; the null check avoids invoking an
        /// empty event.
        /// </summary>
        void OnScreenTagChanging(string screenTag)
        {
          if (ScreenTagChanging != null)
          {
            ScreenTagChanging(screenTag);
          }
        }
        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same register-once rule as RegisterOnScreenTagChanging, for the changed event.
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
            foreach (Delegate del in ScreenTagChanged.GetInvocationList())
            {
              if ((del.Method == handler.Method) && (del.Target == handler.Target))
              {
                ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)del;
              }
            }
          }
        }
        void OnScreenTagChanged(string screenTag)
        {
          if (ScreenTagChanged != null)
          {
            ScreenTagChanged(screenTag);
          }
        }
        #endregion
	
        /// <summary>
        /// Disposes each bound control that was found, skipping nulls, then clears the shared
        /// static window.
        /// </summary>
        public void Dispose()
        {
            if (Button1 != null)
                Button1.Dispose();
            if (DataGrid1 != null)
                DataGrid1.Dispose();
            if (Button4 != null)
                Button4.Dispose();
			if (Button2 != null)
                Button2.Dispose();
            if (NetControl1 != null)
                NetControl1.Dispose();
            if (ComboBox1 != null)
                ComboBox1.Dispose();
            if (ComboBox2 != null)
                ComboBox2.Dispose();
            if (Label1 != null)
                Label1.Dispose();
            if (Label3 != null)
                Label3.Dispose();
            if (Label6 != null)
                Label6.Dispose();
            if (NetControl2 != null)
                NetControl2.Dispose();
            if (ComboBox3 != null)
                ComboBox3.Dispose();
            if (ComboBox4 != null)
                ComboBox4.Dispose();
            if (Label2 != null)
                Label2.Dispose();
            if (Label5 != null)
                Label5.Dispose();
            if (Label7 != null)
                Label7.Dispose();
            if (Label4 != null)
                Label4.Dispose();
            if (CheckBox1 != null)
                CheckBox1.Dispose();
            if (Image1 != null)
                Image1.Dispose();
            // Because the window field is static, this clears it for every instance, not only this
            // one.
            m_oWindow = null;
        }
        /// <summary>
        /// CheckBox1 serves as a one-shot flag: setting it here lets OnWhile run its setup once.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            CheckBox1.IsChecked = true;
        }
        /// <summary>
        /// Runs the setup only while CheckBox1 is checked and unchecks it at the end, so later
        /// calls do nothing until it is checked again.
        /// </summary>
        public void OnWhile(ILogicalUnit sender)
        {
            if(CheckBox1.IsChecked)
            {
                int i = 0;


                // Item i holds the text of i, so a combo's SelectedIndex equals the hour or minute
                // it shows; Button2_MouseUp relies on this.
                for (i=0; i< 24; i++) // Hour
                {
                    ComboBox1.InsertItem(i.ToString());
                    ComboBox3.InsertItem(i.ToString());
                }

                for (i=0; i< 60; i++) // Minute
                {
                    ComboBox2.InsertItem(i.ToString());
                    ComboBox4.InsertItem(i.ToString());
                }

                // Both date pickers start on the current value of the DATE tag.
                NetControl1.SelectedDate = (DateTime) ViewerTagManager.GetTagProperty("DATE;0", true).ValueScript;
                NetControl2.SelectedDate = (DateTime) ViewerTagManager.GetTagProperty("DATE;0", true).ValueScript;

                // The start time defaults to 00:00.
                ComboBox1.SelectedIndex = 0;
                ComboBox2.SelectedIndex = 0;

                // The end hour is the current HOUR24 tag value, used directly as an index into the
                // 0 to 23 items.
                ComboBox3.SelectedIndex = (int) ViewerTagManager.GetTagProperty("HOUR24;0", true).ValueScript;
                // The end minute is one past the current minute so records from the present minute
                // fall inside the half-open range; at minute 59 it stays at the last item, 59.
                ComboBox4.SelectedIndex = Math.Min((int) ViewerTagManager.GetTagProperty("MINUTE;0", true).ValueScript+1, 59); 
                
                
                // day is the range start and day1 the range end, both taken from DATE.
                DateTime day = (DateTime) ViewerTagManager.GetTagProperty("DATE;0", true).ValueScript;
                DateTime day1 = (DateTime) ViewerTagManager.GetTagProperty("DATE;0", true).ValueScript;
                // day1 adds the current hour and minute plus one second; for hour 14 and minute 5
                // the end is 14:05:01 on that date, so records up to and including 14:05:00 fall
                // inside the range.
                day1 = day1.AddHours((int) ViewerTagManager.GetTagProperty("HOUR24;0", true).ValueScript);
                day1 = day1.AddMinutes((int) ViewerTagManager.GetTagProperty("MINUTE;0", true).ValueScript);
                day1 = day1.AddSeconds(1);

                // Both bounds get the same three-hour shift before conversion, so the width of the
                // range does not change.
                Int64 ticks1 = SVConvert.ToTicks(day.AddHours(3));
                Int64 ticks2 = SVConvert.ToTicks(day1.AddHours(3));

                String sticks1 = ticks1.ToString();
                String sticks2 = ticks2.ToString();

                // Builds a half-open range, start inclusive and end exclusive, such as "A <=
                // Timestamp AND  Timestamp  < B" with A and B the tick strings.
                String filter = sticks1 + " <= Timestamp AND  Timestamp " + " < " + sticks2;

                // Only the filter is set here; the grid is not refreshed in this method.
                DataGrid1.Filter = filter;
                

                // Clearing the flag stops the combos from being filled again with duplicate items
                // on the next OnWhile.
                CheckBox1.IsChecked = false;
            }
        }
        /// <summary>
        /// Returns the three tags OnWhile reads, in the order DATE, HOUR24, MINUTE; it shares its
        /// suffix with GetScreenTagsa89f0d85_737f_4e5f_9c37_c308ea2ef3c8.
        /// </summary>
        public ITagProperty[] GetTagsa89f0d85_737f_4e5f_9c37_c308ea2ef3c8()
        {
            ITagProperty[] retTagProperties = new ITagProperty[3];

            int idx = 0;

            // If a lookup throws, the exception is swallowed and that entry and every one after it
            // stay null.
            try
            {
                 retTagProperties[idx++] = (ViewerTagManager.GetTagProperty("DATE;0", true));
                 retTagProperties[idx++] = (ViewerTagManager.GetTagProperty("HOUR24;0", true));
                 retTagProperties[idx++] = (ViewerTagManager.GetTagProperty("MINUTE;0", true));
            }
            catch (Exception)
            {
            }
            return retTagProperties;
        }
        /// <summary>
        /// This suffix has no screen tags, so an empty array is returned rather than null.
        /// </summary>
        public ITagProperty[] GetScreenTagsa89f0d85_737f_4e5f_9c37_c308ea2ef3c8()
        {
            ITagProperty[] retTagProperties = new ITagProperty[0];
            return retTagProperties;
        }
        /// <summary>
        /// Requeries the grid with whatever filter is already set.
        /// </summary>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            DataGrid1.Refresh();
        }
        /// <summary>
        /// Deleting the audit table is gated by an electronic-signature prompt for this screen and
        /// button.
        /// </summary>
        public void Button4_MouseDown(ILogicalUnit sender)
        {
            if (PHIFunctionLibrary.Libs.SVSecurity.ShowEsignWindow(@"ScrTemplates\ScrCFRAuditTrail", "Button4"))
            {
                // Runs an unconditioned delete on audit_lc through the named connection, writes
                // the returned integer to the output, then refreshes the grid.
                int ret = PHIFunctionLibrary.Libs.SVDBConnection.Delete("QUAMELIN_SmartApp", "Delete from audit_lc");
                PHIFunctionLibrary.Libs.SVApplications.Output("Ret Delete: " + ret);
                DataGrid1.Refresh();
            }
            else
            {
                // A failed or cancelled signature only records an audit entry; no data is touched.
                PHIFunctionLibrary.Libs.SVSecurity.AuditLog("AuditTrail Not Deleted");
            }
        }
        /// <summary>
        /// Rebuilds the grid filter from both date pickers and the four hour and minute combos,
        /// then refreshes the grid.
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            // SelectedDate is nullable; with no date picked, nothing is done.
            if (NetControl1.SelectedDate == null || NetControl2.SelectedDate == null)
                return;
            // Converting through ToString and back uses the default string format, which keeps
            // whole seconds but drops fractions of a second.
            DateTime dt1 = Convert.ToDateTime(NetControl1.SelectedDate.ToString());
            DateTime dt2 = Convert.ToDateTime(NetControl2.SelectedDate.ToString());

            // Subtracting the current hour and minute moves the time to midnight but keeps the
            // seconds; with a picked time of 10:30:15 and combos set to 8 and 45, dt1 becomes
            // 08:45:15.
            dt1 = dt1.AddHours(-dt1.Hour); dt1 = dt1.AddMinutes(-dt1.Minute); // Zzero Hour and Minute
            dt1 = dt1.AddHours(ComboBox1.SelectedIndex); dt1 = dt1.AddMinutes(ComboBox2.SelectedIndex); 

            // The end bound is built the same way from ComboBox3 and ComboBox4.
            dt2 = dt2.AddHours(-dt2.Hour); dt2 = dt2.AddMinutes(-dt2.Minute); // Zzero Hour and Minute
            dt2 = dt2.AddHours(ComboBox3.SelectedIndex); dt2 = dt2.AddMinutes(ComboBox4.SelectedIndex); 

            // The same three-hour shift and tick conversion as in OnWhile keep both paths
            // comparable.
            Int64 ticks1 = SVConvert.ToTicks(dt1.AddHours(3));
            Int64 ticks2 = SVConvert.ToTicks(dt2.AddHours(3));

            String sticks1 = ticks1.ToString();
            String sticks2 = ticks2.ToString();

            // Same half-open filter format as OnWhile, start inclusive and end exclusive.
            String filter = sticks1 + " <= Timestamp AND  Timestamp " + " < " + sticks2;

            DataGrid1.Filter = filter;
            DataGrid1.Refresh();            
        }
        /// <summary>
        /// Index 0 is the single tag returned by GetTags286cd76d_f6d0_4ee0_a7fc_56a90ed46447 with
        /// the same suffix; the method returns its script value unchanged.
        /// </summary>
        public object Func____286cd76d_f6d0_4ee0_a7fc_56a90ed46447(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Unlike the a89f0d85 variant, this lookup has no try/catch, so an exception reaches the
        /// caller.
        /// </summary>
        public ITagProperty[] GetTags286cd76d_f6d0_4ee0_a7fc_56a90ed46447()
        {
            ITagProperty[] retTagProperties = new ITagProperty[1];

            int idx = 0;

            retTagProperties[idx++] = (ViewerTagManager.GetTagProperty("SHOWMENU[16];0", true));
            return retTagProperties;
        }
        /// <summary>
        /// No screen tags are used for this suffix.
        /// </summary>
        public ITagProperty[] GetScreenTags286cd76d_f6d0_4ee0_a7fc_56a90ed46447()
        {
            ITagProperty[] retTagProperties = new ITagProperty[0];

            return retTagProperties;
        }

        /// <summary>
        /// Each method below ignores sender and passes its own name as the command string to the
        /// service client.
        /// </summary>
        public void CreateDir(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("CreateDir");
        }

        public void DeleteAllFiles(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
        }

        public void DeleteAuxScreen(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
        }

        public void DeleteFile(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteFile");
        }

        public void DeleteScreen(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteScreen");
        }

        public void GetDir(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetDir");
        }

        public void GetFileNames(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetFileNames");
        }

        public void GetScreenNames(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetScreenNames");
        }

        public void SaveAuxScreen(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
        }

        public void SaveScreen(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveScreen");
        }

        /// <summary>
        /// Follows the same pattern as the commands above, passing "Startup" as the command string.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

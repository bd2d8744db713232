/*
 * Exports historical tag values between two chosen date-times to a CSV file and shows CSV content
 * in a data grid. The Document setter must run first, because it caches the window and every named
 * control that later handlers use; OnOpen then fills the hour and minute pickers and the tag list.
 * The user builds two parallel lists, one of column headers and one of tags, with Button2 adding a
 * pair, Button4 removing one and the selection handler keeping their indexes aligned. Button1
 * exports to a file the user names, Button6 exports to a temporary file, loads it into the grid
 * and deletes it, and Button3 loads any chosen CSV into the grid. The screen-tag events let
 * outside handlers subscribe, and the Register methods keep each method and target pair at most
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;

//New UI
using System.Windows;
using System.Windows.Controls;
// End of new UI

namespace SmartView.CustomLogic
{
    public class ScrExportTagsToCSVTpl01 : Graphics.IDocumentLogic, IDisposable
    {
		/// <summary>
		/// Static, so every instance shares one window; the static window helpers below read it,
		/// and Dispose on any instance sets it to null for all of them.
		/// </summary>
		private static IGWindow m_oWindow;
        private static bool IsRunningWeb = false;
		
        /// <summary>
        /// Control fields stay null until the Document setter runs, so handlers called earlier
        /// throw NullReferenceException.
        /// </summary>
        private IGroupbox m_GroupBox1;
        private IButton m_Button1;
        private INetControl1 m_NetControl1;
        private IComboBox m_ComboBox1;
        private IComboBox m_ComboBox2;
        private ILabel m_Label1;
        private ILabel m_Label3;
        private INetControl2 m_NetControl2;
        private IComboBox m_ComboBox3;
        private IComboBox m_ComboBox4;
        private ILabel m_Label2;
        private ILabel m_Label4;
        private ILabel m_Label6;
        private ILabel m_Label8;
        private ILabel m_Label5;
        private ITextBox m_TextBox1;
        private ILabel m_Label7;
        private IButton m_Button3;
        private IGroupbox m_GroupBox2;
        private IComboBox m_CmBTags;
        private ITextBox m_TBHeader;
        private IButton m_Button2;
        private ILabel m_LBInsert;
        private ILabel m_Label9;
        private IGroupbox m_GroupBox3;
        private IComboBox m_CmBHeaders;
        private IComboBox m_CmBInsertedTags;
        private ILabel m_Label10;
        private ILabel m_Label11;
        private IButton m_Button4;
        private IdtGrid m_dtGrid;
        private IButton m_Button6;

        /// <summary>
        /// Looks each control up by its screen name and casts it; a name that resolves to null
        /// leaves the field null, which Dispose tolerates, while an object of another type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public IGDocumentWrapper Document { set {
				m_oWindow = value.getWindow ();

                m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_NetControl1 = (INetControl1)value.getScriptGraphicObjectByName("NetControl1");
                m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
                m_ComboBox2 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox2");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_NetControl2 = (INetControl2)value.getScriptGraphicObjectByName("NetControl2");
                m_ComboBox3 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox3");
                m_ComboBox4 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox4");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_GroupBox2 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox2");
                m_CmBTags = (IComboBox)value.getScriptGraphicObjectByName("CmBTags");
                m_TBHeader = (ITextBox)value.getScriptGraphicObjectByName("TBHeader");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_LBInsert = (ILabel)value.getScriptGraphicObjectByName("LBInsert");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
                m_GroupBox3 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox3");
                m_CmBHeaders = (IComboBox)value.getScriptGraphicObjectByName("CmBHeaders");
                m_CmBInsertedTags = (IComboBox)value.getScriptGraphicObjectByName("CmBInsertedTags");
                m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
                m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");
                m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
                m_dtGrid = (IdtGrid)value.getScriptGraphicObjectByName("dtGrid");
                m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");

			}
		}

        #region Graphics SmartView
		/// <summary>
		/// These helpers dereference the static window directly, so they throw if used before
		/// Document is set or after Dispose.
		/// </summary>
		private static IGWindow Window { get { return m_oWindow; } }
		private static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }
		private static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }
		private static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }
		private static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }
		private static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }
		
		private static void Maximize() { m_oWindow.Maximize(); }
		private static void Minimize() { m_oWindow.Minimize(); }
		private static void Restore() { m_oWindow.Restore(); }
		private static void Close() { m_oWindow.Close(); }
		private static void Print(string title) { m_oWindow.Print(title); }
        #endregion

        #region Controls' getters

        private IGroupbox GroupBox1 { get {return m_GroupBox1; } }
		private IButton Button1 { get {return m_Button1; } }
		private INetControl1 NetControl1 { get {return m_NetControl1; } }
		private IComboBox ComboBox1 { get {return m_ComboBox1; } }
		private IComboBox ComboBox2 { get {return m_ComboBox2; } }
        private ILabel Label1 { get {return m_Label1; } }
		private ILabel Label3 { get {return m_Label3; } }
		private INetControl2 NetControl2 { get {return m_NetControl2; } }
		private IComboBox ComboBox3 { get {return m_ComboBox3; } }
		private IComboBox ComboBox4 { get {return m_ComboBox4; } }
        private ILabel Label2 { get {return m_Label2; } }
		private ILabel Label4 { get {return m_Label4; } }
		private ILabel Label6 { get {return m_Label6; } }
		private ILabel Label5 { get {return m_Label5; } }
		private ITextBox TextBox1 { get {return m_TextBox1; } }
		private ILabel Label7 { get {return m_Label7; } }
		private IButton Button3 { get {return m_Button3; } }
		private IGroupbox GroupBox2 { get {return m_GroupBox2; } }
		private IComboBox CmBTags { get {return m_CmBTags; } }
		private ITextBox TBHeader { get {return m_TBHeader; } }
		private IButton Button2 { get {return m_Button2; } }
		private ILabel LBInsert { get {return m_LBInsert; } }
		private ILabel Label8 { get {return m_Label8; } }
		private ILabel Label9 { get {return m_Label9; } }
		private IGroupbox GroupBox3 { get {return m_GroupBox3; } }
		private IComboBox CmBHeaders { get {return m_CmBHeaders; } }
		private IComboBox CmBInsertedTags { get {return m_CmBInsertedTags; } }
		private ILabel Label10 { get {return m_Label10; } }
		private ILabel Label11 { get {return m_Label11; } }
		private IButton Button4 { get {return m_Button4; } }
		private IdtGrid dtGrid { get {return m_dtGrid; } }
		private IButton Button6 { get {return m_Button6; } }

        #endregion

        #region Generic getters/setters
        /// <summary>
        /// Stores nothing; the matching getter returns null for every name, which getScreenTagValue
        /// relies on inside its try block.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            
        }
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }
        /// <summary>
        /// Turns an expression such as "#Pump.Value" into a runtime call: split on '.', strip '#'
        /// from the first part, look that part up as a screen tag, keep the last '/' segment of its
        /// name and re-append the remaining parts, giving e.g. "Pump.Value" for a tag named
        /// "A/B/Pump".
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] objects = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                    objects = screenTagExpr.Split('.');

                // A null lookup result or an empty name throws here, and the empty catch below
                // turns any such failure into a null return.
                string tagName = getScreenTag(objects[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                if (objects.Length > 1)
                {
                    for (int i = 1; i < objects.Length; i++)
                    {
                        tagName += "." + objects[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(tagName);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Handler para a alteração de um tag de tela
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removing any matching entry before adding means a handler registered twice through this
        /// method is invoked only once per change.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging == null)
                this.ScreenTagChanging += handler;
            else
            {
                UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }

        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging != null)
            {
                // GetInvocationList returns a separate array, so removing delegates from the event
                // inside this loop does not disturb the iteration.
                foreach (ScreenTagChangingHandler del in this.ScreenTagChanging.GetInvocationList())
                {
                    // Matches by method and target rather than by delegate instance, so a newly
                    // created delegate for the same method on the same object still removes the
                    // earlier subscription.
                    if (del.Method == handler.Method && del.Target == handler.Target)
                        this.ScreenTagChanging -= del;
                }
            }
        }

        /// <summary>
        /// The null check avoids a NullReferenceException when no handler is subscribed.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (this.ScreenTagChanging != null)
            {
                this.ScreenTagChanging(screenTag);
            }
        }

        /// <summary>
        /// Handler para a alteração de um tag de tela
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same register-once pattern as RegisterOnScreenTagChanging, applied to the changed event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
                this.ScreenTagChanged += handler;
            else
            {
                UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged != null)
            {
                foreach (ScreenTagChangedHandler del in this.ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                        this.ScreenTagChanged -= del;
                }
            }
        }

        private void OnScreenTagChanged(string screenTag)
        {
            if (this.ScreenTagChanged != null)
            {
                this.ScreenTagChanged(screenTag);
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Disposes every cached control that was found; calling it twice depends on whether each
        /// control's own Dispose tolerates repeated calls, since the fields are not cleared.
        /// </summary>
        public void Dispose()
        {
            if (GroupBox1 != null)
                GroupBox1.Dispose ();
			if (Button1 != null)
                Button1.Dispose ();
			if (NetControl1 != null)
                NetControl1.Dispose ();
			if (ComboBox1 != null)
                ComboBox1.Dispose ();
			if (ComboBox2 != null)
                ComboBox2.Dispose ();
            if (Label1 != null)
                Label1.Dispose ();
			if (Label3 != null)
                Label3.Dispose ();
			if (NetControl2 != null)
                NetControl2.Dispose ();
			if (ComboBox3 != null)
                ComboBox3.Dispose ();
			if (ComboBox4 != null)
                ComboBox4.Dispose ();
            if (Label2 != null)
                Label2.Dispose ();
			if (Label4 != null)
                Label4.Dispose ();
			if (Label6 != null)
                Label6.Dispose ();
			if (Label5 != null)
                Label5.Dispose ();
			if (TextBox1 != null)
                TextBox1.Dispose ();
			if (Label7 != null)
                Label7.Dispose ();
			if (Button3 != null)
                Button3.Dispose ();
			if (GroupBox2 != null)
                GroupBox2.Dispose ();
			if (CmBTags != null)
                CmBTags.Dispose ();
			if (TBHeader != null)
                TBHeader.Dispose ();
			if (Button2 != null)
                Button2.Dispose ();
			if (LBInsert != null)
                LBInsert.Dispose ();
			if (Label8 != null)
                Label8.Dispose ();
			if (Label9 != null)
                Label9.Dispose ();
			if (GroupBox3 != null)
                GroupBox3.Dispose ();
			if (CmBHeaders != null)
                CmBHeaders.Dispose ();
			if (CmBInsertedTags != null)
                CmBInsertedTags.Dispose ();
			if (Label10 != null)
                Label10.Dispose ();
			if (Label11 != null)
                Label11.Dispose ();
			if (Button4 != null)
                Button4.Dispose ();
			if (dtGrid != null)
                dtGrid.Dispose ();
			if (Button6 != null)
                Button6.Dispose ();

            // Clearing the static window affects every other instance of this class as well.
            m_oWindow = null;
        }
        #endregion

        #region Runtime Initializers
        /// Ao abrir a tela
        public void OnOpen(ILogicalUnit sender)
        {
            // Hour pickers get items "0".."23" and minute pickers "0".."59", so a picker's
            // SelectedIndex equals the hour or minute it shows, which the export handlers depend
            // on.
            int i = 0;
            for (i = 0; i < 24; i++)
            {
                ComboBox1.InsertItem(i.ToString());
                ComboBox3.InsertItem(i.ToString());
            }
            for (i = 0; i < 60; i++)
            {
                ComboBox2.InsertItem(i.ToString());
                ComboBox4.InsertItem(i.ToString());
            }

            // Both date pickers start on the current date read from the DATE system tag; the cast
            // throws if that tag's value is not a DateTime.
            NetControl1.SelectedDate = (DateTime)Kernel.Tag.ViewerTagManager.GetTagProperty("DATE;0", true).ValueScript;
            NetControl2.SelectedDate = (DateTime)Kernel.Tag.ViewerTagManager.GetTagProperty("DATE;0", true).ValueScript;

            // The start time defaults to 00:00 while the end time takes the current hour and
            // minute, so the default range covers today up to now.
            ComboBox1.SelectedIndex = 0;
            ComboBox2.SelectedIndex = 0;
            ComboBox3.SelectedIndex = (int)Kernel.Tag.ViewerTagManager.GetTagProperty("HOUR24;0", true).ValueScript;
            ComboBox4.SelectedIndex = (int)Kernel.Tag.ViewerTagManager.GetTagProperty("MINUTE;0", true).ValueScript;

            // The filter maps the "Name" field to the pattern "*", selecting tags of any name from
            // the "Tags" collection.
            var Filters = new Dictionary<string, List<string>>();
            List<string> filterName = new List<string>();
            filterName.Add("*");
            Filters.Add("Name", filterName);
            var TagSV = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", Filters, false);

            foreach (string s in TagSV)
            {
                CmBTags.InsertItem(s);
            }
            // Selecting the first tag also raises CmBTags_SelectionChanged in hosts that fire it
            // on programmatic changes, which would prefill the header box.
            CmBTags.SelectedIndex = 0;
        }
        #endregion

        #region ComboBox1 Runtime Functions
        /// GetTags ComboBox1
        public ITagProperty[] GetTagsc39cffce_948f_4747_90cb_7ac40b09e22d()
        {
            // If a lookup throws, the empty catch returns the array with that entry and all later
            // ones left null.
            ITagProperty[] tags = new ITagProperty[3];
            try
            {
                tags[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("DATE;0", true);
                tags[1] = Kernel.Tag.ViewerTagManager.GetTagProperty("HOUR24;0", true);
                tags[2] = Kernel.Tag.ViewerTagManager.GetTagProperty("MINUTE;0", true);
            }
            catch (Exception)
            {

            }
            return tags;
        }
        /// GetScreenTags ComboBox1
        public ITagProperty[] GetScreenTagsc39cffce_948f_4747_90cb_7ac40b09e22d()
        {
            return new ITagProperty[] { };
        }
        #endregion

        #region Button1 Runtime Functions

        /// Button1 Mouse Up
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            DateTime Date;
            DateTime Date2;

            // Both dates are required; without either one the export is skipped silently.
            if (NetControl1.SelectedDate == null || NetControl2.SelectedDate == null)
                return;
            // Goes through a string round trip, so the value is parsed with the current culture's
            // date format.
            Date = Convert.ToDateTime(NetControl1.SelectedDate.ToString());
            Date2 = Convert.ToDateTime(NetControl2.SelectedDate.ToString());

            // Subtracts the picked date's own hour and minute to reach midnight, then adds the
            // picker values; e.g. 14:37:20 with pickers 8 and 15 becomes 00:00:20 and then
            // 08:15:20, so seconds are kept.
            Date = Date.AddHours(-Date.Hour);
            Date = Date.AddMinutes(-Date.Minute);

            Date = Date.AddHours(ComboBox1.SelectedIndex);
            Date = Date.AddMinutes(ComboBox2.SelectedIndex);

            PHIFunctionLibrary.Libs.SVApplications.Output(Date.ToString());

            Date2 = Date2.AddHours(-Date2.Hour);
            Date2 = Date2.AddMinutes(-Date2.Minute);

            Date2 = Date2.AddHours(ComboBox3.SelectedIndex);
            Date2 = Date2.AddMinutes(ComboBox4.SelectedIndex);

            PHIFunctionLibrary.Libs.SVApplications.Output(Date2.ToString());

            // A Windows Forms dialog is used here even though the grid columns come from WPF.
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();

            String InitDir = PHIFunctionLibrary.Libs.SVApplications.ProjectPath(); ;
            sfd.InitialDirectory = InitDir;
            sfd.Title = "Please insert a path";
            sfd.Filter = "CSV files|*.csv";
            // Suggests the text box content as the file name, so an empty box suggests ".csv".
            sfd.FileName = TextBox1.Text + ".csv";

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string filename = sfd.FileName;
                // A substring test, so any name already containing ".csv" anywhere is left
                // unchanged.
                if (!filename.Contains(".csv"))
                    filename += ".csv";
                // "DateTime" comes first so the header list has one more entry than the tag list,
                // naming the timestamp column ahead of the tag columns.
                List<string> listaHeaders = new List<string>();
                List<string> listaTags = new List<string>();
                listaHeaders.Add("DateTime");
                // Headers and tags are read in list order; Button2 and Button4 change both lists
                // together, so position n of each describes the same column.
                foreach (string s1 in CmBHeaders.Items)
                    listaHeaders.Add(s1);
                foreach (string s2 in CmBInsertedTags.Items)
                    listaTags.Add(s2);
                // Called with the user's path and a last argument of 0; Button6 passes 1 with a
                // relative name and reads the file back afterwards.
                PHIFunctionLibrary.Libs.SVHistory.ExportTagsByTimestamp(filename, listaHeaders, listaTags, Date, Date2, "", "", 0);

                PHIFunctionLibrary.Libs.SVApplications.Output("Export: " + filename);
            }
        }
        #endregion

        #region Button3 Runtime Functions
        /// GetTags Button3
        public ITagProperty[] GetTagsec45c6ce_d45e_4e4e_ae37_c08612754c63()
        {
            return new ITagProperty[] { };
        }
        /// GetScreenTags Button3
        public ITagProperty[] GetScreenTagsec45c6ce_d45e_4e4e_ae37_c08612754c63()
        {
            return new ITagProperty[] { };
        }
        /// Button3 Mouse Up
        public void Button3_MouseUp(ILogicalUnit sender)
        {
            // Keys are row numbers as strings starting at "1", because the first line is taken as
            // headers.
            Dictionary<String, Object> csv = new Dictionary<String, Object>();
            String[] headers = new String[] { };

            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

            String InitDir = PHIFunctionLibrary.Libs.SVApplications.ProjectPath(); ;
            ofd.InitialDirectory = InitDir;
            ofd.Title = "Select a .csv Report";
            ofd.Filter = "CSV files|*.csv";

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Label1 shows the chosen path prefixed with "File: " before the file is read.
                String arquivo = "File: " + ofd.FileName;

                Label1.Text = arquivo;


                arquivo = ofd.FileName;

                // The using block closes the file even if reading throws; a file that cannot be
                // opened throws out of the handler.
                using (StreamReader sr = new StreamReader(arquivo))
                {
                    int i = 0;

                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();

                        // Only the first line becomes headers; later lines are split on ';' the
                        // same way, with no handling of quoted fields.
                        if (i == 0)
                        {
                            headers = line.Split(';');
                        }
                        else
                        {
                            string[] a = line.Split(';');
                            // Each row is stored as a string array, which the column bindings
                            // below index into.
                            csv.Add(i.ToString(), a);
                        }
                        i++;

                    }
                }

                // Automatic columns are turned off because the items are key/value pairs; columns
                // are built from the header line instead.
                dtGrid.AutoGenerateColumns = false;
                dtGrid.ItemsSource = csv;
                // Clearing first keeps columns from an earlier load from piling up.
                this.dtGrid.Columns.Clear();

                int j = 0;
                foreach (string header in headers)
                {

                    DataGridTextColumn col = new DataGridTextColumn();
                    col.Header = header;
                    // Each row item is a KeyValuePair, so "Value[2]" binds to the third field of
                    // that row; a row with fewer fields shows an empty cell.
                    String text = "Value[" + j.ToString() + "]";
                    col.Binding = new System.Windows.Data.Binding(text);



                    this.dtGrid.Columns.Add(col);
                    j++;
                }
            }
        }
        #endregion

        #region CmBTags Runtime Functions

        public ITagProperty[] GetTags92a2daae_4398_4523_8e28_af60bcf6a53d()
        {
            return new ITagProperty[] { };
        }

        public ITagProperty[] GetScreenTags92a2daae_4398_4523_8e28_af60bcf6a53d()
        {
            return new ITagProperty[] { };
        }

        /// CmBTags Selection Changed
        public void CmBTags_SelectionChanged(ILogicalUnit sender)
        {
            // Prefills the header with the tag's name so the user only edits it when a different
            // column title is wanted.
            TBHeader.Text = CmBTags.SelectedText;
        }
        #endregion

        #region Button2 Runtime Functions


        /// Button2 Mouse Up
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            // Header and tag are inserted together so both lists stay the same length and
            // index-aligned; an empty header or tag adds nothing and shows the prompt.
            if (TBHeader.Text != "" && CmBTags.SelectedText != "")
            {
                CmBHeaders.InsertItem(TBHeader.Text);
                CmBInsertedTags.InsertItem(CmBTags.SelectedText);
                LBInsert.Text = "";
            }
            else
            {
                LBInsert.Text = "Please insert a Header Value";
            }
            // Runs in both branches, pointing the inserted-tags list at the current tag text.
            CmBInsertedTags.SelectedText = CmBTags.SelectedText;
        }
        #endregion

        #region CmBInsertedTags Runtime Functions

        /// CmBInsertedTags Selection Changed
        public void CmBInsertedTags_SelectionChanged(ILogicalUnit sender)
        {
            // Keeps the header list on the same index as the tag list, so a pair can be viewed and
            // removed together.
            CmBHeaders.SelectedIndex = CmBInsertedTags.SelectedIndex;
        }
        #endregion

        #region Button4 Runtime Functions

        /// Button4 Mouse Up
        public void Button4_MouseUp(ILogicalUnit sender)
        {
            // Aligns the header selection with the tag selection first so the two removals delete
            // the same pair.
            CmBHeaders.SelectedIndex = CmBInsertedTags.SelectedIndex;
            CmBHeaders.RemoveSelectedItem();
            CmBInsertedTags.RemoveSelectedItem();
            // Resets to the first entry once the pair is removed.
            CmBInsertedTags.SelectedIndex = 0;
        }
        #endregion

        #region Button6 Runtime Functions


        /// Button6 Mouse Up
        public void Button6_MouseUp(ILogicalUnit sender)
        {
            // Logs start and finish with the viewer IP so runs from different viewers can be told
            // apart in the output.
            PHIFunctionLibrary.Libs.SVApplications.Output("Start Btn Search ExportTagsToCSVTpl01 " + "ViewerIP: " + Kernel.Tag.ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
            DateTime Date;
            DateTime Date2;
            String filename;

            List<String> listaHeaders = new List<String>();
            List<String> listaTags = new List<String>();


            if (NetControl1.SelectedDate == null || NetControl2.SelectedDate == null)
                return;
            Date = Convert.ToDateTime(NetControl1.SelectedDate.ToString());
            Date2 = Convert.ToDateTime(NetControl2.SelectedDate.ToString());

            // Same midnight-then-picker arithmetic as Button1_MouseUp; e.g. pickers 23 and 59 on
            // any date give 23:59 plus that date's seconds.
            Date = Date.AddHours(-Date.Hour);
            Date = Date.AddMinutes(-Date.Minute);

            Date = Date.AddHours(ComboBox1.SelectedIndex);
            Date = Date.AddMinutes(ComboBox2.SelectedIndex);

            PHIFunctionLibrary.Libs.SVApplications.Output(Date.ToString());

            Date2 = Date2.AddHours(-Date2.Hour);
            Date2 = Date2.AddMinutes(-Date2.Minute);

            Date2 = Date2.AddHours(ComboBox3.SelectedIndex);
            Date2 = Date2.AddMinutes(ComboBox4.SelectedIndex);

            PHIFunctionLibrary.Libs.SVApplications.Output(Date2.ToString());

            // A fixed name without extension, so concurrent runs in one working directory share
            // the file.
            filename = "";

            filename += "TempHistToCSV";

            listaHeaders.Add("DateTime");
            foreach (string Header in CmBHeaders.Items)
                listaHeaders.Add(Header);

            foreach (string Tag in CmBInsertedTags.Items)
                listaTags.Add(Tag);

            // The same file name is then opened with StreamReader, which resolves a relative path
            // against the process working directory.
            PHIFunctionLibrary.Libs.SVHistory.ExportTagsByTimestamp(filename, listaHeaders, listaTags, Date, Date2, "", "", 1);

            PHIFunctionLibrary.Libs.SVApplications.Output("Export: " + filename);


            // Waits 500 ms before opening the exported file; if the file is still missing after
            // that, the StreamReader constructor throws.
            PHIFunctionLibrary.Libs.SVApplications.Sleep(500);

            Dictionary<String, Object> csv = new Dictionary<String, Object>();
            String[] headers = new String[] { };


            // Same parsing as Button3_MouseUp: first line headers, later lines split on ';' and
            // keyed from "1".
            using (StreamReader sr = new StreamReader(filename))
            {
                int i = 0;

                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();

                    if (i == 0)
                    {
                        headers = line.Split(';');
                    }
                    else
                    {
                        string[] a = line.Split(';');
                        csv.Add(i.ToString(), a);
                    }
                    i++;

                }
            }

            dtGrid.AutoGenerateColumns = false;
            dtGrid.ItemsSource = csv;
            this.dtGrid.Columns.Clear();

            int j = 0;
            foreach (string header in headers)
            {



                DataGridTextColumn col = new DataGridTextColumn();
                col.Header = header;
                String text = "Value[" + j.ToString() + "]";
                col.Binding = new System.Windows.Data.Binding(text);
                // Unlike Button3_MouseUp, columns here get a fixed width of 150.
                col.Width = new DataGridLength(150);


                this.dtGrid.Columns.Add(col);
                j++;
            }

            // The temporary file is deleted only after the grid is filled; an exception earlier in
            // the handler leaves it on disk.
            PHIFunctionLibrary.Libs.SVFile.Delete(filename);

            PHIFunctionLibrary.Libs.SVApplications.Output("Finish Btn Search ExportTagsToCSVTpl01 " + "ViewerIP: " + Kernel.Tag.ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);

        }

        /// GetTags Button6
        public ITagProperty[] GetTags27d54cc1_4f94_4644_a132_755745edbbb2()
        {
            // If the lookup throws, the single entry stays null.
            ITagProperty[] tags = new ITagProperty[1];
            try
            {
                tags[0] = ViewerTagManager.GetTagProperty("VIEWERIP;0", true);
            }
            catch (Exception)
            {

            }
            return tags;
        }
        /// GetScreenTags Button6
        public ITagProperty[] GetScreenTags27d54cc1_4f94_4644_a132_755745edbbb2()
        {
            return new ITagProperty[] { };
        }
        #endregion

        /// Definição dos logicos para uso do serviço 
        /// Este exemplo exibe todos os logicos disponiveis
		#region Logical Runtime calls for net framework
		/// CreateDir
		public void CreateDir(ILogicalUnit sender)
		{
			// Each of these handlers forwards a fixed logical name to RunServiceClientHelper and
			// ignores the sender.
			RunServiceClientHelper.RunServiceClient("CreateDir");
		}
		
		/// DeleteAllFiles
		public void DeleteAllFiles(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
		}
		
		/// DeleteAuxScreen
		public void DeleteAuxScreen(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
		}
		
		/// DeleteFile
		public void DeleteFile(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("DeleteFile");
		}
		
		/// DeleteScreen
		public void DeleteScreen(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("DeleteScreen");
		}
		
		/// GetDir
		public void GetDir(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("GetDir");
		}
		
		/// GetFileNames
		public void GetFileNames(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("GetFileNames");
		}
		
		/// GetScreenNames
		public void GetScreenNames(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("GetScreenNames");
		}
		
		/// SaveAuxScreen
		public void SaveAuxScreen(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
		}
		
		/// SaveScreen
		public void SaveScreen(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SaveScreen");
		}
		
		/// Startup
		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}

		#endregion
    } 
}

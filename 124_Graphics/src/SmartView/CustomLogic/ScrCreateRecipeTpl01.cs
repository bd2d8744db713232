/*
 * Drives a screen for managing recipe models and the recipes saved under each model, through the
 * SmartView script objects. The Document setter looks up every named control on the screen, and
 * the event handlers then fill and refresh the combo boxes and the NetControl1 list. Model files
 * are listed from the project's Recipe folder by their ".rcp" extension, and recipes from
 * Rcps\<model>\ by their ".rpf" extension. To list a folder, a handler writes the folder into the
 * PATH_DIR tag, calls the GetFileNames service, and then reads the DIR_TEMP array tag entry by
 * entry. Results are reported by setting a status label to "ok" on success or "*" on failure.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary;
using PHIFunctionLibrary.Libs;
using System.Windows;
using System.Windows.Forms;
using System.Linq;
using SmartView.CustomLogic;

namespace SmartView.CustomLogic
{
	/// <summary>
	/// Screen logic bound to one graphics document; a handler must not run before the Document
	/// setter has filled the control fields, or the control properties return null.
	/// </summary>
	public class ScrCreateRecipeTpl01 : IDocumentLogic, IDisposable
	{

		#region Auto Generated Code

		#region Controls

		/// <summary>
		/// Static, so every instance of this class shares one window reference, and the last
		/// Document assigned decides which window the Width, Height, Title and similar members act
		/// on.
		/// </summary>
		private static IGWindow m_oWindow;
		private ICheckBox m_CheckBox1;
		private IGroupbox m_GroupBox2;
		private IGroupbox m_GroupBox1;
		private IComboBox m_CmBRecipes;
		private IComboBox m_CmBRecipeTags;
		private IButton m_BtCreateRecipeModel;
		private ILabel m_LbCreateRecipeModel;
		private ITextBox m_TBCreateRecipeModel;
		private IButton m_BtDeleteRecipeModel;
		private ILabel m_LbDeleteRecipeModel;
		private ILabel m_Label1;
		private ILabel m_Label2;
		private ILabel m_Label3;
		private ILabel m_Label4;
		private IComboBox m_CmBTags;
		private ILabel m_Label9;
		private IButton m_BtInsertTagRecipeModel;
		private ILabel m_LbInsertTagRecipeModel;
		private IButton m_BtRemoveTagRecipeModel;
		private ILabel m_LbRemoveTagRecipeModel;
		private IButton m_BtDeleteRecipe;
		private ILabel m_LbDeleteRecipe;
		private IButton m_BtLoadRecipe;
		private ILabel m_LbLoadRecipe;
		private IButton m_BtSaveRecipe;
		private ILabel m_LbSaveRecipe;
		private IButton m_BtCreateRecipe;
		private ILabel m_LbCreateRecipe;
		private ITextBox m_TBCreateRecipe;
		private ILabel m_Label6;
		private IComboBox m_CmBRecipeModel;
		private IButton m_Button2;
		/// <summary>
		/// Shows one "tag:    value" line per recipe tag, added in the same loop and order as
		/// CmBRecipeTags, so an index in one matches the same tag in the other.
		/// </summary>
		private INetControl1 m_NetControl1;
		private static bool IsRunningWeb;
		private IButton m_Button1;

		/// <summary>
		/// Write-only binding point: each control field is resolved by its name in the document and
		/// cast to its interface.
		/// </summary>
		public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
		{ 
			set
			{

                // If a name is not found and the lookup returns null, the cast still succeeds and
                // the field stays null; a lookup of the wrong type throws InvalidCastException
                // instead.
                m_oWindow = value.getWindow();
				m_CheckBox1 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox1");
				m_GroupBox2 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox2");
				m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
				m_CmBRecipes = (IComboBox)value.getScriptGraphicObjectByName("CmBRecipes");
				m_CmBRecipeTags = (IComboBox)value.getScriptGraphicObjectByName("CmBRecipeTags");
				m_BtCreateRecipeModel = (IButton)value.getScriptGraphicObjectByName("BtCreateRecipeModel");
				m_LbCreateRecipeModel = (ILabel)value.getScriptGraphicObjectByName("LbCreateRecipeModel");
				m_TBCreateRecipeModel = (ITextBox)value.getScriptGraphicObjectByName("TBCreateRecipeModel");
				m_BtDeleteRecipeModel = (IButton)value.getScriptGraphicObjectByName("BtDeleteRecipeModel");
				m_LbDeleteRecipeModel = (ILabel)value.getScriptGraphicObjectByName("LbDeleteRecipeModel");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
				m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
				m_CmBTags = (IComboBox)value.getScriptGraphicObjectByName("CmBTags");
				m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
				m_BtInsertTagRecipeModel = (IButton)value.getScriptGraphicObjectByName("BtInsertTagRecipeModel");
				m_LbInsertTagRecipeModel = (ILabel)value.getScriptGraphicObjectByName("LbInsertTagRecipeModel");
				m_BtRemoveTagRecipeModel = (IButton)value.getScriptGraphicObjectByName("BtRemoveTagRecipeModel");
				m_LbRemoveTagRecipeModel = (ILabel)value.getScriptGraphicObjectByName("LbRemoveTagRecipeModel");
				m_BtDeleteRecipe = (IButton)value.getScriptGraphicObjectByName("BtDeleteRecipe");
				m_LbDeleteRecipe = (ILabel)value.getScriptGraphicObjectByName("LbDeleteRecipe");
				m_BtLoadRecipe = (IButton)value.getScriptGraphicObjectByName("BtLoadRecipe");
				m_LbLoadRecipe = (ILabel)value.getScriptGraphicObjectByName("LbLoadRecipe");
				m_BtSaveRecipe = (IButton)value.getScriptGraphicObjectByName("BtSaveRecipe");
				m_LbSaveRecipe = (ILabel)value.getScriptGraphicObjectByName("LbSaveRecipe");
				m_BtCreateRecipe = (IButton)value.getScriptGraphicObjectByName("BtCreateRecipe");
				m_LbCreateRecipe = (ILabel)value.getScriptGraphicObjectByName("LbCreateRecipe");
				m_TBCreateRecipe = (ITextBox)value.getScriptGraphicObjectByName("TBCreateRecipe");
				m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
				m_CmBRecipeModel = (IComboBox)value.getScriptGraphicObjectByName("CmBRecipeModel");
				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
				m_NetControl1 = (INetControl1)value.getScriptGraphicObjectByName("NetControl1");
				m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
		
			}
		}

		IGWindow Window {
			get { return m_oWindow;}	
		}

		/// <summary>
		/// Each window member forwards straight to the static window and throws
		/// NullReferenceException until Document has been set, or after Dispose has cleared it.
		/// </summary>
		double Width {
			get {return m_oWindow.Width;}
			set { m_oWindow.Width=value;}
		}

		double Height {
					get {return m_oWindow.Height;}
                    set { m_oWindow.Height=value;}
		}

		double Left {
			get {return m_oWindow.Left;}
			set { m_oWindow.Left=value;}
		}

		double Top {
					get {return m_oWindow.Top;}
                    set { m_oWindow.Top=value;}
		}

		string Title {
					get {return m_oWindow.Title;}
                    set { m_oWindow.Title=value;}
		}

		void Maximize() {
			m_oWindow.Maximize();
		}

		void Minimize() {
			m_oWindow.Minimize();
		}
		void Restore() {
			m_oWindow.Restore();
		}
		void Close() {
			m_oWindow.Close();
		}

		void Print(string title) {
			m_oWindow.Print(title);
		}

ICheckBox CheckBox1 {
			get { return m_CheckBox1;}	
		}

IGroupbox GroupBox2 {
			get { return m_GroupBox2;}	
		}

IGroupbox GroupBox1 {
			get { return m_GroupBox1;}	
		}

IComboBox CmBRecipes {
			get { return m_CmBRecipes;}	
		}

IComboBox CmBRecipeTags {
			get { return m_CmBRecipeTags;}	
		}

IButton BtCreateRecipeModel {
			get { return m_BtCreateRecipeModel;}	
		}

ILabel LbCreateRecipeModel {
			get { return m_LbCreateRecipeModel;}	
		}

ITextBox TBCreateRecipeModel {
			get { return m_TBCreateRecipeModel;}	
		}

IButton BtDeleteRecipeModel {
			get { return m_BtDeleteRecipeModel;}	
		}

ILabel LbDeleteRecipeModel {
			get { return m_LbDeleteRecipeModel;}	
		}

ILabel Label1 {
			get { return m_Label1;}	
		}

ILabel Label2 {
			get { return m_Label2;}	
		}

ILabel Label3 {
			get { return m_Label3;}	
		}

ILabel Label4 {
			get { return m_Label4;}	
		}

IComboBox CmBTags {
			get { return m_CmBTags;}	
		}

ILabel Label9 {
			get { return m_Label9;}	
		}

IButton BtInsertTagRecipeModel {
			get { return m_BtInsertTagRecipeModel;}	
		}

ILabel LbInsertTagRecipeModel {
			get { return m_LbInsertTagRecipeModel;}	
		}

IButton BtRemoveTagRecipeModel {
			get { return m_BtRemoveTagRecipeModel;}	
		}

ILabel LbRemoveTagRecipeModel {
			get { return m_LbRemoveTagRecipeModel;}	
		}

IButton BtDeleteRecipe {
			get { return m_BtDeleteRecipe;}	
		}

ILabel LbDeleteRecipe {
			get { return m_LbDeleteRecipe;}	
		}

IButton BtLoadRecipe {
			get { return m_BtLoadRecipe;}	
		}

ILabel LbLoadRecipe {
			get { return m_LbLoadRecipe;}	
		}

IButton BtSaveRecipe {
			get { return m_BtSaveRecipe;}	
		}

ILabel LbSaveRecipe {
			get { return m_LbSaveRecipe;}	
		}

IButton BtCreateRecipe {
			get { return m_BtCreateRecipe;}	
		}

ILabel LbCreateRecipe {
			get { return m_LbCreateRecipe;}	
		}

ITextBox TBCreateRecipe {
			get { return m_TBCreateRecipe;}	
		}

ILabel Label6 {
			get { return m_Label6;}	
		}

IComboBox CmBRecipeModel {
			get { return m_CmBRecipeModel;}	
		}

IButton Button2 {
			get { return m_Button2;}	
		}

INetControl1 NetControl1 {
			get { return m_NetControl1;}	
		}

IButton Button1 {
			get { return m_Button1;}	
		}


		#endregion

		#region Screen Tags members
		
		/// <summary>
		/// No screen tags are stored; the incoming tag is dropped.
		/// </summary>
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		
		}
		#endregion

		/// <summary>
		/// Always returns null, so getScreenTagValue never resolves a tag through this class.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}

        /// <summary>
        /// Turns an expression such as "#Motor.Speed" into a runtime call: the part before the
        /// first dot, without '#', names a screen tag, the last '/' segment of that tag's name
        /// replaces it, and the remaining parts are joined back on with dots.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {

            try
            {
                // With no dot the whole expression is the only part; for "#Motor.Speed" the split
                // gives ["#Motor", "Speed"].
                string[] splittedScreenTags = new string[1] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    splittedScreenTags = screenTagExpr.Split('.');
                }

                // If getScreenTag returns a tag named "Area/Pump1", val becomes "Pump1" and the
                // loop below extends it to "Pump1.Speed".
                string val = getScreenTag(splittedScreenTags[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                if (splittedScreenTags.Length > 1)
                {
                    for (int i = 1; i < splittedScreenTags.Length; i++)
                    {
                        val += "." + splittedScreenTags[i];
                    }
                }
                // Any exception on the way, including the null returned by getScreenTag, is
                // swallowed by the empty catch and leads to the null return below.
                return ScreenTagItem.NormalizeRuntimeCall(val);
            }
            catch
            {
            }
            return null;

        }

		#region event handlers
		public event ScreenTagChangingHandler ScreenTagChanging;

		/// <summary>
		/// Removes any earlier subscription with the same method and target before adding, so
		/// registering one handler twice leaves it subscribed only once.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
            {
				UnregisterOnScreenTagChanging(handler);
            }
            ScreenTagChanging += handler;
		}
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				// GetInvocationList returns an array snapshot, so removing subscribers inside this
				// loop does not disturb the iteration.
				foreach (var subscriber in ScreenTagChanging.GetInvocationList())
				{
					// Matching is by method and target rather than delegate identity, so a new
					// delegate built over the same instance method still removes the old one.
					if ((subscriber.Method == handler.Method) && (subscriber.Target == handler.Target))
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)subscriber;
					}
				}
			}
		}
		
		/// <summary>
		/// Copying the event to a local is not done, so the null check and the call read the field
		/// separately.
		/// </summary>
		void OnScreenTagChanging(string screenTag)
		{
			if (ScreenTagChanging != null)
				ScreenTagChanging(screenTag);
		}
		
		public event ScreenTagChangedHandler ScreenTagChanged;

        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				UnregisterOnScreenTagChanged(handler);
			}
			ScreenTagChanged += handler;
		}
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				foreach (var subscriber in ScreenTagChanged.GetInvocationList())
				{
					if ((subscriber.Method == handler.Method) && (subscriber.Target == handler.Target))
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)subscriber;
					}
				}
			}
		}
		
		void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
				ScreenTagChanged(screenTag);
		}
		#endregion

		/// <summary>
		/// Disposes each control that was found, skipping nulls so a partly bound screen can still
		/// be disposed.
		/// </summary>
		public void Dispose()
		{

			if (CheckBox1 != null)
				CheckBox1.Dispose();
			if (GroupBox2 != null)
				GroupBox2.Dispose();
			if (GroupBox1 != null)
				GroupBox1.Dispose();
			if (CmBRecipes != null)
				CmBRecipes.Dispose();
			if (CmBRecipeTags != null)
				CmBRecipeTags.Dispose();
			if (BtCreateRecipeModel != null)
				BtCreateRecipeModel.Dispose();
			if (LbCreateRecipeModel != null)
				LbCreateRecipeModel.Dispose();
			if (TBCreateRecipeModel != null)
				TBCreateRecipeModel.Dispose();
			if (BtDeleteRecipeModel != null)
				BtDeleteRecipeModel.Dispose();
			if (LbDeleteRecipeModel != null)
				LbDeleteRecipeModel.Dispose();
			if (Label1 != null)
				Label1.Dispose();
			if (Label2 != null)
				Label2.Dispose();
			if (Label3 != null)
				Label3.Dispose();
			if (Label4 != null)
				Label4.Dispose();
			if (CmBTags != null)
				CmBTags.Dispose();
			if (Label9 != null)
				Label9.Dispose();
			if (BtInsertTagRecipeModel != null)
				BtInsertTagRecipeModel.Dispose();
			if (LbInsertTagRecipeModel != null)
				LbInsertTagRecipeModel.Dispose();
			if (BtRemoveTagRecipeModel != null)
				BtRemoveTagRecipeModel.Dispose();
			if (LbRemoveTagRecipeModel != null)
				LbRemoveTagRecipeModel.Dispose();
			if (BtDeleteRecipe != null)
				BtDeleteRecipe.Dispose();
			if (LbDeleteRecipe != null)
				LbDeleteRecipe.Dispose();
			if (BtLoadRecipe != null)
				BtLoadRecipe.Dispose();
			if (LbLoadRecipe != null)
				LbLoadRecipe.Dispose();
			if (BtSaveRecipe != null)
				BtSaveRecipe.Dispose();
			if (LbSaveRecipe != null)
				LbSaveRecipe.Dispose();
			if (BtCreateRecipe != null)
				BtCreateRecipe.Dispose();
			if (LbCreateRecipe != null)
				LbCreateRecipe.Dispose();
			if (TBCreateRecipe != null)
				TBCreateRecipe.Dispose();
			if (Label6 != null)
				Label6.Dispose();
			if (CmBRecipeModel != null)
				CmBRecipeModel.Dispose();
			if (Button2 != null)
				Button2.Dispose();
			if (NetControl1 != null)
				NetControl1.Dispose();
			if (Button1 != null)
				Button1.Dispose();
			// Clears the shared static window, which also affects any other instance that relies
			// on it.
			m_oWindow = null;
		}

		#endregion

		#region Handlers
			/// <summary>
			/// Fills the model combo from the Recipe folder and the tag combo from all tags, then
			/// sets CheckBox1 so that the next OnWhile selects the first model.
			/// </summary>
			public void OnOpen(ILogicalUnit sender)
			{
                // Logs the viewer address read from the VIEWERIP tag at start and finish of the
                // open sequence.
                SVApplications.Output((string)("Start OnOpen ScrCreateRecipeTpl01 ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript));

				// Clears the model list before refilling it, so reopening does not duplicate
				// entries.
				CmBRecipeModel.RemoveAllItems();
                // PATH_DIR must hold the folder before GetFileNames runs, since the listing loop
                // reads the DIR_TEMP entries that follow that call.
                ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Recipe");
				// The pause after the service call gives DIR_TEMP time to change before its length
				// is read; a shorter wait can list stale or partial entries.
				GetFileNames(sender);
				SVApplications.Sleep(200);
				// The loop bound is the dynamic length of dir_temp at this moment; zero entries
				// leaves the model combo empty.
				int lim = SVTags.DynamicLength("dir_temp");
                int i = 0;
				for(i=0;i<lim;i++)
				{
					// Refreshes the events and screen tags registered on the sender for index i,
					// passing i as the only argument.
					sender.UpdateRegisteredEvents(new object[] {i}, true);
					sender.UpdateRegisteredScreenTags(new object[] {i}, true);
					SVApplications.Sleep(50);
					string v_part = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript;
                    SVApplications.Sleep(50);
					v_part = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript;

                    SVApplications.Output((string)("file: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript));                    
                    // The name is cut at the first ".rcp", so "Mix.rcp" gives "Mix" and
                    // "a.rcp.bak" gives "a".
                    var fidx = v_part.IndexOf(".rcp");
                    SVApplications.Output("found: " + fidx.ToString());
                    // Requiring an index above zero skips entries without the extension (-1) and
                    // entries that start with ".rcp" (0), which would otherwise give an empty
                    // name.
                    if (fidx>0)
                    {
                        CmBRecipeModel.InsertItem(v_part.Substring(0, fidx));
                    }

				}

				// A filter on Name with the single pattern "*" asks SVTags.Filter for every tag in
				// the "Tags" set.
				var filterTags = new Dictionary<string, List<string>>();
				var fil = new List<string>();
				fil.Add("*");
				filterTags.Add("Name", fil);

				// Tags are appended to CmBTags without clearing it first, so the list holds
				// whatever it had before plus these names.
				List<string> foundTags = SVTags.Filter("Tags", filterTags, false);
				foreach (var str in foundTags)
				{
					CmBTags.InsertItem(str);
				}

				// One-shot flag read by OnWhile; the visible checkbox doubles as this state.
				CheckBox1.IsChecked = true;
                SVApplications.Output((string)(@"Finish OnOpen ScrCreateRecipeTpl01 ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript));
            }

			/// <summary>
			/// Returns the tag properties this handler reads, for index i; the array has a fixed
			/// size of three.
			/// </summary>
			public ITagProperty[] GetTags78498b82_5f6a_4328_8505_678ff0decce1(int i)
			{
				ITagProperty[] propArray = new ITagProperty[3];
				// If a lookup throws, the exception is swallowed and that slot and the ones after
				// it stay null.
				try
				{
					propArray[0] = (ViewerTagManager.GetTagProperty("VIEWERIP;0", true));
					propArray[1] = (ViewerTagManager.GetTagProperty("PATH_DIR;0",true));
					propArray[2] = (ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true));
				}
				catch (Exception e) { }
				return propArray;
			}
			/// <summary>
			/// Every GetScreenTags method here returns an empty array: no screen tags are read by
			/// these handlers.
			/// </summary>
			public ITagProperty[] GetScreenTags78498b82_5f6a_4328_8505_678ff0decce1(int i)
			{
				ITagProperty[] propArray = new ITagProperty[0];
				return propArray;
			}

			/// <summary>
			/// When the flag is set, waits 200 ms, selects the first model and clears the flag, so
			/// this runs once per set and not on every cycle.
			/// </summary>
			public void OnWhile(ILogicalUnit sender)
			{
				if (CheckBox1.IsChecked)
				{
					SVApplications.Sleep(200);
					CmBRecipeModel.SelectedIndex = (0);
					CheckBox1.IsChecked = (false);
				}
			}
			/// <summary>
			/// Creates a recipe model from the text box, makes its Rcps folder, rebuilds the model
			/// list and selects the new model; the text box is cleared whatever the result.
			/// </summary>
			public void BtCreateRecipeModel_MouseUp(ILogicalUnit sender)
			{
				// Returns false on failure, which leaves the lists untouched and shows "*".
				bool ret = SVRecipe.CreateRecipe(TBCreateRecipeModel.Text, "", true);
                SVApplications.Output("Start Creating Recipe Model: " + TBCreateRecipeModel.Text + " ret: " + ret.ToString());

				if (ret)
				{
                    // Builds the folder path without a trailing backslash, e.g. ProjectPath +
                    // "Rcps\Mix" for a model named "Mix", for the CreateDir service to use.
                    ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Rcps\" + TBCreateRecipeModel.Text);
					CreateDir(sender);
					SVApplications.Sleep(100);

					// The model list is rebuilt from the Recipe folder with the same pattern as
					// OnOpen, with a 100 ms pause after the listing call.
					CmBRecipeModel.RemoveAllItems();
                    ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Recipe");
                    GetFileNames(sender);
                    SVApplications.Sleep(100);

                    int len = SVTags.DynamicLength("dir_temp");
                    for (int i = 0; i < len; i++)
					{
						sender.UpdateRegisteredEvents(new object[] {i}, true);
						sender.UpdateRegisteredScreenTags(new object[] {i}, true);
						string v_part = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript;
						SVApplications.Sleep(50);
                        var fidx = v_part.IndexOf(".rcp");
                        SVApplications.Output("found: " + fidx.ToString());
                        if (fidx > 0)
						{
							CmBRecipeModel.InsertItem(v_part.Substring(0, fidx));
						}
					}

					// Selects by text, which depends on the new model's file name appearing in the
					// rebuilt list.
					CmBRecipeModel.SelectedText = TBCreateRecipeModel.Text;
					LbCreateRecipeModel.Text = "ok";
				}
				else
				{
					LbCreateRecipeModel.Text = "*";
				}
                SVApplications.Output("Finishig Creating Recipe Model: " + TBCreateRecipeModel.Text + " ret: " + ret.ToString());
				// Cleared after both the success and failure branches.
				TBCreateRecipeModel.Text = "";
			}
			public ITagProperty[] GetTagsef348910_94aa_4aa9_93f8_24de9deff2f1(int i)
			{
				ITagProperty[] propArray = new ITagProperty[2];
				try
				{
					propArray[0] = (ViewerTagManager.GetTagProperty("PATH_DIR;0", true));
					propArray[1] = (ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true));
				}
				catch (Exception e) { }
				return propArray;
			}
			public ITagProperty[] GetScreenTagsef348910_94aa_4aa9_93f8_24de9deff2f1(int i)
			{
				ITagProperty[] propArray = new ITagProperty[0];
				return propArray;
			}

			/// <summary>
			/// After a Yes in the confirmation box, removes the selected model, deletes the files
			/// in its Rcps folder, rebuilds the model list and selects the first entry.
			/// </summary>
			public void BtDeleteRecipeModel_MouseUp(ILogicalUnit sender)
			{
				// Any answer other than Yes leaves everything unchanged and sets no status label.
				if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete " + CmBRecipeModel.SelectedText + "?", "Deleting Recipe Model", MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
				{
					bool ret = SVRecipe.RemoveRecipe(CmBRecipeModel.SelectedText);
                    SVApplications.Output("Deleting Recipe Model: " + CmBRecipeModel.SelectedText + " ret: " + ret.ToString());

                    if (ret == true)
					{
                        // The path is built from the current selection before RemoveAllItems
                        // empties the combo; doing it later could pick up an empty or different
                        // name.
                        ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Rcps\" + CmBRecipeModel.SelectedText);
                        DeleteAllFiles(sender);
                        SVApplications.Sleep(100);
                        // Refills the list from the Recipe folder, then selects index 0, which
                        // needs at least one remaining model.
                        CmBRecipeModel.RemoveAllItems();
                        ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Recipe");
                        GetFileNames(sender);
                        SVApplications.Sleep(100);

                        int len = SVTags.DynamicLength("dir_temp");
                        for (int i = 0; i < len; i++)
                        {
                            sender.UpdateRegisteredEvents(new object[] { i }, true);
                            sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                            string v_part = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript;
                            SVApplications.Sleep(50);
                            var fidx = v_part.IndexOf(".rcp");
                            SVApplications.Output("found: " + fidx.ToString());
                            if (fidx > 0)
                            {
                                CmBRecipeModel.InsertItem(v_part.Substring(0, fidx));
                            }
                        }
                        CmBRecipeModel.SelectedIndex = (0);
						LbDeleteRecipeModel.Text = "ok";
					}
					else
					{
						LbDeleteRecipeModel.Text = "*";
					}
				}
			}
			/// <summary>
			/// Same shape as the other two-slot GetTags methods: PATH_DIR and DIR_TEMP[i], with
			/// null slots if a lookup throws.
			/// </summary>
			public ITagProperty[] GetTagsd2adfa90_6caa_4d2f_95e5_ff50c1dedc99(int i)
			{
				ITagProperty[] propArray = new ITagProperty[2];
				try
				{
					propArray[0] = (ViewerTagManager.GetTagProperty("PATH_DIR;0", true));
					propArray[1] = (ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true));
				}
				catch (Exception e) { }
				return propArray;
			}
			public ITagProperty[] GetScreenTagsd2adfa90_6caa_4d2f_95e5_ff50c1dedc99(int i)
			{
				ITagProperty[] propArray = new ITagProperty[0];
				return propArray;
			}

			/// <summary>
			/// Adds the tag chosen in CmBTags to the selected model, then reloads CmBRecipeTags
			/// from the model's tag list.
			/// </summary>
			public void BtInsertTagRecipeModel_MouseUp(ILogicalUnit sender)
			{

				int ret = 0;
				// Maps the boolean result to 0 for success and 1 for failure; only 0 counts as
				// success below.
				ret = SVRecipe.AppendTagsToRecipe(CmBRecipeModel.SelectedText, CmBTags.SelectedText) ? 0 : 1;
                SVApplications.Output("Inserting Tag in Recipe Model: " + CmBRecipeModel.SelectedText + " tag: " + CmBTags.SelectedText);
                SVApplications.Sleep(100);

                if (ret == 0)
				{
					// The combo is emptied and refilled from SVRecipe.GetRecipeTags so it reflects
					// the model as stored, not only the tag just added.
					CmBRecipeTags.RemoveAllItems();
					List<string> lstRecipeTags = SVRecipe.GetRecipeTags(CmBRecipeModel.SelectedText);
					SVApplications.Sleep(100);
					foreach (string item in lstRecipeTags)
					{
						CmBRecipeTags.InsertItem(item);
					}
					// Selects the first tag; on success the list holds at least the tag just
					// appended.
					CmBRecipeTags.SelectedIndex = (0);
					LbInsertTagRecipeModel.Text = "ok";
				}
				else
				{
					LbInsertTagRecipeModel.Text = "*";
				}

				// Moves the model selection to -1 and back to the same index; the final selection
				// is unchanged and this runs whether or not the insert succeeded.
				int currIndex = CmBRecipeModel.SelectedIndex;
				CmBRecipeModel.SelectedIndex = (-1);
				CmBRecipeModel.SelectedIndex = (currIndex);


			}
			/// <summary>
			/// After a Yes in the confirmation box, removes the selected recipe tag from the model
			/// and rebuilds both CmBRecipeTags and the NetControl1 value list.
			/// </summary>
			public void BtRemoveTagRecipeModel_MouseUp(ILogicalUnit sender)
			{
				if (System.Windows.Forms.MessageBox.Show("Are you sure you want to remove " + CmBRecipeTags.SelectedText + " from model?", "Removing Tag ", MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
				{
					int ret = 0;
					ret = SVRecipe.RemoveTagsFromRecipe(CmBRecipeModel.SelectedText, CmBRecipeTags.SelectedText) ? 0 : 1;
                    SVApplications.Output("Removing Tag in Recipe Model: " + CmBRecipeModel.SelectedText + " tag: " + CmBRecipeTags.SelectedText);
                    SVApplications.Sleep(100);

                    if (ret == 0)
					{
						// This first refill is cleared again a few lines down and repeated
						// together with NetControl1, so the combo ends up matching the value list
						// one to one.
						CmBRecipeTags.RemoveAllItems();
						List<string> lstRecipeTags = SVRecipe.GetRecipeTags(CmBRecipeModel.SelectedText);
						SVApplications.Sleep(100);
						foreach (string item in lstRecipeTags)
						{
							CmBRecipeTags.InsertItem(item);
						}
						CmBRecipeTags.SelectedIndex = (0);
						LbRemoveTagRecipeModel.Text = "ok";

						// Both lists are cleared and refilled in the same loop so their indexes
						// stay aligned for Func____c7114cf9_5dbc_4305_aa71_19264e81f922.
						NetControl1.Items.Clear();
						CmBRecipeTags.RemoveAllItems();
						SVApplications.Sleep(100);

						string val = "";
						foreach (string item in lstRecipeTags)
						{
							CmBRecipeTags.InsertItem(item);
							// Doubles are shown with two decimals, e.g. 3.14159 becomes "3.14";
							// other values use ToString, and a null value would throw at GetType.
							if (SVTags.GetValue(item).GetType().ToString() == @"System.Double")
							{
								double dbval = (double)SVTags.GetValue(item);
								val = dbval.ToString("F2");
							}
							else
							{
								val = SVTags.GetValue(item).ToString();
							}
							NetControl1.Items.Add(item + ":    " + val);
						}
						// Selections are set only when the model still has tags, avoiding index 0
						// on an empty list.
						if (lstRecipeTags.Count > 0)
						{
							NetControl1.SelectedIndex = (0);
							CmBRecipeTags.SelectedIndex = (0);
						}
					}
					else
					{
						LbRemoveTagRecipeModel.Text = "*";
					}
				}
			}
			/// <summary>
			/// After a Yes in the confirmation box, asks the DeleteFile service to remove the
			/// recipe file, then rebuilds the recipe list from the model's folder.
			/// </summary>
			public void BtDeleteRecipe_MouseUp(ILogicalUnit sender)
			{
				if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete " + CmBRecipes.SelectedText + " ?", "Deleting Recipe", MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
				{
					bool ret = false;
                    SVApplications.Output("Deleting Recipe: " + CmBRecipes.SelectedText + " ret: " + ret.ToString());

                    // For model "Mix" and recipe "A", PATH_DIR becomes ProjectPath +
                    // "Rcps\Mix\A.rpf".
                    ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Rcps\" + CmBRecipeModel.SelectedText + "\\" + CmBRecipes.SelectedText + ".rpf");

                    DeleteFile(sender);
                    // Success is judged from PATH_DIR after the call: ret is false when PATH_DIR
                    // has become empty, and only that case rebuilds the list and shows "ok".
                    ret = (string)ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript != "";
                    SVApplications.Sleep(100);
                    if (ret == false)
					{
						CmBRecipes.RemoveAllItems();
						
                        // The folder path ends with a backslash, e.g. ProjectPath + "Rcps\Mix\";
                        // unlike the model listing there is no pause before the length is read.
                        ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Rcps\" + CmBRecipeModel.SelectedText + "\\");
						GetFileNames(sender);
						int len = SVTags.DynamicLength("dir_temp");
						for (int i = 0; i < len; i++)
						{
							sender.UpdateRegisteredEvents(new object[] {i}, true);
							sender.UpdateRegisteredScreenTags(new object[] {i}, true);
							string v_part = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript;
							SVApplications.Sleep(50);
                            // Recipe entries are cut at the first ".rpf", so "A.rpf" lists as "A";
                            // names starting with ".rpf" are skipped.
                            var fidx = v_part.IndexOf(".rpf");
                            SVApplications.Output("found: " + fidx.ToString());
                            if (fidx > 0)
							{
								CmBRecipes.InsertItem(v_part.Substring(0, fidx));
							}
						}
						CmBRecipes.SelectedIndex = (0);
						LbDeleteRecipe.Text = "ok";
					}
					else
					{
						LbDeleteRecipe.Text = "*";					
					}

				}
			}
			/// <summary>
			/// Two-slot tag set for index i, with PATH_DIR first and DIR_TEMP[i] second.
			/// </summary>
			public ITagProperty[] GetTags8da883b2_f9f6_4b17_9e05_da4ff87a0e30(int i)
			{
				ITagProperty[] propArray = new ITagProperty[2];
				try
				{
					propArray[0] = (ViewerTagManager.GetTagProperty("PATH_DIR;0", true));
					propArray[1] = (ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true));
				}
				catch (Exception e) { }
				return propArray;
			}
			public ITagProperty[] GetScreenTags8da883b2_f9f6_4b17_9e05_da4ff87a0e30(int i)
			{
				ITagProperty[] propArray = new ITagProperty[0];
				return propArray;
			}

			/// <summary>
			/// Loads the selected recipe of the selected model, then rebuilds the tag combo and
			/// value list from the model's tags whether or not the load succeeded.
			/// </summary>
			public void BtLoadRecipe_MouseUp(ILogicalUnit sender)
			{
				bool ret = false;
				// Passes the model name and the relative path "..\Rcps\<model>\<recipe>", e.g.
				// "..\Rcps\Mix\A" with no extension added here.
				ret = SVRecipe.LoadAndWait(CmBRecipeModel.SelectedText, @"..\Rcps\" + CmBRecipeModel.SelectedText + "\\" + CmBRecipes.SelectedText);
                SVApplications.Output("Loading Recipe: " + CmBRecipes.SelectedText + " ret: " + ret.ToString());
                if (ret)
				{
					LbLoadRecipe.Text = "ok";
				 }
				else
				{
					LbLoadRecipe.Text = "*";
				}

				// Values read after the load show what the tags now hold, formatted with two
				// decimals for doubles.
				List<string> lstRecipeTags = SVRecipe.GetRecipeTags(CmBRecipeModel.SelectedText);
				NetControl1.Items.Clear();
				CmBRecipeTags.RemoveAllItems();
				SVApplications.Sleep(100);

				string val = "";
				foreach (string item in lstRecipeTags)
				{
					CmBRecipeTags.InsertItem(item);
					// The type test compares the full type name, so only System.Double values get
					// F2 formatting; float or decimal values fall to ToString.
					if (SVTags.GetValue(item).GetType().ToString() == @"System.Double")
					{
						double dbval = (double)SVTags.GetValue(item);
						val = dbval.ToString("F2");
					}
					else
					{
						val = SVTags.GetValue(item).ToString();
					}
					NetControl1.Items.Add(item + ":    " + val);
				}
				// Guarded so an empty tag list leaves both selections unset.
				if (lstRecipeTags.Count > 0)
				{
					NetControl1.SelectedIndex = (0);
					CmBRecipeTags.SelectedIndex = (0);
				}

			}
			/// <summary>
			/// After a Yes in the confirmation box, saves the current tag values over the selected
			/// recipe through the same relative path form as loading.
			/// </summary>
			public void BtSaveRecipe_MouseUp(ILogicalUnit sender)
			{
				if (System.Windows.Forms.MessageBox.Show("Are you sure you want to save recipe: " + CmBRecipes.SelectedText + " ?", "Saving Recipe", MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes)
				{
					bool ret = false;
					// Saving targets "..\Rcps\<model>\<recipe>", e.g. "..\Rcps\Mix\A", and the
					// result only sets the status label.
					ret = SVRecipe.SaveAndWait(CmBRecipeModel.SelectedText, @"..\Rcps\" + CmBRecipeModel.SelectedText + "\\" + CmBRecipes.SelectedText);
                    SVApplications.Output("Saving Recipe: " + CmBRecipes.SelectedText + " ret: " + ret.ToString());
                    if (ret)
					{
						LbSaveRecipe.Text = "ok";
					}
					else
					{
						LbSaveRecipe.Text = "*";
					}
				}
			}
			/// <summary>
			/// Saves the current values as a new recipe named from the text box, then rebuilds the
			/// recipe list and selects the new name.
			/// </summary>
			public void BtCreateRecipe_MouseUp(ILogicalUnit sender)
			{
				// An empty name does nothing, not even clear a status label.
				if (TBCreateRecipe.Text != "")
				{
					bool ret = false;
					// Here the ".rpf" extension is appended, e.g. "..\Rcps\Mix\B.rpf" for text
					// "B".
					ret = SVRecipe.SaveAndWait(CmBRecipeModel.SelectedText, @"..\Rcps\" + CmBRecipeModel.SelectedText + "\\" + TBCreateRecipe.Text + ".rpf");
                    SVApplications.Output("Creating Recipe: " + TBCreateRecipe.Text + ".rpf ret: " + ret.ToString());
                    if (ret)
					{
						CmBRecipes.RemoveAllItems();

                        // Lists the model's folder so the new file shows up in CmBRecipes with its
                        // extension removed.
                        ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Rcps\" + CmBRecipeModel.SelectedText + "\\" );
                        GetFileNames(sender);
						int len = SVTags.DynamicLength("dir_temp");
						for (int i = 0; i < len; i++)
						{
							sender.UpdateRegisteredEvents(new object[] {i}, true);
							sender.UpdateRegisteredScreenTags(new object[] {i}, true);
							string v_part = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript;
							SVApplications.Sleep(50);
                            var fidx = v_part.IndexOf(".rpf");
                            SVApplications.Output("found: " + fidx.ToString());
                            if (fidx > 0)
							{
								CmBRecipes.InsertItem(v_part.Substring(0, fidx));
							}
						}
						// Selects by text, which matches because the list entry is the file name
						// cut at ".rpf".
						CmBRecipes.SelectedText = TBCreateRecipe.Text;
						LbCreateRecipe.Text = "ok";
					}
					else
					{
						LbCreateRecipe.Text = "*";
					}

					// Cleared after both outcomes, but only when a name was entered.
					TBCreateRecipe.Text = "";


				}
			}
			/// <summary>
			/// Two-slot tag set for index i, holding PATH_DIR and DIR_TEMP[i].
			/// </summary>
			public ITagProperty[] GetTagseab90622_1af8_4acf_bce2_2c8175e0597f(int i)
			{
				ITagProperty[] propArray = new ITagProperty[2];
				try
				{
					propArray[0] = (ViewerTagManager.GetTagProperty("PATH_DIR;0", true));
					propArray[1] = (ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true));
				}
				catch (Exception e) { }
				return propArray;
			}
			public ITagProperty[] GetScreenTagseab90622_1af8_4acf_bce2_2c8175e0597f(int i)
			{
				ITagProperty[] propArray = new ITagProperty[0];
				return propArray;
			}

			/// <summary>
			/// Reloads everything tied to the chosen model: the recipe list from
			/// Rcps\&lt;model&gt;\, the tag combo and the NetControl1 value list.
			/// </summary>
			public void CmBRecipeModel_SelectionChanged(ILogicalUnit sender)
			{
				CmBRecipes.RemoveAllItems();
                // The backslash keeps the folder form used for listing, e.g. ProjectPath +
                // "Rcps\Mix\".
                ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(SVApplications.ProjectPath() + @"Rcps\" + CmBRecipeModel.SelectedText + "\\");
                GetFileNames(sender);
                SVApplications.Sleep(100);
                int len = SVTags.DynamicLength("dir_temp");
                int fidx;
                for (int i = 0; i < len; i++)
				{
					sender.UpdateRegisteredEvents(new object[] {i}, true);
					sender.UpdateRegisteredScreenTags(new object[] {i}, true);
					string v_part = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true).ValueScript;
					SVApplications.Sleep(50);
                    fidx = v_part.IndexOf(".rpf");
                    SVApplications.Output("found: " + fidx.ToString());
                    if (fidx>0)
						{
							CmBRecipes.InsertItem(v_part.Substring(0, fidx));
						}
				}
				// Selects the first recipe even if the folder listed none.
				CmBRecipes.SelectedIndex = (0);
				CmBRecipeTags.RemoveAllItems();
                // Tags come from the recipe model definition, not from the folder listing.
                List<string> lstRecipeTags = SVRecipe.GetRecipeTags(CmBRecipeModel.SelectedText);


                NetControl1.Items.Clear();

				string val="";
				foreach (string tag in lstRecipeTags)
				{
					CmBRecipeTags.InsertItem(tag);
					if (SVTags.GetValue(tag).GetType().ToString() == @"System.Double")
					{
						// Rounds doubles to APPDECIMALS places with midpoints away from zero; with
						// APPDECIMALS 1, 2.25 shows as "2.3" rather than "2.2".
						val = System.Math.Round((double)SVTags.GetValue(tag),(int)ViewerTagManager.GetTagProperty("APPDECIMALS;0",true).ValueScript, MidpointRounding.AwayFromZero).ToString();
					}
					else
					{
						val = SVTags.GetValue(tag).ToString();
					}
					NetControl1.Items.Add(tag + ":    " + val);
				}
				// Runs even when the model has no tags, unlike the guarded selections in the load
				// and remove handlers.
				CmBRecipeTags.SelectedIndex = (0);


			}
			/// <summary>
			/// Three-slot tag set for index i, adding APPDECIMALS to PATH_DIR and DIR_TEMP[i].
			/// </summary>
			public ITagProperty[] GetTags11f73393_69c3_4f50_90bc_658327791330(int i)
			{
				ITagProperty[] propArray = new ITagProperty[3];
				try
				{
					propArray[0] = (ViewerTagManager.GetTagProperty("PATH_DIR;0", true));
					propArray[1] = (ViewerTagManager.GetTagProperty("DIR_TEMP[" + i.ToString() + "];0", true));
					propArray[2] = (ViewerTagManager.GetTagProperty("APPDECIMALS;0", true));
				}
				catch (Exception e) { }
				return propArray;
			}
			public ITagProperty[] GetScreenTags11f73393_69c3_4f50_90bc_658327791330(int i)
			{
				ITagProperty[] propArray = new ITagProperty[0];
				return propArray;
			}

			/// <summary>
			/// Opens a parameter screen for the selected recipe tag, passing the tag name as the
			/// argument.
			/// </summary>
			public void Button2_MouseUp(ILogicalUnit sender)
			{
                // The three type tests are separate ifs, not else-ifs, so a tag matching more than
                // one opens more than one screen, and a tag matching none opens nothing.
                if (SVTagsUF.IsNumeric(CmBRecipeTags.SelectedText))
                {
                    SVGraphics.Open(@"ScrTemplates\ScrSetTagParameters", CmBRecipeTags.SelectedText);
                }
                if (SVTagsUF.IsBoolean(CmBRecipeTags.SelectedText))
                {
                    SVGraphics.Open(@"ScrTemplates\ScrSetTagBoolParameters", CmBRecipeTags.SelectedText);
                }
                if (SVTagsUF.IsStringOrDateTime(CmBRecipeTags.SelectedText))
                {
                    SVGraphics.Open(@"ScrTemplates\ScrSetTagStringDTParameters", CmBRecipeTags.SelectedText);
                }
			}
			/// <summary>
			/// Keeps the tag combo in step with the value list; this relies on both lists having
			/// been filled in the same order.
			/// </summary>
			public void Func____c7114cf9_5dbc_4305_aa71_19264e81f922(ILogicalUnit sender)
			{
				CmBRecipeTags.SelectedIndex = NetControl1.SelectedIndex;
			}
			/// <summary>
			/// Refreshes the tag combo and value list for the selected model with the same
			/// APPDECIMALS rounding as the selection handler, without reloading the recipe list.
			/// </summary>
			public void Button1_MouseUp(ILogicalUnit sender)
			{

                List<string> lstRecipeTags = SVRecipe.GetRecipeTags(CmBRecipeModel.SelectedText);
				NetControl1.Items.Clear();
				CmBRecipeTags.RemoveAllItems();

				string val="";
				foreach (string tag in lstRecipeTags)
				{
					CmBRecipeTags.InsertItem(tag);
					if (SVTags.GetValue(tag).GetType().ToString() == @"System.Double")
					{
						// Reads APPDECIMALS for each double, so changing that tag takes effect on
						// the next refresh.
						val = System.Math.Round((double)SVTags.GetValue(tag),(int)ViewerTagManager.GetTagProperty("APPDECIMALS;0",true).ValueScript, MidpointRounding.AwayFromZero).ToString();
					}
					else
					{
						val = SVTags.GetValue(tag).ToString();
					}
					NetControl1.Items.Add(tag + ":    " + val);
				}
				CmBRecipeTags.SelectedIndex = (0);


			}
			/// <summary>
			/// Single-slot tag set holding APPDECIMALS; unlike the others it takes no index.
			/// </summary>
			public ITagProperty[] GetTagsccf556e9_9c1f_48e3_94b7_794d1fabcb01()
			{
				ITagProperty[] propArray = new ITagProperty[1];
				try
				{
					propArray[0] = (ViewerTagManager.GetTagProperty("APPDECIMALS;0", true));
				}
				catch (Exception e) { }
				return propArray;
			}
			public ITagProperty[] GetScreenTagsccf556e9_9c1f_48e3_94b7_794d1fabcb01()
			{
				ITagProperty[] propArray = new ITagProperty[0];
				return propArray;
			}


		/// <summary>
		/// Each wrapper below sends a fixed service name to RunServiceClientHelper and ignores the
		/// sender, so the service works from tags such as PATH_DIR that the caller sets beforehand.
		/// </summary>
		public void CreateDir(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("CreateDir");
		}
		public void DeleteAllFiles(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
		}
		public void DeleteAuxScreen(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
		}
		public void DeleteFile(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("DeleteFile");
		}
		public void DeleteScreen(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("DeleteScreen");
		}
		public void GetDir(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("GetDir");
		}
		public void GetFileNames(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("GetFileNames");
		}
		public void GetScreenNames(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("GetScreenNames");
		}
		public void SaveAuxScreen(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
		}
		public void SaveScreen(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("SaveScreen");
		}
		public void Startup(ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("Startup");
		}
	#endregion	
	}
}

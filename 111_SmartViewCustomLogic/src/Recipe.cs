/*
 * Backs a recipe screen by binding its window and named controls, gating buttons, and moving
 * recipe data between tags and files. The Document setter must run first, because every handler
 * goes through the fields it fills. OnWhile enables Save only when the name box has text, and Load
 * only when the RECIPENAMELISTTEXT tag is not empty. Save and Load resolve a file under the
 * project's RecipesFood folder, and Save also appends new names to the dynamic recipe-name list.
 * Reset clears ten component and ten instruction entries, and the suffixed GetTags methods return
 * the tags that each handler reads or writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Kernel.AppClient;
using Graphics;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
{
	using v5 = Graphics.Objects.ScriptObjects;
	public class Recipe : IDocumentLogic
	{
		/// <summary>
		/// Static, so every Recipe instance shares one window, and the most recent Document
		/// assignment replaces it for all of them; the static window helpers below read this field.
		/// </summary>
		private static v5.IGWindow m_oWindow;
		private v5.ITextBox m_RecipeNameTextBox;
		private v5.IMultitagViewer m_MultiTagViewer1;
		private v5.IButton m_ButtonSave;
		private v5.IButton m_ButtonLoad;
		private v5.ILabel m_RecipeNameLabel;
		private v5.IButton m_ButtonReset;
		private v5.IComboBox m_ComboBox1;
		private v5.IMultitagViewer m_MultiTagViewer2;
		private v5.ILabel m_Label1;
		private v5.ILabel m_Label2;
		private v5.ILabel m_Label3;
		/// <summary>
		/// Looks up each control by its name in the screen and casts it directly, so an object
		/// whose type does not match throws InvalidCastException here rather than later in a
		/// handler.
		/// </summary>
		public v5.IGDocumentWrapper Document
		{
			set
			{
				m_oWindow = value.getWindow();
				m_RecipeNameTextBox = (v5.ITextBox)value.getScriptGraphicObjectByName("RecipeNameTextBox");
				m_MultiTagViewer1 = (v5.IMultitagViewer)value.getScriptGraphicObjectByName("MultiTagViewer1");
				m_ButtonSave = (v5.IButton)value.getScriptGraphicObjectByName("ButtonSave");
				m_ButtonLoad = (v5.IButton)value.getScriptGraphicObjectByName("ButtonLoad");
				m_RecipeNameLabel = (v5.ILabel)value.getScriptGraphicObjectByName("RecipeNameLabel");
				m_ButtonReset = (v5.IButton)value.getScriptGraphicObjectByName("ButtonReset");
				m_ComboBox1 = (v5.IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
				m_MultiTagViewer2 = (v5.IMultitagViewer)value.getScriptGraphicObjectByName("MultiTagViewer2");
				m_Label1 = (v5.ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Label2 = (v5.ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Label3 = (v5.ILabel)value.getScriptGraphicObjectByName("Label3");
			}
		}
		private static v5.IGWindow Window
		{
			get
			{
				return m_oWindow;
			}
		}
		/// <summary>
		/// Width, Height, Left, Top and Title forward straight to the shared window, so they throw
		/// NullReferenceException if Document has not been set yet.
		/// </summary>
		private static double Width
		{
			get
			{
				return m_oWindow.Width;
			}
			set
			{
				m_oWindow.Width=value;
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
				m_oWindow.Height=value;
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
				m_oWindow.Left=value;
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
				m_oWindow.Top=value;
			}
		}
		private static String Title
		{
			get
			{
				return m_oWindow.Title;
			}
			set
			{
				m_oWindow.Title=value;
			}
		}
		/// <summary>
		/// The window commands delegate to the shared window with no checks of their own.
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
		private static void Print(String title)
		{
			m_oWindow.Print(title);
		}
		private v5.ITextBox RecipeNameTextBox
		{
			get
			{
				return m_RecipeNameTextBox;
			}
		}
		private v5.IMultitagViewer MultiTagViewer1
		{
			get
			{
				return m_MultiTagViewer1;
			}
		}
		private v5.IButton ButtonSave
		{
			get
			{
				return m_ButtonSave;
			}
		}
		private v5.IButton ButtonLoad
		{
			get
			{
				return m_ButtonLoad;
			}
		}
		private v5.ILabel RecipeNameLabel
		{
			get
			{
				return m_RecipeNameLabel;
			}
		}
		private v5.IButton ButtonReset
		{
			get
			{
				return m_ButtonReset;
			}
		}
		private v5.IComboBox ComboBox1
		{
			get
			{
				return m_ComboBox1;
			}
		}
		private v5.IMultitagViewer MultiTagViewer2
		{
			get
			{
				return m_MultiTagViewer2;
			}
		}
		private v5.ILabel Label1
		{
			get
			{
				return m_Label1;
			}
		}
		private v5.ILabel Label2
		{
			get
			{
				return m_Label2;
			}
		}
		private v5.ILabel Label3
		{
			get
			{
				return m_Label3;
			}
		}
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		}
		/// <summary>
		/// As shown, this returns null for every name, so getScreenTagValue below ends up in its
		/// catch and returns null.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}
		/// <summary>
		/// Splits the expression on dots and strips '#' from the first segment before looking that
		/// segment up. It keeps only the text after the last '/' of the tag's name and then
		/// re-appends the remaining segments. For "#Motor.Speed" with a tag named "Area/Motor", the
		/// lookup key is "Motor" and the result is "Motor.Speed". Any exception, a null lookup
		/// included, makes the method return null.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				var hierarchy = new[] { screenTagExpr };
				if (screenTagExpr.Contains('.')) hierarchy = screenTagExpr.Split('.');
				var tagName = this.getScreenTag(hierarchy[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
				if (hierarchy.Length > 1) for (var i = 1; i < hierarchy.Length; i++) tagName += "." + hierarchy[i];
				return ScreenTagItem.NormalizeRuntimeCall(tagName);
			}
			catch { }
			return null;
		}
		public event ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// Removes any existing subscription with the same method and target before adding, so
		/// registering one handler twice still leaves a single subscription.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging == null) ScreenTagChanging += handler;
			else
			{
				UnregisterOnScreenTagChanging(handler);
				ScreenTagChanging += handler;
			}
		}
		/// <summary>
		/// Matches on Method and Target rather than on delegate equality, and removes every match.
		/// GetInvocationList returns an array copy, so unsubscribing inside the loop does not
		/// disturb the iteration.
		/// </summary>
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				foreach (var member in ScreenTagChanging.GetInvocationList())
				{
					if (member.Method == handler.Method &&
					member.Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)member;
					}
				}
			}
		}
		private void OnScreenTagChanging(String screenTag)
		{
			// Copies the event to a local first, so an unsubscribe between the null check and the
			// call cannot leave the invocation with nothing.
			ScreenTagChangingHandler ev = ScreenTagChanging;
			if (ev != null)
			{
				ev(screenTag);
			}
		}
		/// <summary>
		/// Same register/unregister scheme as ScreenTagChanging, applied to the changed event.
		/// </summary>
		public event ScreenTagChangedHandler ScreenTagChanged;
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged == null) ScreenTagChanged += handler;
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
				foreach (var member in ScreenTagChanged.GetInvocationList())
				{
					if (member.Method == handler.Method &&
					member.Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)member;
					}
				}
			}
		}
		private void OnScreenTagChanged(string screenTag)
		{
			ScreenTagChangedHandler ev = ScreenTagChanged;
			if (ev != null)
			{
				ev(screenTag);
			}
		}
		/// <summary>
		/// Recomputes both button states on every call from the current text and tag value, so
		/// nothing has to remember the previous enabled state.
		/// </summary>
		public void OnWhile(ILogicalUnit sender)
		{
			//Button Save
			if (RecipeNameTextBox.Text == "")
			{
				ButtonSave.IsEnabled = false;
			}
			else
			{
				ButtonSave.IsEnabled = true;
			}
			
			//Button load
			
			if (ViewerTagManager.GetTagProperty("RECIPENAMELISTTEXT;0", true).ValueScript == "")
			{
				ButtonLoad.IsEnabled = false;
			}
			else
			{
				ButtonLoad.IsEnabled = true;
			}
		}
		/// <summary>
		/// Returns the single tag that OnWhile reads. If the lookup throws, the slot stays null
		/// instead of the exception propagating.
		/// </summary>
		public ITagProperty[] GetTags4502626f_9a01_40f2_9a1a_d21286f51232()
		{
			var tagsToReturn = new ITagProperty[1];
			try { tagsToReturn[0] = ViewerTagManager.GetTagProperty("RECIPENAMELISTTEXT;0", true); }
			catch (Exception) { }
			return tagsToReturn;
		}
		/// <summary>
		/// Empty, so no screen tags take part in OnWhile.
		/// </summary>
		public ITagProperty[] GetScreenTags4502626f_9a01_40f2_9a1a_d21286f51232()
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		/// <summary>
		/// Returns val unchanged and ignores both the tag array and the index. Its paired GetTags
		/// and GetScreenTags methods return empty arrays, so it depends on no tags.
		/// </summary>
		public object Func____bde5728f_28fa_4e42_9a49_ebe7adea280a(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTagsbde5728f_28fa_4e42_9a49_ebe7adea280a(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTagsbde5728f_28fa_4e42_9a49_ebe7adea280a(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____f5d01997_0a06_410e_8a9e_235b7ebf6116(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTagsf5d01997_0a06_410e_8a9e_235b7ebf6116(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTagsf5d01997_0a06_410e_8a9e_235b7ebf6116(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____504fa39e_3c42_43c4_a3bd_9b7cc3e4f9b1(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTags504fa39e_3c42_43c4_a3bd_9b7cc3e4f9b1(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags504fa39e_3c42_43c4_a3bd_9b7cc3e4f9b1(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____313b8d40_2a3d_4120_a18c_e8c169913894(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTags313b8d40_2a3d_4120_a18c_e8c169913894(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags313b8d40_2a3d_4120_a18c_e8c169913894(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		/// <summary>
		/// Builds the path as the project path plus "RecipesFood\" plus the name, then compares
		/// fully resolved forms of the folder and the file. It returns null when the resolved file
		/// lies outside the folder, or when the name resolves to the folder itself. For example,
		/// "Bread" returns the folder plus "Bread", while "..\x" resolves outside and returns null.
		/// The unresolved string is what gets returned, and GetFullPath exceptions on invalid names
		/// are not caught here.
		/// </summary>
		private static string GetRecipeFilePath(string recipeName)
		{
			var recipeFolder = SVApplications.ProjectPath() + "RecipesFood\\";
			var filePath = recipeFolder + recipeName;
			var fullFolder = System.IO.Path.GetFullPath(recipeFolder.Replace('\\', '/'));
			var fullPath = System.IO.Path.GetFullPath(filePath.Replace('\\', '/'));
			// The folder string ends with a separator, so a sibling such as RecipesFoodOld fails
			// the prefix test. The length check rejects an empty name, because an empty name
			// resolves to exactly the folder.
			if (!fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase) || fullPath.Length == fullFolder.Length)
			{
				return null;
			}
			return filePath;
		}
		/// <summary>
		/// Stops early when the name is rejected, so nothing is saved and the list is left alone.
		/// Otherwise it saves the "Recipes1" recipe to the file, which overwrites any file with
		/// that name.
		/// </summary>
		public void ButtonSave_MouseUp(ILogicalUnit sender)
		{
			var recipeFilePath = GetRecipeFilePath(RecipeNameTextBox.Text);
			if (recipeFilePath == null)
			{
				return;
			}
			SVRecipe.Save("Recipes1", recipeFilePath);
			//adiciona mais um slot na lista de receitas
			
			bool alreadyInList = false;
			
			// DynamicLength is re-read on each pass, and each index is refreshed on the sender
			// before its list entry is compared with the typed name.
			for (var j = 0; j < SVTags.DynamicLength("RecipeNameList"); j++) {
				sender.UpdateRegisteredEvents(new object[] { j }, true);
				sender.UpdateRegisteredScreenTags(new object[] { j }, true);
				
				if (ViewerTagManager.GetTagProperty("RECIPENAMELIST[" + j + "];0", true).ValueScript == RecipeNameTextBox.Text)
				{
					alreadyInList = true;
					break;
				}
			}
			
			// A name is appended only when no existing entry matches it. Saving the same name
			// twice rewrites the file but keeps a single list entry.
			if (!alreadyInList)
			{
				var values = new Dictionary<String, object>();
				values.Add("Value", RecipeNameTextBox.Text);
				SVTags.AddDynamicTag("recipeNameList", values, true, true);
			}
		}
		/// <summary>
		/// Supplies the RECIPENAMELIST entry for the index i, matching the entry that
		/// ButtonSave_MouseUp reads inside its loop.
		/// </summary>
		public ITagProperty[] GetTags433f1760_a245_478f_a164_5673bccc2811(int i)
		{
			var tagsToReturn = new ITagProperty[1];
			try { tagsToReturn[0] = ViewerTagManager.GetTagProperty("RECIPENAMELIST[" + i + "];0", true); }
			catch (Exception) { }
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags433f1760_a245_478f_a164_5673bccc2811(int i)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		/// <summary>
		/// Takes the file name from the RECIPENAMELISTTEXT tag. A null value becomes "" through
		/// Convert.ToString, which resolves to the folder itself, so GetRecipeFilePath returns null
		/// and nothing is loaded.
		/// </summary>
		public void ButtonLoad_MouseUp(ILogicalUnit sender)
		{
			string recipeName = Convert.ToString(ViewerTagManager.GetTagProperty("RECIPENAMELISTTEXT;0", true).ValueScript);
			var recipeFilePath = GetRecipeFilePath(recipeName);
			if (recipeFilePath == null)
			{
				return;
			}
			SVRecipe.Load("Recipes1", recipeFilePath);
		}
		/// <summary>
		/// The same single tag as the OnWhile list, because Load reads only RECIPENAMELISTTEXT.
		/// </summary>
		public ITagProperty[] GetTagsb1094e35_24c3_4a7e_8006_870d46ea73cd()
		{
			var tagsToReturn = new ITagProperty[1];
			try { tagsToReturn[0] = ViewerTagManager.GetTagProperty("RECIPENAMELISTTEXT;0", true); }
			catch (Exception) { }
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTagsb1094e35_24c3_4a7e_8006_870d46ea73cd()
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		/// <summary>
		/// Clears a fixed ten entries in each list regardless of how many are in use. Booleans go
		/// to false, text goes to "" and numbers go to 0.
		/// </summary>
		public void ButtonReset_MouseUp(ILogicalUnit sender)
		{
			int i = 0;
			for(i = 0; i < 10; i++)
			{
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Check;0", true).ValueScript = false;
				ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Valve;0", true).ValueScript = false;
				ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Name_;0", true).ValueScript = "";
				ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Unit;0", true).ValueScript = "";
				ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].level;0", true).ValueScript = 0;
				ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Volume;0", true).ValueScript = 0;
				ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Weight;0", true).ValueScript = 0;
			}
			
			// The instruction entries are cleared in a second pass that refreshes each index on
			// the sender again before writing its fields.
			for(i = 0; i < 10; i++)
			{
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].HeatCheck;0", true).ValueScript = false;
				ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].HeatTemperature;0", true).ValueScript = 0;
				ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].MixerCheck;0", true).ValueScript = false;
				ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].MixerTimer;0", true).ValueScript = 0;
				ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].Name_;0", true).ValueScript = "";
				
			}
			
			// Clearing the name box last means the next OnWhile pass disables Save.
			RecipeNameTextBox.Text = "";
		}
		/// <summary>
		/// Slots 0 to 6 hold the component fields and slots 7 to 11 hold the instruction fields, in
		/// the order Reset writes them. If a lookup throws, that slot and all later ones stay null.
		/// </summary>
		public ITagProperty[] GetTags7a40a904_aff4_4ef4_a3b8_7c7cd7af6b23(int i)
		{
			var tagsToReturn = new ITagProperty[12];
			try
			{
				tagsToReturn[0] = ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Check;0", true);
				tagsToReturn[1] = ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Valve;0", true);
				tagsToReturn[2] = ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Name_;0", true);
				tagsToReturn[3] = ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Unit;0", true);
				tagsToReturn[4] = ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].level;0", true);
				tagsToReturn[5] = ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Volume;0", true);
				tagsToReturn[6] = ViewerTagManager.GetTagProperty("LISTCOMPONENT[" + i + "].Weight;0", true);
				tagsToReturn[7] = ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].HeatCheck;0", true);
				tagsToReturn[8] = ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].HeatTemperature;0", true);
				tagsToReturn[9] = ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].MixerCheck;0", true);
				tagsToReturn[10] = ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].MixerTimer;0", true);
				tagsToReturn[11] = ViewerTagManager.GetTagProperty("LISTINSTRUCTIONS[" + i + "].Name_;0", true);
			}
			catch (Exception) { }
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags7a40a904_aff4_4ef4_a3b8_7c7cd7af6b23(int i)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		/// <summary>
		/// Returns the value of the first tag in the array. Its GetTags partner fills that slot
		/// with RECIPENAMELISTTEXT, and unlike the try-wrapped lists, a lookup failure there
		/// propagates.
		/// </summary>
		public object Func____ea4bc281_ed22_453b_a88d_55e4adab2ac0(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsea4bc281_ed22_453b_a88d_55e4adab2ac0()
		{
			var tagsToReturn = new ITagProperty[1];
			tagsToReturn[0] = ViewerTagManager.GetTagProperty("RECIPENAMELISTTEXT;0", true);
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTagsea4bc281_ed22_453b_a88d_55e4adab2ac0()
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		/// <summary>
		/// Same pattern, but its partner supplies RECIPENAMELISTINDEX as the single tag.
		/// </summary>
		public object Func____f71d02de_4392_4988_b12a_8f6f536ba505(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsf71d02de_4392_4988_b12a_8f6f536ba505()
		{
			var tagsToReturn = new ITagProperty[1];
			tagsToReturn[0] = ViewerTagManager.GetTagProperty("RECIPENAMELISTINDEX;0", true);
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTagsf71d02de_4392_4988_b12a_8f6f536ba505()
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		/// <summary>
		/// Another pass-through that returns val as given, paired with empty tag lists.
		/// </summary>
		public object Func____f0a1d3fa_2ad9_4cba_90bf_4d82f3c21d1f(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTagsf0a1d3fa_2ad9_4cba_90bf_4d82f3c21d1f(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTagsf0a1d3fa_2ad9_4cba_90bf_4d82f3c21d1f(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____09fa2d4e_a096_4c8b_ac2e_55a4a41705c6(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTags09fa2d4e_a096_4c8b_ac2e_55a4a41705c6(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags09fa2d4e_a096_4c8b_ac2e_55a4a41705c6(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____7f719ec0_6a08_419b_b25c_331767ab3980(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTags7f719ec0_6a08_419b_b25c_331767ab3980(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags7f719ec0_6a08_419b_b25c_331767ab3980(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____3d0225cf_d5ce_46ed_8331_d2c3b7aee1c4(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTags3d0225cf_d5ce_46ed_8331_d2c3b7aee1c4(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags3d0225cf_d5ce_46ed_8331_d2c3b7aee1c4(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____283db81f_42f8_425c_a356_29cf08c43a0d(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTags283db81f_42f8_425c_a356_29cf08c43a0d(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags283db81f_42f8_425c_a356_29cf08c43a0d(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____456ab71b_68e0_4f93_a599_a59a1669d4dc(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTags456ab71b_68e0_4f93_a599_a59a1669d4dc(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags456ab71b_68e0_4f93_a599_a59a1669d4dc(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____14fa3703_6f2f_414c_ab16_6c8305e1e689(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTags14fa3703_6f2f_414c_ab16_6c8305e1e689(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTags14fa3703_6f2f_414c_ab16_6c8305e1e689(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____ec8498a5_5245_44c6_b3cf_5665e93f33cc(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTagsec8498a5_5245_44c6_b3cf_5665e93f33cc(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTagsec8498a5_5245_44c6_b3cf_5665e93f33cc(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public object Func____a6866f55_e197_49fb_aec8_9422ad423009(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}
		public ITagProperty[] GetTagsa6866f55_e197_49fb_aec8_9422ad423009(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		public ITagProperty[] GetScreenTagsa6866f55_e197_49fb_aec8_9422ad423009(object param)
		{
			var tagsToReturn = new ITagProperty[0];
			return tagsToReturn;
		}
		/// <summary>
		/// Each Services_ handler forwards to RunServiceClientHelper, passing a string equal to its
		/// own method name.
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
		/// Startup forwards to RunServiceClientHelper the same way, passing "Startup".
		/// </summary>
		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
		private static bool IsRunningWeb = false;
	}
}

/*
 * Drives a chart screen where the user picks a start and an end moment: each moment is set with a
 * date picker, an hour combo and a minute combo. The Document setter must run first; it resolves
 * every named control that the handlers use. OnOpen fills the combos, loads the CHARTSTARTTIME and
 * CHARTENDTIME tags into the controls, and writes the start screen tag. Button4_MouseUp rebuilds
 * both moments from the controls and writes them to the start and end screen tags. Screen tags are
 * bound by name through setScreenTag, which raises the Changing and Changed events. Each
 * GetTags/GetScreenTags pair lists the tags that the handler or expression sharing its suffix
 * reads or writes.
 */
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;

namespace SmartView.CustomLogic
{
	public class ScrChartAreaTpl01 : IDocumentLogic, IDisposable
	{
		/// <summary>
		/// Each screen-tag slot starts as ScriptTagWrapper.Default and is replaced through
		/// setScreenTag; the property setters read the current slot's _Name when comparing.
		/// </summary>
		private ScriptTagWrapper m_tagSerie = ScriptTagWrapper.Default;

		private ScriptTagWrapper m_tagStartDate = ScriptTagWrapper.Default;

		private ScriptTagWrapper m_tagEndDate = ScriptTagWrapper.Default;

		//generated controls variables
		private static IGWindow m_oWindow;

		private static bool IsRunningWeb;

		private ICheckBox m_Init;

		private IButton m_Button4;

		private IButton m_Button5;

		private IScatterGraph m_Chart1;

		private INetControl1 m_NetControl1;

		private ILabel m_Label1;

		private INetControl2 m_NetControl2;

		private ILabel m_Label2;

		private IComboBox m_ComboBox1;

		private IComboBox m_ComboBox2;

		private IComboBox m_ComboBox3;

		private IComboBox m_ComboBox4;

		private ILabel m_Label3;

		private ILabel m_Label4;

		private ILabel m_Label5;

		private ILabel m_Label6;

		/// <summary>
		/// Casts each control looked up by its designer name; an object that does not implement the
		/// expected interface throws InvalidCastException here, before any handler can use it.
		/// </summary>
		public IGDocumentWrapper Document
		{
			set
			{
				//initialize controls
				m_oWindow = value.getWindow();
				m_Init = (ICheckBox)value.getScriptGraphicObjectByName("Init");
				m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
				m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
				m_Chart1 = (IScatterGraph)value.getScriptGraphicObjectByName("Chart1");
				// Typed as INetControl1 so its SelectedDate reaches the underlying DatePicker.
				m_NetControl1 = (INetControl1)value.getScriptGraphicObjectByName("NetControl1");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_NetControl2 = (INetControl2)value.getScriptGraphicObjectByName("NetControl2");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
				m_ComboBox2 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox2");
				m_ComboBox3 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox3");
				m_ComboBox4 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox4");
				m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
				m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
				m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
				m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
			}
		}

		/// <summary>
		/// The window helpers below all go through the static m_oWindow, so every instance shares
		/// one window; they throw NullReferenceException before Document is set or after any
		/// instance's Dispose clears it.
		/// </summary>
		private static IGWindow Window => m_oWindow;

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

		//generated region for controls variables
		private ICheckBox Init => m_Init;

		private IButton Button4 => m_Button4;

		private IButton Button5 => m_Button5;

		private IScatterGraph Chart1 => m_Chart1;

		private INetControl1 NetControl1 => m_NetControl1;

		private ILabel Label1 => m_Label1;

		private INetControl2 NetControl2 => m_NetControl2;

		private ILabel Label2 => m_Label2;

		private IComboBox ComboBox1 => m_ComboBox1;

		private IComboBox ComboBox2 => m_ComboBox2;

		private IComboBox ComboBox3 => m_ComboBox3;

		private IComboBox ComboBox4 => m_ComboBox4;

		private ILabel Label3 => m_Label3;

		private ILabel Label4 => m_Label4;

		private ILabel Label5 => m_Label5;

		private ILabel Label6 => m_Label6;

		private ScriptTagWrapper tagSerie
		{
			get
			{
				return m_tagSerie;
			}
			set
			{
				// Assigning a tag with the same _Name is ignored and fires no events; otherwise
				// Changing fires before the swap and Changed after, both with the property name. A
				// null value throws NullReferenceException here.
				if (!(m_tagSerie._Name == value._Name))
				{
					OnScreenTagChanging("tagSerie");
					m_tagSerie = value;
					OnScreenTagChanged("tagSerie");
				}
			}
		}

		private ScriptTagWrapper tagStartDate
		{
			get
			{
				return m_tagStartDate;
			}
			set
			{
				// Same name guard and event order as tagSerie.
				if (!(m_tagStartDate._Name == value._Name))
				{
					OnScreenTagChanging("tagStartDate");
					m_tagStartDate = value;
					OnScreenTagChanged("tagStartDate");
				}
			}
		}

		private ScriptTagWrapper tagEndDate
		{
			get
			{
				return m_tagEndDate;
			}
			set
			{
				// Same name guard and event order as tagSerie.
				if (!(m_tagEndDate._Name == value._Name))
				{
					OnScreenTagChanging("tagEndDate");
					m_tagEndDate = value;
					OnScreenTagChanged("tagEndDate");
				}
			}
		}

		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
			// Matching is case-insensitive through ToUpper, so "tagserie" binds tagSerie; unknown
			// names are silently ignored and a null varName throws.
			switch (varName.ToUpper())
			{
			case "TAGSERIE":
				tagSerie = tag;
				break;
			case "TAGSTARTDATE":
				tagStartDate = tag;
				break;
			case "TAGENDDATE":
				tagEndDate = tag;
				break;
			}
		}

		public ScriptTagWrapper getScreenTag(string varName)
		{
			// Returns null for an unknown name, which getScreenTagValue relies on its catch to
			// absorb.
			switch (varName.ToUpper())
			{
			case "TAGSERIE":
				return tagSerie;
			case "TAGSTARTDATE":
				return tagStartDate;
			case "TAGENDDATE":
				return tagEndDate;
			default:
				return null;
			}
		}

		/// <summary>
		/// Turns a screen-tag expression into a runtime call on the bound tag, or returns null if
		/// any step throws, including an unknown screen tag name.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] array = new string[1] { screenTagExpr };
				if (screenTagExpr.Contains('.'))
				{
					array = screenTagExpr.Split('.');
				}
				// Example: "#tagSerie.Value" splits into "#tagSerie" and "Value"; removing '#'
				// gives "tagSerie", whose tag name "A/B/Temp" keeps only "Temp". The loop then
				// rebuilds "Temp.Value" for NormalizeRuntimeCall.
				string text = getScreenTag(array[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
				if (array.Length > 1)
				{
					for (int i = 1; i < array.Length; i++)
					{
						text = text + "." + array[i];
					}
				}
				return ScreenTagItem.NormalizeRuntimeCall(text);
			}
			catch
			{
			}
			return null;
		}

		//generated code for component ScreenTag events
		public event ScreenTagChangingHandler ScreenTagChanging;

		//generated code for component ScreenTag events
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			// Removes any subscription with the same method and target before adding, so
			// registering a handler twice leaves it subscribed once.
			if (this.ScreenTagChanging == null)
			{
				this.ScreenTagChanging += handler;
				return;
			}
			UnregisterOnScreenTagChanging(handler);
			this.ScreenTagChanging += handler;
		}

		//generated code for component ScreenTag events
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (this.ScreenTagChanging == null)
			{
				return;
			}
			// Compares Method and Target rather than delegate identity, so a new delegate for the
			// same method on the same object still matches. Removing while looping is fine because
			// GetInvocationList returns a separate array.
			Delegate[] invocationList = this.ScreenTagChanging.GetInvocationList();
			foreach (ScreenTagChangingHandler screenTagChangingHandler in invocationList)
			{
				if (screenTagChangingHandler.Method == handler.Method && screenTagChangingHandler.Target == handler.Target)
				{
					this.ScreenTagChanging -= screenTagChangingHandler;
				}
			}
		}

		//generated code for component ScreenTag events
		private void OnScreenTagChanging(string screenTag)
		{
			// With no subscribers the event field is null, so the call is skipped.
			if (this.ScreenTagChanging != null)
			{
				this.ScreenTagChanging(screenTag);
			}
		}

		//generated code for component ScreenTag events
		public event ScreenTagChangedHandler ScreenTagChanged;

		//generated code for component ScreenTag events
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (this.ScreenTagChanged == null)
			{
				this.ScreenTagChanged += handler;
				return;
			}
			// Same de-duplication as RegisterOnScreenTagChanging.
			UnregisterOnScreenTagChanged(handler);
			this.ScreenTagChanged += handler;
		}

		//generated code for component ScreenTag events
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (this.ScreenTagChanged == null)
			{
				return;
			}
			// Same matching by Method and Target as UnregisterOnScreenTagChanging; every matching
			// entry is removed.
			Delegate[] invocationList = this.ScreenTagChanged.GetInvocationList();
			foreach (ScreenTagChangedHandler screenTagChangedHandler in invocationList)
			{
				if (screenTagChangedHandler.Method == handler.Method && screenTagChangedHandler.Target == handler.Target)
				{
					this.ScreenTagChanged -= screenTagChangedHandler;
				}
			}
		}

		//generated code for component ScreenTag events
		private void OnScreenTagChanged(string screenTag)
		{
			if (this.ScreenTagChanged != null)
			{
				this.ScreenTagChanged(screenTag);
			}
		}

		//generated Dispose
		public void Dispose()
		{
			//dispose controls
			if (Init != null)
			{
				// Disposes only the controls that the Document setter found. The method then
				// clears the static window reference, which affects every instance of this class.
				Init.Dispose();
			}
			if (Button4 != null)
			{
				Button4.Dispose();
			}
			if (Button5 != null)
			{
				Button5.Dispose();
			}
			if (Chart1 != null)
			{
				Chart1.Dispose();
			}
			if (NetControl1 != null)
			{
				NetControl1.Dispose();
			}
			if (Label1 != null)
			{
				Label1.Dispose();
			}
			if (NetControl2 != null)
			{
				NetControl2.Dispose();
			}
			if (Label2 != null)
			{
				Label2.Dispose();
			}
			if (ComboBox1 != null)
			{
				ComboBox1.Dispose();
			}
			if (ComboBox2 != null)
			{
				ComboBox2.Dispose();
			}
			if (ComboBox3 != null)
			{
				ComboBox3.Dispose();
			}
			if (ComboBox4 != null)
			{
				ComboBox4.Dispose();
			}
			if (Label3 != null)
			{
				Label3.Dispose();
			}
			if (Label4 != null)
			{
				Label4.Dispose();
			}
			if (Label5 != null)
			{
				Label5.Dispose();
			}
			if (Label6 != null)
			{
				Label6.Dispose();
			}
			//dispose window
			m_oWindow = null;
		}

		//generated code
		public void OnOpen(ILogicalUnit sender)
		{
			int num = 0;
			// Items are inserted in order, 0–23 and 0–59, so each item's index equals its value;
			// the SelectedIndex assignments below and in Button4_MouseUp depend on this. Calling
			// OnOpen again appends duplicate items.
			for (num = 0; num < 24; num++)
			{
				ComboBox1.InsertItem(num.ToString());
				ComboBox3.InsertItem(num.ToString());
			}
			for (num = 0; num < 60; num++)
			{
				ComboBox2.InsertItem(num.ToString());
				ComboBox4.InsertItem(num.ToString());
			}
			// The unboxing casts throw InvalidCastException if ValueScript is not a boxed
			// DateTime, and NullReferenceException if it is null.
			DateTime dateTime = (DateTime)ViewerTagManager.GetTagProperty("CHARTSTARTTIME;0", true).ValueScript;
			DateTime dateTime2 = (DateTime)ViewerTagManager.GetTagProperty("CHARTENDTIME;0", true).ValueScript;
			// The pickers get only the date part, and the time goes to the combos: 14:35 selects
			// index 14 in the hour combo and 35 in the minute combo.
			NetControl1.SelectedDate = dateTime.Date;
			NetControl2.SelectedDate = dateTime2.Date;
			ComboBox1.SelectedIndex = dateTime.Hour;
			ComboBox2.SelectedIndex = dateTime.Minute;
			ComboBox3.SelectedIndex = dateTime2.Hour;
			ComboBox4.SelectedIndex = dateTime2.Minute;
			// Only the start screen tag is written here; tagEndDate keeps its value until Button4
			// or Button5 is used.
			tagStartDate.Value = dateTime;
			SVApplications.Output(dateTime.ToString());
			SVApplications.Output(dateTime2.ToString());
		}

		//generated code
		public ITagProperty[] GetTagscd8003d4_140a_4c08_82cb_aec5bdbad072()
		{
			// If a lookup throws, the remaining entries stay null and the array is still returned.
			ITagProperty[] array = new ITagProperty[2];
			try
			{
				array[0] = ViewerTagManager.GetTagProperty("CHARTSTARTTIME;0", true);
				array[1] = ViewerTagManager.GetTagProperty("CHARTENDTIME;0", true);
			}
			catch (Exception)
			{
			}
			return array;
		}

		//generated code
		public ITagProperty[] GetScreenTagscd8003d4_140a_4c08_82cb_aec5bdbad072()
		{
			ITagProperty[] array = new ITagProperty[1];
			try
			{
				// Lists the screen tag that OnOpen writes.
				array[0] = tagStartDate.GetSubscribedProperty();
			}
			catch (Exception)
			{
			}
			return array;
		}

		//generated code
		public void OnWhile(ILogicalUnit sender)
		{
		}

		//generated code
		public ITagProperty[] GetTags5fe02130_8501_40c9_b155_2ff11bcb0e2f()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags5fe02130_8501_40c9_b155_2ff11bcb0e2f()
		{
			return new ITagProperty[0];
		}

		//generated code
		public void Button4_MouseUp(ILogicalUnit sender)
		{
			// Does nothing unless both pickers hold a date.
			if (NetControl1.SelectedDate == null || NetControl2.SelectedDate == null)
				return;
			// Round-trips through the value's string form with the current culture and keeps the
			// picked date and its time of day.
			DateTime dateTime = Convert.ToDateTime(NetControl1.SelectedDate.ToString());
			DateTime dateTime2 = Convert.ToDateTime(NetControl2.SelectedDate.ToString());
			// Subtracting the current hour and minute, then adding the combo indices, replaces the
			// time of day: a picked date at 00:00 with indices 14 and 35 becomes 14:35 on the same
			// day. Seconds are not cleared.
			dateTime = dateTime.AddHours(-dateTime.Hour);
			dateTime = dateTime.AddMinutes(-dateTime.Minute);
			dateTime = dateTime.AddHours(ComboBox1.SelectedIndex);
			dateTime = dateTime.AddMinutes(ComboBox2.SelectedIndex);
			// The start value is written before the end value is built. The two are never
			// compared, so an end earlier than the start is written as is.
			tagStartDate.Value = dateTime;
			SVApplications.Output(dateTime.ToString());
			dateTime2 = dateTime2.AddHours(-dateTime2.Hour);
			dateTime2 = dateTime2.AddMinutes(-dateTime2.Minute);
			dateTime2 = dateTime2.AddHours(ComboBox3.SelectedIndex);
			dateTime2 = dateTime2.AddMinutes(ComboBox4.SelectedIndex);
			tagEndDate.Value = dateTime2;
			SVApplications.Output(dateTime2.ToString());
		}

		//generated code
		public ITagProperty[] GetTags63c772c8_fb1b_4f2e_81dc_58bfc22751c5()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags63c772c8_fb1b_4f2e_81dc_58bfc22751c5()
		{
			// Lists both screen tags that Button4_MouseUp writes.
			ITagProperty[] array = new ITagProperty[2];
			try
			{
				array[0] = tagStartDate.GetSubscribedProperty();
				array[1] = tagEndDate.GetSubscribedProperty();
			}
			catch (Exception)
			{
			}
			return array;
		}

		//generated code
		public object Func____5364ea0b_aefc_4358_aa6f_169c160427c2(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Looks up the text for this key through LanguageRuntime; the tag array argument is
			// not read, as in the other Func methods.
			return LanguageEditor.LanguageRuntime.GetValue("Start/End");
		}

		//generated code
		public ITagProperty[] GetTags5364ea0b_aefc_4358_aa6f_169c160427c2()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags5364ea0b_aefc_4358_aa6f_169c160427c2()
		{
			return new ITagProperty[0];
		}

		//generated code
		public void Button5_MouseUp(ILogicalUnit sender)
		{
			// Copies the DATETIME tag's script value into the end screen tag unchanged; the
			// pickers and combos are not updated to match.
			tagEndDate.Value = ViewerTagManager.GetTagProperty("DATETIME;0", true).ValueScript;
		}

		//generated code
		public ITagProperty[] GetTagsee457337_36c4_4873_ad87_1680eb625f55()
		{
			ITagProperty[] array = new ITagProperty[1];
			try
			{
				// Lists DATETIME as the tag that Button5_MouseUp reads.
				array[0] = ViewerTagManager.GetTagProperty("DATETIME;0", true);
			}
			catch (Exception)
			{
			}
			return array;
		}

		//generated code
		public ITagProperty[] GetScreenTagsee457337_36c4_4873_ad87_1680eb625f55()
		{
			ITagProperty[] array = new ITagProperty[1];
			try
			{
				// Lists the end screen tag that Button5_MouseUp writes.
				array[0] = tagEndDate.GetSubscribedProperty();
			}
			catch (Exception)
			{
			}
			return array;
		}

		//generated code
		public object Func____ca668740_4560_4c12_a182_78953597fa12(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageEditor.LanguageRuntime.GetValue("EndDate = Now");
		}

		//generated code
		public ITagProperty[] GetTagsca668740_4560_4c12_a182_78953597fa12()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTagsca668740_4560_4c12_a182_78953597fa12()
		{
			return new ITagProperty[0];
		}

		//generated code
		public object Func____100c4122_e4f9_4538_a075_5ee581f1df1e(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns property 1 of the bound serie tag. The matching GetScreenTags method
			// subscribes the same property index, so changes to it reach this expression.
			return tagSerie.GetProp(1).Value;
		}

		//generated code
		public ITagProperty[] GetTags100c4122_e4f9_4538_a075_5ee581f1df1e()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags100c4122_e4f9_4538_a075_5ee581f1df1e()
		{
			// Unlike the other lists, this one has no try/catch, so a failing
			// GetSubscribedProperty propagates to the caller.
			return new ITagProperty[1]
			{
				tagSerie.GetSubscribedProperty(1)
			};
		}

		//generated code
		public object Func____009050dd_18bf_472a_a1e1_c6ab593f8154(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageEditor.LanguageRuntime.GetValue("Start Date:");
		}

		//generated code
		public ITagProperty[] GetTags009050dd_18bf_472a_a1e1_c6ab593f8154()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags009050dd_18bf_472a_a1e1_c6ab593f8154()
		{
			return new ITagProperty[0];
		}

		//generated code
		public object Func____babe01a6_cb70_4109_a651_5525b5e2d3c9(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageEditor.LanguageRuntime.GetValue("End Date:");
		}

		//generated code
		public ITagProperty[] GetTagsbabe01a6_cb70_4109_a651_5525b5e2d3c9()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTagsbabe01a6_cb70_4109_a651_5525b5e2d3c9()
		{
			return new ITagProperty[0];
		}

		//generated code
		public object Func____5c809893_9c65_4b85_8f88_c85ab6255b0b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageEditor.LanguageRuntime.GetValue("Hour:");
		}

		//generated code
		public ITagProperty[] GetTags5c809893_9c65_4b85_8f88_c85ab6255b0b()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags5c809893_9c65_4b85_8f88_c85ab6255b0b()
		{
			return new ITagProperty[0];
		}

		//generated code
		public object Func____8f1b79f7_c593_46c2_90cd_645e087fd069(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Uses the same key as Func____5c809893, so both hour captions show the same text.
			return LanguageEditor.LanguageRuntime.GetValue("Hour:");
		}

		//generated code
		public ITagProperty[] GetTags8f1b79f7_c593_46c2_90cd_645e087fd069()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags8f1b79f7_c593_46c2_90cd_645e087fd069()
		{
			return new ITagProperty[0];
		}

		//generated code
		public object Func____80de009f_b716_49a6_9462_a7488cce629a(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageEditor.LanguageRuntime.GetValue("Minute:");
		}

		//generated code
		public ITagProperty[] GetTags80de009f_b716_49a6_9462_a7488cce629a()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags80de009f_b716_49a6_9462_a7488cce629a()
		{
			return new ITagProperty[0];
		}

		//generated code
		public object Func____9012f892_af18_4734_8ee2_0f4edd34fdec(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Uses the same key as Func____80de009f, so both minute captions show the same text.
			return LanguageEditor.LanguageRuntime.GetValue("Minute:");
		}

		//generated code
		public ITagProperty[] GetTags9012f892_af18_4734_8ee2_0f4edd34fdec()
		{
			return new ITagProperty[0];
		}

		//generated code
		public ITagProperty[] GetScreenTags9012f892_af18_4734_8ee2_0f4edd34fdec()
		{
			return new ITagProperty[0];
		}

		//generated code
		public void Startup(ILogicalUnit sender)
		{
			// Passes the literal "Startup" to RunServiceClient when the logical unit starts.
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
		}
	}
}

/*
 * Code-behind for a screen that creates, edits and deletes drivers of the kind named in
 * LbDriverName ("TwinCat-ADS"), and adds, edits and removes the tags each driver reads and writes.
 * The Document setter binds every control by name, OnOpen fills the lists and defaults, and each
 * button handler calls SVDrivers or SVTags and reports each result in a status label as "ok" or
 * "*". Picking a driver in CmBDriverName reloads its header fields and tag list, and the tag
 * handlers force that reload after every change. One screen tag, "Tag", can be set from outside
 * and raises changing and changed events around each real change.
 */
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary;
using PHIFunctionLibrary.Libs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SmartView.CustomLogic
{
	/// <summary>
	/// Implements the screen-logic and dispose contracts. Control fields are filled only by the
	/// Document setter, so every handler assumes that setter has already run.
	/// </summary>
	public class ScrCreateDrvTwinCatTpl01 : IDocumentLogic, IDisposable
	{
		/// <summary>
		/// Static, so one window reference is shared by all instances of this class: the last
		/// Document assignment wins, and Dispose on any instance clears it for all.
		/// </summary>
		private static IGWindow m_oWindow = null;
		private IGroupbox m_GroupBox6;
		private ILabel m_LbDriverName;
		private IGroupbox m_GroupBox2;
		private IGroupbox m_GroupBox5;
		private IGroupbox m_GroupBox3;
		private IGroupbox m_GroupBox1;
		private ITextBox m_TBDriverName;
		private ILabel m_Label1;
		private ICheckBox m_CBRefreshTime;
		private ITextBox m_TBRefreshTime;
		private ICheckBox m_CBTrigger;
		private IComboBox m_CmBCBTrigger;
		private IButton m_Button1;
		private IComboBox m_CmBDriverName;
		private ILabel m_Label2;
		private IButton m_Button2;
		private ILabel m_Label3;
		private ILabel m_Label5;
		private ILabel m_Label6;
		private IButton m_Button4;
		private IComboBox m_CmBTags;
		private ILabel m_Label9;
		private IButton m_Button5;
		private ILabel m_Label10;
		private IButton m_Button6;
		private ILabel m_Label11;
		private IGroupbox m_GroupBox4;
		private ILabel m_Label13;
		private ITextBox m_TBHostIP;
		private ICheckBox m_CBTagChanged;
		private ILabel m_Label15;
		private ILabel m_Label4;
		private IComboBox m_CmBTagTP;
		private ILabel m_Label7;
		private ITextBox m_TBAddress;
		private ILabel m_Label8;
		private ITextBox m_TBPort;
		private IComboBox m_CmBInsertedTags;
		private ITextBox m_TBInsertedAddress;
		private IComboBox m_CmBInsertedTagTP;
		private IButton m_Button3;
		private ILabel m_Label12;
		private ILabel m_Label14;
		private ILabel m_Label16;
		private ILabel m_Label17;
		private IBitmap m_Image1;
		private IButton m_Button7;
		private ILabel m_Label18;
		private IButton m_Button8;
		private static bool IsRunningWeb = false;

		/// <summary>
		/// Looks up each control by its name in the screen. An explicit cast throws
		/// InvalidCastException if a named object exists but is of another kind.
		/// </summary>
		public IGDocumentWrapper Document
		{
			set
			{
				// The static window wrappers below depend on this assignment; before it, or after
				// Dispose, they throw NullReferenceException.
				m_oWindow = value.getWindow();
				m_GroupBox6 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox6");
				m_LbDriverName = (ILabel)value.getScriptGraphicObjectByName("LbDriverName");
				m_GroupBox2 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox2");
				m_GroupBox5 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox5");
				m_GroupBox3 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox3");
				m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
				m_TBDriverName = (ITextBox)value.getScriptGraphicObjectByName("TBDriverName");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_CBRefreshTime = (ICheckBox)value.getScriptGraphicObjectByName("CBRefreshTime");
				m_TBRefreshTime = (ITextBox)value.getScriptGraphicObjectByName("TBRefreshTime");
				m_CBTrigger = (ICheckBox)value.getScriptGraphicObjectByName("CBTrigger");
				m_CmBCBTrigger = (IComboBox)value.getScriptGraphicObjectByName("CmBCBTrigger");
				m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
				m_CmBDriverName = (IComboBox)value.getScriptGraphicObjectByName("CmBDriverName");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
				m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
				m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
				m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
				m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
				m_CmBTags = (IComboBox)value.getScriptGraphicObjectByName("CmBTags");
				m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
				m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
				m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
				m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");
				m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");
				m_GroupBox4 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox4");
				m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
				m_TBHostIP = (ITextBox)value.getScriptGraphicObjectByName("TBHostIP");
				m_CBTagChanged = (ICheckBox)value.getScriptGraphicObjectByName("CBTagChanged");
				m_Label15 = (ILabel)value.getScriptGraphicObjectByName("Label15");
				m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
				m_CmBTagTP = (IComboBox)value.getScriptGraphicObjectByName("CmBTagTP");
				m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
				m_TBAddress = (ITextBox)value.getScriptGraphicObjectByName("TBAddress");
				m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
				m_TBPort = (ITextBox)value.getScriptGraphicObjectByName("TBPort");
				m_CmBInsertedTags = (IComboBox)value.getScriptGraphicObjectByName("CmBInsertedTags");
				m_TBInsertedAddress = (ITextBox)value.getScriptGraphicObjectByName("TBInsertedAddress");
				m_CmBInsertedTagTP = (IComboBox)value.getScriptGraphicObjectByName("CmBInsertedTagTP");
				m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
				m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");
				m_Label14 = (ILabel)value.getScriptGraphicObjectByName("Label14");
				m_Label16 = (ILabel)value.getScriptGraphicObjectByName("Label16");
				m_Label17 = (ILabel)value.getScriptGraphicObjectByName("Label17");
				m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
				m_Button7 = (IButton)value.getScriptGraphicObjectByName("Button7");
				m_Label18 = (ILabel)value.getScriptGraphicObjectByName("Label18");
				m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");
			}
		}

		/// <summary>
		/// Thin static wrappers over the shared window; each one dereferences m_oWindow without a
		/// null check.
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


		private IGroupbox GroupBox6
		{
			get
			{
				return m_GroupBox6;
			}
		}

		private ILabel LbDriverName
		{
			get
			{
				return m_LbDriverName;
			}
		}

		private IGroupbox GroupBox2
		{
			get
			{
				return m_GroupBox2;
			}
		}

		private IGroupbox GroupBox5
		{
			get
			{
				return m_GroupBox5;
			}
		}

		private IGroupbox GroupBox3
		{
			get
			{
				return m_GroupBox3;
			}
		}

		private IGroupbox GroupBox1
		{
			get
			{
				return m_GroupBox1;
			}
		}

		private ITextBox TBDriverName
		{
			get
			{
				return m_TBDriverName;
			}
		}

		private ILabel Label1
		{
			get
			{
				return m_Label1;
			}
		}

		private ICheckBox CBRefreshTime
		{
			get
			{
				return m_CBRefreshTime;
			}
		}

		private ITextBox TBRefreshTime
		{
			get
			{
				return m_TBRefreshTime;
			}
		}

		private ICheckBox CBTrigger
		{
			get
			{
				return m_CBTrigger;
			}
		}

		private IComboBox CmBCBTrigger
		{
			get
			{
				return m_CmBCBTrigger;
			}
		}

		private IButton Button1
		{
			get
			{
				return m_Button1;
			}
		}

		private IComboBox CmBDriverName
		{
			get
			{
				return m_CmBDriverName;
			}
		}

		private ILabel Label2
		{
			get
			{
				return m_Label2;
			}
		}

		private IButton Button2
		{
			get
			{
				return m_Button2;
			}
		}

		private ILabel Label3
		{
			get
			{
				return m_Label3;
			}
		}

		private ILabel Label5
		{
			get
			{
				return m_Label5;
			}
		}

		private ILabel Label6
		{
			get
			{
				return m_Label6;
			}
		}

		private IButton Button4
		{
			get
			{
				return m_Button4;
			}
		}

		private IComboBox CmBTags
		{
			get
			{
				return m_CmBTags;
			}
		}

		private ILabel Label9
		{
			get
			{
				return m_Label9;
			}
		}

		private IButton Button5
		{
			get
			{
				return m_Button5;
			}
		}

		private ILabel Label10
		{
			get
			{
				return m_Label10;
			}
		}

		private IButton Button6
		{
			get
			{
				return m_Button6;
			}
		}

		private ILabel Label11
		{
			get
			{
				return m_Label11;
			}
		}

		private IGroupbox GroupBox4
		{
			get
			{
				return m_GroupBox4;
			}
		}

		private ILabel Label13
		{
			get
			{
				return m_Label13;
			}
		}

		private ITextBox TBHostIP
		{
			get
			{
				return m_TBHostIP;
			}
		}

		private ICheckBox CBTagChanged
		{
			get
			{
				return m_CBTagChanged;
			}
		}

		private ILabel Label15
		{
			get
			{
				return m_Label15;
			}
		}

		private ILabel Label4
		{
			get
			{
				return m_Label4;
			}
		}

		private IComboBox CmBTagTP
		{
			get
			{
				return m_CmBTagTP;
			}
		}

		private ILabel Label7
		{
			get
			{
				return m_Label7;
			}
		}

		private ITextBox TBAddress
		{
			get
			{
				return m_TBAddress;
			}
		}

		private ILabel Label8
		{
			get
			{
				return m_Label8;
			}
		}

		private ITextBox TBPort
		{
			get
			{
				return m_TBPort;
			}
		}

		private IComboBox CmBInsertedTags
		{
			get
			{
				return m_CmBInsertedTags;
			}
		}

		private ITextBox TBInsertedAddress
		{
			get
			{
				return m_TBInsertedAddress;
			}
		}

		private IComboBox CmBInsertedTagTP
		{
			get
			{
				return m_CmBInsertedTagTP;
			}
		}

		private IButton Button3
		{
			get
			{
				return m_Button3;
			}
		}

		private ILabel Label12
		{
			get
			{
				return m_Label12;
			}
		}

		private ILabel Label14
		{
			get
			{
				return m_Label14;
			}
		}

		private ILabel Label16
		{
			get
			{
				return m_Label16;
			}
		}

		private ILabel Label17
		{
			get
			{
				return m_Label17;
			}
		}

		private IBitmap Image1
		{
			get
			{
				return m_Image1;
			}
		}

		private IButton Button7
		{
			get
			{
				return m_Button7;
			}
		}

		private ILabel Label18
		{
			get
			{
				return m_Label18;
			}
		}

		private IButton Button8
		{
			get
			{
				return m_Button8;
			}
		}

		/// <summary>
		/// Starts as ScriptTagWrapper.Default, so OnOpen's name check has an object to query even
		/// if no screen tag was ever assigned.
		/// </summary>
		private ScriptTagWrapper m_Tag = ScriptTagWrapper.Default;
		private ScriptTagWrapper Tag
		{
			get{ return m_Tag; }
			// Tags are compared by _Name only. Assigning a different wrapper with the same name is
			// ignored and raises no events. Order matters: listeners see the changing event while
			// the old tag is still current, and the changed event only after the swap.
			set
			{
				if (m_Tag._Name != value._Name)
				{
					OnScreenTagChanging("Tag");
					m_Tag = value;
					OnScreenTagChanged("Tag");
				}
			}
		}

		/// <summary>
		/// The name match ignores case, so "tag", "Tag" and "TAG" all set the one screen tag. Any
		/// other name is silently ignored.
		/// </summary>
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
			if (varName.ToUpper() == "TAG")
			{
				Tag = tag;
			}
		}

		/// <summary>
		/// Returns null for any name other than "tag" in any case. getScreenTagValue relies on that
		/// null to fail into its catch.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			if (varName.ToUpper() == "TAG")
			{
				return Tag;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Turns an expression such as "#Tag.Value" into a runtime call. It splits on '.', giving
		/// ["#Tag", "Value"], drops '#' from the first part to get "Tag", and takes the last
		/// '/'-separated segment of that tag's name (a name "Tags/Motor1" gives "Motor1"). It then
		/// appends the remaining parts, giving "Motor1.Value", which is passed to
		/// ScreenTagItem.NormalizeRuntimeCall.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] parts = new string[] { screenTagExpr };

				if (screenTagExpr.Contains('.'))
				{
					parts = screenTagExpr.Split('.');
				}

				// For an unknown screen-tag name getScreenTag returns null, so reading _Name
				// throws. The empty catch then makes the method return null instead of
				// propagating.
				string s = getScreenTag(parts[0].Replace('#'.ToString(), "")
											   )._Name.Split('/').Last();

				if (parts.Length > 1)
				{
					for (int i = 1; i < parts.Length; ++i)
					{
						s += ("." + parts[i]);
					}
				}

				return ScreenTagItem.NormalizeRuntimeCall(s);
			}
			catch { }
			return null;
		}

		public event ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// When handlers already exist, any earlier copy of this handler is removed first, so
		/// registering the same method on the same target twice leaves it subscribed only once.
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
				// GetInvocationList returns an array snapshot, so removing matching delegates from
				// the event inside this loop does not disturb the iteration.
				foreach (Delegate d in ScreenTagChanging.GetInvocationList())
				{
					// Matches on both Method and Target, so the same method bound to a different
					// object instance is left subscribed.
					if (d.Method == handler.Method && d.Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)d;
					}
				}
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
		/// Same dedupe-then-add pattern as RegisterOnScreenTagChanging, applied to the changed
		/// event.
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
				foreach (Delegate d in ScreenTagChanged.GetInvocationList())
				{
					if (d.Method == handler.Method && d.Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)d;
					}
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

		/// <summary>
		/// Disposes each bound control that is not null, so it tolerates a Document setter that
		/// never ran. It then clears the shared static window, which affects every instance.
		/// </summary>
		public void Dispose()
		{
			if (GroupBox6 != null) { GroupBox6.Dispose(); }
			if (LbDriverName != null) { LbDriverName.Dispose(); }
			if (GroupBox2 != null) { GroupBox2.Dispose(); }
			if (GroupBox5 != null) { GroupBox5.Dispose(); }
			if (GroupBox3 != null) { GroupBox3.Dispose(); }
			if (GroupBox1 != null) { GroupBox1.Dispose(); }
			if (TBDriverName != null) { TBDriverName.Dispose(); }
			if (Label1 != null) { Label1.Dispose(); }
			if (CBRefreshTime != null) { CBRefreshTime.Dispose(); }
			if (TBRefreshTime != null) { TBRefreshTime.Dispose(); }
			if (CBTrigger != null) { CBTrigger.Dispose(); }
			if (CmBCBTrigger != null) { CmBCBTrigger.Dispose(); }
			if (Button1 != null) { Button1.Dispose(); }
			if (CmBDriverName != null) { CmBDriverName.Dispose(); }
			if (Label2 != null) { Label2.Dispose(); }
			if (Button2 != null) { Button2.Dispose(); }
			if (Label3 != null) { Label3.Dispose(); }
			if (Label5 != null) { Label5.Dispose(); }
			if (Label6 != null) { Label6.Dispose(); }
			if (Button4 != null) { Button4.Dispose(); }
			if (CmBTags != null) { CmBTags.Dispose(); }
			if (Label9 != null) { Label9.Dispose(); }
			if (Button5 != null) { Button5.Dispose(); }
			if (Label10 != null) { Label10.Dispose(); }
			if (Button6 != null) { Button6.Dispose(); }
			if (Label11 != null) { Label11.Dispose(); }
			if (GroupBox4 != null) { GroupBox4.Dispose(); }
			if (Label13 != null) { Label13.Dispose(); }
			if (TBHostIP != null) { TBHostIP.Dispose(); }
			if (CBTagChanged != null) { CBTagChanged.Dispose(); }
			if (Label15 != null) { Label15.Dispose(); }
			if (Label4 != null) { Label4.Dispose(); }
			if (CmBTagTP != null) { CmBTagTP.Dispose(); }
			if (Label7 != null) { Label7.Dispose(); }
			if (TBAddress != null) { TBAddress.Dispose(); }
			if (Label8 != null) { Label8.Dispose(); }
			if (TBPort != null) { TBPort.Dispose(); }
			if (CmBInsertedTags != null) { CmBInsertedTags.Dispose(); }
			if (TBInsertedAddress != null) { TBInsertedAddress.Dispose(); }
			if (CmBInsertedTagTP != null) { CmBInsertedTagTP.Dispose(); }
			if (Button3 != null) { Button3.Dispose(); }
			if (Label12 != null) { Label12.Dispose(); }
			if (Label14 != null) { Label14.Dispose(); }
			if (Label16 != null) { Label16.Dispose(); }
			if (Label17 != null) { Label17.Dispose(); }
			if (Image1 != null) { Image1.Dispose(); }
			if (Button7 != null) { Button7.Dispose(); }
			if (Label18 != null) { Label18.Dispose(); }
			if (Button8 != null) { Button8.Dispose(); }
			m_oWindow = null;
		}

		////////////////////////////   EVENTS   //////////////////////////////////////

		public void OnOpen(ILogicalUnit sender)
		{
			// The label text doubles as the driver type passed to every SVDrivers call and as the
			// folder name under "\\Driver\\". Changing it changes which driver files this screen
			// lists and edits.
			LbDriverName.Text = "TwinCat-ADS";
			SVApplications.Output("Open: " + LbDriverName.Text);
			string DriverName = LbDriverName.Text;
			// Default connection values shown before any driver is selected. Selecting a driver
			// overwrites them from its header.
			TBHostIP.Text = "127.0.0.1.1.1";
			TBRefreshTime.Text = "1000";
			CBRefreshTime.IsChecked = true;
			CBTagChanged.IsChecked = true;
			TBPort.Text = "851";
			// The same data-type list serves new tags (CmBTagTP) and edited tags
			// (CmBInsertedTagTP), so both offer identical choices.
			CmBTagTP.InsertItem("BOOL");
			CmBTagTP.InsertItem("BYTE");
			CmBTagTP.InsertItem("WORD");
			CmBTagTP.InsertItem("DWORD");
			CmBTagTP.InsertItem("LWORD");
			CmBTagTP.InsertItem("SINT");
			CmBTagTP.InsertItem("USINT");
			CmBTagTP.InsertItem("INT");
			CmBTagTP.InsertItem("UINT");
			CmBTagTP.InsertItem("DINT");
			CmBTagTP.InsertItem("UDINT");
			CmBTagTP.InsertItem("LINT");
			CmBTagTP.InsertItem("ULINT");
			CmBTagTP.InsertItem("REAL");
			CmBTagTP.InsertItem("LREAL");
			CmBTagTP.InsertItem("STRING");
			CmBTagTP.InsertItem("TIME");
			CmBTagTP.InsertItem("TIME_OF_DAY");
			CmBTagTP.InsertItem("DATE");
			CmBTagTP.InsertItem("DATE_TIME");
			CmBInsertedTagTP.Items = CmBTagTP.Items;

			// A "Name" filter with the single pattern "*" is passed to SVTags.Filter. It is reused
			// for each of the three queries below.
			Dictionary<string, List<string>> filter = new Dictionary<string, List<string>>();
			List<string> pars = new List<string>();
			pars.Add("*");
			filter.Add("Name", pars);

			// The trigger list holds both regular and system tags, while CmBTags, the list of tags
			// that can be added to a driver, is filled from "Tags" only.
			foreach (String st in SVTags.Filter("Tags", filter, false))
			{
				CmBCBTrigger.InsertItem(st);
			}
			foreach (String st in SVTags.Filter("SystemTags", filter, false))
			{
				CmBCBTrigger.InsertItem(st);
			}
			foreach (String st in SVTags.Filter("Tags", filter, false))
			{
				CmBTags.InsertItem(st);
			}

			CmBDriverName.RemoveAllItems();
			// Lists the files in the project's driver folder for this driver type. Only names
			// containing ".drv" after at least one character are shown, cut before the extension:
			// "Plc1.drv" gives "Plc1", while ".drv" or "readme.txt" are skipped.
			List<string> Drivers = SVFile.FindFilesName(SVApplications.ProjectPath() + "\\Driver\\" + DriverName, null);
			foreach (string fileName in Drivers)
			{
				int pos = fileName.IndexOf(".drv");
				if (pos > 0)
				{
					CmBDriverName.InsertItem(fileName.Substring(0, pos));
				}
			}

			if (Drivers.Count > 0)
			{
				CmBDriverName.SelectedIndex = 0;
			}
			// Runs only when the screen tag has a non-empty name. In that case it preselects the
			// driver and tag that the tag is already bound to.
			if ((string)Tag.GetMember(".Name").Value != "")
			{
				List<string> tagInfo = SVTags.GetCommunicationInfo((string)Tag.GetMember(".Name").Value);
				// As this code reads the communication info, entry 1 holds the driver reference.
				// The text after its first backslash is the driver name, so a value "A\\Plc1"
				// selects "Plc1". A backslash at position 0, or none at all, leaves the selection
				// unchanged.
				if (tagInfo.Count > 1)
				{
					int pos = 0;
					pos = tagInfo[1].IndexOf("\\");
					if (pos > 0)
					{
						string driverName = tagInfo[1].Substring(pos + 1);
						CmBDriverName.SelectedText = driverName;
						CmBInsertedTags.SelectedText = SVTagsUF.GetSingleName((string)Tag.GetMember(".Name").Value);
					}
				}
			}
		}

		/// <summary>
		/// Returns an empty array: this screen declares no tags of its own.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTagsb4517738_0665_4bf9_8a99_f87cc2a00209()
		{
			Kernel.Tag.ITagProperty[] tags = {
			};
			return tags;
		}

		/// <summary>
		/// Always returns a one-element array. If reading the screen tag's subscribed property
		/// throws, the exception is swallowed and the slot stays null.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTagsb4517738_0665_4bf9_8a99_f87cc2a00209()
		{
			Kernel.Tag.ITagProperty[] screenTags = new Kernel.Tag.ITagProperty[1];
			try { screenTags[0] = Tag.GetMember(".Name").GetSubscribedProperty(); }
			catch (Exception) { }

			return screenTags;
		}

		/// <summary>
		/// Creates a new driver from TBDriverName with Ip and Port parameters, then refreshes the
		/// driver list. It then applies the refresh-time, write-on-change and trigger settings to
		/// the new driver, in that order. Each step writes its own status label, so one failure
		/// does not stop the later steps.
		/// </summary>
		public void Button1_MouseUp(ILogicalUnit sender)
		{
			Dictionary<string, string> driverParams = new Dictionary<string, string>();

			driverParams.Add("Ip", TBHostIP.Text);
			driverParams.Add("Port", TBPort.Text);

			bool ret = SVDrivers.Create(TBDriverName.Text, LbDriverName.Text, driverParams);
			if (ret == true)
			{
				Label3.Text = "ok";
			}
			else
			{
				Label3.Text = "*";
			}

			SVApplications.Output("Creating a new TwinCat-ADS Driver: " + TBDriverName.Text + " Port: " + TBPort.Text + " ret:" + ret.ToString());
			CmBDriverName.RemoveAllItems();
			List<string> Drivers = SVFile.FindFilesName(SVApplications.ProjectPath() + "\\Driver\\" + LbDriverName.Text, null);
			foreach (string fileName in Drivers)
			{
				int pos = fileName.IndexOf(".drv");
				if (pos > 0)
				{
					CmBDriverName.InsertItem(fileName.Substring(0, pos));
				}
			}
			int refreshTime;
			// The && short-circuits: if TBRefreshTime does not parse as an int,
			// SetRefreshTimeOnRead is never called and Label5 shows "*". For example, "1000"
			// parses and is sent, while "1s" sends nothing.
			ret = int.TryParse(TBRefreshTime.Text, out refreshTime) && SVDrivers.SetRefreshTimeOnRead(TBDriverName.Text, LbDriverName.Text, CBRefreshTime.IsChecked, refreshTime);
			SVApplications.Output("Updating TwinCat-ADS Driver: (Read Refresh Time): " + CBRefreshTime.IsChecked.ToString() + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label5.Text = "ok";
			}
			else
			{
				Label5.Text = "*";
			}
			ret = SVDrivers.SetTagChangedOnWrite(TBDriverName.Text, LbDriverName.Text, CBTagChanged.IsChecked);
			SVApplications.Output("Updating TwinCat-ADS Driver: (Write On tag Change): " + CBTagChanged.IsChecked.ToString() + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label4.Text = "ok";
			}
			else
			{
				Label4.Text = "*";
			}
			ret = SVDrivers.SetTriggerOnRead(TBDriverName.Text, LbDriverName.Text, CBTrigger.IsChecked, CmBCBTrigger.SelectedText);
			SVApplications.Output("Updating TwinCat-ADS Driver: (Read Trigger): " + CBTrigger.IsChecked.ToString() + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label6.Text = "ok";
			}
			else
			{
				Label6.Text = "*";
			}
			// Selects the freshly created driver by name before the name box is cleared. Clearing
			// first would select an empty name.
			CmBDriverName.SelectedText = TBDriverName.Text;
			TBDriverName.Text = "";
		}

		/// <summary>
		/// Loads the selected driver's header into the form. This code reads positions 2 (IP), 3
		/// (port), 4 and 5 (trigger flag and tag), 6 and 7 (refresh flag and time) and 10
		/// (write-on-change flag), so the header list must have at least eleven entries. Flags
		/// count as set only when they are exactly "true".
		/// </summary>
		public void CmBDriverName_SelectionChanged(ILogicalUnit sender)
		{

			string DriverName = LbDriverName.Text;
			List<string> params_list = SVDrivers.GetDriverHeader(CmBDriverName.SelectedText, DriverName);

			TBHostIP.Text = params_list[2];
			TBPort.Text = params_list[3];
			if (params_list[4] == "true")
			{
				CBTrigger.IsChecked = true;
				CmBCBTrigger.SelectedText = params_list[5];
			}
			else
			{
				CBTrigger.IsChecked = false;
				CmBCBTrigger.SelectedIndex = -1;
			}
			if (params_list[6] == "true")
			{
				CBRefreshTime.IsChecked = true;
				TBRefreshTime.Text = params_list[7];
			}
			else
			{
				// With refresh time off, the box goes back to the same "1000" default that OnOpen
				// uses, not the stored value.
				CBRefreshTime.IsChecked = false;
				TBRefreshTime.Text = "1000";
			}
			if (params_list[10] == "true")
			{
				CBTagChanged.IsChecked = true;
			}
			else
			{
				CBTagChanged.IsChecked = false;
			}

			List<string> tagList = SVDrivers.GetDriverTagsList(CmBDriverName.SelectedText, DriverName);
			CmBInsertedTags.RemoveAllItems();
			for (int i = 0; i < tagList.Count; ++i)
			{
				// Shows each tag name without its leading group: "Tags/Motor1" becomes "Motor1".
				// If there is no '/', IndexOf gives -1, so Substring(0) keeps the whole string.
				int pos = tagList[i].IndexOf("/");
				string tagName = tagList[i].Substring(pos + 1);
				CmBInsertedTags.InsertItem(tagName);
			}
			CmBInsertedTags.SelectedIndex = 0;
		}

		/// <summary>
		/// Re-applies the three read and write options to the driver already selected, not to
		/// TBDriverName. It uses the same status labels as Button1: Label6 for the trigger, Label4
		/// for write-on-change, Label5 for the refresh time.
		/// </summary>
		public void Button2_MouseUp(ILogicalUnit sender)
		{
			bool ret = SVDrivers.SetTriggerOnRead(CmBDriverName.SelectedText, LbDriverName.Text, CBTrigger.IsChecked, CmBCBTrigger.SelectedText);
			SVApplications.Output("Updating TwinCat-ADS Driver: (Read Trigger): " + CBTrigger.IsChecked.ToString() + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label6.Text = "ok";
			}
			else
			{
				Label6.Text = "*";
			}
			ret = SVDrivers.SetTagChangedOnWrite(CmBDriverName.SelectedText, LbDriverName.Text, CBTagChanged.IsChecked);
			SVApplications.Output("Updating TwinCat-ADS Driver: (Write On tag Change): " + CBTagChanged.IsChecked.ToString() + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label4.Text = "ok";
			}
			else
			{
				Label4.Text = "*";
			}
			int refreshTime;
			// As in Button1, a refresh time that is not an integer skips the driver call and
			// reports "*".
			ret = int.TryParse(TBRefreshTime.Text, out refreshTime) && SVDrivers.SetRefreshTimeOnRead(CmBDriverName.SelectedText, LbDriverName.Text, CBRefreshTime.IsChecked, refreshTime);
			SVApplications.Output("Updating TwinCat-ADS Driver: (Read Refresh Time): " + CBRefreshTime.IsChecked.ToString() + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label5.Text = "ok";
			}
			else
			{
				Label5.Text = "*";
			}
		}

		/// <summary>
		/// Deletes only after the user answers Yes; answering No leaves everything unchanged. The
		/// driver list is rebuilt from the folder afterwards.
		/// </summary>
		public void Button4_MouseUp(ILogicalUnit sender)
		{
			DialogResult answer = MessageBox.Show("Are you sure you want to delete " + CmBDriverName.SelectedText + "?", "Deleting Driver Group", MessageBoxButtons.YesNo);
			if (answer == DialogResult.Yes)
			{
				bool deleted = SVDrivers.Delete(CmBDriverName.SelectedText, LbDriverName.Text);
				SVApplications.Output("Deleting a TwinCat-ADS Driver: " + CmBDriverName.SelectedText + " " + deleted.ToString());
				CmBDriverName.RemoveAllItems();
				List<string> Drivers = SVFile.FindFilesName(SVApplications.ProjectPath() + "\\Driver\\" + LbDriverName.Text, null);
				foreach (string fileName in Drivers)
				{
					int pos = fileName.IndexOf(".drv");
					if (pos > 0)
					{
						CmBDriverName.InsertItem(fileName.Substring(0, pos));
					}
				}
				CmBDriverName.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Binds the tag chosen in CmBTags to the selected driver, using the typed address, the
		/// chosen type and a fixed length of "1".
		/// </summary>
		public void Button5_MouseUp(ILogicalUnit sender)
		{
			bool ret;

			Dictionary<string, string> ecParams = new Dictionary<string, string>();
			ecParams.Add("Address", TBAddress.Text);
			ecParams.Add("Type", CmBTagTP.SelectedText);
			ecParams.Add("Length", "1");
			// Any existing communication binding of the tag is removed first and the code pauses
			// via SVApplications.Sleep(100) before appending. This way the tag ends up bound to
			// this driver and address rather than keeping an earlier binding.
			SVTags.RemoveTagCommunication(CmBTags.SelectedText);
			SVApplications.Sleep(100);
			ret = SVDrivers.AppendTags(CmBDriverName.SelectedText, LbDriverName.Text, CmBTags.SelectedText, ecParams);
			SVApplications.Output("Add Tag on " + LbDriverName.Text + " Driver : " + CmBTags.SelectedText + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label10.Text = "ok";
			}
			else
			{
				Label10.Text = "*";
			}
			// Clearing the selection and restoring the same index turns it into a change of
			// selection. This reloads the header and the inserted-tag list if
			// CmBDriverName_SelectionChanged is wired to this combo box.
			int i = CmBDriverName.SelectedIndex;
			CmBDriverName.SelectedIndex = -1;
			CmBDriverName.SelectedIndex = i;
		}

		/// <summary>
		/// Removes the tag selected in CmBInsertedTags from the selected driver, then forces the
		/// same driver reload as Button5.
		/// </summary>
		public void Button6_MouseUp(ILogicalUnit sender)
		{
			bool ret = SVDrivers.RemoveTags(CmBDriverName.SelectedText, LbDriverName.Text, CmBInsertedTags.SelectedText);
			SVApplications.Output("Remove Tag from TwinCat-ADS Driver: " + CmBDriverName.SelectedText + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label11.Text = "ok";
			}
			else
			{
				Label11.Text = "*";
			}
			int i = CmBDriverName.SelectedIndex;
			CmBDriverName.SelectedIndex = -1;
			CmBDriverName.SelectedIndex = i;
		}

		/// <summary>
		/// Shows the stored address (entry 2) and data type (entry 3) of the chosen inserted tag
		/// for editing. Button3 writes them back.
		/// </summary>
		public void CmBInsertedTags_SelectionChanged(ILogicalUnit sender)
		{
			List<string> list_params = SVTags.GetCommunicationInfo(CmBInsertedTags.SelectedText);
			TBInsertedAddress.Text = list_params[2];
			CmBInsertedTagTP.SelectedText = list_params[3];
		}

		/// <summary>
		/// Updates an inserted tag by removing it from the driver and appending it again with the
		/// edited address and type. Length is always sent as "1". If the append fails, the tag
		/// stays removed and Label12 shows "*".
		/// </summary>
		public void Button3_MouseUp(ILogicalUnit sender)
		{
			bool ret;

			Dictionary<string, string> ecParams = new Dictionary<string, string>();
			ecParams.Add("Address", TBInsertedAddress.Text);
			ecParams.Add("Type", CmBInsertedTagTP.SelectedText);
			ecParams.Add("Length", "1");
			SVDrivers.RemoveTags(CmBDriverName.SelectedText, LbDriverName.Text, CmBInsertedTags.SelectedText);
			SVApplications.Sleep(100);
			ret = SVDrivers.AppendTags(CmBDriverName.SelectedText, LbDriverName.Text, CmBInsertedTags.SelectedText, ecParams);
			SVApplications.Output("Add Tag on " + LbDriverName.Text + " Driver : " + CmBInsertedTags.SelectedText + " ret: " + ret.ToString());
			if (ret == true)
			{
				Label12.Text = "ok";
			}
			else
			{
				Label12.Text = "*";
			}
			int i = CmBDriverName.SelectedIndex;
			CmBDriverName.SelectedIndex = -1;
			CmBDriverName.SelectedIndex = i;
		}

		/// <summary>
		/// Writes the edited IP and port into the selected driver's header. Unlike the other
		/// handlers, the call returns an int: 0 shows "ok", and any other value is shown as the
		/// number itself.
		/// </summary>
		public void Button7_MouseUp(ILogicalUnit sender)
		{

			Dictionary<string, string> driverParams = new Dictionary<string, string>();
			driverParams.Add("Ip", TBHostIP.Text);
			driverParams.Add("Port", TBPort.Text);

			int ret = SVDrivers.SetDriverHeaders(CmBDriverName.SelectedText, LbDriverName.Text, driverParams);
			if (ret == 0)
			{
				Label18.Text = "ok";
			}
			else
			{
				Label18.Text = ret.ToString();
			}
		}

		public void Button8_MouseUp(ILogicalUnit sender)
		{
			// The three type checks are independent ifs, so each check that matches opens its own
			// parameter screen for the selected tag, and a tag matching none opens nothing.
			if (SVTagsUF.IsNumeric(CmBInsertedTags.SelectedText))
			{
				SVGraphics.Open("ScrTemplates\\ScrSetTagParameters", CmBInsertedTags.SelectedText);
			}
			if (SVTagsUF.IsBoolean(CmBInsertedTags.SelectedText))
			{
				SVGraphics.Open("ScrTemplates\\ScrSetTagBoolParameters", CmBInsertedTags.SelectedText);
			}
			if (SVTagsUF.IsStringOrDateTime(CmBInsertedTags.SelectedText))
			{
				SVGraphics.Open("ScrTemplates\\ScrSetTagStringDTParameters", CmBInsertedTags.SelectedText);
			}
		}

		/// <summary>
		/// Passes the name "Startup" to RunServiceClientHelper.RunServiceClient.
		/// </summary>
		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
	}
}

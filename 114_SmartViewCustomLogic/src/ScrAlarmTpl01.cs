/*
 * Drives a screen that edits and monitors the alarm setup of one tag, chosen through the single
 * screen tag tagAlarm. The Document setter binds every control field by name. OnOpen then fills
 * seven editable sections (LoLo, Lo, Hi, HiHi, Deviation, Freeze, WatchDog) from the positional
 * list SVTags.GetAlarmInfo returns, and OnWhile shows each kind's status and adds the tag to the
 * Alarm1 viewer. Each section's MouseUp handler parses its boxes, enables or disables that alarm
 * kind through SVAlarms, then removes the tag from the viewer so a later OnWhile call adds it
 * back. Button9 sends a notification built from the tag value and the EMAIL[0] settings tags.
 */
using System;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using System.Collections.Generic;
using System.Linq;
namespace SmartView.CustomLogic
{
	/// <summary>
	/// Implements IDocumentLogic and IDisposable. The control references are instance fields, but
	/// the window reference is static and is shared by every instance. The GUID-suffixed
	/// GetTags/GetScreenTags methods return arrays of tag properties built from tagAlarm or from
	/// fixed tag paths.
	/// </summary>
	public class ScrAlarmTpl01 : Graphics.IDocumentLogic, System.IDisposable
	{
		/// <summary>
		/// Static, so all instances share one window: the latest Document assignment on any
		/// instance replaces it, and Dispose on any instance sets it to null for all. The window
		/// helpers below dereference it without a check, so they throw NullReferenceException
		/// before Document is set or after Dispose.
		/// </summary>
		private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow = null;
		private static bool IsRunningWeb = false;
		/// <summary>
		/// Control references, one per named object on the screen. Each stays null until the
		/// Document setter runs, and Dispose skips any that are still null.
		/// </summary>
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox2 = null;
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox4 = null;
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox3 = null;
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox1 = null;
		private Graphics.Objects.ScriptObjects.IBitmap m_Image1 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label4 = null;
		private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox1 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox5 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label5 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox4 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label6 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox6 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label7 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label8 = null;
		private Graphics.Objects.ScriptObjects.IButton m_Button3 = null;
		private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox2 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox1 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label1 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox2 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label2 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox3 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label3 = null;
		private Graphics.Objects.ScriptObjects.IButton m_Button4 = null;
		private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox3 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox7 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox8 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label9 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox9 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label10 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label11 = null;
		private Graphics.Objects.ScriptObjects.IButton m_Button5 = null;
		private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox4 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox10 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox11 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label12 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox12 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label13 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label14 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label15 = null;
		private Graphics.Objects.ScriptObjects.IButton m_Button2 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label20 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label21 = null;
		/// <summary>
		/// The alarm viewer. OnWhile adds the tag to it, and every section's save handler removes
		/// the tag from it again.
		/// </summary>
		private Graphics.Objects.ScriptObjects.IGAlarmViewer m_Alarm1 = null;
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox6 = null;
		private Graphics.Objects.ScriptObjects.IButton m_Button6 = null;
		private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox5 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox13 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label22 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox14 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label23 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox15 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label24 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox16 = null;
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox7 = null;
		private Graphics.Objects.ScriptObjects.IButton m_Button7 = null;
		private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox6 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox17 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label26 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox18 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label27 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox19 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label28 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox20 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label29 = null;
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox5 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label16 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label17 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label18 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label19 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label30 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label31 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label32 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label25 = null;
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox8 = null;
		private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox7 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox21 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label33 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox22 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label34 = null;
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox23 = null;
		private Graphics.Objects.ScriptObjects.ILabel m_Label35 = null;
		private Graphics.Objects.ScriptObjects.IButton m_Button8 = null;
		private Graphics.Objects.ScriptObjects.IBitmap m_Image2 = null;
		private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox1 = null;
		private Graphics.Objects.ScriptObjects.IButton m_Button9 = null;
		/// <summary>
		/// Write-only. Assigning a document wrapper captures its window and looks up each control
		/// by its exact name. The explicit casts throw InvalidCastException if a named object has
		/// another type, while a lookup that yields null leaves that field null. Assigning again
		/// rebinds every field and the shared window.
		/// </summary>
		public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
		{
			set
			{
				m_oWindow = value.getWindow();
				m_GroupBox2 = (Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox2"));
				m_GroupBox4 = (Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox4"));
				m_GroupBox3 = (Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox3"));
				m_GroupBox1 = (Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox1"));
				m_Image1 = (Graphics.Objects.ScriptObjects.IBitmap)(value.getScriptGraphicObjectByName("Image1"));
				m_Label4 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label4"));
				m_CheckBox1 = (Graphics.Objects.ScriptObjects.ICheckBox)(value.getScriptGraphicObjectByName("CheckBox1"));
				m_TextBox5 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox5"));
				m_Label5 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label5"));
				m_TextBox4 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox4"));
				m_Label6 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label6"));
				m_TextBox6 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox6"));
				m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label7"));
				m_Label8 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label8"));
				m_Button3 = (Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button3"));
				m_CheckBox2 = (Graphics.Objects.ScriptObjects.ICheckBox)(value.getScriptGraphicObjectByName("CheckBox2"));
				m_TextBox1 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox1"));
				m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label1"));
				m_TextBox2 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox2"));
				m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label2"));
				m_TextBox3 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox3"));
				m_Label3 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label3"));
				m_Button4 = (Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button4"));
				m_CheckBox3 = (Graphics.Objects.ScriptObjects.ICheckBox)(value.getScriptGraphicObjectByName("CheckBox3"));
				m_TextBox7 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox7"));
				m_TextBox8 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox8"));
				m_Label9 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label9"));
				m_TextBox9 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox9"));
				m_Label10 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label10"));
				m_Label11 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label11"));
				m_Button5 = (Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button5"));
				m_CheckBox4 = (Graphics.Objects.ScriptObjects.ICheckBox)(value.getScriptGraphicObjectByName("CheckBox4"));
				m_TextBox10 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox10"));
				m_TextBox11 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox11"));
				m_Label12 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label12"));
				m_TextBox12 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox12"));
				m_Label13 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label13"));
				m_Label14 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label14"));
				m_Label15 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label15"));
				m_Button2 = (Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button2"));
				m_Label20 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label20"));
				m_Label21 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label21"));
				m_Alarm1 = (Graphics.Objects.ScriptObjects.IGAlarmViewer)(value.getScriptGraphicObjectByName("Alarm1"));
				m_GroupBox6 = (Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox6"));
				m_Button6 = (Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button6"));
				m_CheckBox5 = (Graphics.Objects.ScriptObjects.ICheckBox)(value.getScriptGraphicObjectByName("CheckBox5"));
				m_TextBox13 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox13"));
				m_Label22 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label22"));
				m_TextBox14 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox14"));
				m_Label23 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label23"));
				m_TextBox15 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox15"));
				m_Label24 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label24"));
				m_TextBox16 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox16"));
				m_GroupBox7 = (Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox7"));
				m_Button7 = (Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button7"));
				m_CheckBox6 = (Graphics.Objects.ScriptObjects.ICheckBox)(value.getScriptGraphicObjectByName("CheckBox6"));
				m_TextBox17 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox17"));
				m_Label26 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label26"));
				m_TextBox18 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox18"));
				m_Label27 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label27"));
				m_TextBox19 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox19"));
				m_Label28 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label28"));
				m_TextBox20 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox20"));
				m_Label29 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label29"));
				m_GroupBox5 = (Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox5"));
				m_Label16 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label16"));
				m_Label17 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label17"));
				m_Label18 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label18"));
				m_Label19 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label19"));
				m_Label30 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label30"));
				m_Label31 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label31"));
				m_Label32 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label32"));
				m_Label25 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label25"));
				m_GroupBox8 = (Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox8"));
				m_CheckBox7 = (Graphics.Objects.ScriptObjects.ICheckBox)(value.getScriptGraphicObjectByName("CheckBox7"));
				m_TextBox21 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox21"));
				m_Label33 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label33"));
				m_TextBox22 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox22"));
				m_Label34 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label34"));
				m_TextBox23 = (Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox23"));
				m_Label35 = (Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label35"));
				m_Button8 = (Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button8"));
				m_Image2 = (Graphics.Objects.ScriptObjects.IBitmap)(value.getScriptGraphicObjectByName("Image2"));
				m_ComboBox1 = (Graphics.Objects.ScriptObjects.IComboBox)(value.getScriptGraphicObjectByName("ComboBox1"));
				m_Button9 = (Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button9"));
			}
		
		}

		/// <summary>
		/// Static wrappers that forward to the shared window. They read m_oWindow on every call and
		/// never cache it, so they act on whichever window was assigned last.
		/// </summary>
		private static Graphics.Objects.ScriptObjects.IGWindow Window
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
		/// Window commands passed unchanged to m_oWindow. Calling them when no window is assigned
		/// throws NullReferenceException.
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
		/// Read-only accessors over the control fields. Dispose and the handlers use these rather
		/// than the fields, and they return null until Document is set.
		/// </summary>
		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox2
		{
			get
			{
				return m_GroupBox2;
			}
		}

		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox4
		{
			get
			{
				return m_GroupBox4;
			}
		}

		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox3
		{
			get
			{
				return m_GroupBox3;
			}
		}

		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox1
		{
			get
			{
				return m_GroupBox1;
			}
		}

		private Graphics.Objects.ScriptObjects.IBitmap Image1
		{
			get
			{
				return m_Image1;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label4
		{
			get
			{
				return m_Label4;
			}
		}

		private Graphics.Objects.ScriptObjects.ICheckBox CheckBox1
		{
			get
			{
				return m_CheckBox1;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox5
		{
			get
			{
				return m_TextBox5;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label5
		{
			get
			{
				return m_Label5;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox4
		{
			get
			{
				return m_TextBox4;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label6
		{
			get
			{
				return m_Label6;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox6
		{
			get
			{
				return m_TextBox6;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label7
		{
			get
			{
				return m_Label7;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label8
		{
			get
			{
				return m_Label8;
			}
		}

		private Graphics.Objects.ScriptObjects.IButton Button3
		{
			get
			{
				return m_Button3;
			}
		}

		private Graphics.Objects.ScriptObjects.ICheckBox CheckBox2
		{
			get
			{
				return m_CheckBox2;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox1
		{
			get
			{
				return m_TextBox1;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label1
		{
			get
			{
				return m_Label1;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox2
		{
			get
			{
				return m_TextBox2;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label2
		{
			get
			{
				return m_Label2;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox3
		{
			get
			{
				return m_TextBox3;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label3
		{
			get
			{
				return m_Label3;
			}
		}

		private Graphics.Objects.ScriptObjects.IButton Button4
		{
			get
			{
				return m_Button4;
			}
		}

		private Graphics.Objects.ScriptObjects.ICheckBox CheckBox3
		{
			get
			{
				return m_CheckBox3;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox7
		{
			get
			{
				return m_TextBox7;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox8
		{
			get
			{
				return m_TextBox8;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label9
		{
			get
			{
				return m_Label9;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox9
		{
			get
			{
				return m_TextBox9;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label10
		{
			get
			{
				return m_Label10;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label11
		{
			get
			{
				return m_Label11;
			}
		}

		private Graphics.Objects.ScriptObjects.IButton Button5
		{
			get
			{
				return m_Button5;
			}
		}

		private Graphics.Objects.ScriptObjects.ICheckBox CheckBox4
		{
			get
			{
				return m_CheckBox4;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox10
		{
			get
			{
				return m_TextBox10;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox11
		{
			get
			{
				return m_TextBox11;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label12
		{
			get
			{
				return m_Label12;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox12
		{
			get
			{
				return m_TextBox12;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label13
		{
			get
			{
				return m_Label13;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label14
		{
			get
			{
				return m_Label14;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label15
		{
			get
			{
				return m_Label15;
			}
		}

		private Graphics.Objects.ScriptObjects.IButton Button2
		{
			get
			{
				return m_Button2;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label20
		{
			get
			{
				return m_Label20;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label21
		{
			get
			{
				return m_Label21;
			}
		}

		private Graphics.Objects.ScriptObjects.IGAlarmViewer Alarm1
		{
			get
			{
				return m_Alarm1;
			}
		}

		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox6
		{
			get
			{
				return m_GroupBox6;
			}
		}

		private Graphics.Objects.ScriptObjects.IButton Button6
		{
			get
			{
				return m_Button6;
			}
		}

		private Graphics.Objects.ScriptObjects.ICheckBox CheckBox5
		{
			get
			{
				return m_CheckBox5;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox13
		{
			get
			{
				return m_TextBox13;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label22
		{
			get
			{
				return m_Label22;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox14
		{
			get
			{
				return m_TextBox14;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label23
		{
			get
			{
				return m_Label23;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox15
		{
			get
			{
				return m_TextBox15;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label24
		{
			get
			{
				return m_Label24;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox16
		{
			get
			{
				return m_TextBox16;
			}
		}

		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox7
		{
			get
			{
				return m_GroupBox7;
			}
		}

		private Graphics.Objects.ScriptObjects.IButton Button7
		{
			get
			{
				return m_Button7;
			}
		}

		private Graphics.Objects.ScriptObjects.ICheckBox CheckBox6
		{
			get
			{
				return m_CheckBox6;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox17
		{
			get
			{
				return m_TextBox17;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label26
		{
			get
			{
				return m_Label26;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox18
		{
			get
			{
				return m_TextBox18;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label27
		{
			get
			{
				return m_Label27;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox19
		{
			get
			{
				return m_TextBox19;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label28
		{
			get
			{
				return m_Label28;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox20
		{
			get
			{
				return m_TextBox20;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label29
		{
			get
			{
				return m_Label29;
			}
		}

		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox5
		{
			get
			{
				return m_GroupBox5;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label16
		{
			get
			{
				return m_Label16;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label17
		{
			get
			{
				return m_Label17;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label18
		{
			get
			{
				return m_Label18;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label19
		{
			get
			{
				return m_Label19;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label30
		{
			get
			{
				return m_Label30;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label31
		{
			get
			{
				return m_Label31;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label32
		{
			get
			{
				return m_Label32;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label25
		{
			get
			{
				return m_Label25;
			}
		}

		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox8
		{
			get
			{
				return m_GroupBox8;
			}
		}

		private Graphics.Objects.ScriptObjects.ICheckBox CheckBox7
		{
			get
			{
				return m_CheckBox7;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox21
		{
			get
			{
				return m_TextBox21;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label33
		{
			get
			{
				return m_Label33;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox22
		{
			get
			{
				return m_TextBox22;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label34
		{
			get
			{
				return m_Label34;
			}
		}

		private Graphics.Objects.ScriptObjects.ITextBox TextBox23
		{
			get
			{
				return m_TextBox23;
			}
		}

		private Graphics.Objects.ScriptObjects.ILabel Label35
		{
			get
			{
				return m_Label35;
			}
		}

		private Graphics.Objects.ScriptObjects.IButton Button8
		{
			get
			{
				return m_Button8;
			}
		}

		private Graphics.Objects.ScriptObjects.IBitmap Image2
		{
			get
			{
				return m_Image2;
			}
		}

		private Graphics.Objects.ScriptObjects.IComboBox ComboBox1
		{
			get
			{
				return m_ComboBox1;
			}
		}

		private Graphics.Objects.ScriptObjects.IButton Button9
		{
			get
			{
				return m_Button9;
			}
		}

		/// <summary>
		/// Backing store for the one screen tag. It starts as ScriptTagWrapper.Default, so _Name
		/// can be compared before any tag has been assigned.
		/// </summary>
		private ScriptTagWrapper m_tagAlarm = ScriptTagWrapper.Default;

		/// <summary>
		/// Identity is the wrapper's _Name. Assigning a wrapper with the same _Name is ignored and
		/// raises no events, even when it is a different object.
		/// </summary>
		private ScriptTagWrapper tagAlarm
		{
			set
			{
				// Only a change of name reaches the events. For example, "Area/Tank1" replaced by
				// "Area/Tank2" fires both, but assigning "Area/Tank1" again fires neither.
				if (m_tagAlarm._Name != value._Name)
				{
					// ScreenTagChanging fires while the field still holds the old wrapper, and
					// ScreenTagChanged fires after the new one is stored. Both pass the string
					// "tagAlarm", so a handler can read the old tag and then the new one.
					OnScreenTagChanging("tagAlarm");
					m_tagAlarm = value;
					OnScreenTagChanged("tagAlarm");
				}
			}
			
			get
			{
				return m_tagAlarm;
			}
		}

		/// <summary>
		/// Matches case-insensitively through ToUpper, so "tagAlarm" and "TagAlarm" both set the
		/// tag. Any other name is ignored without error, and a null varName throws
		/// NullReferenceException.
		/// </summary>
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
			if (varName.ToUpper() == "TAGALARM")
			{
				tagAlarm = tag;
			}
		}

		/// <summary>
		/// Uses the same case-insensitive match as setScreenTag.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			if (varName.ToUpper() == "TAGALARM")
			{
				return tagAlarm;
			}
			// Any other name yields null. getScreenTagValue relies on this: the null makes its
			// _Name access throw, and its catch handles that.
			return null;
		}

		/// <summary>
		/// Turns an expression such as "#tagAlarm.Value" into a runtime call on the bound tag.
		/// Splitting at '.' gives ["#tagAlarm", "Value"], then '#' is removed. A tag _Name of
		/// "Area/Tank1" keeps only the part after its last '/', giving "Tank1". The remaining parts
		/// are appended to give "Tank1.Value", which is passed to
		/// ScreenTagItem.NormalizeRuntimeCall.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				// Without a '.', the whole expression stays as the single element and no members
				// are appended.
				string[] exprs = new string[] { screenTagExpr };
				if (screenTagExpr.Contains('.'))
				{
					exprs = screenTagExpr.Split('.');
				}
				// Every '#' is removed, not just a leading one. Split('/').Last() keeps only the
				// last segment, so "A/B/C" gives "C", unlike the first-slash cut the handlers use,
				// which gives "B/C". A name with no '/' is kept whole.
				string strExpr = getScreenTag(exprs[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
				// Parts after the first are rejoined with '.', so a deeper path such as
				// "tagAlarm.A.B" keeps both members, giving "Tank1.A.B".
				if (exprs.Length > 1) for (int i = 1; i < exprs.Length; i++) strExpr += "." + exprs[i];
				return ScreenTagItem.NormalizeRuntimeCall(strExpr);
			}
			catch { return null; }
		}

		/// <summary>
		/// Raised by the tagAlarm setter before the field is replaced.
		/// </summary>
		public event ScreenTagChangingHandler ScreenTagChanging = null;

		/// <summary>
		/// Keeps at most one subscription per handler method and target. When other handlers exist,
		/// any existing copies of this one are removed first and then it is added once, so
		/// registering the same handler twice does not make it run twice.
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

		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				foreach (ScreenTagChangingHandler item in ScreenTagChanging.GetInvocationList())
				{
					// GetInvocationList returns a snapshot array, so removing entries from the
					// event inside the loop does not disturb the iteration. Every entry whose
					// Method and Target both match is removed, including duplicates.
					if (item.Method == handler.Method && item.Target == handler.Target) ScreenTagChanging -= item;
				}
			}
		}

		private void OnScreenTagChanging(string screenTag)
		{
			// Passes the screen tag name to the subscribers. Nothing happens when no handler is
			// registered.
			if (ScreenTagChanging != null) ScreenTagChanging(screenTag);		}

		/// <summary>
		/// Raised by the tagAlarm setter once the field holds the new wrapper.
		/// </summary>
		public event ScreenTagChangedHandler ScreenTagChanged = null;

		/// <summary>
		/// Applies the same single-subscription rule as RegisterOnScreenTagChanging, here to
		/// ScreenTagChanged.
		/// </summary>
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
				// Iterates a snapshot of the invocation list and drops every entry whose Method
				// and Target both match the handler.
				foreach (ScreenTagChangedHandler item in ScreenTagChanged.GetInvocationList())
				{
					if (item.Method == handler.Method && item.Target == handler.Target) ScreenTagChanged -= item;
				}
			}
		}

		private void OnScreenTagChanged(string screenTag)
		{
			// Invoked after the assignment, so subscribers reading tagAlarm see the new wrapper.
			if (ScreenTagChanged != null) ScreenTagChanged(screenTag);		}

		/// <summary>
		/// Disposes each bound control through its accessor, skipping nulls, so it can run even if
		/// Document was never set. It then clears the shared static window, which affects other
		/// instances too. The control fields keep their references after disposal, and event
		/// subscriptions are left in place.
		/// </summary>
		public void Dispose()
		{
			if (GroupBox2 != null) GroupBox2.Dispose();
			if (GroupBox4 != null) GroupBox4.Dispose();
			if (GroupBox3 != null) GroupBox3.Dispose();
			if (GroupBox1 != null) GroupBox1.Dispose();
			if (Image1 != null) Image1.Dispose();
			if (Label4 != null) Label4.Dispose();
			if (CheckBox1 != null) CheckBox1.Dispose();
			if (TextBox5 != null) TextBox5.Dispose();
			if (Label5 != null) Label5.Dispose();
			if (TextBox4 != null) TextBox4.Dispose();
			if (Label6 != null) Label6.Dispose();
			if (TextBox6 != null) TextBox6.Dispose();
			if (Label7 != null) Label7.Dispose();
			if (Label8 != null) Label8.Dispose();
			if (Button3 != null) Button3.Dispose();
			if (CheckBox2 != null) CheckBox2.Dispose();
			if (TextBox1 != null) TextBox1.Dispose();
			if (Label1 != null) Label1.Dispose();
			if (TextBox2 != null) TextBox2.Dispose();
			if (Label2 != null) Label2.Dispose();
			if (TextBox3 != null) TextBox3.Dispose();
			if (Label3 != null) Label3.Dispose();
			if (Button4 != null) Button4.Dispose();
			if (CheckBox3 != null) CheckBox3.Dispose();
			if (TextBox7 != null) TextBox7.Dispose();
			if (TextBox8 != null) TextBox8.Dispose();
			if (Label9 != null) Label9.Dispose();
			if (TextBox9 != null) TextBox9.Dispose();
			if (Label10 != null) Label10.Dispose();
			if (Label11 != null) Label11.Dispose();
			if (Button5 != null) Button5.Dispose();
			if (CheckBox4 != null) CheckBox4.Dispose();
			if (TextBox10 != null) TextBox10.Dispose();
			if (TextBox11 != null) TextBox11.Dispose();
			if (Label12 != null) Label12.Dispose();
			if (TextBox12 != null) TextBox12.Dispose();
			if (Label13 != null) Label13.Dispose();
			if (Label14 != null) Label14.Dispose();
			if (Label15 != null) Label15.Dispose();
			if (Button2 != null) Button2.Dispose();
			if (Label20 != null) Label20.Dispose();
			if (Label21 != null) Label21.Dispose();
			// The alarm viewer is disposed along with the plain controls. OnWhile or a save
			// handler running after this would call into a disposed object.
			if (Alarm1 != null) Alarm1.Dispose();
			if (GroupBox6 != null) GroupBox6.Dispose();
			if (Button6 != null) Button6.Dispose();
			if (CheckBox5 != null) CheckBox5.Dispose();
			if (TextBox13 != null) TextBox13.Dispose();
			if (Label22 != null) Label22.Dispose();
			if (TextBox14 != null) TextBox14.Dispose();
			if (Label23 != null) Label23.Dispose();
			if (TextBox15 != null) TextBox15.Dispose();
			if (Label24 != null) Label24.Dispose();
			if (TextBox16 != null) TextBox16.Dispose();
			if (GroupBox7 != null) GroupBox7.Dispose();
			if (Button7 != null) Button7.Dispose();
			if (CheckBox6 != null) CheckBox6.Dispose();
			if (TextBox17 != null) TextBox17.Dispose();
			if (Label26 != null) Label26.Dispose();
			if (TextBox18 != null) TextBox18.Dispose();
			if (Label27 != null) Label27.Dispose();
			if (TextBox19 != null) TextBox19.Dispose();
			if (Label28 != null) Label28.Dispose();
			if (TextBox20 != null) TextBox20.Dispose();
			if (Label29 != null) Label29.Dispose();
			if (GroupBox5 != null) GroupBox5.Dispose();
			if (Label16 != null) Label16.Dispose();
			if (Label17 != null) Label17.Dispose();
			if (Label18 != null) Label18.Dispose();
			if (Label19 != null) Label19.Dispose();
			if (Label30 != null) Label30.Dispose();
			if (Label31 != null) Label31.Dispose();
			if (Label32 != null) Label32.Dispose();
			if (Label25 != null) Label25.Dispose();
			if (GroupBox8 != null) GroupBox8.Dispose();
			if (CheckBox7 != null) CheckBox7.Dispose();
			if (TextBox21 != null) TextBox21.Dispose();
			if (Label33 != null) Label33.Dispose();
			if (TextBox22 != null) TextBox22.Dispose();
			if (Label34 != null) Label34.Dispose();
			if (TextBox23 != null) TextBox23.Dispose();
			if (Label35 != null) Label35.Dispose();
			if (Button8 != null) Button8.Dispose();
			if (Image2 != null) Image2.Dispose();
			if (ComboBox1 != null) ComboBox1.Dispose();
			if (Button9 != null) Button9.Dispose();
			// From here on, the window helpers throw NullReferenceException until a Document is
			// assigned again.
			m_oWindow = null;
		}

		/// <summary>
		/// Fills the seven editable sections from SVTags.GetAlarmInfo. The list is read by fixed
		/// position and needs at least 30 entries (indices 0 to 29); a shorter list throws
		/// ArgumentOutOfRangeException. Each section begins with a flag that counts only when it
		/// equals "True" exactly, case included. Any other value unchecks the box and writes
		/// placeholders.
		/// </summary>
		public void OnOpen(Kernel.Logic.ILogicalUnit sender)
		{
			// Receives the full .Name value, prefix included, unlike OnWhile, which strips
			// everything up to the first '/'.
			List<string> InfoTag= PHIFunctionLibrary.Libs.SVTags.GetAlarmInfo((string)tagAlarm.GetMember(".Name").Value);
			// LoLo block, entries 0 to 3: flag, then setpoint into TextBox2, text into TextBox1
			// and delay into TextBox3.
			if (InfoTag[0] == "True")
            {
				CheckBox2.IsChecked = true;
				TextBox1.Text = InfoTag[2];
				TextBox2.Text = InfoTag[1];
				TextBox3.Text = InfoTag[3];
            }

            else
            {
				// Disabled sections get "0" in their numeric boxes and an empty text box. That way
				// the save handler's TryParse calls succeed and a click still reaches the Disable
				// call.
				CheckBox2.IsChecked = false;
				TextBox1.Text = "";
				TextBox2.Text = "0";
				TextBox3.Text = "0";
			}
			// Lo block, entries 4 to 7: flag, then setpoint into TextBox4, text into TextBox5 and
			// delay into TextBox6.
			if (InfoTag[4] == "True")
			{
				CheckBox1.IsChecked = true;
				TextBox4.Text = InfoTag[5];
				TextBox5.Text = InfoTag[6];
				TextBox6.Text = InfoTag[7];
			}
			else
			{
				CheckBox1.IsChecked = false;
				TextBox4.Text = "0";
				TextBox5.Text = "";
				TextBox6.Text = "0";
			}
			// Hi block, entries 8 to 11: flag, then setpoint into TextBox8, text into TextBox7 and
			// delay into TextBox9.
			if (InfoTag[8] == "True")
			{
				CheckBox3.IsChecked = true;
				TextBox8.Text = InfoTag[9];
				TextBox7.Text = InfoTag[10];
				TextBox9.Text = InfoTag[11];
			}
			else
			{
				CheckBox3.IsChecked = false;
				TextBox8.Text = "0";
				TextBox7.Text = "";
				TextBox9.Text = "0";
			}
			// HiHi block, entries 12 to 15: flag, then setpoint into TextBox11, text into
			// TextBox10 and delay into TextBox12.
			if (InfoTag[12] == "True")
			{
				CheckBox4.IsChecked = true;
				TextBox11.Text = InfoTag[13];
				TextBox10.Text = InfoTag[14];
				TextBox12.Text = InfoTag[15];
			}
			else
			{
				CheckBox4.IsChecked = false;
				TextBox11.Text = "0";
				TextBox10.Text = "";
				TextBox12.Text = "0";
			}
			// Deviation has five entries, 16 to 20, which are not read in box order. Entry 17
			// (setpoint) goes into TextBox14, 18 (delay) into TextBox16, 19 (text) into TextBox13
			// and 20 (tolerance) into TextBox15, matching the boxes Button6_MouseUp parses.
			if (InfoTag[16] == "True")
			{
				CheckBox5.IsChecked = true;
				TextBox14.Text = InfoTag[17];
				TextBox15.Text = InfoTag[20];
				TextBox16.Text = InfoTag[18];
				TextBox13.Text = InfoTag[19];

			}
			else
			{
				CheckBox5.IsChecked = false;
				TextBox14.Text = "0";
				TextBox15.Text = "0";
				TextBox16.Text = "0";
				TextBox13.Text = "";
			}
			// Freeze block, entries 21 to 25. Entry 22 (setpoint) goes into TextBox18, 23 (delay)
			// into TextBox20, 24 (text) into TextBox17 and 25 (tolerance) into TextBox19, the same
			// boxes Button7_MouseUp reads.
			if (InfoTag[21] == "True")
			{
				CheckBox6.IsChecked = true;
				TextBox18.Text = InfoTag[22];
				TextBox20.Text = InfoTag[23];
				TextBox17.Text = InfoTag[24];
				TextBox19.Text = InfoTag[25];

			}
			else
			{
				CheckBox6.IsChecked = false;
				TextBox18.Text = "0";
				TextBox20.Text = "0";
				TextBox17.Text = "";
				TextBox19.Text = "0";
			}
			// WatchDog block, entries 26 to 29, has no setpoint. Entry 27 (delay) goes into
			// TextBox22, 28 (text) into TextBox21 and 29 (tolerance) into TextBox23.
			if (InfoTag[26] == "True")
			{
				CheckBox7.IsChecked = true;
				TextBox22.Text = InfoTag[27];
				TextBox21.Text = InfoTag[28];
				TextBox23.Text = InfoTag[29];

			}
			else
			{
				CheckBox7.IsChecked = false;
				TextBox22.Text = "0";
				TextBox21.Text = "";
				TextBox23.Text = "0";
			}
			// Label15 shows the name that SVTagsUF.GetSingleName derives from the full tag name.
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			Label15.Text = SVTagsUF.GetSingleName(TagName);
		}

		/// <summary>
		/// Returns an empty array; no fixed-path tags are listed for this one.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags9f030ae0_f1a7_4888_bdb3_e9eddc252fcf()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// Returns a one-slot array holding the subscribed property of tagAlarm's .Name member. If
		/// that lookup throws, the exception is swallowed and the slot stays null, so callers get
		/// [null] rather than an exception.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags9f030ae0_f1a7_4888_bdb3_e9eddc252fcf()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

		/// <summary>
		/// Refreshes the seven status labels and adds the tag to the alarm viewer. The alarm name
		/// is the .Name value after its first '/'.
		/// </summary>
		public void OnWhile(Kernel.Logic.ILogicalUnit sender)
		{
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			// Worked cases for the first-slash cut: "Area/Tank1" gives IndexOf 4 and Substring(5)
			// "Tank1". A name without '/' gives -1 and Substring(0), the whole name. "A/B/C" keeps
			// "B/C".
			int i = TagName.IndexOf("/");
			string AlarmName = TagName.Substring(i + 1);
			
			// Each label shows its kind as a prefix followed by the status text SVAlarms returns
			// for the stripped name, for example "LoLo: " plus that text.
			Label16.Text = "LoLo: " + PHIFunctionLibrary.Libs.SVAlarms.GetTagAlarmStatus(AlarmName, "LoLo");
			Label17.Text ="Lo: " + PHIFunctionLibrary.Libs.SVAlarms.GetTagAlarmStatus(AlarmName, "Lo");
			Label18.Text ="Hi: " + PHIFunctionLibrary.Libs.SVAlarms.GetTagAlarmStatus(AlarmName, "Hi");
			Label19.Text ="HiHi: " + PHIFunctionLibrary.Libs.SVAlarms.GetTagAlarmStatus(AlarmName, "HiHi");
			Label30.Text ="Deviation: " + PHIFunctionLibrary.Libs.SVAlarms.GetTagAlarmStatus(AlarmName, "Deviation");
			Label31.Text="Freeze: " + PHIFunctionLibrary.Libs.SVAlarms.GetTagAlarmStatus(AlarmName, "Freeze");
			Label32.Text="WatchDog: " + PHIFunctionLibrary.Libs.SVAlarms.GetTagAlarmStatus(AlarmName, "WatchDog");
			// Lists all seven kinds for the viewer. Its order (HiHi, Hi, LoLo, Lo, Deviation,
			// Freeze, WatchDog) differs from the label order above.
			System.Collections.Generic.List<string> Alarms = new System.Collections.Generic.List<string>();
			Alarms.Add("HiHi");
			Alarms.Add("Hi");
			Alarms.Add("LoLo");
			Alarms.Add("Lo");
			Alarms.Add("Deviation");
			Alarms.Add("Freeze");
			Alarms.Add("WatchDog");
			// Called on every pass, so a tag that a save handler removed is added back the next
			// time OnWhile runs.
			Alarm1.AddTag(AlarmName, Alarms);
		}


		/// <summary>
		/// Another empty fixed-tag list.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags8982fbeb_5391_4d07_9b01_46a200fea2eb()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// One-slot .Name subscription, built the same way as the one before OnWhile; a failed
		/// lookup leaves the slot null.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags8982fbeb_5391_4d07_9b01_46a200fea2eb()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

		/// <summary>
		/// Saves the LoLo section. Both numeric boxes are parsed before the checkbox is looked at,
		/// so even disabling needs valid numbers. For example, TextBox2 = "abc" with the box
		/// unchecked only shows the message in Label4 and calls neither Enable nor Disable.
		/// </summary>
		public void Button3_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			// Enable and Disable receive the full .Name value, prefix included.
			string AlarmName = (string)tagAlarm.GetMember(".Name").Value;
			double SetPoint;
			int Time;
			// double.TryParse follows the current culture, so whether "1,5" or "1.5" is accepted
			// depends on its decimal separator. The delay must be a whole number, so "2.5" fails.
			if (!double.TryParse(TextBox2.Text, out SetPoint) || !int.TryParse(TextBox3.Text, out Time))
			{
				// Label4 is the screen's shared message line. These failures and Button9 are the
				// only writers, so a successful save leaves any earlier message in place.
				Label4.Text = "Invalid LoLo setpoint or delay";
				return;
			}
			// Any IsChecked value other than true selects the Disable branch.
			if (CheckBox2.IsChecked == true)
			{
				// Arguments are name, setpoint, the TextBox1 text, then the delay.
				PHIFunctionLibrary.Libs.SVAlarms.EnableLoLo(AlarmName, SetPoint, TextBox1.Text ,Time);
			}
			else
			{
				PHIFunctionLibrary.Libs.SVAlarms.DisableLoLo(AlarmName);
			}
			// The name is read again and cut after the first '/', giving the same key OnWhile
			// passed to AddTag.
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			int i = TagName.IndexOf("/");
			AlarmName = TagName.Substring(i + 1);
			// Removing the tag lets the next OnWhile call add it back.
			Alarm1.RemoveTag(AlarmName);
		}


		/// <summary>
		/// Empty fixed-tag list, as for the other handlers.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags532b44a8_ec02_4400_a417_4f4a15b5ae7d()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// One-slot subscription on tagAlarm's .Name member; an exception is swallowed and leaves
		/// null.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags532b44a8_ec02_4400_a417_4f4a15b5ae7d()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

		/// <summary>
		/// Saves the Hi section: setpoint from TextBox8, delay from TextBox9 and text from
		/// TextBox7, switched by CheckBox3. It follows the same parse-first rule as the LoLo
		/// handler.
		/// </summary>
		public void Button4_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			string AlarmName = (string)tagAlarm.GetMember(".Name").Value;
			double SetPoint;
			int Time;
			if (!double.TryParse(TextBox8.Text, out SetPoint) || !int.TryParse(TextBox9.Text, out Time))
			{
				Label4.Text = "Invalid Hi setpoint or delay";
				return;
			}
			if (CheckBox3.IsChecked == true)
			{
				// Argument order matches EnableLo: name, setpoint, text, delay.
				PHIFunctionLibrary.Libs.SVAlarms.EnableHi(AlarmName, SetPoint, TextBox7.Text, Time);
			}
			else
			{
				PHIFunctionLibrary.Libs.SVAlarms.DisableHi(AlarmName);
			}
			// Stripped name for the viewer, computed exactly as in OnWhile.
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			int i = TagName.IndexOf("/");
			AlarmName = TagName.Substring(i + 1);
			Alarm1.RemoveTag(AlarmName);
		}


		/// <summary>
		/// Empty fixed-tag list.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTagsd11e9397_1d3d_49cb_85eb_24eec8562c69()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// Subscription on the .Name member only; the slot stays null if the lookup throws.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTagsd11e9397_1d3d_49cb_85eb_24eec8562c69()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

		/// <summary>
		/// Saves the HiHi section: setpoint from TextBox11, delay from TextBox12 and text from
		/// TextBox10, switched by CheckBox4. A parse failure reports "HiHi" in Label4 and changes
		/// nothing.
		/// </summary>
		public void Button5_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			string AlarmName = (string)tagAlarm.GetMember(".Name").Value;
			double SetPoint;
			int Time;
			if (!double.TryParse(TextBox11.Text, out SetPoint) || !int.TryParse(TextBox12.Text, out Time))
			{
				Label4.Text = "Invalid HiHi setpoint or delay";
				return;
			}
			if (CheckBox4.IsChecked == true)
			{
				// Only the checked branch sends the setpoint, text and delay; the Disable call
				// takes the name alone.
				PHIFunctionLibrary.Libs.SVAlarms.EnableHiHi(AlarmName, SetPoint, TextBox10.Text, Time);
			}
			else
			{
				PHIFunctionLibrary.Libs.SVAlarms.DisableHiHi(AlarmName);
			}
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			int i = TagName.IndexOf("/");
			AlarmName = TagName.Substring(i + 1);
			// Removes the entry keyed by the stripped name, just as in the other section handlers.
			Alarm1.RemoveTag(AlarmName);
		}


		/// <summary>
		/// Empty fixed-tag list.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags3dfd9613_2e14_4314_81f0_0e76e49db519()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// One-slot .Name subscription with the exception swallowed.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags3dfd9613_2e14_4314_81f0_0e76e49db519()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

		
        /// <summary>
        /// Saves the Lo section, whose boxes are not numbered in field order: setpoint from
        /// TextBox4, delay from TextBox6 and text from TextBox5, switched by CheckBox1.
        /// </summary>
        public void Button2_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			string AlarmName = (string)tagAlarm.GetMember(".Name").Value;
			double SetPoint;
			int Time;
			// With the || chain, a setpoint that fails to parse stops evaluation before TextBox6
			// is read.
			if (!double.TryParse(TextBox4.Text, out SetPoint) || !int.TryParse(TextBox6.Text, out Time))
			{
				Label4.Text = "Invalid Lo setpoint or delay";
				return;
			}
			if (CheckBox1.IsChecked == true)
			{
				PHIFunctionLibrary.Libs.SVAlarms.EnableLo(AlarmName, SetPoint, TextBox5.Text, Time);
			}
			else
			{
				PHIFunctionLibrary.Libs.SVAlarms.DisableLo(AlarmName);
			}
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			int i = TagName.IndexOf("/");
			AlarmName = TagName.Substring(i + 1);
			// Removing the viewer entry lets OnWhile add the tag back on its next call.
			Alarm1.RemoveTag(AlarmName);
		}

		/// <summary>
		/// Empty fixed-tag list.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTagsc1319a11_dbcb_44eb_b1af_4bcd4c46edaa()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// Subscribes to tagAlarm's .Name member; a failure leaves [null].
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTagsc1319a11_dbcb_44eb_b1af_4bcd4c46edaa()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

		/// <summary>
		/// Returns the bound tag's current value. The array parameter is not read.
		/// </summary>
		public object Func____145e74df_a57b_44eb_9419_292f3969a113(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return tagAlarm.Value;
		}

		/// <summary>
		/// Empty fixed-tag list for the value function above.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags145e74df_a57b_44eb_9419_292f3969a113()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// Unlike the other screen-tag lists, this one subscribes to tagAlarm itself rather than
		/// its .Name member. It has no try, so a failing GetSubscribedProperty reaches the caller.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags145e74df_a57b_44eb_9419_292f3969a113()
		{			
			ITagProperty[] ret = new ITagProperty[1]{
		tagAlarm.GetSubscribedProperty()
		,
			};
			return ret;
		}

		/// <summary>
		/// Empty fixed-tag list.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags5017ea6c_b4aa_4f40_9aab_5ba470a41a31()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// One-slot .Name subscription, exception swallowed.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags5017ea6c_b4aa_4f40_9aab_5ba470a41a31()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

        /// <summary>
        /// Saves the Deviation section, which needs three valid numbers: setpoint from TextBox14
        /// (double), and delay from TextBox16 and tolerance from TextBox15 (both int).
        /// </summary>
        public void Button6_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			string AlarmName = (string)tagAlarm.GetMember(".Name").Value;
			double SetPoint;
			int Time;
			int TimeTol;
			// The || chain stops at the first failure. For example, a bad TextBox16 means
			// TextBox15 is never parsed, and Label4 gets the combined message.
			if (!double.TryParse(TextBox14.Text, out SetPoint) || !int.TryParse(TextBox16.Text, out Time) || !int.TryParse(TextBox15.Text, out TimeTol))
			{
				Label4.Text = "Invalid Deviation setpoint, delay or tolerance";
				return;
			}
			if (CheckBox5.IsChecked == true)
			{
				// EnableDeviation takes the delay before the text and the tolerance last. EnableLo
				// and EnableHi instead place the text before the delay.
				PHIFunctionLibrary.Libs.SVAlarms.EnableDeviation(AlarmName, SetPoint, Time, TextBox13.Text, TimeTol);
			}
			else
			{
				PHIFunctionLibrary.Libs.SVAlarms.DisableDeviation(AlarmName);
			}
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			int i = TagName.IndexOf("/");
			AlarmName = TagName.Substring(i + 1);
			Alarm1.RemoveTag(AlarmName);
		}


		/// <summary>
		/// Empty fixed-tag list.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags1aab0f2f_f48c_4d21_ba83_f197b4a5cc89()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// Subscription on the .Name member; null on failure.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags1aab0f2f_f48c_4d21_ba83_f197b4a5cc89()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

        /// <summary>
        /// Saves the Freeze section: setpoint from TextBox18, delay from TextBox20, tolerance from
        /// TextBox19 and text from TextBox17, switched by CheckBox6. All three numbers must parse
        /// even when disabling.
        /// </summary>
        public void Button7_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			string AlarmName = (string)tagAlarm.GetMember(".Name").Value;
			double SetPoint;
			int Time;
			int TimeTol;
			if (!double.TryParse(TextBox18.Text, out SetPoint) || !int.TryParse(TextBox20.Text, out Time) || !int.TryParse(TextBox19.Text, out TimeTol))
			{
				Label4.Text = "Invalid Freeze setpoint, delay or tolerance";
				return;
			}
			if (CheckBox6.IsChecked == true)
			{
				// Same argument order as EnableDeviation: name, setpoint, delay, text, tolerance.
				PHIFunctionLibrary.Libs.SVAlarms.EnableFreeze(AlarmName, SetPoint, Time, TextBox17.Text, TimeTol);
			}
			else
			{
				PHIFunctionLibrary.Libs.SVAlarms.DisableFreeze(AlarmName);
			}
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			int i = TagName.IndexOf("/");
			AlarmName = TagName.Substring(i + 1);
			Alarm1.RemoveTag(AlarmName);
		}


		/// <summary>
		/// Empty fixed-tag list.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTagsd1852a36_d879_4c18_8ae0_9e488a45b32f()
		{
			return new ITagProperty[]{
			};
		}

		/// <summary>
		/// One-slot .Name subscription, exception swallowed.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTagsd1852a36_d879_4c18_8ae0_9e488a45b32f()
		{			
			ITagProperty[] ret = new ITagProperty[1];
			try
			{
					ret[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

        /// <summary>
        /// Saves the WatchDog section, which has no setpoint. The delay in TextBox22 and the
        /// tolerance in TextBox23 must both be whole numbers. The text comes from TextBox21, and
        /// CheckBox7 chooses enable or disable.
        /// </summary>
        public void Button8_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			string AlarmName = (string)tagAlarm.GetMember(".Name").Value;
			int Time;
			int TimeTol;
			if (!int.TryParse(TextBox22.Text, out Time) || !int.TryParse(TextBox23.Text, out TimeTol))
			{
				Label4.Text = "Invalid WatchDog delay or tolerance";
				return;
			}
			if (CheckBox7.IsChecked == true)
			{
				// Arguments are name, delay, text, tolerance.
				PHIFunctionLibrary.Libs.SVAlarms.EnableWatchDog(AlarmName, Time, TextBox21.Text, TimeTol);
			}
			else
			{
				PHIFunctionLibrary.Libs.SVAlarms.DisableWatchDog(AlarmName);
			}
			string TagName = (string)tagAlarm.GetMember(".Name").Value;
			int i = TagName.IndexOf("/");
			AlarmName = TagName.Substring(i + 1);
			// Removing the viewer entry after any save lets OnWhile add the tag back on its next
			// call.
			Alarm1.RemoveTag(AlarmName);
		}

		/// <summary>
		/// Resolves the five fixed-path tags that Button9_MouseUp reads: APPDECIMALS;0 and the
		/// email, pass, smtp and port members of EMAIL[0]. (0).ToString() only yields "0", so each
		/// path reads like "EMAIL[0].smtp;0". If a lookup throws, later slots stay null and the
		/// partly filled array is still returned.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTagse2459031_d770_4280_a199_0fcedf953a8e()
		{
			ITagProperty[] ret = new ITagProperty[5];
			try
			{
				ret[0] = Kernel.Tag.ViewerTagManager.GetTagProperty(@"APPDECIMALS;0", true);
				ret[1] = Kernel.Tag.ViewerTagManager.GetTagProperty(@"EMAIL[" + (0).ToString() + @"].email;0", true);
				ret[2] = Kernel.Tag.ViewerTagManager.GetTagProperty(@"EMAIL[" + (0).ToString() + @"].pass;0", true);
				ret[3] = Kernel.Tag.ViewerTagManager.GetTagProperty(@"EMAIL[" + (0).ToString() + @"].smtp;0", true);
				ret[4] = Kernel.Tag.ViewerTagManager.GetTagProperty(@"EMAIL[" + (0).ToString() + @"].port;0", true);
			}
			catch { }
			return ret;
		}

		/// <summary>
		/// Two screen subscriptions, tagAlarm's .Name member and tagAlarm itself, matching the two
		/// reads Button9_MouseUp makes. A failure on the first leaves both slots null.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTagse2459031_d770_4280_a199_0fcedf953a8e()
		{			
			ITagProperty[] ret = new ITagProperty[2];
			try
			{
				ret[0] = tagAlarm.GetMember(@".Name").GetSubscribedProperty();
				ret[1] = tagAlarm.GetSubscribedProperty();
			}
			catch { }
			return ret;
		}

        /// <summary>
        /// Sends a notification about the current tag value through SVUtil.SendAlarmEmail_Float and
        /// shows the returned string in Label4. The sender account, SMTP host and port come from
        /// the EMAIL[0] tags, while the recipient and subject are fixed strings.
        /// </summary>
        public void Button9_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			// Fixed recipient passed as the seventh argument in both branches.
			string AddEmail = "alarm.recipient@mail.example";
			// The branch is chosen by the runtime type name of the value SVTags.GetValue returns
			// for the full tag name. A null value makes GetType throw NullReferenceException.
			if ((PHIFunctionLibrary.Libs.SVTags.GetValue((string)tagAlarm.GetMember(".Name").Value).GetType()).ToString() == "System.Double")
			{
				// Double branch: unboxes tagAlarm.Value directly and takes the decimal count from
				// APPDECIMALS;0. Both must hold boxed double and int values respectively, or the
				// casts throw InvalidCastException; the port must also be a boxed int.
				Label4.Text = SVUtil.SendAlarmEmail_Float((string)tagAlarm.GetMember(".Name").Value, (double)tagAlarm.Value, (int)Kernel.Tag.ViewerTagManager.GetTagProperty("APPDECIMALS;0", true).ValueScript, "QUAMELIN Alarm", (string)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + (0).ToString() + "].email;0", true).ValueScript, (string)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + (0).ToString() + "].pass;0", true).ValueScript, AddEmail, (string)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + (0).ToString() + "].smtp;0", true).ValueScript, (int)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + (0).ToString() + "].port;0", true).ValueScript);
			}
			else
			{
				Label4.Text = SVUtil.SendAlarmEmail_Float((string)tagAlarm.GetMember(".Name").Value, Convert.ToDouble(tagAlarm.Value), 0, "QUAMELIN Alarm", (string)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + (0).ToString() + "].email;0", true).ValueScript, (string)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + (0).ToString() + "].pass;0", true).ValueScript, AddEmail, (string)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + (0).ToString() + "].smtp;0", true).ValueScript, (int)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + (0).ToString() + "].port;0", true).ValueScript);
			}
		}

		/// <summary>
		/// Passes the name "Startup" to RunServiceClientHelper.RunServiceClient; nothing else runs
		/// here.
		/// </summary>
		public void Startup(Kernel.Logic.ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
	}
}

/*
 * Runs a tag configuration screen. NetControl5 lists every tag from the "Tags" filter, and most
 * handlers act on its selected tag name. The Document setter must be called before anything else:
 * it resolves every control by name and stores the static window used by the window helpers.
 * Dispose releases the controls and the window. OnOpen fills the tag list and the data type,
 * history group and alarm group combo boxes, the last three from file names that the service
 * client helper writes into the dir_temp array. Several Func____ handlers copy the selected tag's
 * alarm, history, trigger and communication settings into the controls, and the button handlers
 * create or delete tags, change history and alarm groups, remove communication or open template
 * screens with the tag name. The screen tag Tag follows the selected tag, raises changing and
 * changed events when its name changes, and backs the getter functions and their tag lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;

using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
	/// <summary>
	/// Summary description for CodeBehind.
	/// </summary>
	public class ScrConfigTagsTpl01 : IDocumentLogic, IDisposable
	{
		// Class variables for getting the WindowInfo (the screen properties) and the window object

		private static IGWindow m_oWindow;
		private static bool IsRunningWeb = false;


		#region Graphic Object Declarations

		// ATTENTION:  This code is maintained by the SmartView IDE.  Do not make any modifications to this code manually.

		/// <summary>
		/// Document property for accessing this document in scripts.
		/// </summary>
		public IGDocumentWrapper Document
		{
			// Must run before any handler uses a control. It stores the window and then looks up
			// each control by its screen name, casting the result to the interface of its field,
			// so an object on the screen that changes type fails the cast here. m_oWindow is
			// static, so setting Document on a second instance replaces the window seen by the
			// first one as well.
			set
			{
				// Width, Height, Left, Top, Title and the window commands below all go through
				// this value, taken from the document itself.
				m_oWindow = value.getWindow();
				
																 // NetControl5 is the tag list; its SelectedValue is
																 // the tag name read by most handlers below.
																 m_NetControl5 = (INetControl5)value.getScriptGraphicObjectByName("NetControl5");
						
													 m_GroupBox6 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox6");
						
													 m_GroupBox7 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox7");
						
													 m_GroupBox8 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox8");
						
													 m_GroupBox5 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox5");
						
													 m_GroupBox4 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox4");
						
													 m_GroupBox2 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox2");
						
													 m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
						
													 m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
						
													 m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
						
													 m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
						
													 m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
						
													 m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
						
													 // ComboBox2 receives the data type names in OnOpen;
													 // Button4 passes its SelectedText as the type of a
													 // new tag.
													 m_ComboBox2 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox2");
						
													 m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
						
													 m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
						
													 m_ComboBox3 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox3");
						
													 m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");
						
													 m_CheckBox1 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox1");
						
													 m_TextBox2 = (ITextBox)value.getScriptGraphicObjectByName("TextBox2");
						
													 m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
						
													 m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
						
													 m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
						
													 m_Button7 = (IButton)value.getScriptGraphicObjectByName("Button7");
						
													 m_GroupBox3 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox3");
						
													 m_CheckBox4 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox4");
						
													 m_TextBox3 = (ITextBox)value.getScriptGraphicObjectByName("TextBox3");
						
													 m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
						
													 m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
						
													 m_ComboBox4 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox4");
						
													 m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
						
													 m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");
						
													 m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
						
													 m_Button9 = (IButton)value.getScriptGraphicObjectByName("Button9");
						
													 m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");
						
													 m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
						
													 m_CheckBox2 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox2");
						
													 m_CheckBox3 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox3");
						
													 m_CheckBox5 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox5");
						
													 m_CheckBox6 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox6");
						
													 m_CheckBox7 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox7");
						
													 m_CheckBox8 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox8");
						
													 m_CheckBox9 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox9");
						
													 m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");
						
													 m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
						
													 m_Label15 = (ILabel)value.getScriptGraphicObjectByName("Label15");
						
													 m_Label20 = (ILabel)value.getScriptGraphicObjectByName("Label20");
						
													 m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
						
													 m_Label14 = (ILabel)value.getScriptGraphicObjectByName("Label14");
						
													 m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
						
													 m_Label16 = (ILabel)value.getScriptGraphicObjectByName("Label16");
						
													 m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
						
													 m_Button10 = (IButton)value.getScriptGraphicObjectByName("Button10");
						
													 m_CheckBox10 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox10");
						
													 m_Button11 = (IButton)value.getScriptGraphicObjectByName("Button11");
						
													 m_Button12 = (IButton)value.getScriptGraphicObjectByName("Button12");
						
													 m_TextBox4 = (ITextBox)value.getScriptGraphicObjectByName("TextBox4");
						
													 m_Label17 = (ILabel)value.getScriptGraphicObjectByName("Label17");
						
													 m_NetControl1 = (INetControl1)value.getScriptGraphicObjectByName("NetControl1");
						
													 m_NetControl2 = (INetControl2)value.getScriptGraphicObjectByName("NetControl2");
						
													 m_NetControl3 = (INetControl3)value.getScriptGraphicObjectByName("NetControl3");
						
													 m_NetControl4 = (INetControl4)value.getScriptGraphicObjectByName("NetControl4");
						
													 m_Template16 = (IUserObject)value.getScriptGraphicObjectByName("Template16");
						
													 m_Template18 = (IUserObject)value.getScriptGraphicObjectByName("Template18");
						
													 m_Template19 = (IUserObject)value.getScriptGraphicObjectByName("Template19");
						
													 m_Button14 = (IButton)value.getScriptGraphicObjectByName("Button14");
						
													 m_Template1 = (IUserObject)value.getScriptGraphicObjectByName("Template1");
						
													 m_Template2 = (IUserObject)value.getScriptGraphicObjectByName("Template2");
						
													 m_CBHistory = (ICheckBox)value.getScriptGraphicObjectByName("CBHistory");
						
													 m_Button16 = (IButton)value.getScriptGraphicObjectByName("Button16");
						
													 m_Button13 = (IButton)value.getScriptGraphicObjectByName("Button13");
						
													 // The lookups do not depend on each other, so their
													 // order does not matter. A control added to the
													 // screen needs a field, a lookup here and a block in
													 // Dispose.
													 m_Image3 = (IBitmap)value.getScriptGraphicObjectByName("Image3");
						
			}
		}
		
		/// <summary>
		/// Static accessor; returns null until a Document has been set, and again after Dispose has
		/// run.
		/// </summary>
		private static IGWindow Window
		{
			get { return m_oWindow; }
		}

		/// <summary>
		/// The window properties dereference the static window directly, so they throw if used
		/// before Document is set or after Dispose has set it to null.
		/// </summary>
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
		/// The window commands forward to the same static window and are subject to the same limit
		/// as the properties above: valid only between Document and Dispose.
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

		/// <summary>
		/// The title is passed unchanged to the window's Print.
		/// </summary>
		private static void Print(string title)
		{
			
			m_oWindow.Print(title);
		}
		
		/// <summary>
		/// Control handles filled by the Document setter and kept until Dispose, which disposes
		/// each non-null one and sets it back to null. They are null before Document is set, so a
		/// handler that runs earlier would dereference null.
		/// </summary>
		private INetControl5			m_NetControl5			= null;
		private IGroupbox				m_GroupBox6				= null;
		private IGroupbox				m_GroupBox7				= null;
		private IGroupbox				m_GroupBox8				= null;
		private IGroupbox				m_GroupBox5				= null;
		private IGroupbox				m_GroupBox4				= null;
		private IGroupbox				m_GroupBox2				= null;
		private IButton					m_Button1				= null;
		private IButton					m_Button2				= null;
		private ILabel					m_Label1				= null;
		private ITextBox				m_TextBox1				= null;
		private ILabel					m_Label2				= null;
		private IButton					m_Button4				= null;
		private IComboBox				m_ComboBox2				= null;
		private ILabel					m_Label3				= null;
		private IButton					m_Button5				= null;
		private IComboBox				m_ComboBox3				= null;
		private IButton					m_Button6				= null;
		private ICheckBox				m_CheckBox1				= null;
		private ITextBox				m_TextBox2				= null;
		private ILabel					m_Label4				= null;
		private ILabel					m_Label5				= null;
		private ILabel					m_Label6				= null;
		private IButton					m_Button7				= null;
		private IGroupbox				m_GroupBox3				= null;
		private ICheckBox				m_CheckBox4				= null;
		private ITextBox				m_TextBox3				= null;
		private ILabel					m_Label7				= null;
		private ILabel					m_Label8				= null;
		private IComboBox				m_ComboBox4				= null;
		private ILabel					m_Label9				= null;
		private IButton					m_Button8				= null;
		private ILabel					m_Label10				= null;
		private IButton					m_Button9				= null;
		private ILabel					m_Label11				= null;
		private IGroupbox				m_GroupBox1				= null;
		private ICheckBox				m_CheckBox2				= null;
		private ICheckBox				m_CheckBox3				= null;
		private ICheckBox				m_CheckBox5				= null;
		private ICheckBox				m_CheckBox6				= null;
		private ICheckBox				m_CheckBox7				= null;
		private ICheckBox				m_CheckBox8				= null;
		private ICheckBox				m_CheckBox9				= null;
		private ILabel					m_Label12				= null;
		private ILabel					m_Label13				= null;
		private ILabel					m_Label15				= null;
		private ILabel					m_Label20				= null;
		private IBitmap					m_Image1				= null;
		private ILabel					m_Label14				= null;
		private IBitmap					m_Image2				= null;
		private ILabel					m_Label16				= null;
		private IButton					m_Button3				= null;
		private IButton					m_Button10				= null;
		private ICheckBox				m_CheckBox10			= null;
		private IButton					m_Button11				= null;
		private IButton					m_Button12				= null;
		private ITextBox				m_TextBox4				= null;
		private ILabel					m_Label17				= null;
		private INetControl1			m_NetControl1			= null;
		private INetControl2			m_NetControl2			= null;
		private INetControl3			m_NetControl3			= null;
		private INetControl4			m_NetControl4			= null;
		private IUserObject				m_Template16			= null;
		private IUserObject				m_Template18			= null;
		private IUserObject				m_Template19			= null;
		private IButton					m_Button14				= null;
		private IUserObject				m_Template1				= null;
		private IUserObject				m_Template2				= null;
		private ICheckBox				m_CBHistory				= null;
		private IButton					m_Button16				= null;
		private IButton					m_Button13				= null;
		private IBitmap					m_Image3				= null;


												/// <summary>
												/// Read-only accessors over the control fields; the
												/// handlers use these names rather than the fields.
												/// NetControl5 is refilled from the wildcard "Tags"
												/// filter by OnOpen, Button4 and Button5.
												/// </summary>
												private INetControl5 NetControl5
						{
							get
							{
								return this.m_NetControl5;
							}
						}
						
												private IGroupbox GroupBox6
						{
							get
							{
								return this.m_GroupBox6;
							}
						}
						
												private IGroupbox GroupBox7
						{
							get
							{
								return this.m_GroupBox7;
							}
						}
						
												private IGroupbox GroupBox8
						{
							get
							{
								return this.m_GroupBox8;
							}
						}
						
												private IGroupbox GroupBox5
						{
							get
							{
								return this.m_GroupBox5;
							}
						}
						
												private IGroupbox GroupBox4
						{
							get
							{
								return this.m_GroupBox4;
							}
						}
						
												private IGroupbox GroupBox2
						{
							get
							{
								return this.m_GroupBox2;
							}
						}
						
												private IButton Button1
						{
							get
							{
								return this.m_Button1;
							}
						}
						
												private IButton Button2
						{
							get
							{
								return this.m_Button2;
							}
						}
						
												private ILabel Label1
						{
							get
							{
								return this.m_Label1;
							}
						}
						
												private ITextBox TextBox1
						{
							get
							{
								return this.m_TextBox1;
							}
						}
						
												private ILabel Label2
						{
							get
							{
								return this.m_Label2;
							}
						}
						
												private IButton Button4
						{
							get
							{
								return this.m_Button4;
							}
						}
						
												/// <summary>
												/// Data type list: OnOpen adds five built-in types
												/// first and then the names of .dt files. Button4
												/// passes its SelectedText as the type of a new tag.
												/// </summary>
												private IComboBox ComboBox2
						{
							get
							{
								return this.m_ComboBox2;
							}
						}
						
												private ILabel Label3
						{
							get
							{
								return this.m_Label3;
							}
						}
						
												private IButton Button5
						{
							get
							{
								return this.m_Button5;
							}
						}
						
												/// <summary>
												/// History group list, filled by OnOpen from .hist
												/// file names. Its SelectedText names the group used
												/// by Button4, Button6 and Button7, and the refresh
												/// handlers set it from GetHistoryInfo.
												/// </summary>
												private IComboBox ComboBox3
						{
							get
							{
								return this.m_ComboBox3;
							}
						}
						
												private IButton Button6
						{
							get
							{
								return this.m_Button6;
							}
						}
						
												/// <summary>
												/// When ticked, Button4 creates an array or a dynamic
												/// tag instead of a plain one, and CheckBox1_MouseUp
												/// shows the size controls.
												/// </summary>
												private ICheckBox CheckBox1
						{
							get
							{
								return this.m_CheckBox1;
							}
						}
						
												/// <summary>
												/// Array size text. Button4 converts it with
												/// Convert.ToInt32 only when CheckBox1 is ticked and
												/// CheckBox10 is not.
												/// </summary>
												private ITextBox TextBox2
						{
							get
							{
								return this.m_TextBox2;
							}
						}
						
												private ILabel Label4
						{
							get
							{
								return this.m_Label4;
							}
						}
						
												private ILabel Label5
						{
							get
							{
								return this.m_Label5;
							}
						}
						
												private ILabel Label6
						{
							get
							{
								return this.m_Label6;
							}
						}
						
												private IButton Button7
						{
							get
							{
								return this.m_Button7;
							}
						}
						
												private IGroupbox GroupBox3
						{
							get
							{
								return this.m_GroupBox3;
							}
						}
						
												/// <summary>
												/// Its state alone decides whether the alarm delay
												/// box TextBox3 and its label are enabled. Button8
												/// passes it to UpdateTags.
												/// </summary>
												private ICheckBox CheckBox4
						{
							get
							{
								return this.m_CheckBox4;
							}
						}
						
												/// <summary>
												/// Alarm delay text. Button8 requires it to parse as
												/// an int before it changes the alarm group.
												/// </summary>
												private ITextBox TextBox3
						{
							get
							{
								return this.m_TextBox3;
							}
						}
						
												private ILabel Label7
						{
							get
							{
								return this.m_Label7;
							}
						}
						
												private ILabel Label8
						{
							get
							{
								return this.m_Label8;
							}
						}
						
												/// <summary>
												/// Alarm group list, filled by OnOpen from .alm file
												/// names. Its SelectedText names the group for
												/// Button8 and Button9, and it is set from entry 0 of
												/// GetAlarmHistoryInfo.
												/// </summary>
												private IComboBox ComboBox4
						{
							get
							{
								return this.m_ComboBox4;
							}
						}
						
												private ILabel Label9
						{
							get
							{
								return this.m_Label9;
							}
						}
						
												private IButton Button8
						{
							get
							{
								return this.m_Button8;
							}
						}
						
												/// <summary>
												/// Label10 shows "ok" or "*" for the alarm update
												/// made by Button8.
												/// </summary>
												private ILabel Label10
						{
							get
							{
								return this.m_Label10;
							}
						}
						
												private IButton Button9
						{
							get
							{
								return this.m_Button9;
							}
						}
						
												private ILabel Label11
						{
							get
							{
								return this.m_Label11;
							}
						}
						
												private IGroupbox GroupBox1
						{
							get
							{
								return this.m_GroupBox1;
							}
						}
						
												/// <summary>
												/// CheckBox2, CheckBox3 and CheckBox5 to CheckBox9
												/// are the alarm level boxes, which Button8 maps in
												/// that order to levels 0 to 6. For boolean tags only
												/// CheckBox2 and CheckBox3 are shown, relabelled True
												/// and False.
												/// </summary>
												private ICheckBox CheckBox2
						{
							get
							{
								return this.m_CheckBox2;
							}
						}
						
												private ICheckBox CheckBox3
						{
							get
							{
								return this.m_CheckBox3;
							}
						}
						
												private ICheckBox CheckBox5
						{
							get
							{
								return this.m_CheckBox5;
							}
						}
						
												private ICheckBox CheckBox6
						{
							get
							{
								return this.m_CheckBox6;
							}
						}
						
												private ICheckBox CheckBox7
						{
							get
							{
								return this.m_CheckBox7;
							}
						}
						
												private ICheckBox CheckBox8
						{
							get
							{
								return this.m_CheckBox8;
							}
						}
						
												private ICheckBox CheckBox9
						{
							get
							{
								return this.m_CheckBox9;
							}
						}
						
												private ILabel Label12
						{
							get
							{
								return this.m_Label12;
							}
						}
						
												private ILabel Label13
						{
							get
							{
								return this.m_Label13;
							}
						}
						
												private ILabel Label15
						{
							get
							{
								return this.m_Label15;
							}
						}
						
												private ILabel Label20
						{
							get
							{
								return this.m_Label20;
							}
						}
						
												private IBitmap Image1
						{
							get
							{
								return this.m_Image1;
							}
						}
						
												/// <summary>
												/// Label14 shows the outcome of Button5's delete: "ok
												/// single tag", "ok DT", "ok Array" or "*".
												/// </summary>
												private ILabel Label14
						{
							get
							{
								return this.m_Label14;
							}
						}
						
												private IBitmap Image2
						{
							get
							{
								return this.m_Image2;
							}
						}
						
												private ILabel Label16
						{
							get
							{
								return this.m_Label16;
							}
						}
						
												private IButton Button3
						{
							get
							{
								return this.m_Button3;
							}
						}
						
												private IButton Button10
						{
							get
							{
								return this.m_Button10;
							}
						}
						
												/// <summary>
												/// When ticked together with CheckBox1, Button4 calls
												/// CreateDynamicTag, which takes no size, so
												/// CheckBox10_MouseUp greys out TextBox2.
												/// </summary>
												private ICheckBox CheckBox10
						{
							get
							{
								return this.m_CheckBox10;
							}
						}
						
												private IButton Button11
						{
							get
							{
								return this.m_Button11;
							}
						}
						
												private IButton Button12
						{
							get
							{
								return this.m_Button12;
							}
						}
						
												private ITextBox TextBox4
						{
							get
							{
								return this.m_TextBox4;
							}
						}
						
												private ILabel Label17
						{
							get
							{
								return this.m_Label17;
							}
						}
						
												/// <summary>
												/// Shows every entry GetCommunicationInfo returns for
												/// the selected tag. The driver buttons read entry 1
												/// of the same list.
												/// </summary>
												private INetControl1 NetControl1
						{
							get
							{
								return this.m_NetControl1;
							}
						}
						
												/// <summary>
												/// NetControl2, NetControl3 and NetControl4 receive
												/// the entries that follow the Interval\, Condition\
												/// and Trigger\ markers in GetTriggersInfo.
												/// </summary>
												private INetControl2 NetControl2
						{
							get
							{
								return this.m_NetControl2;
							}
						}
						
												private INetControl3 NetControl3
						{
							get
							{
								return this.m_NetControl3;
							}
						}
						
												private INetControl4 NetControl4
						{
							get
							{
								return this.m_NetControl4;
							}
						}
						
												private IUserObject Template16
						{
							get
							{
								return this.m_Template16;
							}
						}
						
												private IUserObject Template18
						{
							get
							{
								return this.m_Template18;
							}
						}
						
												private IUserObject Template19
						{
							get
							{
								return this.m_Template19;
							}
						}
						
												private IButton Button14
						{
							get
							{
								return this.m_Button14;
							}
						}
						
												private IUserObject Template1
						{
							get
							{
								return this.m_Template1;
							}
						}
						
												private IUserObject Template2
						{
							get
							{
								return this.m_Template2;
							}
						}
						
												/// <summary>
												/// Ticked by OnOpen. While it is ticked, Button4
												/// requires a history group and adds each name of the
												/// new tag to that group.
												/// </summary>
												private ICheckBox CBHistory
						{
							get
							{
								return this.m_CBHistory;
							}
						}
						
												private IButton Button16
						{
							get
							{
								return this.m_Button16;
							}
						}
						
												private IButton Button13
						{
							get
							{
								return this.m_Button13;
							}
						}
						
												private IBitmap Image3
						{
							get
							{
								return this.m_Image3;
							}
						}
						

        
        /// <summary>
        /// Backing value of the screen tag. It starts as ScriptTagWrapper.Default and is replaced
        /// only through the Tag setter.
        /// </summary>
        ScriptTagWrapper m_Tag = ScriptTagWrapper.Default;
        
        #endregion
        
        #region Script Screen Tag Display Member
        
        // Silly name to avoid potential clash with real name of screen tag member.
        //
        // Please do not rename or change the visibility of this member.  The Im/Exporter functionality
        // uses reflection to locate this member when Importing an Aux Graphics Window containing a user
        // script into a new parent window.  If the visibility is changed, the Import functionality can fail.            
        private ScriptTagWrapper Tag 
        {
            get { return m_Tag; }
            set 
            {
					             
                // Only a different _Name counts as a change: assigning a wrapper with the same
                // name keeps m_Tag and raises no events. On a change, ScreenTagChanging fires
                // while the old tag is still stored and ScreenTagChanged fires after the new one
                // is stored, both with the name "Tag".
                if ( m_Tag._Name != value._Name )
                {
                  OnScreenTagChanging( "Tag" );
                  
                  m_Tag = value;
                
                  OnScreenTagChanged( "Tag" );
                }
            }
        }
        
        #endregion
        
        #region Script Screen Tag Run-time Access
        
        /// <summary>
        /// Upper-cases varName and compares it with "TAG", so "tag" and "Tag" both match. Any other
        /// name is ignored without error, and a null varName throws.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            if (varName.ToUpper() == "TAG")
                this.Tag = tag;
        }
        
        /// <summary>
        /// Uses the same name rule as setScreenTag. For any other name it returns null, and
        /// getScreenTagValue relies on that to fall into its catch.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "TAG")
                return this.Tag;

            return null;
        }
            
        /// <summary>
        /// Turns an expression that names the screen tag into a path on the real tag. The first
        /// dot-separated part, with every # removed, picks the screen tag; the last '/' segment of
        /// that tag's _Name replaces it; and the remaining parts are appended. For example,
        /// "#Tag.Value" with a _Name of "A/B" becomes "B.Value", which is then passed to
        /// ScreenTagItem.NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr )
        {
		    try
		    {
		        string[] aStrTag = { screenTagExpr };

        		// Without a dot, the whole expression is the screen tag name, and the
        		// single-element array set above is used as is.
        		if (screenTagExpr.Contains('.'))
            		aStrTag = screenTagExpr.Split('.');

		    	// An unknown name makes getScreenTag return null, so the _Name access throws. The
		    	// empty catch turns that, and any other failure, into a null result.
		    	object tagName = this.getScreenTag(aStrTag[0].Replace('#'.ToString(), "" ))._Name.Split('/').Last(); 

		    	// Puts a dot back in front of each later part, so "Tag.X.Y" keeps both X and Y
		    	// after the tag name.
		    	if (aStrTag.Length > 1)
                    for(int i = 1 ; i < aStrTag.Length; i++ )
		    		  tagName = tagName + '.'.ToString() + aStrTag[i];

		        return ScreenTagItem.NormalizeRuntimeCall(tagName.ToString());
		    }
		    catch{	}

		    // Reached only after an exception has been swallowed.
		    return null;
        }
        
        #endregion
        
        #region PCore ScreenTagChanging declarations
        
		/// <summary>
		/// Raised by the Tag setter before m_Tag is replaced, with the screen tag name "Tag".
		/// </summary>
		public event ScreenTagChangingHandler ScreenTagChanging = null;
		
		/// <summary>
		/// Attach an <see cref="ScreenTagChangingHandler"/> event to the script.
		/// <param name="handler">The handler to attach when the script screen tag changing handler fires.</param>
		/// </summary>
		public void RegisterOnScreenTagChanging( ScreenTagChangingHandler handler )
		{
			// Keeps a given method on a given target registered at most once. If the event already
			// has handlers, any match is removed before the handler is added, so registering the
			// same handler twice leaves one entry.
			if( ScreenTagChanging == null )
			{				
				ScreenTagChanging += handler;
			}
			else
			{
				this.UnregisterOnScreenTagChanging( handler );	// Make sure event is not already registered so it doesn't get registered twice.
				// UnregisterOnScreenTagChanging matches on both Method and Target, so the same
				// method on another instance stays registered. It walks the array returned by
				// GetInvocationList, so removing entries inside the loop does not disturb the
				// walk, and every match is removed.
				ScreenTagChanging += handler;
			}
		}
		
		/// <summary>
		/// Remove a <see cref="ScreenTagChangingHandler"/> event from the script.
		/// <param name="handler">The handler to remove when the script screen tag changing event fires.</param>
		/// </summary>
		public void UnregisterOnScreenTagChanging( ScreenTagChangingHandler handler )
		{
			// Check to see if the value is not null for the specified event name...
			if( ScreenTagChanging != null )
			{
				// Get the list of all methods are registered to this event...
				foreach( Delegate del in ScreenTagChanging.GetInvocationList() )
				{
					// Check if the delegate's method and target equal the method passed...
					if( del.Method == handler.Method && del.Target == handler.Target )
					{
						// Remove the event...
						ScreenTagChanging -= ( del as ScreenTagChangingHandler );
					}
				}
			}
		}
		/// <summary>
		/// Notify all subscribers that a <see cref="ScreenTagChangingHandler"/> event happened.
		/// </summary>
		private void OnScreenTagChanging(string screenTag)
		{
			// Handlers run synchronously on the caller's thread. If one throws, the exception
			// leaves the Tag setter before m_Tag is assigned, so the old tag stays in place.
			if( ScreenTagChanging != null )
			{
				ScreenTagChanging( screenTag );
			}
		}
		
		#endregion

		#region PCore ScreenTagChanged declarations
        
		/// <summary>
		/// Raised by the Tag setter once m_Tag holds the new wrapper, so handlers that read the
		/// screen tag see the new tag.
		/// </summary>
		public event ScreenTagChangedHandler ScreenTagChanged = null;
		
		/// <summary>
		/// Attach an <see cref="ScreenTagChangedHandler"/> event to the script.
		/// <param name="handler">The handler to attach when the script screen tag changed handler fires.</param>
		/// </summary>
		public void RegisterOnScreenTagChanged( ScreenTagChangedHandler handler )
		{
			// Follows the same once-per-method-and-target rule as RegisterOnScreenTagChanging.
			if( ScreenTagChanged == null )
			{				
				ScreenTagChanged += handler;
			}
			else
			{
				this.UnregisterOnScreenTagChanged( handler );	// Make sure event is not already registered so it doesn't get registered twice.
				ScreenTagChanged += handler;
			}
		}
		
		/// <summary>
		/// Remove a <see cref="ScreenTagChangedHandler"/> event from the script.
		/// <param name="handler">The handler to remove when the script screen tag changed event fires.</param>
		/// </summary>
		public void UnregisterOnScreenTagChanged( ScreenTagChangedHandler handler )
		{
			// Check to see if the value is not null for the specified event name...
			if( ScreenTagChanged != null )
			{
				// Get the list of all methods are registered to this event...
				foreach( Delegate del in ScreenTagChanged.GetInvocationList() )
				{
					// Check if the delegate's method and target equal the method passed...
					if( del.Method == handler.Method && del.Target == handler.Target )
					{
						// Remove the event...
						ScreenTagChanged -= ( del as ScreenTagChangedHandler );
					}
				}
			}
		}
		/// <summary>
		/// Notify all subscribers that a <see cref="ScreenTagChangedHandler"/> event happened.
		/// </summary>		
		private void OnScreenTagChanged(string screenTag)
		{
			// Called after the assignment, so a handler that throws here leaves m_Tag already
			// changed.
			if( ScreenTagChanged != null )
			{
				ScreenTagChanged( screenTag );
			}
		}
		
		#endregion
		
		/// <summary>
		/// Useful for cleaning up any unmanaged resources that are used within this script.
		/// </summary>
		public void Dispose()
		{	

												// Each control is disposed through IAbstractGObject
												// after a cast through IGDisposable, and the field
												// is then set to null, so a second Dispose skips it.
												if (this.m_NetControl5 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_NetControl5).Dispose();
						this.m_NetControl5 = null;
					}
				
												if (this.m_GroupBox6 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_GroupBox6).Dispose();
						this.m_GroupBox6 = null;
					}
				
												if (this.m_GroupBox7 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_GroupBox7).Dispose();
						this.m_GroupBox7 = null;
					}
				
												if (this.m_GroupBox8 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_GroupBox8).Dispose();
						this.m_GroupBox8 = null;
					}
				
												if (this.m_GroupBox5 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_GroupBox5).Dispose();
						this.m_GroupBox5 = null;
					}
				
												if (this.m_GroupBox4 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_GroupBox4).Dispose();
						this.m_GroupBox4 = null;
					}
				
												if (this.m_GroupBox2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_GroupBox2).Dispose();
						this.m_GroupBox2 = null;
					}
				
												if (this.m_Button1 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button1).Dispose();
						this.m_Button1 = null;
					}
				
												if (this.m_Button2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button2).Dispose();
						this.m_Button2 = null;
					}
				
												if (this.m_Label1 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label1).Dispose();
						this.m_Label1 = null;
					}
				
												if (this.m_TextBox1 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_TextBox1).Dispose();
						this.m_TextBox1 = null;
					}
				
												if (this.m_Label2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label2).Dispose();
						this.m_Label2 = null;
					}
				
												if (this.m_Button4 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button4).Dispose();
						this.m_Button4 = null;
					}
				
												if (this.m_ComboBox2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_ComboBox2).Dispose();
						this.m_ComboBox2 = null;
					}
				
												if (this.m_Label3 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label3).Dispose();
						this.m_Label3 = null;
					}
				
												if (this.m_Button5 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button5).Dispose();
						this.m_Button5 = null;
					}
				
												if (this.m_ComboBox3 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_ComboBox3).Dispose();
						this.m_ComboBox3 = null;
					}
				
												if (this.m_Button6 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button6).Dispose();
						this.m_Button6 = null;
					}
				
												if (this.m_CheckBox1 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox1).Dispose();
						this.m_CheckBox1 = null;
					}
				
												if (this.m_TextBox2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_TextBox2).Dispose();
						this.m_TextBox2 = null;
					}
				
												if (this.m_Label4 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label4).Dispose();
						this.m_Label4 = null;
					}
				
												if (this.m_Label5 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label5).Dispose();
						this.m_Label5 = null;
					}
				
												if (this.m_Label6 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label6).Dispose();
						this.m_Label6 = null;
					}
				
												if (this.m_Button7 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button7).Dispose();
						this.m_Button7 = null;
					}
				
												if (this.m_GroupBox3 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_GroupBox3).Dispose();
						this.m_GroupBox3 = null;
					}
				
												if (this.m_CheckBox4 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox4).Dispose();
						this.m_CheckBox4 = null;
					}
				
												if (this.m_TextBox3 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_TextBox3).Dispose();
						this.m_TextBox3 = null;
					}
				
												if (this.m_Label7 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label7).Dispose();
						this.m_Label7 = null;
					}
				
												if (this.m_Label8 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label8).Dispose();
						this.m_Label8 = null;
					}
				
												if (this.m_ComboBox4 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_ComboBox4).Dispose();
						this.m_ComboBox4 = null;
					}
				
												if (this.m_Label9 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label9).Dispose();
						this.m_Label9 = null;
					}
				
												if (this.m_Button8 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button8).Dispose();
						this.m_Button8 = null;
					}
				
												if (this.m_Label10 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label10).Dispose();
						this.m_Label10 = null;
					}
				
												if (this.m_Button9 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button9).Dispose();
						this.m_Button9 = null;
					}
				
												if (this.m_Label11 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label11).Dispose();
						this.m_Label11 = null;
					}
				
												if (this.m_GroupBox1 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_GroupBox1).Dispose();
						this.m_GroupBox1 = null;
					}
				
												if (this.m_CheckBox2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox2).Dispose();
						this.m_CheckBox2 = null;
					}
				
												if (this.m_CheckBox3 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox3).Dispose();
						this.m_CheckBox3 = null;
					}
				
												if (this.m_CheckBox5 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox5).Dispose();
						this.m_CheckBox5 = null;
					}
				
												if (this.m_CheckBox6 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox6).Dispose();
						this.m_CheckBox6 = null;
					}
				
												if (this.m_CheckBox7 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox7).Dispose();
						this.m_CheckBox7 = null;
					}
				
												if (this.m_CheckBox8 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox8).Dispose();
						this.m_CheckBox8 = null;
					}
				
												if (this.m_CheckBox9 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox9).Dispose();
						this.m_CheckBox9 = null;
					}
				
												if (this.m_Label12 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label12).Dispose();
						this.m_Label12 = null;
					}
				
												if (this.m_Label13 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label13).Dispose();
						this.m_Label13 = null;
					}
				
												if (this.m_Label15 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label15).Dispose();
						this.m_Label15 = null;
					}
				
												if (this.m_Label20 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label20).Dispose();
						this.m_Label20 = null;
					}
				
												if (this.m_Image1 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Image1).Dispose();
						this.m_Image1 = null;
					}
				
												if (this.m_Label14 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label14).Dispose();
						this.m_Label14 = null;
					}
				
												if (this.m_Image2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Image2).Dispose();
						this.m_Image2 = null;
					}
				
												if (this.m_Label16 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label16).Dispose();
						this.m_Label16 = null;
					}
				
												if (this.m_Button3 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button3).Dispose();
						this.m_Button3 = null;
					}
				
												if (this.m_Button10 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button10).Dispose();
						this.m_Button10 = null;
					}
				
												if (this.m_CheckBox10 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CheckBox10).Dispose();
						this.m_CheckBox10 = null;
					}
				
												if (this.m_Button11 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button11).Dispose();
						this.m_Button11 = null;
					}
				
												if (this.m_Button12 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button12).Dispose();
						this.m_Button12 = null;
					}
				
												if (this.m_TextBox4 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_TextBox4).Dispose();
						this.m_TextBox4 = null;
					}
				
												if (this.m_Label17 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Label17).Dispose();
						this.m_Label17 = null;
					}
				
												if (this.m_NetControl1 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_NetControl1).Dispose();
						this.m_NetControl1 = null;
					}
				
												if (this.m_NetControl2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_NetControl2).Dispose();
						this.m_NetControl2 = null;
					}
				
												if (this.m_NetControl3 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_NetControl3).Dispose();
						this.m_NetControl3 = null;
					}
				
												if (this.m_NetControl4 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_NetControl4).Dispose();
						this.m_NetControl4 = null;
					}
				
												if (this.m_Template16 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Template16).Dispose();
						this.m_Template16 = null;
					}
				
												if (this.m_Template18 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Template18).Dispose();
						this.m_Template18 = null;
					}
				
												if (this.m_Template19 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Template19).Dispose();
						this.m_Template19 = null;
					}
				
												if (this.m_Button14 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button14).Dispose();
						this.m_Button14 = null;
					}
				
												if (this.m_Template1 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Template1).Dispose();
						this.m_Template1 = null;
					}
				
												if (this.m_Template2 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Template2).Dispose();
						this.m_Template2 = null;
					}
				
												if (this.m_CBHistory != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_CBHistory).Dispose();
						this.m_CBHistory = null;
					}
				
												if (this.m_Button16 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button16).Dispose();
						this.m_Button16 = null;
					}
				
												if (this.m_Button13 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Button13).Dispose();
						this.m_Button13 = null;
					}
				
												// A control added to the Document setter needs a
												// matching block here, or this method does not
												// dispose it.
												if (this.m_Image3 != null)
					{
						((IAbstractGObject)(IGDisposable)this.m_Image3).Dispose();
						this.m_Image3 = null;
					}
				

			// The window is static, so disposing it here also clears it for every other instance
			// of this class, and the window helpers throw afterwards.
			if (m_oWindow != null)
			{
				m_oWindow.Dispose();
				m_oWindow = null;
			}
		}
		
		/// <summary>
		/// Called by the Screen Manager when it is responsible for displaying the Screen object.
		/// <param name="sender">Screen which the script is associated with.</param>
		/// </summary>
		public void OnOpen( ILogicalUnit sender )
		{				
                        // The filter maps the field "Name" to the single pattern "*", so Filter
                        // returns every tag name in "Tags". Button4, Button5 and Button13 build
                        // the same dictionary.
                        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> thisdic = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();

  			  			System.Collections.Generic.List<string> InsideDic = new System.Collections.Generic.List<string>();
                        InsideDic.Add("*");
  			  thisdic.Add("Name", InsideDic);

                        System.Collections.Generic.List<string> tagnames_dynamic;
                        
                        tagnames_dynamic = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", thisdic, false);
                        // Clearing first means that opening the screen again does not duplicate
                        // entries.
                        NetControl5.Items.Clear();
        
                        foreach(string tag in tagnames_dynamic)
						{ 
							NetControl5.Items.Add(tag);
						}
                        
                        //CONFIG DATATYPE COMBO BOX///
                            string fileName = "";
                         // The five built-in types are inserted first, so the index 0 selected
                         // later is always Boolean, even when the folder holds no .dt files.
                         ComboBox2.RemoveAllItems();
                        ComboBox2.InsertItem("Boolean");
                        ComboBox2.InsertItem("Integer");
                        ComboBox2.InsertItem("Float");
                        ComboBox2.InsertItem("String");
                        ComboBox2.InsertItem("DateTime");
                        
                        // Listing a folder takes three steps in this order: PATH_DIR is set to a
                        // path under the project, GetFileNames runs the service client action, and
                        // the names are read back from the dir_temp array. The same steps repeat
                        // below for the history and alarm folders, each overwriting dir_temp, so
                        // each loop must finish before PATH_DIR changes.
                        ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + @"Data Types_-_.dt");
        						GetFileNames( sender );
        						
        						// DynamicLength of dir_temp bounds the indexed reads of DIR_TEMP
        						// that follow.
        						int dataTypeCount = PHIFunctionLibrary.Libs.SVTags.DynamicLength("dir_temp");
        						
        						for(int i = 0 ; i < dataTypeCount ; i++)
        						{
        						 	// Registrations are refreshed with the current index before
        						 	// element i is read;
        						 	// GetTags3043c18f_37bf_4529_8ea4_01aabd93d648 also takes an
        						 	// index and returns DIR_TEMP[i].
        						 	sender.UpdateRegisteredEvents( new object[] { i }, true);
        							
        							sender.UpdateRegisteredScreenTags(new object[] { i }, true);
        						
        							// Each name is written to the output several times before the
        							// extension test; these calls do not change the lists.
        							fileName = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true).ValueScript;
        							PHIFunctionLibrary.Libs.SVApplications.Output((string)((ScriptVar)"dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true).ValueScript));
                                    PHIFunctionLibrary.Libs.SVApplications.Output("file: " + fileName );
        							// IndexOf finds the first ".dt", so "Pump.dt" gives 4 and the
        							// entry "Pump". A name without the extension gives -1 and one
        							// that starts with it gives 0, and the > 0 test skips both.
        							int extensionPos = fileName.IndexOf(".dt");
                                    PHIFunctionLibrary.Libs.SVApplications.Output("found: " + extensionPos);
        							if ( extensionPos > 0 )
        							{	
								
        						 		// Only the part before the extension is listed; Button4
        						 		// passes this text as the data type of a new tag.
        						 		ComboBox2.InsertItem( fileName.Substring( 0, extensionPos ) );
        							}
        						}
        						ComboBox2.SelectedIndex =0;
                        
                            // Unlike ComboBox2, this list holds only folder entries.
                            ComboBox3.RemoveAllItems();
                            ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + @"History_-_.hist");
        						GetFileNames( sender );
        						
        						int historyCount = PHIFunctionLibrary.Libs.SVTags.DynamicLength("dir_temp");
        						
        						for(int i = 0 ; i < historyCount ; i++)
        						{
        						 	sender.UpdateRegisteredEvents( new object[] { i }, true);
        							
        							sender.UpdateRegisteredScreenTags(new object[] { i }, true);
        						
        							fileName = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true).ValueScript;
        							PHIFunctionLibrary.Libs.SVApplications.Output((string)((ScriptVar)"dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true).ValueScript));
                                    PHIFunctionLibrary.Libs.SVApplications.Output("file: " + fileName );
        							// The same cut applies with ".hist": "Main.hist" gives 4 and
        							// the group name "Main".
        							int extensionPos = fileName.IndexOf(".hist");
                                    PHIFunctionLibrary.Libs.SVApplications.Output("found: " + extensionPos);
        							if ( extensionPos > 0 )
        							{	
								
        						 		// These group names are what Button4, Button6 and Button7
        						 		// pass to the history calls.
        						 		ComboBox3.InsertItem( fileName.Substring( 0, extensionPos ) );
        							}
        						}
        						// Index 0 is the first history file found, since nothing else was
        						// inserted into this list.
        						ComboBox3.SelectedIndex =0;
        						
        						// Alarm groups are listed the same way, from files ending in
        						// ".alm".
        						ComboBox4.RemoveAllItems();
                            ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = (ScriptVar)(PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + @"Alarms_-_.alm");
        						GetFileNames( sender );
        						
        						int alarmCount = PHIFunctionLibrary.Libs.SVTags.DynamicLength("dir_temp");
        						
        						for(int i = 0 ; i < alarmCount ; i++)
        						{
        						 	sender.UpdateRegisteredEvents( new object[] { i }, true);
        							
        							sender.UpdateRegisteredScreenTags(new object[] { i }, true);
        						
        							fileName = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true).ValueScript;
        							PHIFunctionLibrary.Libs.SVApplications.Output((string)((ScriptVar)"dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true).ValueScript));
                                    PHIFunctionLibrary.Libs.SVApplications.Output("file: " + fileName );
        							int extensionPos = fileName.IndexOf(".alm");
                                    PHIFunctionLibrary.Libs.SVApplications.Output("found: " + extensionPos);
        							if ( extensionPos > 0 )
        							{	
								
        						 		// These names are what Button8 and Button9 pass to the
        						 		// alarm calls.
        						 		ComboBox4.InsertItem( fileName.Substring( 0, extensionPos ) );
        							}
        						}
        						ComboBox4.SelectedIndex =0;


                        // The array size controls start hidden; CheckBox1_MouseUp shows them while
                        // CheckBox1 is ticked.
                        Label4.IsVisible = false;
                        TextBox2.IsVisible = false;
                        CheckBox10.IsVisible = false;


                        
                        // Selects the first tag and makes it the screen tag, so the getters and
                        // their screen tag lists have a tag from the start.
                        NetControl5.SelectedIndex = 0;
                        Tag = NetControl5.SelectedValue.ToString();
                        
                        // History is on by default, so Button4 asks for a history group unless
                        // this box is cleared.
                        CBHistory.IsChecked = true;
				}


					/// <summary>
					/// Lists the tags used at index i: PATH_DIR, element i of DIR_TEMP and the
					/// whole DIR_TEMP array. The array always has three slots; if a lookup throws,
					/// that slot and the later ones stay null and the exception is swallowed.
					/// </summary>
					public Kernel.Tag.ITagProperty[] GetTags3043c18f_37bf_4529_8ea4_01aabd93d648( int i )                                                                                                                                                       	{       
																 ITagProperty[] result = new ITagProperty[3];
						
try {		
							
								result[0] = ViewerTagManager.GetTagProperty("PATH_DIR;0", true);
							
								result[1] = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0", true);
							
								result[2] = ViewerTagManager.GetTagProperty("DIR_TEMP;0", true);
							
						} catch (Exception ex) {}

						return result;
					}

					/// <summary>
					/// Returns an empty array: no screen tags are needed at any index.
					/// </summary>
					public Kernel.Tag.ITagProperty[] GetScreenTags3043c18f_37bf_4529_8ea4_01aabd93d648( int i )                                                	{     
																ITagProperty[] result = new ITagProperty[0];
						
						
						return result;
					}
					/// <summary>
					/// Refreshes the screen for the tag selected in NetControl5. It shows the name,
					/// makes it the screen tag, resets and shows the level boxes by type, then
					/// loads alarm, history, trigger and communication settings from the tag
					/// library. Several Func____ handlers below repeat these steps and differ only
					/// in their output calls, in whether alarm settings are loaded, and in where
					/// Tag is assigned.
					/// </summary>
					public void Func____13212223_7cc0_4009_b85d_9eaf6a6cd9ce( ILogicalUnit sender )
								{
               string nameTag;
               // The selected name is read once and used for every lookup below.
               nameTag = NetControl5.SelectedValue.ToString();
               Label15.Text = nameTag;
               // Assigning the string relies on a conversion to ScriptTagWrapper. Through the
               // setter, the screen tag events fire only when the selection moves to a tag with a
               // different name.
               Tag = nameTag;
               
               // Every level box is cleared before the type check, so a box hidden for this type
               // never keeps a tick that Button8 would turn into a level.
               CheckBox2.IsChecked = false;
               CheckBox3.IsChecked = false;
               CheckBox5.IsChecked = false;
               CheckBox6.IsChecked = false;
               CheckBox7.IsChecked = false;
               CheckBox8.IsChecked = false;
               CheckBox9.IsChecked = false;
               
               
               // Numeric tags show all seven level boxes, with the first two labelled LoLo and Lo.
               // Boolean tags reuse CheckBox2 and CheckBox3 as True and False. Any other type
               // hides the boxes and Button8 and Button9.
               if ( SVTagsUF.IsNumeric(nameTag))
               {
               	CheckBox2.IsVisible = true;
               	CheckBox3.IsVisible = true;
               	
               	CheckBox2.Text = "LoLo";
               	CheckBox3.Text = "Lo";
                CheckBox5.IsVisible = true;
                CheckBox6.IsVisible = true;
                CheckBox7.IsVisible = true;
                CheckBox8.IsVisible = true;
                CheckBox9.IsVisible = true;
                
                // Button8 and Button9 are shown only for types that have level boxes.
                Button8.IsVisible = true;
                Button9.IsVisible = true;
               }else if (SVTagsUF.IsBoolean(nameTag))
               {
               	CheckBox2.IsVisible = true;
               	CheckBox3.IsVisible = true;
               	
               	CheckBox2.Text = "True";
               	CheckBox3.Text = "False";
               	
               	CheckBox5.IsVisible = false;
                CheckBox6.IsVisible = false;
                CheckBox7.IsVisible = false;
                CheckBox8.IsVisible = false;
                CheckBox9.IsVisible = false;
                
                Button8.IsVisible = true;
                Button9.IsVisible = true;
               }else
               {
               	CheckBox2.IsVisible = false;
               	CheckBox3.IsVisible = false;
               	CheckBox5.IsVisible = false;
                CheckBox6.IsVisible = false;
                CheckBox7.IsVisible = false;
                CheckBox8.IsVisible = false;
                CheckBox9.IsVisible = false;
                
                Button8.IsVisible = false;
                Button9.IsVisible = false;
               	
               }
               
               
               // The list is read by fixed position: 0 is the alarm group shown in ComboBox4, 1 is
               // the flag for CheckBox4, 2 is the delay text, 3 to 9 are the numeric level flags
               // and 10 and 11 are the boolean ones. An empty list means no alarm settings and
               // leads to the defaults in the else branch.
               List<string> list2 = PHIFunctionLibrary.Libs.SVTags.GetAlarmHistoryInfo(nameTag);
               
               if(list2.Count > 0)
			{
										
				ComboBox4.SelectedText = list2[0];
				// A "True" flag ticks CheckBox4 and greys out the delay box and its label, the
				// same state UpdateAlarmDelayState sets. The delay text is copied either way.
				if ( list2[1] == "True")
               	{
               		CheckBox4.IsChecked = true;
               		TextBox3.Text = list2[2];
               		TextBox3.IsEnabled = false;
               		Label8.IsEnabled = false;
               		TextBox3.FontColor = "Gray";
               		Label8.FontColor = "Gray";
               	}else
               	{
               		CheckBox4.IsChecked = false;
               		TextBox3.Text = list2[2];
               		TextBox3.IsEnabled = true;
               		Label8.IsEnabled = true;
               		TextBox3.FontColor = "Black";
               		Label8.FontColor = "Black";
               	}
               	
               	
               	// Flags 3 to 9 go to CheckBox2, 3, 5, 6, 7, 8 and 9 in order, the same order
               	// Button8 turns into levels 0 to 6. Only the exact string "True" ticks a box;
               	// "true" does not.
               	if ( SVTagsUF.IsNumeric(nameTag) )
               	{
               		PHIFunctionLibrary.Libs.SVApplications.Output("is numeric");
               		if(list2[3] == "True")
               		{	
               			CheckBox2.IsChecked = true;
               			
               		}else
               		{
               			CheckBox2.IsChecked = false;
               		}
               		if(list2[4] == "True")
               		{	
               			CheckBox3.IsChecked = true;
               		}else
               		{
               			CheckBox3.IsChecked = false;
               		}
               		if(list2[5] == "True")
               		{	
               			CheckBox5.IsChecked = true;
               		}else
               		{
               			CheckBox5.IsChecked = false;
               		}
               		if(list2[6] == "True")
               		{	
               			CheckBox6.IsChecked = true;
               		}else
               		{
               			CheckBox6.IsChecked = false;
               		}
               		if(list2[7] == "True")
               		{	
               			CheckBox7.IsChecked = true;
               		}else
               		{
               			CheckBox7.IsChecked = false;
               		}
               		if(list2[8] == "True")
               		{	
               			CheckBox8.IsChecked = true;
               		}else
               		{
               			CheckBox8.IsChecked = false;
               		}
               		if(list2[9] == "True")
               		{	
               			CheckBox9.IsChecked = true;
               		}else
               		{
               			CheckBox9.IsChecked = false;
               		}
               	}else if (SVTagsUF.IsBoolean(nameTag) )
               	{
               		// Boolean tags read flags 10 and 11 instead, into the True and False boxes.
               		if(list2[10] == "True")
               		{	
               			CheckBox2.IsChecked = true;
               		}else
               		{
               			CheckBox2.IsChecked = false;
               		}
               		if(list2[11] == "True")
               		{	
               			CheckBox3.IsChecked = true;
               		}else
               		{
               			CheckBox3.IsChecked = false;
               		}
               	}

				} else
			{	

                    // Without alarm settings, the group is cleared, CheckBox4 is ticked, and the
                    // delay is set to "0" and greyed out.
                    ComboBox4.SelectedIndex = -1;
               		CheckBox4.IsChecked = true;
               		TextBox3.Text = "0";		
               		TextBox3.IsEnabled = false;
               		Label8.IsEnabled = false;
               		TextBox3.FontColor = "Gray";
               		Label8.FontColor = "Gray";
				}
				
				// GetHistoryInfo gives the history group at position 0 and the deadband at
				// position 1. An empty list clears the group and shows a deadband of 0.
				List<string> list = PHIFunctionLibrary.Libs.SVTags.GetHistoryInfo(nameTag);
               
               if(list.Count > 0)
			{
										
				// The selection is cleared before the stored group name is applied, the same first
				// step the else branch takes when there is no name.
				ComboBox3.SelectedIndex = -1;			
				ComboBox3.SelectedText = list[0];
                TextBox4.Text = list[1];
			}else
			{
				ComboBox3.SelectedIndex = -1;
				TextBox4.Text = "0";
            }

				// The triggers list is read in pairs: a marker entry followed by its value.
				List<string> listLog = PHIFunctionLibrary.Libs.SVTags.GetTriggersInfo(nameTag);
               
				// All three lists are cleared first, so a tag without triggers shows empty lists
				// instead of the previous tag's entries.
				NetControl2.Items.Clear();
                NetControl3.Items.Clear();
                NetControl4.Items.Clear();
            
				// Each branch moves i on to the value after the marker, and the loop's own i++
				// then moves to the next marker. For ["Interval\", "T1", "Condition\", "C1"], T1
				// is added to NetControl2 and C1 to NetControl3. An entry with no known marker has
				// its value skipped as well.
				for(int i = 0 ; i < listLog.Count ; i++)
				{		
                                        
                	// IndexOf >= 0 means the marker may appear anywhere in the entry, not only at
                	// its start.
                	if (listLog[i].IndexOf("Interval\\") >= 0 )
                    {
                        i++;
                    	NetControl2.Items.Add(listLog[i]);
                        
                    }else if (listLog[i].IndexOf("Condition\\") >= 0 )
                    {
                        i++;
                    	NetControl3.Items.Add(listLog[i]);                        
                        
                    }else if (listLog[i].IndexOf("Trigger\\") >= 0 )
                    {
                        i++;
                    	NetControl4.Items.Add(listLog[i]);                        
                        
                    }else
                    {
                        i++;
                    }

				}
                
                ///////     Based on Drivers
                
                List<string> ListDriver = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(nameTag);
               
               // Every communication entry is shown as is; the driver buttons later split entry 1.
               NetControl1.Items.Clear();
               
               foreach ( string temp in ListDriver)
               {
               	NetControl1.Items.Add(temp);
               }

				}
				/// <summary>
				/// Opens the parameter screen that matches the selected tag's type and passes the
				/// tag name. The three checks are separate ifs, so a tag that passed more than one
				/// would open more than one screen, and a tag that passes none opens nothing.
				/// </summary>
				public void Func____0a7ebf1b_79cf_4c96_bfa1_0af8510c28f2( ILogicalUnit sender )
								{
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagParameters",parameters);
}

if ( SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagBoolParameters",parameters);
}

if ( SVTagsUF.IsStringOrDateTime(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagStringDTParameters",parameters);
}
				}
				/// <summary>
				/// Opens the numeric or the boolean alarm screen for the selected tag; other types
				/// open nothing.
				/// </summary>
				public void Func____e881f75d_3c57_418f_84ff_842762f937bc( ILogicalUnit sender )
								{
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmTpl01",parameters);
}
if ( SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmBoolTpl01",parameters);
}
				}
				/// <summary>
				/// Same refresh as Func____13212223_7cc0_4009_b85d_9eaf6a6cd9ce, with the level
				/// flags assigned by direct comparison; the result is the same, since each box is
				/// ticked only when its flag equals "True".
				/// </summary>
				public void Func____c2b650b7_8b25_4a2c_9ed7_4a1664384d32( ILogicalUnit sender )
				{
					PHIFunctionLibrary.Libs.SVApplications.Output("entra");
					string nameTag;
					nameTag = NetControl5.SelectedValue.ToString();
					Label15.Text = nameTag;
					// Sets the screen tag before the controls are filled, so ScreenTagChanged
					// handlers run before the lists below are refreshed.
					Tag = nameTag;

					CheckBox2.IsChecked = false;
					CheckBox3.IsChecked = false;
					CheckBox5.IsChecked = false;
					CheckBox6.IsChecked = false;
					CheckBox7.IsChecked = false;
					CheckBox8.IsChecked = false;
					CheckBox9.IsChecked = false;

					if ( SVTagsUF.IsNumeric(nameTag))
					{
						CheckBox2.IsVisible = true;
						CheckBox3.IsVisible = true;

						CheckBox2.Text = "LoLo";
						CheckBox3.Text = "Lo";
						CheckBox5.IsVisible = true;
						CheckBox6.IsVisible = true;
						CheckBox7.IsVisible = true;
						CheckBox8.IsVisible = true;
						CheckBox9.IsVisible = true;

						Button8.IsVisible = true;
						Button9.IsVisible = true;
					}else if (SVTagsUF.IsBoolean(nameTag))
					{
						CheckBox2.IsVisible = true;
						CheckBox3.IsVisible = true;

						CheckBox2.Text = "True";
						CheckBox3.Text = "False";

						CheckBox5.IsVisible = false;
						CheckBox6.IsVisible = false;
						CheckBox7.IsVisible = false;
						CheckBox8.IsVisible = false;
						CheckBox9.IsVisible = false;

						Button8.IsVisible = true;
						Button9.IsVisible = true;
					}else
					{
						CheckBox2.IsVisible = false;
						CheckBox3.IsVisible = false;
						CheckBox5.IsVisible = false;
						CheckBox6.IsVisible = false;
						CheckBox7.IsVisible = false;
						CheckBox8.IsVisible = false;
						CheckBox9.IsVisible = false;

						Button8.IsVisible = false;
						Button9.IsVisible = false;
					}

					// Alarm settings are read by the same fixed positions as in the first refresh
					// handler; positions 10 and 11 are read only for boolean tags.
					List<string> list2 = PHIFunctionLibrary.Libs.SVTags.GetAlarmHistoryInfo(nameTag);

					if(list2.Count > 0)
					{
						ComboBox4.SelectedText = list2[0];
						if ( list2[1] == "True")
						{
							CheckBox4.IsChecked = true;
							TextBox3.Text = list2[2];
							TextBox3.IsEnabled = false;
							Label8.IsEnabled = false;
							TextBox3.FontColor = "Gray";
							Label8.FontColor = "Gray";
						}else
						{
							CheckBox4.IsChecked = false;
							TextBox3.Text = list2[2];
							TextBox3.IsEnabled = true;
							Label8.IsEnabled = true;
							TextBox3.FontColor = "Black";
							Label8.FontColor = "Black";
						}

						if ( SVTagsUF.IsNumeric(nameTag) )
						{
							PHIFunctionLibrary.Libs.SVApplications.Output("is numeric");
							// Each box takes list2[n] == "True" directly, the same outcome as the
							// if/else form in the first refresh handler.
							CheckBox2.IsChecked = list2[3] == "True";
							CheckBox3.IsChecked = list2[4] == "True";
							CheckBox5.IsChecked = list2[5] == "True";
							CheckBox6.IsChecked = list2[6] == "True";
							CheckBox7.IsChecked = list2[7] == "True";
							CheckBox8.IsChecked = list2[8] == "True";
							CheckBox9.IsChecked = list2[9] == "True";
						}else if (SVTagsUF.IsBoolean(nameTag) )
						{
							CheckBox2.IsChecked = list2[10] == "True";
							CheckBox3.IsChecked = list2[11] == "True";
						}
					} else
					{
						ComboBox4.SelectedIndex = -1;
						CheckBox4.IsChecked = true;
						TextBox3.Text = "0";
						TextBox3.IsEnabled = false;
						Label8.IsEnabled = false;
						TextBox3.FontColor = "Gray";
						Label8.FontColor = "Gray";
					}

					// History group and deadband load the same way as above, with "0" as the
					// deadband when none is stored.
					List<string> list = PHIFunctionLibrary.Libs.SVTags.GetHistoryInfo(nameTag);

					if(list.Count > 0)
					{
						ComboBox3.SelectedIndex = -1;
						ComboBox3.SelectedText = list[0];
						TextBox4.Text = list[1];
					}else
					{
						ComboBox3.SelectedIndex = -1;
						TextBox4.Text = "0";
					}

					List<string> listLog = PHIFunctionLibrary.Libs.SVTags.GetTriggersInfo(nameTag);

					NetControl2.Items.Clear();
					NetControl3.Items.Clear();
					NetControl4.Items.Clear();

					// Same marker-and-value pairing as the first refresh handler.
					for(int i = 0 ; i < listLog.Count ; i++)
					{
						if (listLog[i].IndexOf("Interval\\") >= 0 )
						{
							i++;
							NetControl2.Items.Add(listLog[i]);
						}else if (listLog[i].IndexOf("Condition\\") >= 0 )
						{
							i++;
							NetControl3.Items.Add(listLog[i]);
						}else if (listLog[i].IndexOf("Trigger\\") >= 0 )
						{
							i++;
							NetControl4.Items.Add(listLog[i]);
						}else
						{
							i++;
						}
					}

					///////     Based on Drivers

					List<string> ListDriver = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(nameTag);

					// The communication list is rebuilt from scratch for the new tag.
					NetControl1.Items.Clear();

					foreach ( string temp in ListDriver)
					{
						NetControl1.Items.Add(temp);
					}
				}
				/// <summary>
				/// Same type dispatch to the three parameter screens as
				/// Func____0a7ebf1b_79cf_4c96_bfa1_0af8510c28f2.
				/// </summary>
				public void Func____7163abb9_d2e6_4822_9a5d_1116d483e918( ILogicalUnit sender )
								{
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagParameters",parameters);
}

if ( SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagBoolParameters",parameters);
}

if ( SVTagsUF.IsStringOrDateTime(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagStringDTParameters",parameters);
}
				}
				/// <summary>
				/// Same alarm screen choice as Func____e881f75d_3c57_418f_84ff_842762f937bc.
				/// </summary>
				public void Func____14ce3709_61d9_4b3d_98b2_f600137f3ad0( ILogicalUnit sender )
								{
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmTpl01",parameters);
}
if ( SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmBoolTpl01",parameters);
}
				}
				/// <summary>
				/// Same refresh as above, except that alarm settings are not loaded: ComboBox4,
				/// CheckBox4, TextBox3 and Label8 keep what they showed for the previous tag, while
				/// the level boxes are still cleared.
				/// </summary>
				public void Func____9dcc9eb4_67f2_4410_ad30_920316d20483( ILogicalUnit sender )
				{
					PHIFunctionLibrary.Libs.SVApplications.Output("entra");
					string nameTag;
					nameTag = NetControl5.SelectedValue.ToString();
					Label15.Text = nameTag;
					Tag = nameTag;

					CheckBox2.IsChecked = false;
					CheckBox3.IsChecked = false;
					CheckBox5.IsChecked = false;
					CheckBox6.IsChecked = false;
					CheckBox7.IsChecked = false;
					CheckBox8.IsChecked = false;
					CheckBox9.IsChecked = false;

					if ( SVTagsUF.IsNumeric(nameTag))
					{
						CheckBox2.IsVisible = true;
						CheckBox3.IsVisible = true;

						CheckBox2.Text = "LoLo";
						CheckBox3.Text = "Lo";
						CheckBox5.IsVisible = true;
						CheckBox6.IsVisible = true;
						CheckBox7.IsVisible = true;
						CheckBox8.IsVisible = true;
						CheckBox9.IsVisible = true;

						Button8.IsVisible = true;
						Button9.IsVisible = true;
					}else if (SVTagsUF.IsBoolean(nameTag))
					{
						CheckBox2.IsVisible = true;
						CheckBox3.IsVisible = true;

						CheckBox2.Text = "True";
						CheckBox3.Text = "False";

						CheckBox5.IsVisible = false;
						CheckBox6.IsVisible = false;
						CheckBox7.IsVisible = false;
						CheckBox8.IsVisible = false;
						CheckBox9.IsVisible = false;

						Button8.IsVisible = true;
						Button9.IsVisible = true;
					}else
					{
						CheckBox2.IsVisible = false;
						CheckBox3.IsVisible = false;
						CheckBox5.IsVisible = false;
						CheckBox6.IsVisible = false;
						CheckBox7.IsVisible = false;
						CheckBox8.IsVisible = false;
						CheckBox9.IsVisible = false;

						Button8.IsVisible = false;
						Button9.IsVisible = false;
					}

					PHIFunctionLibrary.Libs.SVApplications.Output("entra1");
					// History settings load right after the type check, since this handler has no
					// alarm step.
					List<string> list = PHIFunctionLibrary.Libs.SVTags.GetHistoryInfo(nameTag);

					if(list.Count > 0)
					{
						ComboBox3.SelectedIndex = -1;
						ComboBox3.SelectedText = list[0];
						TextBox4.Text = list[1];
					}else
					{
						ComboBox3.SelectedIndex = -1;
						TextBox4.Text = "0";
					}

					List<string> listLog = PHIFunctionLibrary.Libs.SVTags.GetTriggersInfo(nameTag);

					NetControl2.Items.Clear();
					NetControl3.Items.Clear();
					NetControl4.Items.Clear();

					// Same marker-and-value pairing; each marker consumes the entry after it.
					for(int i = 0 ; i < listLog.Count ; i++)
					{
						if (listLog[i].IndexOf("Interval\\") >= 0 )
						{
							i++;
							NetControl2.Items.Add(listLog[i]);
						}else if (listLog[i].IndexOf("Condition\\") >= 0 )
						{
							i++;
							NetControl3.Items.Add(listLog[i]);
						}else if (listLog[i].IndexOf("Trigger\\") >= 0 )
						{
							i++;
							NetControl4.Items.Add(listLog[i]);
						}else
						{
							i++;
						}
					}
					PHIFunctionLibrary.Libs.SVApplications.Output("entra2");
					///////     Based on Drivers

					List<string> ListDriver = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(nameTag);

					NetControl1.Items.Clear();

					foreach ( string temp in ListDriver)
					{
						NetControl1.Items.Add(temp);
					}

					PHIFunctionLibrary.Libs.SVApplications.Output("entra3");
				}
				/// <summary>
				/// Same type dispatch to the three parameter screens as the earlier parameter
				/// handlers.
				/// </summary>
				public void Func____b1922a07_02b4_4a6a_b502_7c9fb94951d7( ILogicalUnit sender )
				{
					string parameters = NetControl5.SelectedValue.ToString();

					if ( SVTagsUF.IsNumeric(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagParameters",parameters);
					}

					if ( SVTagsUF.IsBoolean(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagBoolParameters",parameters);
					}

					if ( SVTagsUF.IsStringOrDateTime(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagStringDTParameters",parameters);
					}
				}
				/// <summary>
				/// Numeric and boolean tags get their own alarm screen; other types open nothing.
				/// </summary>
				public void Func____fd3b153c_7264_4d34_8a16_d3d3bbc678c5( ILogicalUnit sender )
				{
					string parameters = NetControl5.SelectedValue.ToString();

					if ( SVTagsUF.IsNumeric(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmTpl01",parameters);
					}
					if ( SVTagsUF.IsBoolean(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmBoolTpl01",parameters);
					}
				}
				/// <summary>
				/// Same steps as Func____9dcc9eb4_67f2_4410_ad30_920316d20483, with the tag name
				/// also written to the output; alarm settings are not loaded.
				/// </summary>
				public void Func____c3a3f69d_9508_4993_920c_0fbe1775be08( ILogicalUnit sender )
				{
					PHIFunctionLibrary.Libs.SVApplications.Output("entra");
					string nameTag;
					nameTag = NetControl5.SelectedValue.ToString();
					Label15.Text = nameTag;
					Tag = nameTag;

					CheckBox2.IsChecked = false;
					CheckBox3.IsChecked = false;
					CheckBox5.IsChecked = false;
					CheckBox6.IsChecked = false;
					CheckBox7.IsChecked = false;
					CheckBox8.IsChecked = false;
					CheckBox9.IsChecked = false;

					PHIFunctionLibrary.Libs.SVApplications.Output("tagname: " + nameTag);

					if ( SVTagsUF.IsNumeric(nameTag))
					{
						CheckBox2.IsVisible = true;
						CheckBox3.IsVisible = true;

						CheckBox2.Text = "LoLo";
						CheckBox3.Text = "Lo";
						CheckBox5.IsVisible = true;
						CheckBox6.IsVisible = true;
						CheckBox7.IsVisible = true;
						CheckBox8.IsVisible = true;
						CheckBox9.IsVisible = true;

						Button8.IsVisible = true;
						Button9.IsVisible = true;
					}else if (SVTagsUF.IsBoolean(nameTag))
					{
						CheckBox2.IsVisible = true;
						CheckBox3.IsVisible = true;

						CheckBox2.Text = "True";
						CheckBox3.Text = "False";

						CheckBox5.IsVisible = false;
						CheckBox6.IsVisible = false;
						CheckBox7.IsVisible = false;
						CheckBox8.IsVisible = false;
						CheckBox9.IsVisible = false;

						Button8.IsVisible = true;
						Button9.IsVisible = true;
					}else
					{
						CheckBox2.IsVisible = false;
						CheckBox3.IsVisible = false;
						CheckBox5.IsVisible = false;
						CheckBox6.IsVisible = false;
						CheckBox7.IsVisible = false;
						CheckBox8.IsVisible = false;
						CheckBox9.IsVisible = false;

						Button8.IsVisible = false;
						Button9.IsVisible = false;
					}

					PHIFunctionLibrary.Libs.SVApplications.Output("entra1");
					// History group and deadband are loaded as in the other refresh handlers.
					List<string> list = PHIFunctionLibrary.Libs.SVTags.GetHistoryInfo(nameTag);

					if(list.Count > 0)
					{
						ComboBox3.SelectedIndex = -1;
						ComboBox3.SelectedText = list[0];
						TextBox4.Text = list[1];
					}else
					{
						ComboBox3.SelectedIndex = -1;
						TextBox4.Text = "0";
					}

					List<string> listLog = PHIFunctionLibrary.Libs.SVTags.GetTriggersInfo(nameTag);

					NetControl2.Items.Clear();
					NetControl3.Items.Clear();
					NetControl4.Items.Clear();

					// Pairs each marker with the entry after it, as in the other refresh handlers.
					for(int i = 0 ; i < listLog.Count ; i++)
					{
						if (listLog[i].IndexOf("Interval\\") >= 0 )
						{
							i++;
							NetControl2.Items.Add(listLog[i]);
						}else if (listLog[i].IndexOf("Condition\\") >= 0 )
						{
							i++;
							NetControl3.Items.Add(listLog[i]);
						}else if (listLog[i].IndexOf("Trigger\\") >= 0 )
						{
							i++;
							NetControl4.Items.Add(listLog[i]);
						}else
						{
							i++;
						}
					}
					PHIFunctionLibrary.Libs.SVApplications.Output("entra2");
					///////     Based on Drivers

					List<string> ListDriver = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(nameTag);

					NetControl1.Items.Clear();

					foreach ( string temp in ListDriver)
					{
						NetControl1.Items.Add(temp);
					}

					PHIFunctionLibrary.Libs.SVApplications.Output("entra3");
				}
				/// <summary>
				/// Same type dispatch to the three parameter screens as the earlier parameter
				/// handlers.
				/// </summary>
				public void Func____a1052fb8_2431_41b3_9310_0ee9c9f6f8d8( ILogicalUnit sender )
								{
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagParameters",parameters);
}

if ( SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagBoolParameters",parameters);
}

if ( SVTagsUF.IsStringOrDateTime(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagStringDTParameters",parameters);
}
				}
				/// <summary>
				/// Same alarm screen choice as the earlier alarm handlers.
				/// </summary>
				public void Func____7c738fcb_0275_4787_bdb5_e90988b92406( ILogicalUnit sender )
								{
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmTpl01",parameters);
}
if ( SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmBoolTpl01",parameters);
}
				}
				/// <summary>
				/// Same steps as Func____c3a3f69d_9508_4993_920c_0fbe1775be08: name output, screen
				/// tag set early, no alarm settings.
				/// </summary>
				public void Func____04a606b2_d7d3_4416_945e_9ee4a1ac8d8e( ILogicalUnit sender )
								{
									PHIFunctionLibrary.Libs.SVApplications.Output("entra");
    string nameTag;
               nameTag = NetControl5.SelectedValue.ToString();

                PHIFunctionLibrary.Libs.SVApplications.Output("tagname: " + nameTag);

               Label15.Text = nameTag;
               Tag = nameTag;
               CheckBox2.IsChecked = false;
               CheckBox3.IsChecked = false;
               CheckBox5.IsChecked = false;
               CheckBox6.IsChecked = false;
               CheckBox7.IsChecked = false;
               CheckBox8.IsChecked = false;
               CheckBox9.IsChecked = false;


               if ( SVTagsUF.IsNumeric(nameTag))
               {
               	CheckBox2.IsVisible = true;
               	CheckBox3.IsVisible = true;

               	CheckBox2.Text = "LoLo";
               	CheckBox3.Text = "Lo";
                CheckBox5.IsVisible = true;
                CheckBox6.IsVisible = true;
                CheckBox7.IsVisible = true;
                CheckBox8.IsVisible = true;
                CheckBox9.IsVisible = true;

                Button8.IsVisible = true;
                Button9.IsVisible = true;
               }else if (SVTagsUF.IsBoolean(nameTag))
               {
               	CheckBox2.IsVisible = true;
               	CheckBox3.IsVisible = true;

               	CheckBox2.Text = "True";
               	CheckBox3.Text = "False";

               	CheckBox5.IsVisible = false;
                CheckBox6.IsVisible = false;
                CheckBox7.IsVisible = false;
                CheckBox8.IsVisible = false;
                CheckBox9.IsVisible = false;

                Button8.IsVisible = true;
                Button9.IsVisible = true;
               }else
               {
               	CheckBox2.IsVisible = false;
               	CheckBox3.IsVisible = false;
               	CheckBox5.IsVisible = false;
                CheckBox6.IsVisible = false;
                CheckBox7.IsVisible = false;
                CheckBox8.IsVisible = false;
                CheckBox9.IsVisible = false;

                Button8.IsVisible = false;
                Button9.IsVisible = false;

               }

			PHIFunctionLibrary.Libs.SVApplications.Output("entra1");
				// As in the previous refresh handler, no alarm settings are loaded before history.
				List<string> list = PHIFunctionLibrary.Libs.SVTags.GetHistoryInfo(nameTag);

               if(list.Count > 0)
			{

				ComboBox3.SelectedIndex = -1;
				ComboBox3.SelectedText = list[0];
                TextBox4.Text = list[1];
			}else
			{
				ComboBox3.SelectedIndex = -1;
				TextBox4.Text = "0";
            }

				List<string> listLog = PHIFunctionLibrary.Libs.SVTags.GetTriggersInfo(nameTag);

				NetControl2.Items.Clear();
                NetControl3.Items.Clear();
                NetControl4.Items.Clear();

				// Same marker-and-value pairing as the other refresh handlers.
				for(int i = 0 ; i < listLog.Count ; i++)
				{

                	if (listLog[i].IndexOf("Interval\\") >= 0 )
                    {
                        i++;
                    	NetControl2.Items.Add(listLog[i]);

                    }else if (listLog[i].IndexOf("Condition\\") >= 0 )
                    {
                        i++;
                    	NetControl3.Items.Add(listLog[i]);

                    }else if (listLog[i].IndexOf("Trigger\\") >= 0 )
                    {
                        i++;
                    	NetControl4.Items.Add(listLog[i]);

                    }else
                    {
                        i++;
                    }

				}
				PHIFunctionLibrary.Libs.SVApplications.Output("entra2");
                ///////     Based on Drivers


                List<string> ListDriver = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(nameTag);

               NetControl1.Items.Clear();

               foreach ( string temp in ListDriver)
               {
               	NetControl1.Items.Add(temp);
               }


               PHIFunctionLibrary.Libs.SVApplications.Output("entra3");
				}
				/// <summary>
				/// Same type dispatch to the three parameter screens as the earlier parameter
				/// handlers.
				/// </summary>
				public void Func____b4778264_c0d5_483f_b727_1fc72f812c1a( ILogicalUnit sender )
								{
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagParameters",parameters);
}

if ( SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagBoolParameters",parameters);
}

if ( SVTagsUF.IsStringOrDateTime(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagStringDTParameters",parameters);
}
				}
				/// <summary>
				/// Same alarm screen choice as the earlier alarm handlers.
				/// </summary>
				public void Func____2cf1188e_b383_46f9_bd67_1d0d6d0c65d1( ILogicalUnit sender )
								{
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmTpl01",parameters);
}
if ( SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmBoolTpl01",parameters);
}
				}
				/// <summary>
				/// Same steps as Func____04a606b2_d7d3_4416_945e_9ee4a1ac8d8e, except that Tag is
				/// assigned only at the very end. The screen tag events therefore fire after the
				/// controls are filled, and if an earlier step throws, Tag stays on the previous
				/// tag.
				/// </summary>
				public void Func____ace3681e_b983_4b3b_8eb1_ec2a25c07b16( ILogicalUnit sender )
								{
									PHIFunctionLibrary.Libs.SVApplications.Output("entra");
    string nameTag;
               nameTag = NetControl5.SelectedValue.ToString();

                PHIFunctionLibrary.Libs.SVApplications.Output("tagname: " + nameTag);

               // Unlike the other refresh handlers, Tag is not assigned here.
               Label15.Text = nameTag;

               CheckBox2.IsChecked = false;
               CheckBox3.IsChecked = false;
               CheckBox5.IsChecked = false;
               CheckBox6.IsChecked = false;
               CheckBox7.IsChecked = false;
               CheckBox8.IsChecked = false;
               CheckBox9.IsChecked = false;


               if ( SVTagsUF.IsNumeric(nameTag))
               {
               	CheckBox2.IsVisible = true;
               	CheckBox3.IsVisible = true;

               	CheckBox2.Text = "LoLo";
               	CheckBox3.Text = "Lo";
                CheckBox5.IsVisible = true;
                CheckBox6.IsVisible = true;
                CheckBox7.IsVisible = true;
                CheckBox8.IsVisible = true;
                CheckBox9.IsVisible = true;

                Button8.IsVisible = true;
                Button9.IsVisible = true;
               }else if (SVTagsUF.IsBoolean(nameTag))
               {
               	CheckBox2.IsVisible = true;
               	CheckBox3.IsVisible = true;

               	CheckBox2.Text = "True";
               	CheckBox3.Text = "False";

               	CheckBox5.IsVisible = false;
                CheckBox6.IsVisible = false;
                CheckBox7.IsVisible = false;
                CheckBox8.IsVisible = false;
                CheckBox9.IsVisible = false;

                Button8.IsVisible = true;
                Button9.IsVisible = true;
               }else
               {
               	CheckBox2.IsVisible = false;
               	CheckBox3.IsVisible = false;
               	CheckBox5.IsVisible = false;
                CheckBox6.IsVisible = false;
                CheckBox7.IsVisible = false;
                CheckBox8.IsVisible = false;
                CheckBox9.IsVisible = false;

                Button8.IsVisible = false;
                Button9.IsVisible = false;

               }

			PHIFunctionLibrary.Libs.SVApplications.Output("entra1");
				List<string> list = PHIFunctionLibrary.Libs.SVTags.GetHistoryInfo(nameTag);

               if(list.Count > 0)
			{

				ComboBox3.SelectedIndex = -1;
				ComboBox3.SelectedText = list[0];
                TextBox4.Text = list[1];
			}else
			{
				ComboBox3.SelectedIndex = -1;
				TextBox4.Text = "0";
            }

				List<string> listLog = PHIFunctionLibrary.Libs.SVTags.GetTriggersInfo(nameTag);

				NetControl2.Items.Clear();
                NetControl3.Items.Clear();
                NetControl4.Items.Clear();

				// Same marker-and-value pairing as the other refresh handlers.
				for(int i = 0 ; i < listLog.Count ; i++)
				{

                	if (listLog[i].IndexOf("Interval\\") >= 0 )
                    {
                        i++;
                    	NetControl2.Items.Add(listLog[i]);

                    }else if (listLog[i].IndexOf("Condition\\") >= 0 )
                    {
                        i++;
                    	NetControl3.Items.Add(listLog[i]);

                    }else if (listLog[i].IndexOf("Trigger\\") >= 0 )
                    {
                        i++;
                    	NetControl4.Items.Add(listLog[i]);

                    }else
                    {
                        i++;
                    }

				}
				PHIFunctionLibrary.Libs.SVApplications.Output("entra2");
                ///////     Based on Drivers


                List<string> ListDriver = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(nameTag);

               NetControl1.Items.Clear();

               foreach ( string temp in ListDriver)
               {
               	NetControl1.Items.Add(temp);
               }


               PHIFunctionLibrary.Libs.SVApplications.Output("entra3");
				// Assigned only once every control is filled, so ScreenTagChanged handlers see the
				// finished screen.
				Tag = nameTag;
				}
				/// <summary>
				/// Same type dispatch to the three parameter screens as the earlier parameter
				/// handlers.
				/// </summary>
				public void Func____ca346cf1_43dd_4041_8a10_0f21e26be108( ILogicalUnit sender )
				{
					string parameters = NetControl5.SelectedValue.ToString();

					if ( SVTagsUF.IsNumeric(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagParameters",parameters);
					}

					if ( SVTagsUF.IsBoolean(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagBoolParameters",parameters);
					}

					if ( SVTagsUF.IsStringOrDateTime(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagStringDTParameters",parameters);
					}
				}
				/// <summary>
				/// Same alarm screen choice as the earlier alarm handlers.
				/// </summary>
				public void Func____6d3f0aee_fde0_46ad_a646_f56186801edb( ILogicalUnit sender )
				{
					string parameters = NetControl5.SelectedValue.ToString();

					if ( SVTagsUF.IsNumeric(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmTpl01",parameters);
					}
					if ( SVTagsUF.IsBoolean(parameters))
					{
						PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmBoolTpl01",parameters);
					}
				}

		/// <summary>
		/// Opens the same alarm screens as the Func____ alarm handlers: one for numeric tags, one
		/// for boolean tags, nothing for others.
		/// </summary>
		public void Button1_MouseUp( ILogicalUnit sender )
		{
			string parameters = NetControl5.SelectedValue.ToString();

			if ( SVTagsUF.IsNumeric(parameters))
			{
				PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmTpl01",parameters);
			}
			if ( SVTagsUF.IsBoolean(parameters))
			{
				PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmBoolTpl01",parameters);
			}
		}

		/// <summary>
		/// Opens ScrSetTagParametersTpl02 for any tag type, without the type checks the other
		/// parameter handlers make.
		/// </summary>
		public void Button2_MouseUp( ILogicalUnit sender )
		{
			string parameters = NetControl5.SelectedValue.ToString();
			PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrSetTagParametersTpl02",parameters);
		}

		/// <summary>
		/// Creates a tag named by TextBox1 with the type selected in ComboBox2, rebuilds the tag
		/// list, and, while CBHistory is ticked, adds the new tag's names to the captured history
		/// group with the captured deadband. Label5 shows "ok" or "*" for the creation, and Label7
		/// shows the outcome of the last history append.
		/// </summary>
		public void Button4_MouseUp( ILogicalUnit sender )
		{
			// The group name and deadband are captured before the tag list is rebuilt, because the
			// later steps change the selection and refill controls.
			string historyGroup = ComboBox3.SelectedText;
			string deadband = TextBox4.Text;

			// The history group is checked before anything is created, so a missing group stops
			// the whole operation with a message and no tag is left outside history.
			if (CBHistory.IsChecked && historyGroup == "")
			{
				System.Windows.Forms.MessageBox.Show("Select a History group", "Creating Tag", System.Windows.Forms.MessageBoxButtons.OK);
				return;
			}

			// There are three ways to create: CheckBox1 without CheckBox10 creates an array of
			// TextBox2 elements, CheckBox1 with CheckBox10 creates a dynamic tag, and otherwise a
			// plain tag is created. Convert.ToInt32 throws on text that is not an integer, before
			// CreateArray runs.
			if (CheckBox1.IsChecked)
			{
				if (!CheckBox10.IsChecked)
				{
					if (PHIFunctionLibrary.Libs.SVTags.CreateArray("Tags", TextBox1.Text, ComboBox2.SelectedText, Convert.ToInt32(TextBox2.Text), 0, 0))
					{
						Label5.Text = "ok";
					}else
					{
						Label5.Text = "*";
					}
					// Pauses briefly between CreateArray and AddDynamicTag. AddDynamicTag is
					// called whether or not CreateArray reported success.
					PHIFunctionLibrary.Libs.SVApplications.Sleep(100);
					PHIFunctionLibrary.Libs.SVTags.AddDynamicTag(TextBox1.Text, true, true);
				}
				else if (PHIFunctionLibrary.Libs.SVTags.CreateDynamicTag("Tags", TextBox1.Text, ComboBox2.SelectedText))
				{
					Label5.Text = "ok";
				}else
				{
					Label5.Text = "*";
				}
			}
			else if (PHIFunctionLibrary.Libs.SVTags.CreateTag("Tags", TextBox1.Text, ComboBox2.SelectedText))
			{
				Label5.Text = "ok";
			}else
			{
				Label5.Text = "*";
			}

			PHIFunctionLibrary.Libs.SVApplications.Sleep(100);

			System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> thisdic = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
			System.Collections.Generic.List<string> InsideDic = new System.Collections.Generic.List<string>();
			InsideDic.Add("*");
			thisdic.Add("Name", InsideDic);

			// Uses the same wildcard filter as OnOpen. The list is rebuilt rather than appended
			// to, so it matches the tag store after the creation.
			System.Collections.Generic.List<string> tagnames_dynamic = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", thisdic, false);

			NetControl5.Items.Clear();
			foreach(string tag in tagnames_dynamic)
			{
				NetControl5.Items.Add(tag);
			}

			// The new name is selected both before and after Focus; both assignments read
			// TextBox1.Text, which is cleared only afterwards.
			NetControl5.SelectedValue = TextBox1.Text;
			NetControl5.Focus();
			NetControl5.SelectedValue = TextBox1.Text;

			// newTag keeps the name for the history step, since TextBox1 is cleared next.
			string newTag = TextBox1.Text;
			TextBox1.Text = "";
			// Resets the array inputs for the next tag: size "0" and CheckBox10 cleared.
			TextBox2.Text = "0";
			CheckBox10.IsChecked = false;

			PHIFunctionLibrary.Libs.SVApplications.Sleep(500);
			PHIFunctionLibrary.Libs.SVApplications.Output(CBHistory.IsChecked.ToString());
			PHIFunctionLibrary.Libs.SVApplications.Output(ComboBox3.SelectedText);

			// GetTagNamesList expands the new name into the names to append. Each name is added to
			// the group and gets its deadband set, so Label7 ends up showing the result for the
			// last name only.
			if (CBHistory.IsChecked && historyGroup != "")
			{
				foreach (string tagName in SVTagsUF.GetTagNamesList(newTag))
				{
					PHIFunctionLibrary.Libs.SVApplications.Output(tagName);
					bool appended = PHIFunctionLibrary.Libs.SVHistory.AppendTags(historyGroup, tagName);
					PHIFunctionLibrary.Libs.SVApplications.Sleep(100);
					if (appended)
					{
						Label7.Text = "ok";
					}else
					{
						Label7.Text = "*";
					}
					// The deadband typed in TextBox4 must parse as a double, or this throws
					// after the tag has already been appended.
					PHIFunctionLibrary.Libs.SVHistory.UpdateTagsDeadband(historyGroup, tagName, Convert.ToDouble(deadband));
					// Resetting to -1 first means the next assignment changes the selection from
					// nothing to tagName, even when tagName was already selected.
					NetControl5.SelectedIndex = -1;
					NetControl5.SelectedValue = tagName;
				}
			}
		}

		/// <summary>
		/// Deletes the selected tag after a Yes/No prompt. Each expanded name is first removed from
		/// tag history, alarm history, recipes and communication. Then the tag itself is deleted,
		/// falling back to the root name of an array or data type member. The tag list is then
		/// rebuilt and the first tag selected.
		/// </summary>
		public void Button5_MouseUp( ILogicalUnit sender )
		{
			string nameTag = NetControl5.SelectedValue.ToString();

			if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete " + nameTag + "?", "Deleting Tag", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				foreach (string tagName in SVTagsUF.GetTagNamesList(nameTag))
				{
					SVTagsUF.DeleteFromTagHistory(tagName);
					SVTagsUF.DeleteFromAlarmHistory(tagName);
					SVTagsUF.DeleteFromRecipe(tagName);
					PHIFunctionLibrary.Libs.SVTags.RemoveTagCommunication(tagName);
				}

				// A direct delete of the full name is tried first; the name is cut back to its
				// root only if that fails.
				if (PHIFunctionLibrary.Libs.SVTags.DeleteTag(nameTag))
				{
					Label14.Text = "ok single tag";
					PHIFunctionLibrary.Libs.SVApplications.Output("Deleting Single tag");
				}else
				{
					int bracketIndex = PHIFunctionLibrary.Libs.SVString.IndexOf(nameTag, "[");
					int dotIndex = PHIFunctionLibrary.Libs.SVString.IndexOf(nameTag, ".");

					// When both a dot and a bracket are present, whichever comes first ends the
					// root. "Motor.Data[3]" has the dot at 5 and the bracket at 10, so "Motor" is
					// deleted. "Valves[2].Open" has the bracket at 6, so "Valves" is deleted.
					if (dotIndex > 0 && bracketIndex > 0)
					{
						PHIFunctionLibrary.Libs.SVApplications.Output("Deleting Array or DT tag");
						if (dotIndex < bracketIndex)
						{
							if (PHIFunctionLibrary.Libs.SVTags.DeleteTag(nameTag.Substring(0, dotIndex)))
							{
								Label14.Text = "ok DT";
							}else
							{
								Label14.Text = "*";
							}
						}
						else if (PHIFunctionLibrary.Libs.SVTags.DeleteTag(nameTag.Substring(0, bracketIndex)))
						{
							Label14.Text = "ok Array";
						}else
						{
							Label14.Text = "*";
						}
					}
					else if (dotIndex > 0)
					{
						// Only a dot: "Motor.Speed" deletes "Motor".
						PHIFunctionLibrary.Libs.SVApplications.Output("Deleting DT tag");
						if (PHIFunctionLibrary.Libs.SVTags.DeleteTag(nameTag.Substring(0, dotIndex)))
						{
							Label14.Text = "ok DT";
						}else
						{
							Label14.Text = "*";
						}
					}
					else if (bracketIndex > 0)
					{
						// Only a bracket: "Arr[4]" deletes "Arr".
						PHIFunctionLibrary.Libs.SVApplications.Output("Deleting array tag");
						if (PHIFunctionLibrary.Libs.SVTags.DeleteTag(nameTag.Substring(0, bracketIndex)))
						{
							Label14.Text = "ok Array";
						}else
						{
							Label14.Text = "*";
						}
					}else
					{
						// Reached when neither position is above 0, so there is no root to cut and
						// nothing more is deleted.
						PHIFunctionLibrary.Libs.SVApplications.Output("Deleting tag was not possible");
						Label14.Text = "*";
					}
				}

				PHIFunctionLibrary.Libs.SVApplications.Sleep(300);

				System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> thisdic = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
				System.Collections.Generic.List<string> InsideDic = new System.Collections.Generic.List<string>();
				InsideDic.Add("*");
				thisdic.Add("Name", InsideDic);

				System.Collections.Generic.List<string> tagnames_dynamic = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", thisdic, false);

				NetControl5.Items.Clear();
				foreach(string tag in tagnames_dynamic)
				{
					NetControl5.Items.Add(tag);
				}
				// Selecting index 0 moves the selection off the deleted tag and onto the first
				// remaining one.
				NetControl5.SelectedIndex = 0;
			}
		}

		public void Button6_MouseUp( ILogicalUnit sender )
		{
			string nameTag = NetControl5.SelectedValue.ToString();

			if (PHIFunctionLibrary.Libs.SVHistory.AppendTags(ComboBox3.SelectedText, nameTag))
			{
				Label7.Text = "ok";
			}else
			{
				Label7.Text = "*";
			}
			PHIFunctionLibrary.Libs.SVHistory.UpdateTagsDeadband(ComboBox3.SelectedText, nameTag, Convert.ToDouble(TextBox4.Text));
		}

		/// <summary>
		/// Shows the array size label, box and CheckBox10 only while CheckBox1 is ticked; Button4
		/// reads them only in that case.
		/// </summary>
		public void CheckBox1_MouseUp( ILogicalUnit sender )
		{
			if (CheckBox1.IsChecked)
			{
				Label4.IsVisible = true;
				TextBox2.IsVisible = true;
				CheckBox10.IsVisible = true;
			}else
			{
				Label4.IsVisible = false;
				TextBox2.IsVisible = false;
				CheckBox10.IsVisible = false;
			}
		}

		/// <summary>
		/// Removes the selected tag from the ComboBox3 history group; Label16 shows the result.
		/// </summary>
		public void Button7_MouseUp( ILogicalUnit sender )
		{
			string nameTag = NetControl5.SelectedValue.ToString();

			if (PHIFunctionLibrary.Libs.SVHistory.RemoveTags(ComboBox3.SelectedText, nameTag))
			{
				Label16.Text = "ok";
			}else
			{
				Label16.Text = "*";
			}
		}

		/// <summary>
		/// Every alarm checkbox handler calls the same update, which looks only at CheckBox4, so
		/// ticking a level box just reapplies that state.
		/// </summary>
		public void CheckBox4_MouseUp( ILogicalUnit sender )
		{
			UpdateAlarmDelayState();
		}

		/// <summary>
		/// Writes the alarm settings of the selected tag into the ComboBox4 group and shows "ok" or
		/// "*" in Label10.
		/// </summary>
		public void Button8_MouseUp( ILogicalUnit sender )
		{
			string nameTag = NetControl5.SelectedValue.ToString();
			// Levels follow the box order. With LoLo and Lo ticked on a numeric tag, levels is [0,
			// 1]. For a boolean tag, True gives 0 and False gives 1. Hidden boxes were cleared by
			// the refresh handlers.
			List<int> levels = new List<int>();

			if (CheckBox2.IsChecked) levels.Add(0);
			if (CheckBox3.IsChecked) levels.Add(1);
			if (CheckBox5.IsChecked) levels.Add(2);
			if (CheckBox6.IsChecked) levels.Add(3);
			if (CheckBox7.IsChecked) levels.Add(4);
			if (CheckBox8.IsChecked) levels.Add(5);
			if (CheckBox9.IsChecked) levels.Add(6);

			// The tag is removed from the group before being added again, so UpdateTags starts
			// from an empty entry and unticked levels do not stay behind. The result of the
			// removal is ignored because the tag may not be in the group yet. A delay that is not
			// an integer leaves the group as it was.
			int delay;
			// int.TryParse accepts "5" but not "5.0" or an empty box; both of those end here with
			// "*".
			if (!int.TryParse(TextBox3.Text, out delay))
			{
				Label10.Text = "*";
				return;
			}
			PHIFunctionLibrary.Libs.SVAlarms.RemoveTags(ComboBox4.SelectedText, nameTag);
			// The ticked state of CheckBox4 is passed along with the level list and the parsed
			// delay.
			bool updated = PHIFunctionLibrary.Libs.SVAlarms.UpdateTags(ComboBox4.SelectedText, nameTag, levels, CheckBox4.IsChecked, delay);
			PHIFunctionLibrary.Libs.SVApplications.Output("Add Alarm Tag History: " + nameTag + " ret: " + updated.ToString());

			if (updated)
			{
				Label10.Text = "ok";
			}else
			{
				Label10.Text = "*";
			}
		}

		/// <summary>
		/// Removes the selected tag from the ComboBox4 alarm group; Label11 shows the result, and
		/// both go to the output.
		/// </summary>
		public void Button9_MouseUp( ILogicalUnit sender )
		{
			string nameTag = NetControl5.SelectedValue.ToString();
			bool removed = PHIFunctionLibrary.Libs.SVAlarms.RemoveTags(ComboBox4.SelectedText, nameTag);
			PHIFunctionLibrary.Libs.SVApplications.Output("Remove Alarm Tag History: " + nameTag + " ret: " + removed.ToString());

			if (removed)
			{
				Label11.Text = "ok";
			}else
			{
				Label11.Text = "*";
			}
		}

		public void CheckBox2_MouseUp( ILogicalUnit sender )
		{
			UpdateAlarmDelayState();
		}

		public void CheckBox3_MouseUp( ILogicalUnit sender )
		{
			UpdateAlarmDelayState();
		}

		public void CheckBox5_MouseUp( ILogicalUnit sender )
		{
			UpdateAlarmDelayState();
		}

		public void CheckBox6_MouseUp( ILogicalUnit sender )
		{
			UpdateAlarmDelayState();
		}

		public void CheckBox7_MouseUp( ILogicalUnit sender )
		{
			UpdateAlarmDelayState();
		}

		public void CheckBox8_MouseUp( ILogicalUnit sender )
		{
			UpdateAlarmDelayState();
		}

		public void CheckBox9_MouseUp( ILogicalUnit sender )
		{
			UpdateAlarmDelayState();
		}

		/// <summary>
		/// Applies the rule the refresh handlers use when they load alarm settings: while CheckBox4
		/// is ticked, the delay box and its label are disabled and grey; otherwise they are enabled
		/// and black.
		/// </summary>
		private void UpdateAlarmDelayState()
		{
			if (CheckBox4.IsChecked)
			{
				TextBox3.IsEnabled = false;
				Label8.IsEnabled = false;
				TextBox3.FontColor = "Gray";
				Label8.FontColor = "Gray";
			}else
			{
				TextBox3.IsEnabled = true;
				Label8.IsEnabled = true;
				TextBox3.FontColor = "Black";
				Label8.FontColor = "Black";
			}
		}

					/// <summary>
					/// The script entry point for the Getter function 'Func____d0ed3b4c_1586_4377_a5ac_6a56bb969c37'.
					/// </summary>
					/// <param name="Dynamic_Tag_Var_For_Script">Dynamic tag variable.</param>
					public object Func____d0ed3b4c_1586_4377_a5ac_6a56bb969c37( ITagProperty[] Dynamic_Tag_Var_For_Script )
				{
							// Returns the current value of the screen tag, so it follows whichever
							// tag was last assigned to Tag.
							return Tag.Value;
				}

		/// <summary>
		/// GetTags and GetScreenTags with the same suffix as a getter list what that getter reads.
		/// Here there are no global tags and one screen tag property.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTagsd0ed3b4c_1586_4377_a5ac_6a56bb969c37() {			   	ITagProperty[] result = new ITagProperty[0];
			
			
			
			return result;
		}

		/// <summary>
		/// Always has one entry, built from the current Tag when it is called.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTagsd0ed3b4c_1586_4377_a5ac_6a56bb969c37() {
			ITagProperty[] result = new ITagProperty[1];

			result[0] = Tag.GetSubscribedProperty();

			return result;
		}
				
		/// <summary>
		/// Opens the trend screen for numeric or boolean tags; other types open nothing.
		/// </summary>
		public void Button3_MouseUp( ILogicalUnit sender )
		{
							//Script Code
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters) || SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrTrendTpl02",parameters);
}
}
		
		/// <summary>
		/// Opens the alarm history screen for numeric or boolean tags; other types open nothing.
		/// </summary>
		public void Button10_MouseUp( ILogicalUnit sender )
		{
							//Script Code
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters) || SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmHistTpl01",parameters);
}
}
		
		/// <summary>
		/// Disables and greys out the array size box while CheckBox10 is ticked, because in that
		/// case Button4 creates a dynamic tag that takes no size.
		/// </summary>
		public void CheckBox10_MouseUp( ILogicalUnit sender )
		{
if (CheckBox10.IsChecked == false)
{	
	Label4.FontColor = "Black";
	TextBox2.IsEnabled = true;
	TextBox2.FontColor = "Black";
}else
{
	Label4.FontColor = "Gray";
	TextBox2.IsEnabled = false;
	TextBox2.FontColor = "Gray";
}
}
		
		/// <summary>
		/// Opens the online alarm screen for numeric or boolean tags; other types open nothing.
		/// </summary>
		public void Button12_MouseUp( ILogicalUnit sender )
		{
							//Script Code
string parameters = NetControl5.SelectedValue.ToString();

if ( SVTagsUF.IsNumeric(parameters) || SVTagsUF.IsBoolean(parameters))
{
	PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrAlarmOnlineTpl01",parameters);
}
}
		
		/// <summary>
		/// Opens the driver screen for the selected tag's communication. Entry 1 of
		/// GetCommunicationInfo is split at its first backslash into driver and channel. The driver
		/// name picks the screen, and the .Name member of Tag is passed to that screen.
		/// </summary>
		public void Func____8286c757_a464_4b75_b468_1e3d91a524d2( ILogicalUnit sender )
		{
							List<string> ListDriver = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(NetControl5.SelectedValue.ToString());
               
               // With one entry or none there is no entry 1 to read, so the general driver screen
               // opens.
               if (ListDriver.Count > 1)
               {
               	int indice1 = 0;
                  
                  indice1 = ListDriver[1].IndexOf("\\");
               	
               	// indice1 must be positive. An entry without a backslash, or one that starts with
               	// one, opens no screen at all.
               	if ( indice1 > 0)
               	{	
                  		
                        // For "Drv\Ch1", indice1 is 3, driver is "Drv" and channel is "Ch1". The
                        // channel is only written to the output, and since "Drv" matches no case,
                        // the general driver screen opens.
                        string channel = ListDriver[1].Substring(indice1+1);
                        
                        string driver = ListDriver[1].Substring(0, indice1);
                        
                        PHIFunctionLibrary.Libs.SVApplications.Output(channel);
                        PHIFunctionLibrary.Libs.SVApplications.Output(driver);
                  		
               	
                  		// Matching is exact and case-sensitive. Any driver name that is not listed
                  		// falls back to the general driver screen, without a parameter.
                  		switch(driver)
                        
                        {
                        	case "Allen-Bradley":
               					// The parameter comes from the screen tag's .Name member, not from
               					// NetControl5, so it follows the last tag assigned to Tag.
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvABTpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				case "Siemens":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvSiemensTpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				case "Siemens-TIA":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvSiemensTIATpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				case "TwinCat-ADS":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvTwinCatTpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				case "Modbus":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvModBusTCPTpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				default:
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrDriversTpl01");
               				break;
               			}
               		}
               	
               }else
               {
               		PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrDriversTpl01");
               }
				
		}

		
		/// <summary>
		/// No global tags are needed by this entry point.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags8286c757_a464_4b75_b468_1e3d91a524d2() {			   	ITagProperty[] result = new ITagProperty[0];
			
			
			
			return result;
		}

		/// <summary>
		/// Has one entry, the subscribed .Name member of Tag. If that lookup throws, the entry
		/// stays null and the exception is swallowed.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags8286c757_a464_4b75_b468_1e3d91a524d2() {
			ITagProperty[] result = new ITagProperty[1];

			try
			{
				result[0] = Tag.GetMember(".Name").GetSubscribedProperty();

			}
			catch (Exception ex) { }

			return result;
		}

		
		/// <summary>
		/// Removes communication from the selected tag after a Yes/No prompt, then moves the
		/// selection to -1 and back to the same index.
		/// </summary>
		public void Button14_MouseUp( ILogicalUnit sender )
		{
							//Script Code
string nameTag = NetControl5.SelectedValue.ToString();

if (System.Windows.Forms.MessageBox.Show("Are you sure you want to remove Communication from tag: "+ nameTag + "?", "Removing Comm.", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
{	
	PHIFunctionLibrary.Libs.SVTags.RemoveTagCommunication(nameTag);
	// The index is saved first because the -1 assignment replaces it.
	int index = NetControl5.SelectedIndex;
    NetControl5.SelectedIndex = -1;
	NetControl5.SelectedIndex = index;
}
}
		
		/// <summary>
		/// Same driver screen choice as Func____8286c757_a464_4b75_b468_1e3d91a524d2, including the
		/// general-screen fallback and the case where nothing opens.
		/// </summary>
		public void Button16_MouseUp( ILogicalUnit sender )
		{
							//Script Code
List<string> ListDriver = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(NetControl5.SelectedValue.ToString());
               
               if (ListDriver.Count > 1)
               {
               	int indice1 = 0;
                  
                  indice1 = ListDriver[1].IndexOf("\\");
               	
               	if ( indice1 > 0)
               	{	
                  		
                        string channel = ListDriver[1].Substring(indice1+1);
                        
                        string driver = ListDriver[1].Substring(0, indice1);
                        
                        PHIFunctionLibrary.Libs.SVApplications.Output(channel);
                        PHIFunctionLibrary.Libs.SVApplications.Output(driver);
                  		
               	
                  		switch(driver)
                        
                        {
                        	case "Allen-Bradley":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvABTpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				case "Siemens":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvSiemensTpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				case "Siemens-TIA":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvSiemensTIATpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				case "TwinCat-ADS":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvTwinCatTpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				case "Modbus":
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrCreateDrvModBusTCPTpl01",(string)Tag.GetMember(".Name").Value);
               				break;
               				default:
               					PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrDriversTpl01");
               				break;
               			}
               		}
               	
               }else
               {
               		PHIFunctionLibrary.Libs.SVGraphics.Open(@"ScrTemplates\ScrDriversTpl01");
               }
}
		
		/// <summary>
		/// No global tags are needed by this entry point.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetTags2600855a_9bd3_4495_9403_5fae7d05cc22() {			   	ITagProperty[] result = new ITagProperty[0];
			
			
			
			return result;
		}

		/// <summary>
		/// Same single .Name entry as GetScreenTags8286c757_a464_4b75_b468_1e3d91a524d2; it stays
		/// null if the lookup throws.
		/// </summary>
		public Kernel.Tag.ITagProperty[] GetScreenTags2600855a_9bd3_4495_9403_5fae7d05cc22() {
			ITagProperty[] result = new ITagProperty[1];

			try
			{
				result[0] = Tag.GetMember(".Name").GetSubscribedProperty();

			}
			catch (Exception ex) { }

			return result;
		}

		
		/// <summary>
		/// After a Yes/No prompt, removes communication from every tag the wildcard filter returns,
		/// one tag at a time.
		/// </summary>
		public void Button13_MouseUp( ILogicalUnit sender )
		{
							//Script Code
string nameTag = NetControl5.SelectedValue.ToString();

if (System.Windows.Forms.MessageBox.Show("Are you sure you want to remove Communication from ALL tags?", "Removing Comm. from all tags", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
{	
	System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> thisdic = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
				                    
    System.Collections.Generic.List<string> InsideDic = new System.Collections.Generic.List<string>();
    InsideDic.Add("*");
                       
    thisdic.Add("Name", InsideDic);                
    
    System.Collections.Generic.List<string> tagnames_dynamic;       
                       
   tagnames_dynamic = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", thisdic, false);
	
	// No result is checked, so the loop runs through the whole list whatever each removal returns.
	foreach(string temp in tagnames_dynamic)
	{
		PHIFunctionLibrary.Libs.SVTags.RemoveTagCommunication(temp);
	}
}
}

		
			/// <summary>
					/// The script entry point for the getter function 'Func____5a691ac4_e1b4_4310_9f2e_0a05b1844435'.  This function is autogenerated
					/// and its true purpose is hidden.
					/// <param name="Dynamic_Tag_Var_For_Script">Dynamic tag variable.</param>
					/// </summary>
					public object Func____5a691ac4_e1b4_4310_9f2e_0a05b1844435( ITagProperty[] Dynamic_Tag_Var_For_Script )
                                                                                               	{
							// Reads property 4 of the screen tag.
							// GetScreenTags5a691ac4_e1b4_4310_9f2e_0a05b1844435 subscribes the
							// same index, so the two must change together.
							return this.Tag.GetProp(4).Value;


		
				}

				/// <summary>
					/// Return an list of tags that are needed in the s script entry point for the getter function 
					/// 'Func____5a691ac4_e1b4_4310_9f2e_0a05b1844435'.  This function is autogenerated.
					/// </summary>
					public Kernel.Tag.ITagProperty[] GetTags5a691ac4_e1b4_4310_9f2e_0a05b1844435() {           			   	ITagProperty[] result = new ITagProperty[0];
			
			
			
			// No global tags are needed by this getter.
			return result;
		}

		/// <summary>
					/// Return an list of screen tags that are required in the script entry point for the getter function 
					/// 'Func____5a691ac4_e1b4_4310_9f2e_0a05b1844435'.  This function is autogenerated.
					/// </summary>
					public Kernel.Tag.ITagProperty[] GetScreenTags5a691ac4_e1b4_4310_9f2e_0a05b1844435() {            	ITagProperty[] result = new ITagProperty[1];

			// Uses the same index as the getter, so the subscription matches the property it
			// reads.
			result[0] = this.Tag.GetSubscribedProperty(4);

	return result;
		}

		
		/// <summary>
		/// These actions each pass their own name to RunServiceClientHelper.RunServiceClient and
		/// take no data from sender.
		/// </summary>
		public void CreateDir( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("CreateDir");
		}

		public void DeleteAllFiles( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
		}

		public void DeleteAuxScreen( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
		}

		public void DeleteFile( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("DeleteFile");
		}

		public void DeleteScreen( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("DeleteScreen");
		}

		public void GetDir( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("GetDir");
		}

		/// <summary>
		/// OnOpen calls this three times, once per folder; PATH_DIR must be set before each call,
		/// and the names are then read from dir_temp.
		/// </summary>
		public void GetFileNames( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("GetFileNames");
		}

		public void GetScreenNames( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("GetScreenNames");
		}

		public void SaveAuxScreen( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
		}

		public void SaveScreen( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("SaveScreen");
		}

		public void Sleep500( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("Sleep500");
		}

		public void Startup( ILogicalUnit sender )
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
		
	}
}

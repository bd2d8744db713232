/*
 * Drives a settings screen where an operator creates, deletes and selects dashboard and auxiliary
 * screens, sets the screen resolution, the decimal count and the start-up screen, and opens helper
 * tools. The Document setter binds each named graphic object to a field, and it must run first,
 * because OnOpen and every button handler read those fields. The create and delete handlers pass
 * their argument to a server-side command by writing it into the PATH_DIR tag, then call one of
 * the command methods at the bottom, which send only a command name to the service client. Each
 * GetTags/GetScreenTags pair shares an attribute identifier with a handler or expression and lists
 * the tags it reads. The window reference is static and shared by all instances, while control
 * references belong to each instance.
 */
#pragma warning disable 1591
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
{
	/// <summary>
	/// Implements the runtime's document-logic contract: it receives the document through the
	/// Document property, exposes screen-tag lookup and change events, and holds the handlers that
	/// the attributes bind to control events. IDisposable lets the owner release every bound
	/// graphic object, and the static window, in one call.
	/// </summary>
	public class ScrManagementTpl01: Graphics.IDocumentLogic, IDisposable
	{
		#region Embedded Objects Declaration
		
		
		/// <summary>
		/// The window is static, so every instance of this class shares it. Assigning a Document on
		/// a second instance replaces the window the first instance sees. The static Width, Height,
		/// Left, Top, Title and window-command members all go through this field.
		/// </summary>
		private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
		
		
		
		
		/// <summary>
		/// A static flag that starts false. No shown method reads or writes it.
		/// </summary>
		private static bool IsRunningWeb=false;
		
		#endregion
		
		
		
		
		/// <summary>
		/// A write-only binding point for the host document, and the first thing that must happen:
		/// until it is set, every control field is null and every static window member dereferences
		/// a null window.
		/// </summary>
		public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
		{
			// Each lookup goes by the object's designer name and uses a direct cast. If an object
			// of that name exists but is of another type, the setter throws InvalidCastException
			// and stops, and later fields stay unset. A null lookup result casts to null without
			// error.
			set {
				// The window is stored in the static field, not an instance field, so this
				// assignment affects every live instance of the class.
				m_oWindow=(Graphics.Objects.ScriptObjects.IGWindow)value.getWindow();
				m_GroupBox3 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox3");
				m_GroupBox1 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
				m_Label9 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label9");
				m_Label8 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label8");
				m_Button1 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1");
				m_TextBox1 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox1");
				m_Button2 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button2");
				m_Label6 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label6");
				m_Template2 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template2");
				m_Template5 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template5");
				m_Template8 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template8");
				m_Template4 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template4");
				m_Template14 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template14");
				m_ComboBox2 = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBox2");
				m_Button4 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button4");
				m_Button5 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button5");
				m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7");
				m_Button9 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button9");
				m_ComboBox1 = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
				// Group5, Group3 and Group1 are bound only as groups. Their children (CmbScrRes,
				// Label15, Label10, TextBox6, TextBox7, Label11, Label12) are reached by position
				// through Children each time their property is read, so they have no field here.
				m_Group5 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group5");
				m_Label4 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label4");
				m_Button6 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button6");
				m_MultiTagViewer1 = (Graphics.Objects.ScriptObjects.IMultitagViewer)value.getScriptGraphicObjectByName("MultiTagViewer1");
				m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
				m_TextBox2 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox2");
				m_TextBox3 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox3");
				m_Template3 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template3");
				m_ComboBox3 = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBox3");
				m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
				m_TextBox4 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox4");
				m_Label3 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label3");
				m_Template7 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template7");
				m_Template10 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template10");
				m_Template15 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template15");
				m_Template13 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template13");
				m_Template6 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template6");
				m_Template12 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template12");
				m_Template11 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template11");
				m_TextBox5 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox5");
				m_Button3 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button3");
				m_Label5 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label5");
				m_Template9 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template9");
				m_Rectangle1 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
				m_Template16 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template16");
				m_Template18 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template18");
				m_Template19 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template19");
				m_Group3 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group3");
				m_Button7 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button7");
				m_Group1 = (Graphics.Objects.ScriptObjects.IGrouping)value.getScriptGraphicObjectByName("Group1");
				m_ComboBox4 = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBox4");
				m_Label13 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label13");
				m_Template20 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template20");
				m_Button8 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button8");
				m_ComboBox5 = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBox5");
				m_Label14 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label14");
				m_Template17 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template17");
				m_Template21 = (Graphics.Objects.ScriptObjects.IUserObject)value.getScriptGraphicObjectByName("Template21");
			}
		}
		/// <summary>
		/// A static read-only view of the shared window. It returns null before any Document is
		/// assigned and after Dispose.
		/// </summary>
		private static Graphics.Objects.ScriptObjects.IGWindow Window
		{
			get
			{
				return m_oWindow;
			}
		}
		/// <summary>
		/// The static window members below are tagged with LibraryMethod so that they are listed
		/// under the window interface. Each one forwards straight to m_oWindow, so each throws
		/// NullReferenceException when no window is bound.
		/// </summary>
		[LibraryMethod("IGWindow", "Width", "", "")]
		static double Width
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
		[LibraryMethod("IGWindow", "Height", "", "")]
		static double Height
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
		[LibraryMethod("IGWindow", "Left", "", "")]
		static double Left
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
		[LibraryMethod("IGWindow", "Top", "", "")]
		static double Top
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
		[LibraryMethod("IGWindow", "Title", "", "")]
		static string Title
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
		/// Maximize, Minimize, Restore and Close each forward one call to the shared window. The
		/// trailing return statements have no effect.
		/// </summary>
		[LibraryMethod("IGWindow", "Maximize", "", "")]
		static void Maximize()
		{
			m_oWindow.Maximize();
			return ;
		}
		[LibraryMethod("IGWindow", "Minimize", "", "")]
		static void Minimize()
		{
			m_oWindow.Minimize();
			return ;
		}
		[LibraryMethod("IGWindow", "Restore", "", "")]
		static void Restore()
		{
			m_oWindow.Restore();
			return ;
		}
		[LibraryMethod("IGWindow", "Close", "", "")]
		static void Close()
		{
			m_oWindow.Close();
			return ;
		}
		/// <summary>
		/// Forwards the given title string unchanged to the window's Print call.
		/// </summary>
		[LibraryMethod("IGWindow", "Print", "", "")]
		static void Print(string title)
		{
			m_oWindow.Print(title);
			return ;
		}
		
		
		/// <summary>
		/// Each control below follows one pattern: a private field filled by the Document setter, a
		/// read-only property returning it, and a matching null-check-and-dispose block in Dispose.
		/// Adding a control means touching all three places.
		/// </summary>
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox3;
		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox3
		{
			get
			{
				return m_GroupBox3;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox1;
		private Graphics.Objects.ScriptObjects.IGroupbox GroupBox1
		{
			get
			{
				return m_GroupBox1;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label9;
		private Graphics.Objects.ScriptObjects.ILabel Label9
		{
			get
			{
				return m_Label9;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label8;
		private Graphics.Objects.ScriptObjects.ILabel Label8
		{
			get
			{
				return m_Label8;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button1;
		private Graphics.Objects.ScriptObjects.IButton Button1
		{
			get
			{
				return m_Button1;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox1;
		private Graphics.Objects.ScriptObjects.ITextBox TextBox1
		{
			get
			{
				return m_TextBox1;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button2;
		private Graphics.Objects.ScriptObjects.IButton Button2
		{
			get
			{
				return m_Button2;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label6;
		private Graphics.Objects.ScriptObjects.ILabel Label6
		{
			get
			{
				return m_Label6;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template2;
		private Graphics.Objects.ScriptObjects.IUserObject Template2
		{
			get
			{
				return m_Template2;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template5;
		private Graphics.Objects.ScriptObjects.IUserObject Template5
		{
			get
			{
				return m_Template5;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template8;
		private Graphics.Objects.ScriptObjects.IUserObject Template8
		{
			get
			{
				return m_Template8;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template4;
		private Graphics.Objects.ScriptObjects.IUserObject Template4
		{
			get
			{
				return m_Template4;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template14;
		private Graphics.Objects.ScriptObjects.IUserObject Template14
		{
			get
			{
				return m_Template14;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox2;
		private Graphics.Objects.ScriptObjects.IComboBox ComboBox2
		{
			get
			{
				return m_ComboBox2;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button4;
		private Graphics.Objects.ScriptObjects.IButton Button4
		{
			get
			{
				return m_Button4;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button5;
		private Graphics.Objects.ScriptObjects.IButton Button5
		{
			get
			{
				return m_Button5;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label7;
		private Graphics.Objects.ScriptObjects.ILabel Label7
		{
			get
			{
				return m_Label7;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button9;
		private Graphics.Objects.ScriptObjects.IButton Button9
		{
			get
			{
				return m_Button9;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox1;
		private Graphics.Objects.ScriptObjects.IComboBox ComboBox1
		{
			get
			{
				return m_ComboBox1;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IGrouping m_Group5;
		private Graphics.Objects.ScriptObjects.IGrouping Group5
		{
			get
			{
				return m_Group5;
			}
		}
		/// <summary>
		/// The screen-resolution combo box is the first child of Group5, not a named field. OnOpen
		/// logs its selection and later sets it from the SCREENRESOLUTION tag.
		/// </summary>
		private Graphics.Objects.ScriptObjects.IComboBox CmbScrRes
		{
			get
			{
				// The cast depends on child order in the group. If a designer change puts a
				// different object at index 0, this throws InvalidCastException; if the group has
				// no children, the index is out of range.
				return (Graphics.Objects.ScriptObjects.IComboBox)Group5.Children[0];
			}
		}
		/// <summary>
		/// The second child of Group5, cast to a label. It depends on the group keeping exactly
		/// this order.
		/// </summary>
		private Graphics.Objects.ScriptObjects.ILabel Label15
		{
			get
			{
				return (Graphics.Objects.ScriptObjects.ILabel)Group5.Children[1];
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label4;
		private Graphics.Objects.ScriptObjects.ILabel Label4
		{
			get
			{
				return m_Label4;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button6;
		private Graphics.Objects.ScriptObjects.IButton Button6
		{
			get
			{
				return m_Button6;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IMultitagViewer m_MultiTagViewer1;
		private Graphics.Objects.ScriptObjects.IMultitagViewer MultiTagViewer1
		{
			get
			{
				return m_MultiTagViewer1;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label1;
		private Graphics.Objects.ScriptObjects.ILabel Label1
		{
			get
			{
				return m_Label1;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox2;
		private Graphics.Objects.ScriptObjects.ITextBox TextBox2
		{
			get
			{
				return m_TextBox2;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox3;
		private Graphics.Objects.ScriptObjects.ITextBox TextBox3
		{
			get
			{
				return m_TextBox3;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template3;
		private Graphics.Objects.ScriptObjects.IUserObject Template3
		{
			get
			{
				return m_Template3;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox3;
		private Graphics.Objects.ScriptObjects.IComboBox ComboBox3
		{
			get
			{
				return m_ComboBox3;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label2;
		private Graphics.Objects.ScriptObjects.ILabel Label2
		{
			get
			{
				return m_Label2;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox4;
		private Graphics.Objects.ScriptObjects.ITextBox TextBox4
		{
			get
			{
				return m_TextBox4;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label3;
		private Graphics.Objects.ScriptObjects.ILabel Label3
		{
			get
			{
				return m_Label3;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template7;
		private Graphics.Objects.ScriptObjects.IUserObject Template7
		{
			get
			{
				return m_Template7;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template10;
		private Graphics.Objects.ScriptObjects.IUserObject Template10
		{
			get
			{
				return m_Template10;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template15;
		private Graphics.Objects.ScriptObjects.IUserObject Template15
		{
			get
			{
				return m_Template15;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template13;
		private Graphics.Objects.ScriptObjects.IUserObject Template13
		{
			get
			{
				return m_Template13;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template6;
		private Graphics.Objects.ScriptObjects.IUserObject Template6
		{
			get
			{
				return m_Template6;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template12;
		private Graphics.Objects.ScriptObjects.IUserObject Template12
		{
			get
			{
				return m_Template12;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template11;
		private Graphics.Objects.ScriptObjects.IUserObject Template11
		{
			get
			{
				return m_Template11;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ITextBox m_TextBox5;
		private Graphics.Objects.ScriptObjects.ITextBox TextBox5
		{
			get
			{
				return m_TextBox5;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button3;
		private Graphics.Objects.ScriptObjects.IButton Button3
		{
			get
			{
				return m_Button3;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label5;
		private Graphics.Objects.ScriptObjects.ILabel Label5
		{
			get
			{
				return m_Label5;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template9;
		private Graphics.Objects.ScriptObjects.IUserObject Template9
		{
			get
			{
				return m_Template9;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle1;
		private Graphics.Objects.ScriptObjects.IRectangle Rectangle1
		{
			get
			{
				return m_Rectangle1;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template16;
		private Graphics.Objects.ScriptObjects.IUserObject Template16
		{
			get
			{
				return m_Template16;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template18;
		private Graphics.Objects.ScriptObjects.IUserObject Template18
		{
			get
			{
				return m_Template18;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template19;
		private Graphics.Objects.ScriptObjects.IUserObject Template19
		{
			get
			{
				return m_Template19;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IGrouping m_Group3;
		private Graphics.Objects.ScriptObjects.IGrouping Group3
		{
			get
			{
				return m_Group3;
			}
		}
		/// <summary>
		/// The first child of Group3, read by position each time, like the other group-child
		/// properties.
		/// </summary>
		private Graphics.Objects.ScriptObjects.ILabel Label10
		{
			get
			{
				return (Graphics.Objects.ScriptObjects.ILabel)Group3.Children[0];
			}
		}
		/// <summary>
		/// The second child of Group3. OnOpen disables it. It is the only group child, besides
		/// CmbScrRes, that the shown handlers touch.
		/// </summary>
		private Graphics.Objects.ScriptObjects.ITextBox TextBox6
		{
			get
			{
				return (Graphics.Objects.ScriptObjects.ITextBox)Group3.Children[1];
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button7;
		private Graphics.Objects.ScriptObjects.IButton Button7
		{
			get
			{
				return m_Button7;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IGrouping m_Group1;
		private Graphics.Objects.ScriptObjects.IGrouping Group1
		{
			get
			{
				return m_Group1;
			}
		}
		/// <summary>
		/// The first child of Group1, cast to a text box. No shown handler reads it.
		/// </summary>
		private Graphics.Objects.ScriptObjects.ITextBox TextBox7
		{
			get
			{
				return (Graphics.Objects.ScriptObjects.ITextBox)Group1.Children[0];
			}
		}
		/// <summary>
		/// The second child of Group1.
		/// </summary>
		private Graphics.Objects.ScriptObjects.ILabel Label11
		{
			get
			{
				return (Graphics.Objects.ScriptObjects.ILabel)Group1.Children[1];
			}
		}
		/// <summary>
		/// The third child of Group1. It needs Group1 to have at least three children, in this
		/// order.
		/// </summary>
		private Graphics.Objects.ScriptObjects.ILabel Label12
		{
			get
			{
				return (Graphics.Objects.ScriptObjects.ILabel)Group1.Children[2];
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox4;
		private Graphics.Objects.ScriptObjects.IComboBox ComboBox4
		{
			get
			{
				return m_ComboBox4;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label13;
		private Graphics.Objects.ScriptObjects.ILabel Label13
		{
			get
			{
				return m_Label13;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template20;
		private Graphics.Objects.ScriptObjects.IUserObject Template20
		{
			get
			{
				return m_Template20;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IButton m_Button8;
		private Graphics.Objects.ScriptObjects.IButton Button8
		{
			get
			{
				return m_Button8;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox5;
		private Graphics.Objects.ScriptObjects.IComboBox ComboBox5
		{
			get
			{
				return m_ComboBox5;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.ILabel m_Label14;
		private Graphics.Objects.ScriptObjects.ILabel Label14
		{
			get
			{
				return m_Label14;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template17;
		private Graphics.Objects.ScriptObjects.IUserObject Template17
		{
			get
			{
				return m_Template17;
			}
		}
		
		
		private Graphics.Objects.ScriptObjects.IUserObject m_Template21;
		private Graphics.Objects.ScriptObjects.IUserObject Template21
		{
			get
			{
				return m_Template21;
			}
		}
	

		/// <summary>
		/// The screen-tag store is empty here: setting a screen tag discards both arguments.
		/// </summary>
		public void setScreenTag( string varName, Kernel.Tag.ScriptTagWrapper tag )
		{
		}
			
		/// <summary>
		/// It returns null for every name, so this class keeps no screen tags of its own. Any
		/// caller that dereferences the result must expect null.
		/// </summary>
		public Kernel.Tag.ScriptTagWrapper getScreenTag( string varName )
		{
			return null;
		}

		/// <summary>
		/// Turns a screen-tag expression into a runtime call. The part before the first dot names a
		/// screen tag, and any later dot-separated parts are kept as suffixes. For example,
		/// "#Speed.Value" splits into "#Speed" and "Value". The '#' is stripped to give "Speed". If
		/// the tag's full name is "Area/Motor/Speed", only "Speed" is kept, and ".Value" is
		/// re-appended to give "Speed.Value". That string is passed to NormalizeRuntimeCall. Any
		/// exception along the way, including a null expression or a null tag, ends in null.
		/// </summary>
		public object getScreenTagValue( string screenTagExpr )
		{
			try
			{
				// It defaults to the whole expression, so an input without a dot is treated as a
				// bare tag name with no suffixes.
				string[] screenTagAndSuffix = new string[]{screenTagExpr};
				// Split runs only when a dot is present. "a.b.c" yields three parts, and parts 1
				// and 2 both become suffixes.
				if(screenTagExpr.Contains('.')==true)
				{
					screenTagAndSuffix = screenTagExpr.Split('.');
				}
				// Every '#' in the first part is removed, not only a leading one. The tag's _Name
				// is cut at '/', and only the last segment is kept, so path-style names shrink to
				// their leaf.
				string sTag = this.getScreenTag( screenTagAndSuffix[0].Replace( '#'.ToString(), "" ) )._Name.Split('/').Last();
				// The suffixes are re-joined with single dots in their original order, so apart
				// from the shortened tag name the expression's shape is kept. Consecutive dots in
				// the input produce empty parts, which come back as consecutive dots.
				if( screenTagAndSuffix.Length>1 )
				{
					for( int i = 1; i<screenTagAndSuffix.Length; i++ )
					{
						sTag += "." + screenTagAndSuffix[i];
					}
				}
				// The rebuilt name goes to the kernel's normaliser, and its result is what this
				// method returns on success.
				return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall( sTag );
			}
			catch
			{}
			// This is reached when anything inside the try throws. The exception is discarded, and
			// callers only see null.
			return null;
		}

		/// <summary>
		/// Raised through OnScreenTagChanging with the name of the screen tag about to change.
		/// Subscribing through RegisterOnScreenTagChanging keeps each handler listed at most once.
		/// </summary>
		public event ScreenTagChangingHandler ScreenTagChanging;

		/// <summary>
		/// It adds the handler while keeping it unique. With no subscribers it simply adds it.
		/// Otherwise it first removes any existing entry with the same method and target, then adds
		/// it again. Registering the same handler twice therefore leaves one subscription, placed
		/// at the end of the invocation order.
		/// </summary>
		public void RegisterOnScreenTagChanging( ScreenTagChangingHandler handler )
		{
			if( this.ScreenTagChanging==null )
			{
				this.ScreenTagChanging += handler;
			}
			else
			{
				// Removing before adding is what keeps the handler from appearing twice. Without
				// it, each repeat registration would make the handler run once more per raise.
				this.UnregisterOnScreenTagChanging( handler );
				this.ScreenTagChanging += handler;
			}
		}

		/// <summary>
		/// Removes every subscription whose method and target both equal the given handler's, so a
		/// handler that was somehow added several times is removed completely. A handler that is
		/// not subscribed is ignored. A null handler throws on handler.Method once any subscriber
		/// exists.
		/// </summary>
		public void UnregisterOnScreenTagChanging( ScreenTagChangingHandler handler )
		{
			if( this.ScreenTagChanging!=null )
			{
				// GetInvocationList returns a separate array, so removing from the event inside
				// the loop does not disturb the iteration.
				foreach( Delegate existingHandler in this.ScreenTagChanging.GetInvocationList() )
				{
					// The comparison uses Method and Target rather than delegate identity. A new
					// delegate built from the same instance method matches the stored one. Two
					// different instances sharing a method do not match, because their targets
					// differ.
					if( existingHandler.Method==handler.Method && existingHandler.Target==handler.Target )
					{
						this.ScreenTagChanging -= (ScreenTagChangingHandler)existingHandler;
					}
				}
			}
		}

		/// <summary>
		/// Raises ScreenTagChanging with the tag name when there are subscribers, and does nothing
		/// when there are none. Subscribers run synchronously in the order they were registered.
		/// </summary>
		private void OnScreenTagChanging( string screenTag )
		{
			if( this.ScreenTagChanging!=null )
			{
				this.ScreenTagChanging( screenTag );
			}
		}

		/// <summary>
		/// The after-change counterpart of ScreenTagChanging, with the same register, unregister
		/// and raise pattern and the same rule that each handler appears at most once.
		/// </summary>
		public event ScreenTagChangedHandler ScreenTagChanged;

		/// <summary>
		/// Same de-duplication as RegisterOnScreenTagChanging: any existing entry with the same
		/// method and target is removed before the handler is added.
		/// </summary>
		public void RegisterOnScreenTagChanged( ScreenTagChangedHandler handler )
		{
			if( this.ScreenTagChanged==null )
			{
				this.ScreenTagChanged += handler;
			}
			else
			{
				this.UnregisterOnScreenTagChanged( handler );
				this.ScreenTagChanged += handler;
			}
		}

		/// <summary>
		/// Removes every subscription matching the handler by method and target, iterating over a
		/// separate invocation-list array so that removal inside the loop is allowed.
		/// </summary>
		public void UnregisterOnScreenTagChanged( ScreenTagChangedHandler handler )
		{
			if( this.ScreenTagChanged!=null )
			{
				foreach( Delegate existingHandler in this.ScreenTagChanged.GetInvocationList() )
				{
					if( existingHandler.Method==handler.Method && existingHandler.Target==handler.Target )
					{
						this.ScreenTagChanged -= (ScreenTagChangedHandler)existingHandler;
					}
				}
			}
		}

		/// <summary>
		/// Raises ScreenTagChanged synchronously when at least one handler is subscribed.
		/// </summary>
		private void OnScreenTagChanged( string screenTag )
		{
			if( this.ScreenTagChanged!=null )
			{
				this.ScreenTagChanged( screenTag );
			}
		}

		/// <summary>
		/// Disposes each bound control and sets its field to null. Because each block checks for
		/// null first, a second call skips everything already released. Properties read afterwards
		/// return null, and group-child properties throw, because their group is gone.
		/// </summary>
		public void Dispose()
		{
			// The blocks follow the same order as the Document setter's lookups. Each block is
			// independent, so the order has no effect unless one control's Dispose depends on
			// another.
			if( m_GroupBox3!=null )
			{
				m_GroupBox3.Dispose();
				m_GroupBox3=null;
			}
			if( m_GroupBox1!=null )
			{
				m_GroupBox1.Dispose();
				m_GroupBox1=null;
			}
			if( m_Label9!=null )
			{
				m_Label9.Dispose();
				m_Label9=null;
			}
			if( m_Label8!=null )
			{
				m_Label8.Dispose();
				m_Label8=null;
			}
			if( m_Button1!=null )
			{
				m_Button1.Dispose();
				m_Button1=null;
			}
			if( m_TextBox1!=null )
			{
				m_TextBox1.Dispose();
				m_TextBox1=null;
			}
			if( m_Button2!=null )
			{
				m_Button2.Dispose();
				m_Button2=null;
			}
			if( m_Label6!=null )
			{
				m_Label6.Dispose();
				m_Label6=null;
			}
			if( m_Template2!=null )
			{
				m_Template2.Dispose();
				m_Template2=null;
			}
			if( m_Template5!=null )
			{
				m_Template5.Dispose();
				m_Template5=null;
			}
			if( m_Template8!=null )
			{
				m_Template8.Dispose();
				m_Template8=null;
			}
			if( m_Template4!=null )
			{
				m_Template4.Dispose();
				m_Template4=null;
			}
			if( m_Template14!=null )
			{
				m_Template14.Dispose();
				m_Template14=null;
			}
			if( m_ComboBox2!=null )
			{
				m_ComboBox2.Dispose();
				m_ComboBox2=null;
			}
			if( m_Button4!=null )
			{
				m_Button4.Dispose();
				m_Button4=null;
			}
			if( m_Button5!=null )
			{
				m_Button5.Dispose();
				m_Button5=null;
			}
			if( m_Label7!=null )
			{
				m_Label7.Dispose();
				m_Label7=null;
			}
			if( m_Button9!=null )
			{
				m_Button9.Dispose();
				m_Button9=null;
			}
			if( m_ComboBox1!=null )
			{
				m_ComboBox1.Dispose();
				m_ComboBox1=null;
			}
			if( m_Group5!=null )
			{
				m_Group5.Dispose();
				m_Group5=null;
			}
			if( m_Label4!=null )
			{
				m_Label4.Dispose();
				m_Label4=null;
			}
			if( m_Button6!=null )
			{
				m_Button6.Dispose();
				m_Button6=null;
			}
			if( m_MultiTagViewer1!=null )
			{
				m_MultiTagViewer1.Dispose();
				m_MultiTagViewer1=null;
			}
			if( m_Label1!=null )
			{
				m_Label1.Dispose();
				m_Label1=null;
			}
			if( m_TextBox2!=null )
			{
				m_TextBox2.Dispose();
				m_TextBox2=null;
			}
			if( m_TextBox3!=null )
			{
				m_TextBox3.Dispose();
				m_TextBox3=null;
			}
			if( m_Template3!=null )
			{
				m_Template3.Dispose();
				m_Template3=null;
			}
			if( m_ComboBox3!=null )
			{
				m_ComboBox3.Dispose();
				m_ComboBox3=null;
			}
			if( m_Label2!=null )
			{
				m_Label2.Dispose();
				m_Label2=null;
			}
			if( m_TextBox4!=null )
			{
				m_TextBox4.Dispose();
				m_TextBox4=null;
			}
			if( m_Label3!=null )
			{
				m_Label3.Dispose();
				m_Label3=null;
			}
			if( m_Template7!=null )
			{
				m_Template7.Dispose();
				m_Template7=null;
			}
			if( m_Template10!=null )
			{
				m_Template10.Dispose();
				m_Template10=null;
			}
			if( m_Template15!=null )
			{
				m_Template15.Dispose();
				m_Template15=null;
			}
			if( m_Template13!=null )
			{
				m_Template13.Dispose();
				m_Template13=null;
			}
			if( m_Template6!=null )
			{
				m_Template6.Dispose();
				m_Template6=null;
			}
			if( m_Template12!=null )
			{
				m_Template12.Dispose();
				m_Template12=null;
			}
			if( m_Template11!=null )
			{
				m_Template11.Dispose();
				m_Template11=null;
			}
			if( m_TextBox5!=null )
			{
				m_TextBox5.Dispose();
				m_TextBox5=null;
			}
			if( m_Button3!=null )
			{
				m_Button3.Dispose();
				m_Button3=null;
			}
			if( m_Label5!=null )
			{
				m_Label5.Dispose();
				m_Label5=null;
			}
			if( m_Template9!=null )
			{
				m_Template9.Dispose();
				m_Template9=null;
			}
			if( m_Rectangle1!=null )
			{
				m_Rectangle1.Dispose();
				m_Rectangle1=null;
			}
			if( m_Template16!=null )
			{
				m_Template16.Dispose();
				m_Template16=null;
			}
			if( m_Template18!=null )
			{
				m_Template18.Dispose();
				m_Template18=null;
			}
			if( m_Template19!=null )
			{
				m_Template19.Dispose();
				m_Template19=null;
			}
			if( m_Group3!=null )
			{
				m_Group3.Dispose();
				m_Group3=null;
			}
			if( m_Button7!=null )
			{
				m_Button7.Dispose();
				m_Button7=null;
			}
			if( m_Group1!=null )
			{
				m_Group1.Dispose();
				m_Group1=null;
			}
			if( m_ComboBox4!=null )
			{
				m_ComboBox4.Dispose();
				m_ComboBox4=null;
			}
			if( m_Label13!=null )
			{
				m_Label13.Dispose();
				m_Label13=null;
			}
			if( m_Template20!=null )
			{
				m_Template20.Dispose();
				m_Template20=null;
			}
			if( m_Button8!=null )
			{
				m_Button8.Dispose();
				m_Button8=null;
			}
			if( m_ComboBox5!=null )
			{
				m_ComboBox5.Dispose();
				m_ComboBox5=null;
			}
			if( m_Label14!=null )
			{
				m_Label14.Dispose();
				m_Label14=null;
			}
			if( m_Template17!=null )
			{
				m_Template17.Dispose();
				m_Template17=null;
			}
			if( m_Template21!=null )
			{
				m_Template21.Dispose();
				m_Template21=null;
			}
			// The window is disposed last. Because it is static, disposing any one instance
			// releases the window that every other instance shares, and sets it to null for them.
			if(m_oWindow!=null)
			{
				m_oWindow.Dispose();
				m_oWindow=null;
			}
			
		}

		/// <summary>
		/// Runs when the screen opens. It syncs the controls with the stored tags:
		/// manual-resolution inputs are enabled or disabled from SCREENRESOLUTION, the screen list
		/// is pointed at STARTUPSCREEN, and the auxiliary combos start at their first entry. It
		/// needs the Document setter to have run first, and GetTags for this handler lists the
		/// three tags it reads.
		/// </summary>
		[LibraryMethod(@"ILogicalUnit", @"OnOpen", @"", @"")]
		public void OnOpen( Kernel.Logic.ILogicalUnit sender )
		{
			// VIEWERIP is read here only so that the log lines can show which viewer ran the
			// handler. The create and delete buttons use it the same way.
			SVApplications.Output("Start OnOpen ScrManagementTpl01 ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
			// This logs the combo's selection as it stands before the combo is set from the tag
			// near the end of this method, so it shows the pre-sync value.
			SVApplications.Output("Tag ScreenResolution: " + CmbScrRes.SelectedText);

			// The decision is based on the stored tag, not on the combo box, so manual entry is
			// enabled exactly when the saved resolution equals "Manual".
			if (ViewerTagManager.GetTagProperty("SCREENRESOLUTION;0", true).ValueScript == "Manual")
			{
				TextBox2.IsEnabled = true;
				TextBox3.IsEnabled = true;

				TextBox2.FontColor = "Black";
				TextBox3.FontColor = "Black";
				SVApplications.Output("If is Manual");
			}
			else
			{
				// Any other stored resolution, including an empty one, disables both size text
				// boxes and greys their text so that they read as fixed.
				TextBox2.IsEnabled = false;
				TextBox3.IsEnabled = false;

				TextBox2.FontColor = "Gray";
				TextBox3.FontColor = "Gray";
			}

			// TextBox6, the second child of Group3, is always made read-only when the screen
			// opens.
			TextBox6.IsEnabled = false;

			// The start-up screen tag selects the matching entry in the screen list by text.
			ComboBox1.SelectedText = ViewerTagManager.GetTagProperty("STARTUPSCREEN;0", true).ValueScript;
			// Both auxiliary combo boxes are reset to their first entry on every open. A selection
			// made before the screen closed is not kept. They need at least one item for index 0.
			ComboBox2.SelectedIndex = 0;
			ComboBox3.SelectedIndex = 0;
			// The resolution combo is set from the same tag that decided the enabled state above,
			// so the two agree when the screen finishes opening.
			CmbScrRes.SelectedText = ViewerTagManager.GetTagProperty("SCREENRESOLUTION;0", true).ValueScript;
			SVApplications.Output("Finish OnOpen ScrManagementTpl01 ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
		}

		/// <summary>
		/// Lists the tags OnOpen reads, and shares its attribute identifier with OnOpen. The slots
		/// hold VIEWERIP, SCREENRESOLUTION and STARTUPSCREEN, the three tags OnOpen uses.
		/// </summary>
		[LibraryMethod(@"ILogicalUnit", @"OnOpen", "GetTags ffc6c486-1de0-462b-a95e-41130f6405e4", @"ffc6c486-1de0-462b-a95e-41130f6405e4")]
		public Kernel.Tag.ITagProperty[] GetTagsffc6c486_1de0_462b_a95e_41130f6405e4()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[3];
			// If a lookup throws, the exception is dropped and the array is still returned, with
			// that slot and all later slots left null.
			try
			{
			 __Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("VIEWERIP;0", true);
			 __Dynamic_Tags[1] = ViewerTagManager.GetTagProperty("SCREENRESOLUTION;0", true);
			 __Dynamic_Tags[2] = ViewerTagManager.GetTagProperty("STARTUPSCREEN;0", true);
			}
			catch(Exception ex)
			{
			}
			return __Dynamic_Tags;
		}

		/// <summary>
		/// OnOpen uses no screen tags, so its screen-tag list is an empty array rather than null.
		/// Every GetScreenTags method here follows this pattern.
		/// </summary>
		[LibraryMethod(@"ILogicalUnit", @"OnOpen", "GetScreenTags ffc6c486-1de0-462b-a95e-41130f6405e4", @"ffc6c486-1de0-462b-a95e-41130f6405e4")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsffc6c486_1de0_462b_a95e_41130f6405e4()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Creates a dashboard named by TextBox1. An empty box does nothing. Otherwise the name is
		/// written to PATH_DIR, the SaveScreen command runs, and after a pause the new name is
		/// selected in the screen list and the input box is cleared.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button1_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{
			if(TextBox1.Text != "")
			{
				SVApplications.Output("Start Btn - Creating new Screen: " + TextBox1.Text + "ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
				// PATH_DIR is how the argument reaches the server command, which receives only its
				// name. The tag must be written before SaveScreen is called.
				ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = TextBox1.Text;
				// SaveScreen is called directly, so this handler runs through the same
				// service-client path as when SaveScreen is bound as a command.
				SaveScreen(sender);
				// It pauses for 200 ms before touching the screen list, so the selection below
				// happens after the command has had that much time.
				SVApplications.Sleep(200);
				SVApplications.Output("Finish Btn - Creating new Screen: " + TextBox1.Text + "ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
				// It selects by text. If the list does not yet contain the new name, the result
				// depends on the combo box's handling of an unknown entry.
				ComboBox1.SelectedText = TextBox1.Text;
				// The input is cleared only on the non-empty path, after the command has been
				// issued.
				TextBox1.Text = "";
			}
		}

		/// <summary>
		/// The tag list for Button1_MouseUp: VIEWERIP for logging and PATH_DIR for passing the
		/// argument. A failed lookup leaves null slots, the same as the OnOpen list.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", "GetTags 9bc5a969-4aec-427e-be30-75b065fc927c", @"9bc5a969-4aec-427e-be30-75b065fc927c")]
		public Kernel.Tag.ITagProperty[] GetTags9bc5a969_4aec_427e_be30_75b065fc927c()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[2];
			try
			{
			 __Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("VIEWERIP;0", true);
			 __Dynamic_Tags[1] = ViewerTagManager.GetTagProperty("PATH_DIR;0", true);
			}
			catch(Exception ex)
			{
			}
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetScreenTags 9bc5a969-4aec-427e-be30-75b065fc927c", @"9bc5a969-4aec-427e-be30-75b065fc927c")]
		public Kernel.Tag.ITagProperty[] GetScreenTags9bc5a969_4aec_427e_be30_75b065fc927c()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Deletes the dashboard selected in ComboBox1 after a Yes/No confirmation. With no
		/// selection, or when the user answers No, nothing is written or sent.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button2_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{
			// The name is captured once, so the confirmation text and the command argument both
			// use the same value even if the selection changes while the dialog is open.
			string strCurrentScreen = ComboBox1.SelectedText;
			if(strCurrentScreen!="")
			{
				// A modal WinForms dialog. The handler blocks until the user answers, and only
				// DialogResult.Yes goes on to delete.
				DialogResult result = MessageBox.Show(
				"Are you sure you want to delete " + strCurrentScreen + "?",
				"Deleting Dashboard",
				MessageBoxButtons.YesNo);
				
			 	if (result == DialogResult.Yes)
			 	{
					SVApplications.Output("Start Btn - Deleting Screen: " + strCurrentScreen + "ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
					// The delete argument joins the name and its list position with "_-_". For
					// example, "Line1" selected at index 3 is sent as "Line1_-_3". The position is
					// read from ComboBox1 at this moment.
					ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = strCurrentScreen + "_-_" + ComboBox1.SelectedIndex;
					DeleteScreen(sender);
					SVApplications.Sleep(200);
					SVApplications.Output("Finish Btn - Deleting Screen: " + strCurrentScreen + "ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
					// After deletion the selection moves to the first entry, so the deleted name
					// does not stay selected.
					ComboBox1.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// The tag list for Button2_MouseUp, with the same two tags as the create button: VIEWERIP
		/// and PATH_DIR.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", "GetTags 9318c6ec-074b-4f94-a014-1abdfb7c5125", @"9318c6ec-074b-4f94-a014-1abdfb7c5125")]
		public Kernel.Tag.ITagProperty[] GetTags9318c6ec_074b_4f94_a014_1abdfb7c5125()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[2];
			try
			{
			 __Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("VIEWERIP;0", true);
			 __Dynamic_Tags[1] = ViewerTagManager.GetTagProperty("PATH_DIR;0", true);
			}
			catch(Exception ex)
			{
			}
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetScreenTags 9318c6ec-074b-4f94-a014-1abdfb7c5125", @"9318c6ec-074b-4f94-a014-1abdfb7c5125")]
		public Kernel.Tag.ITagProperty[] GetScreenTags9318c6ec_074b_4f94_a014_1abdfb7c5125()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Creates an auxiliary screen named by TextBox4, and does nothing when the box is empty.
		/// The pattern matches Button1_MouseUp, but the argument also carries ComboBox3's selection
		/// and the command is SaveAuxScreen.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button4_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{
			if(TextBox4.Text != "")
			{
				SVApplications.Output("Start Btn - Creating new Aux Screen: " + TextBox4.Text + "ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
				// The argument is the new name and ComboBox3's selected text joined with "_-_".
				// For example, "Pump" with "Area2" selected becomes "Pump_-_Area2". Unlike the
				// delete buttons, the second part here is text, not an index.
				ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = TextBox4.Text + "_-_" + ComboBox3.SelectedText;
				SaveAuxScreen(sender);
				SVApplications.Sleep(200);
				SVApplications.Output("Finish Btn - Creating new Aux Screen: " + TextBox4.Text + "ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
				// The new auxiliary screen is selected by text in ComboBox2, which lists auxiliary
				// screens, and the input is then cleared.
				ComboBox2.SelectedText = TextBox4.Text;
				TextBox4.Text = "";
			}
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetTags e4bc0dc7-04d6-4399-b0c1-5a5c197737dd", @"e4bc0dc7-04d6-4399-b0c1-5a5c197737dd")]
		public Kernel.Tag.ITagProperty[] GetTagse4bc0dc7_04d6_4399_b0c1_5a5c197737dd()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[2];
			try
			{
			 __Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("VIEWERIP;0", true);
			 __Dynamic_Tags[1] = ViewerTagManager.GetTagProperty("PATH_DIR;0", true);
			}
			catch(Exception ex)
			{
			}
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetScreenTags e4bc0dc7-04d6-4399-b0c1-5a5c197737dd", @"e4bc0dc7-04d6-4399-b0c1-5a5c197737dd")]
		public Kernel.Tag.ITagProperty[] GetScreenTagse4bc0dc7_04d6_4399_b0c1_5a5c197737dd()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Deletes the auxiliary screen selected in ComboBox2 after a Yes/No confirmation. Like the
		/// dashboard delete, it does nothing on an empty selection or a No answer.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button5_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{
			string strCurrentScreen = ComboBox2.SelectedText;
			if(strCurrentScreen!="")
			{
				DialogResult result = MessageBox.Show(
				"Are you sure you want to delete " + strCurrentScreen + "?",
				"Deleting Aux Screen",
				MessageBoxButtons.YesNo);
			 	if (result == DialogResult.Yes)
			 	{
					SVApplications.Output("Start Btn - Deleting Aux Screen: " + strCurrentScreen + "ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
					// The argument is the name plus "_-_" plus ComboBox2's current index. For
					// example, "Pump" at index 2 becomes "Pump_-_2". The command is
					// DeleteAuxScreen.
					ViewerTagManager.GetTagProperty("PATH_DIR;0", true).ValueScript = strCurrentScreen + "_-_" + ComboBox2.SelectedIndex;
					DeleteAuxScreen(sender);
					SVApplications.Sleep(200);
					SVApplications.Output("Finish Btn - Deleting Aux Screen: " + strCurrentScreen + "ViewerIP: " + ViewerTagManager.GetTagProperty("VIEWERIP;0", true).ValueScript);
					// After the delete the selection resets to the first entry of ComboBox2.
					ComboBox2.SelectedIndex = 0;
				}
			}
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetTags 1cdf3ee7-1ce3-4749-a4a5-06aac89e08dd", @"1cdf3ee7-1ce3-4749-a4a5-06aac89e08dd")]
		public Kernel.Tag.ITagProperty[] GetTags1cdf3ee7_1ce3_4749_a4a5_06aac89e08dd()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[2];
			try
			{
			 __Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("VIEWERIP;0", true);
			 __Dynamic_Tags[1] = ViewerTagManager.GetTagProperty("PATH_DIR;0", true);
			}
			catch(Exception ex)
			{
			}
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetScreenTags 1cdf3ee7-1ce3-4749-a4a5-06aac89e08dd", @"1cdf3ee7-1ce3-4749-a4a5-06aac89e08dd")]
		public Kernel.Tag.ITagProperty[] GetScreenTags1cdf3ee7_1ce3_4749_a4a5_06aac89e08dd()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Opens the runtime's data-watcher tool. It reads no tags and changes no controls.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button9_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{

			SVApplications.OpenDataWatcher();
		}

		/// <summary>
		/// Bound to selection changes on the resolution combo box, but the body is empty, so
		/// picking a resolution here writes nothing. OnOpen only reads the stored tag.
		/// </summary>
		[LibraryMethod(@"IComboBox", @"SelectionChanged", @"", @"")]
		public void CmbScrRes_SelectionChanged( Kernel.Logic.ILogicalUnit sender )
		{

		}

		/// <summary>
		/// An expression with no tag inputs: both its tag list and its screen-tag list are empty
		/// arrays.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"ILookExpression", "GetTags 260bf6a3-8cbd-4c87-8db6-d9c844cd7c95", @"260bf6a3-8cbd-4c87-8db6-d9c844cd7c95")]
		public Kernel.Tag.ITagProperty[] GetTags260bf6a3_8cbd_4c87_8db6_d9c844cd7c95()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"ILookExpression", @"ILookExpression", "GetScreenTags 260bf6a3-8cbd-4c87-8db6-d9c844cd7c95", @"260bf6a3-8cbd-4c87-8db6-d9c844cd7c95")]
		public Kernel.Tag.ITagProperty[] GetScreenTags260bf6a3_8cbd_4c87_8db6_d9c844cd7c95()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Starts an external executable through SVApplications.Run, using a fixed absolute path.
		/// On a machine where the program is not at that exact location, the launch cannot find it.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button6_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{
			SVApplications.Run(@"D:\Program Files (x86)\ADISRA\Quamelin SmartView\Bin\LicenseRegister.exe");
		}

		/// <summary>
		/// A selection-changed value function that returns val unchanged and ignores the tag array
		/// and the index. The four functions below it with the same shape behave the same way.
		/// </summary>
		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags e64c9e47-7cc7-45fd-80eb-1e345c7c277c", @"e64c9e47-7cc7-45fd-80eb-1e345c7c277c")]
		public object Func____e64c9e47_7cc7_45fd_80eb_1e345c7c277c(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}

		/// <summary>
		/// The matching tag list takes a parameter, ignores it, and returns an empty array, so the
		/// pass-through function above receives no tags.
		/// </summary>
		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_e64c9e47-7cc7-45fd-80eb-1e345c7c277c", @"e64c9e47-7cc7-45fd-80eb-1e345c7c277c")]
		public Kernel.Tag.ITagProperty[] GetTagse64c9e47_7cc7_45fd_80eb_1e345c7c277c(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetScreenTags NameOfFunc", @"e64c9e47-7cc7-45fd-80eb-1e345c7c277c")]
		public Kernel.Tag.ITagProperty[] GetScreenTagse64c9e47_7cc7_45fd_80eb_1e345c7c277c(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Identical in behaviour to the other SelectedIndexChanged functions: it passes the
		/// incoming value through without change.
		/// </summary>
		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_249db58c-e623-43a8-ae1d-dcbe140b65b5", @"249db58c-e623-43a8-ae1d-dcbe140b65b5")]
		public object Func____249db58c_e623_43a8_ae1d_dcbe140b65b5(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_249db58c-e623-43a8-ae1d-dcbe140b65b5", @"249db58c-e623-43a8-ae1d-dcbe140b65b5")]
		public Kernel.Tag.ITagProperty[] GetTags249db58c_e623_43a8_ae1d_dcbe140b65b5(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetScreenTags NameOfFunc", @"249db58c-e623-43a8-ae1d-dcbe140b65b5")]
		public Kernel.Tag.ITagProperty[] GetScreenTags249db58c_e623_43a8_ae1d_dcbe140b65b5(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_7f1ab435-cc43-4480-8a34-215efff336b1", @"7f1ab435-cc43-4480-8a34-215efff336b1")]
		public object Func____7f1ab435_cc43_4480_8a34_215efff336b1(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_7f1ab435-cc43-4480-8a34-215efff336b1", @"7f1ab435-cc43-4480-8a34-215efff336b1")]
		public Kernel.Tag.ITagProperty[] GetTags7f1ab435_cc43_4480_8a34_215efff336b1(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetScreenTags NameOfFunc", @"7f1ab435-cc43-4480-8a34-215efff336b1")]
		public Kernel.Tag.ITagProperty[] GetScreenTags7f1ab435_cc43_4480_8a34_215efff336b1(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_fcdf7fbb-8ad9-49cf-a321-db8ddf3cf769", @"fcdf7fbb-8ad9-49cf-a321-db8ddf3cf769")]
		public object Func____fcdf7fbb_8ad9_49cf_a321_db8ddf3cf769(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_fcdf7fbb-8ad9-49cf-a321-db8ddf3cf769", @"fcdf7fbb-8ad9-49cf-a321-db8ddf3cf769")]
		public Kernel.Tag.ITagProperty[] GetTagsfcdf7fbb_8ad9_49cf_a321_db8ddf3cf769(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetScreenTags NameOfFunc", @"fcdf7fbb-8ad9-49cf-a321-db8ddf3cf769")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsfcdf7fbb_8ad9_49cf_a321_db8ddf3cf769(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_0323c4f6-d226-41fb-9aca-7285c4c7eab9", @"0323c4f6-d226-41fb-9aca-7285c4c7eab9")]
		public object Func____0323c4f6_d226_41fb_9aca_7285c4c7eab9(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetTags GetTags_0323c4f6-d226-41fb-9aca-7285c4c7eab9", @"0323c4f6-d226-41fb-9aca-7285c4c7eab9")]
		public Kernel.Tag.ITagProperty[] GetTags0323c4f6_d226_41fb_9aca_7285c4c7eab9(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IComboBox", @"SelectedIndexChanged", @"GetScreenTags NameOfFunc", @"0323c4f6-d226-41fb-9aca-7285c4c7eab9")]
		public Kernel.Tag.ITagProperty[] GetScreenTags0323c4f6_d226_41fb_9aca_7285c4c7eab9(object param)
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Expression result for the screen width: it returns the current value of the first tag in
		/// the array. The matching GetTags puts SCREENWIDTH in that slot. The four other single-tag
		/// expressions below work the same way, each reading a different tag.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags fec8eaf7-8721-4ce3-841a-291e235ee106", @"fec8eaf7-8721-4ce3-841a-291e235ee106")]
		public object Func____fec8eaf7_8721_4ce3_841a_291e235ee106(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// The function only reads index 0, so it needs a non-empty array whose first slot is
			// filled. An empty array raises IndexOutOfRangeException, and a null slot raises
			// NullReferenceException.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		/// <summary>
		/// Unlike the button tag lists, these expression tag lists have no try/catch, so a lookup
		/// failure propagates to the caller instead of leaving a null slot.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetTags_fec8eaf7-8721-4ce3-841a-291e235ee106", @"fec8eaf7-8721-4ce3-841a-291e235ee106")]
		public Kernel.Tag.ITagProperty[] GetTagsfec8eaf7_8721_4ce3_841a_291e235ee106()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			__Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("SCREENWIDTH;0", true);
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetScreenTags_fec8eaf7-8721-4ce3-841a-291e235ee106", @"fec8eaf7-8721-4ce3-841a-291e235ee106")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsfec8eaf7_8721_4ce3_841a_291e235ee106()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Expression result for the screen height, fed SCREENHEIGHT by its paired tag list.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags dc0651c8-b196-4cd4-80cf-5fee27676304", @"dc0651c8-b196-4cd4-80cf-5fee27676304")]
		public object Func____dc0651c8_b196_4cd4_80cf_5fee27676304(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetTags_dc0651c8-b196-4cd4-80cf-5fee27676304", @"dc0651c8-b196-4cd4-80cf-5fee27676304")]
		public Kernel.Tag.ITagProperty[] GetTagsdc0651c8_b196_4cd4_80cf_5fee27676304()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			__Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("SCREENHEIGHT;0", true);
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetScreenTags_dc0651c8-b196-4cd4-80cf-5fee27676304", @"dc0651c8-b196-4cd4-80cf-5fee27676304")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsdc0651c8_b196_4cd4_80cf_5fee27676304()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Expression result for the decimal-count tag APPDECIMALS, which Button3_MouseUp also
		/// reads when applying it.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags 4c223b8c-98f2-4428-a443-453af5660d46", @"4c223b8c-98f2-4428-a443-453af5660d46")]
		public object Func____4c223b8c_98f2_4428_a443_453af5660d46(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetTags_4c223b8c-98f2-4428-a443-453af5660d46", @"4c223b8c-98f2-4428-a443-453af5660d46")]
		public Kernel.Tag.ITagProperty[] GetTags4c223b8c_98f2_4428_a443_453af5660d46()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			__Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("APPDECIMALS;0", true);
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetScreenTags_4c223b8c-98f2-4428-a443-453af5660d46", @"4c223b8c-98f2-4428-a443-453af5660d46")]
		public Kernel.Tag.ITagProperty[] GetScreenTags4c223b8c_98f2_4428_a443_453af5660d46()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Applies the stored decimal count. The APPDECIMALS value is cast to int and handed to
		/// SetDecimalNumbers, so the tag must hold a value that this cast accepts.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button3_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{
			SVApplications.SetDecimalNumbers((int)ViewerTagManager.GetTagProperty("APPDECIMALS;0", true).ValueScript);
		}

		/// <summary>
		/// The tag list for Button3_MouseUp holds only APPDECIMALS.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", "GetTags ad17e2bf-da3c-4a03-b1d7-f15c8ee2129f", @"ad17e2bf-da3c-4a03-b1d7-f15c8ee2129f")]
		public Kernel.Tag.ITagProperty[] GetTagsad17e2bf_da3c_4a03_b1d7_f15c8ee2129f()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			try
			{
			 __Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("APPDECIMALS;0", true);
			}
			catch(Exception ex)
			{
			}
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetScreenTags ad17e2bf-da3c-4a03-b1d7-f15c8ee2129f", @"ad17e2bf-da3c-4a03-b1d7-f15c8ee2129f")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsad17e2bf_da3c_4a03_b1d7_f15c8ee2129f()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Expression result showing the STARTUPSCREEN tag, the same tag Button7_MouseUp writes and
		/// OnOpen uses to select the screen list.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags aad97c9a-77d2-496d-9fa5-e05d84722244", @"aad97c9a-77d2-496d-9fa5-e05d84722244")]
		public object Func____aad97c9a_77d2_496d_9fa5_e05d84722244(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetTags_aad97c9a-77d2-496d-9fa5-e05d84722244", @"aad97c9a-77d2-496d-9fa5-e05d84722244")]
		public Kernel.Tag.ITagProperty[] GetTagsaad97c9a_77d2_496d_9fa5_e05d84722244()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			__Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("STARTUPSCREEN;0", true);
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetScreenTags_aad97c9a-77d2-496d-9fa5-e05d84722244", @"aad97c9a-77d2-496d-9fa5-e05d84722244")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsaad97c9a_77d2_496d_9fa5_e05d84722244()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Makes the dashboard currently selected in ComboBox1 the start-up screen by storing its
		/// name in STARTUPSCREEN. With no selection, an empty string is stored.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button7_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{
			string strCurrentScreen = ComboBox1.SelectedText;
			// No confirmation and no service command: the change is only a tag write, and OnOpen
			// reads it back the next time the screen opens.
			ViewerTagManager.GetTagProperty("STARTUPSCREEN;0", true).ValueScript = strCurrentScreen;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetTags b3ac8d0a-ee20-40a2-bc2d-b120c70cb936", @"b3ac8d0a-ee20-40a2-bc2d-b120c70cb936")]
		public Kernel.Tag.ITagProperty[] GetTagsb3ac8d0a_ee20_40a2_bc2d_b120c70cb936()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			try
			{
			 __Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("STARTUPSCREEN;0", true);
			}
			catch(Exception ex)
			{
			}
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetScreenTags b3ac8d0a-ee20-40a2-bc2d-b120c70cb936", @"b3ac8d0a-ee20-40a2-bc2d-b120c70cb936")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsb3ac8d0a_ee20_40a2_bc2d_b120c70cb936()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Expression result reading INACTIVESEC from its one-element tag list.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags b8fd292f-04e1-4896-b506-2f3db0e75a53", @"b8fd292f-04e1-4896-b506-2f3db0e75a53")]
		public object Func____b8fd292f_04e1_4896_b506_2f3db0e75a53(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetTags_b8fd292f-04e1-4896-b506-2f3db0e75a53", @"b8fd292f-04e1-4896-b506-2f3db0e75a53")]
		public Kernel.Tag.ITagProperty[] GetTagsb8fd292f_04e1_4896_b506_2f3db0e75a53()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			__Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("INACTIVESEC;0", true);
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetScreenTags_b8fd292f-04e1-4896-b506-2f3db0e75a53", @"b8fd292f-04e1-4896-b506-2f3db0e75a53")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsb8fd292f_04e1_4896_b506_2f3db0e75a53()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Expression result reading BKGCOLOR from its one-element tag list.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags a77574d7-102d-4947-bc01-61a8b9fab240", @"a77574d7-102d-4947-bc01-61a8b9fab240")]
		public object Func____a77574d7_102d_4947_bc01_61a8b9fab240(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetTags_a77574d7-102d-4947-bc01-61a8b9fab240", @"a77574d7-102d-4947-bc01-61a8b9fab240")]
		public Kernel.Tag.ITagProperty[] GetTagsa77574d7_102d_4947_bc01_61a8b9fab240()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			__Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("BKGCOLOR;0", true);
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetScreenTags_a77574d7-102d-4947-bc01-61a8b9fab240", @"a77574d7-102d-4947-bc01-61a8b9fab240")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsa77574d7_102d_4947_bc01_61a8b9fab240()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Sets UPTMAINSCR to true. No shown code sets it back to false, so a repeat press writes
		/// true again.
		/// </summary>
		[LibraryMethod(@"IButton", @"MouseUp", @"", @"")]
		public void Button8_MouseUp( Kernel.Logic.ILogicalUnit sender )
		{
			// The tag is assigned a bool. Other handlers in this class assign strings to
			// ValueScript, so the tag's stored type follows whatever is written.
			ViewerTagManager.GetTagProperty("UPTMAINSCR;0", true).ValueScript = true;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetTags f4e844f2-62c9-4963-95cb-91783db5f584", @"f4e844f2-62c9-4963-95cb-91783db5f584")]
		public Kernel.Tag.ITagProperty[] GetTagsf4e844f2_62c9_4963_95cb_91783db5f584()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			try
			{
			 __Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("UPTMAINSCR;0", true);
			}
			catch(Exception ex)
			{
			}
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"IButton", @"MouseUp", "GetScreenTags f4e844f2-62c9-4963-95cb-91783db5f584", @"f4e844f2-62c9-4963-95cb-91783db5f584")]
		public Kernel.Tag.ITagProperty[] GetScreenTagsf4e844f2_62c9_4963_95cb_91783db5f584()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Expression result reading DBTYPE from its one-element tag list.
		/// </summary>
		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags 555fb3f0-42d7-4e2c-b09f-5ec82a7471c0", @"555fb3f0-42d7-4e2c-b09f-5ec82a7471c0")]
		public object Func____555fb3f0_42d7_4e2c_b09f_5ec82a7471c0(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetTags_555fb3f0-42d7-4e2c-b09f-5ec82a7471c0", @"555fb3f0-42d7-4e2c-b09f-5ec82a7471c0")]
		public Kernel.Tag.ITagProperty[] GetTags555fb3f0_42d7_4e2c_b09f_5ec82a7471c0()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Tags = new Kernel.Tag.ITagProperty[1];
			__Dynamic_Tags[0] = ViewerTagManager.GetTagProperty("DBTYPE;0", true);
			return __Dynamic_Tags;
		}

		[LibraryMethod(@"ILookExpression", @"GetScriptResult", @"GetTags GetScreenTags_555fb3f0-42d7-4e2c-b09f-5ec82a7471c0", @"555fb3f0-42d7-4e2c-b09f-5ec82a7471c0")]
		public Kernel.Tag.ITagProperty[] GetScreenTags555fb3f0_42d7_4e2c_b09f_5ec82a7471c0()
		{
			Kernel.Tag.ITagProperty[] __Dynamic_Screen_Tags = new Kernel.Tag.ITagProperty[0];
			return __Dynamic_Screen_Tags;
		}

		/// <summary>
		/// Each command method below sends only its own name to the service client and ignores
		/// sender. Any argument it needs has to be placed in a tag such as PATH_DIR before the
		/// call, as the create and delete buttons do.
		/// </summary>
		[LibraryMethod(@"ICommandPlugin", @"CreateDir", @"", @"")]
		public void CreateDir( Kernel.Logic.ILogicalUnit sender )
		{
			// The command name passed is a literal matching the method name. Renaming the method
			// without changing this string keeps sending the old command.
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("CreateDir");
		}

		[LibraryMethod(@"ICommandPlugin", @"DeleteAllFiles", @"", @"")]
		public void DeleteAllFiles( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
		}

		[LibraryMethod(@"ICommandPlugin", @"DeleteAuxScreen", @"", @"")]
		public void DeleteAuxScreen( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
		}

		[LibraryMethod(@"ICommandPlugin", @"DeleteFile", @"", @"")]
		public void DeleteFile( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteFile");
		}

		[LibraryMethod(@"ICommandPlugin", @"DeleteScreen", @"", @"")]
		public void DeleteScreen( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteScreen");
		}

		[LibraryMethod(@"ICommandPlugin", @"GetDir", @"", @"")]
		public void GetDir( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetDir");
		}

		[LibraryMethod(@"ICommandPlugin", @"GetFileNames", @"", @"")]
		public void GetFileNames( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetFileNames");
		}

		[LibraryMethod(@"ICommandPlugin", @"GetScreenNames", @"", @"")]
		public void GetScreenNames( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetScreenNames");
		}

		[LibraryMethod(@"ICommandPlugin", @"SaveAuxScreen", @"", @"")]
		public void SaveAuxScreen( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
		}

		[LibraryMethod(@"ICommandPlugin", @"SaveScreen", @"", @"")]
		public void SaveScreen( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveScreen");
		}

		/// <summary>
		/// Sends a command named Sleep500 to the service client. It does not pause this handler;
		/// the 200 ms pauses in the buttons come from SVApplications.Sleep.
		/// </summary>
		[LibraryMethod(@"ICommandPlugin", @"Sleep500", @"", @"")]
		public void Sleep500( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Sleep500");
		}

		/// <summary>
		/// Forwards the Startup command by name, with no arguments and no tag writes.
		/// </summary>
		[LibraryMethod(@"ICommandPlugin", @"Startup", @"", @"")]
		public void Startup( Kernel.Logic.ILogicalUnit sender )
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
		}


	}
}

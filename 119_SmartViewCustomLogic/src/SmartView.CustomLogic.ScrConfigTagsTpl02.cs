/*
 * Drives a tag-configuration screen. It lists every tag of the "Tags" collection and lets the user
 * create, delete and inspect tags, attach them to history groups with a deadband, and open
 * follow-up screens for parameters, alarms, trends and communication drivers. The framework first
 * sets Document, which binds each named control, and then calls OnOpen to fill the lists and combo
 * boxes. After that, button and list handlers act on the tag named by ListBox1's selected text.
 * ListBox1_SelectionChanged refreshes the history, trigger and communication panels and then moves
 * the scrTag screen tag, whose setter raises ScreenTagChanging and ScreenTagChanged; the paired
 * GetScreenTags and Func methods read members of that same screen tag. Dispose releases each bound
 * control and the static window shared by all instances.
 */
namespace SmartView.CustomLogic
{
    using Graphics;
    using Graphics.Objects.ScriptObjects;
    using Kernel.AppClient;
    using Kernel.Logic;
    using Kernel.Tag;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using PHIFunctionLibrary.Libs;
    using static PHIFunctionLibrary.Libs.SVApplications;
    using static PHIFunctionLibrary.Libs.SVDBConnection;
    using static PHIFunctionLibrary.Libs.SVGraphics;
    using static PHIFunctionLibrary.Libs.SVHistory;
    using static PHIFunctionLibrary.Libs.SVSecurity;
    using static PHIFunctionLibrary.Libs.SVTags;

    // Executable Object
    // SmartView.CustomLogic.ScrConfigTagsTpl02

    /// <summary>
    ///     Class(Executable Object) providing logic for the Document: ScrConfigTagsTpl02
    /// </summary>
    public class ScrConfigTagsTpl02 : IDocumentLogic, IDisposable
    {
        #region Private fields

        /// <summary>
        /// Provides access to the document's window
        /// </summary>
        private static IGWindow m_oWindow;

        private static bool IsRunningWeb;

        /// <summary>
        /// Each control field is filled once by the Document setter from the document object of the
        /// same name and cleared again by Dispose; the handlers read them through the matching
        /// private properties.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox1;

        private Graphics.Objects.ScriptObjects.IBitmap m_Image3;

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox6;

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox7;

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox8;

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox5;

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox4;

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox2;

        private Graphics.Objects.ScriptObjects.IButton m_Button1;

        private Graphics.Objects.ScriptObjects.IButton m_Button2;

        private Graphics.Objects.ScriptObjects.ILabel m_Label1;

        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox1;

        private Graphics.Objects.ScriptObjects.ILabel m_Label2;

        private Graphics.Objects.ScriptObjects.IButton m_Button4;

        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox2;

        private Graphics.Objects.ScriptObjects.ILabel m_Label3;

        private Graphics.Objects.ScriptObjects.IButton m_Button5;

        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox3;

        private Graphics.Objects.ScriptObjects.IButton m_Button6;

        private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox1;

        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox2;

        private Graphics.Objects.ScriptObjects.ILabel m_Label4;

        private Graphics.Objects.ScriptObjects.ILabel m_Label5;

        private Graphics.Objects.ScriptObjects.ILabel m_Label6;

        private Graphics.Objects.ScriptObjects.IButton m_Button7;

        private Graphics.Objects.ScriptObjects.ILabel m_Label7;

        private Graphics.Objects.ScriptObjects.ILabel m_Label12;

        private Graphics.Objects.ScriptObjects.ILabel m_Label13;

        private Graphics.Objects.ScriptObjects.ILabel m_Label15;

        private Graphics.Objects.ScriptObjects.ILabel m_Label20;

        private Graphics.Objects.ScriptObjects.IBitmap m_Image1;

        private Graphics.Objects.ScriptObjects.ILabel m_Label14;

        private Graphics.Objects.ScriptObjects.IBitmap m_Image2;

        private Graphics.Objects.ScriptObjects.ILabel m_Label16;

        private Graphics.Objects.ScriptObjects.IButton m_Button3;

        private Graphics.Objects.ScriptObjects.IButton m_Button10;

        private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox10;

        private Graphics.Objects.ScriptObjects.IButton m_Button11;

        private Graphics.Objects.ScriptObjects.IButton m_Button12;

        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox4;

        private Graphics.Objects.ScriptObjects.ILabel m_Label17;

        private Graphics.Objects.ScriptObjects.IUserObject m_Template16;

        private Graphics.Objects.ScriptObjects.IUserObject m_Template18;

        private Graphics.Objects.ScriptObjects.IUserObject m_Template19;

        private Graphics.Objects.ScriptObjects.IButton m_Button14;

        private Graphics.Objects.ScriptObjects.IUserObject m_Template2;

        private Graphics.Objects.ScriptObjects.ICheckBox m_CBHistory;

        private Graphics.Objects.ScriptObjects.IButton m_Button16;

        private Graphics.Objects.ScriptObjects.IButton m_Button13;

        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox4;

        private Graphics.Objects.ScriptObjects.ILabel m_Label8;

        private Graphics.Objects.ScriptObjects.ILabel m_Label9;

        private Graphics.Objects.ScriptObjects.ILabel m_Label10;

        private Graphics.Objects.ScriptObjects.IComboBox m_CmbDB;

        private Graphics.Objects.ScriptObjects.IButton m_Button8;

        private Graphics.Objects.ScriptObjects.ILabel m_Label11;

        private Graphics.Objects.ScriptObjects.IListBox m_ListBox1;

        private Graphics.Objects.ScriptObjects.IListBox m_ListBox2;

        private Graphics.Objects.ScriptObjects.IListBox m_ListBox3;

        private Graphics.Objects.ScriptObjects.IListBox m_ListBox4;

        private Graphics.Objects.ScriptObjects.IListBox m_ListBox5;
        #endregion

        #region Public properties

        /// <summary>
        ///     This property must be set by the framework.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // The window goes into a static field, so setting Document on any instance
                // replaces the window seen by every instance of this class.
                m_oWindow = value.getWindow();
                // Each lookup is cast to the control type expected for that name. An object of
                // another type makes the cast throw InvalidCastException and stops the bindings
                // that follow, while a lookup returning null leaves that field null.
                m_Image3 = (IBitmap)value.getScriptGraphicObjectByName("Image3");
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
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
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
                m_Template16 = (IUserObject)value.getScriptGraphicObjectByName("Template16");
                m_Template18 = (IUserObject)value.getScriptGraphicObjectByName("Template18");
                m_Template19 = (IUserObject)value.getScriptGraphicObjectByName("Template19");
                m_Button14 = (IButton)value.getScriptGraphicObjectByName("Button14");
                m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
                m_Template2 = (IUserObject)value.getScriptGraphicObjectByName("Template2");
                m_CBHistory = (ICheckBox)value.getScriptGraphicObjectByName("CBHistory");
                m_Button16 = (IButton)value.getScriptGraphicObjectByName("Button16");
                m_Button13 = (IButton)value.getScriptGraphicObjectByName("Button13");
                m_ComboBox4 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox4");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
                m_CmbDB = (IComboBox)value.getScriptGraphicObjectByName("CmbDB");
                m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");
                m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");
                m_ListBox1 = (IListBox)value.getScriptGraphicObjectByName("ListBox1");
                m_ListBox2 = (IListBox)value.getScriptGraphicObjectByName("ListBox2");
                m_ListBox3 = (IListBox)value.getScriptGraphicObjectByName("ListBox3");
                m_ListBox4 = (IListBox)value.getScriptGraphicObjectByName("ListBox4");
                m_ListBox5 = (IListBox)value.getScriptGraphicObjectByName("ListBox5");
            }
        }

        /// <summary>
        ///     Gets the document's window
        /// </summary>
        private static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

        /// <summary>
        ///     Gets/sets the Width of the document
        /// </summary>
        private static double Width
        {
            get
            {
                // Width, Height, Left, Top, Title and the window actions below all dereference
                // m_oWindow directly, so they need Document to have been set and throw
                // NullReferenceException once Dispose has cleared the field.
                return m_oWindow.Width;
            }

            set
            {
                m_oWindow.Width = value;
            }
        }

        /// <summary>
        ///     Gets/sets the Height of the document
        /// </summary>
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

        /// <summary>
        ///     Gets/sets the Left of the document
        /// </summary>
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

        /// <summary>
        ///     Gets/sets the Top of the document
        /// </summary>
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

        /// <summary>
        ///     Gets/sets the Title of the document
        /// </summary>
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
        ///     Maximize's the docoument
        /// </summary>
        private static void Maximize()
        {
            m_oWindow.Maximize();
        }

        /// <summary>
        ///     Minimize's the docoument
        /// </summary>
        private static void Minimize()
        {
            m_oWindow.Minimize();
        }

        /// <summary>
        ///     Restores the document
        /// </summary>
        private static void Restore()
        {
            m_oWindow.Restore();
        }

        /// <summary>
        ///     Closes the document
        /// </summary>
        private static void Close()
        {
            m_oWindow.Close();
        }

        /// <summary>
        ///     Prints the document
        /// </summary>
        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        /// <summary>
        ///     Gets the IGraphicobject: Image3
        /// </summary>
        private IBitmap Image3
        {
            get
            {
                // Like every control property here, returns the bound field unchanged: null before
                // Document runs and again after Dispose.
                return m_Image3;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: GroupBox6
        /// </summary>
        private IGroupbox GroupBox6
        {
            get
            {
                return m_GroupBox6;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: GroupBox7
        /// </summary>
        private IGroupbox GroupBox7
        {
            get
            {
                return m_GroupBox7;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: GroupBox8
        /// </summary>
        private IGroupbox GroupBox8
        {
            get
            {
                return m_GroupBox8;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: GroupBox5
        /// </summary>
        private IGroupbox GroupBox5
        {
            get
            {
                return m_GroupBox5;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: GroupBox4
        /// </summary>
        private IGroupbox GroupBox4
        {
            get
            {
                return m_GroupBox4;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: GroupBox2
        /// </summary>
        private IGroupbox GroupBox2
        {
            get
            {
                return m_GroupBox2;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button1
        /// </summary>
        private IButton Button1
        {
            get
            {
                return m_Button1;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button2
        /// </summary>
        private IButton Button2
        {
            get
            {
                return m_Button2;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label1
        /// </summary>
        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: TextBox1
        /// </summary>
        private ITextBox TextBox1
        {
            get
            {
                return m_TextBox1;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label2
        /// </summary>
        private ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button4
        /// </summary>
        private IButton Button4
        {
            get
            {
                return m_Button4;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: ComboBox2
        /// </summary>
        private IComboBox ComboBox2
        {
            get
            {
                return m_ComboBox2;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label3
        /// </summary>
        private ILabel Label3
        {
            get
            {
                return m_Label3;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button5
        /// </summary>
        private IButton Button5
        {
            get
            {
                return m_Button5;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: ComboBox3
        /// </summary>
        private IComboBox ComboBox3
        {
            get
            {
                return m_ComboBox3;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button6
        /// </summary>
        private IButton Button6
        {
            get
            {
                return m_Button6;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: CheckBox1
        /// </summary>
        private ICheckBox CheckBox1
        {
            get
            {
                return m_CheckBox1;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: TextBox2
        /// </summary>
        private ITextBox TextBox2
        {
            get
            {
                return m_TextBox2;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label4
        /// </summary>
        private ILabel Label4
        {
            get
            {
                return m_Label4;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label5
        /// </summary>
        private ILabel Label5
        {
            get
            {
                return m_Label5;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label6
        /// </summary>
        private ILabel Label6
        {
            get
            {
                return m_Label6;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button7
        /// </summary>
        private IButton Button7
        {
            get
            {
                return m_Button7;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label7
        /// </summary>
        private ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label12
        /// </summary>
        private ILabel Label12
        {
            get
            {
                return m_Label12;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label13
        /// </summary>
        private ILabel Label13
        {
            get
            {
                return m_Label13;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label15
        /// </summary>
        private ILabel Label15
        {
            get
            {
                return m_Label15;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label20
        /// </summary>
        private ILabel Label20
        {
            get
            {
                return m_Label20;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Image1
        /// </summary>
        private IBitmap Image1
        {
            get
            {
                return m_Image1;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label14
        /// </summary>
        private ILabel Label14
        {
            get
            {
                return m_Label14;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Image2
        /// </summary>
        private IBitmap Image2
        {
            get
            {
                return m_Image2;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label16
        /// </summary>
        private ILabel Label16
        {
            get
            {
                return m_Label16;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button3
        /// </summary>
        private IButton Button3
        {
            get
            {
                return m_Button3;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button10
        /// </summary>
        private IButton Button10
        {
            get
            {
                return m_Button10;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: CheckBox10
        /// </summary>
        private ICheckBox CheckBox10
        {
            get
            {
                return m_CheckBox10;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button11
        /// </summary>
        private IButton Button11
        {
            get
            {
                return m_Button11;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button12
        /// </summary>
        private IButton Button12
        {
            get
            {
                return m_Button12;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: TextBox4
        /// </summary>
        private ITextBox TextBox4
        {
            get
            {
                return m_TextBox4;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label17
        /// </summary>
        private ILabel Label17
        {
            get
            {
                return m_Label17;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Template16
        /// </summary>
        private IUserObject Template16
        {
            get
            {
                return m_Template16;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Template18
        /// </summary>
        private IUserObject Template18
        {
            get
            {
                return m_Template18;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Template19
        /// </summary>
        private IUserObject Template19
        {
            get
            {
                return m_Template19;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button14
        /// </summary>
        private IButton Button14
        {
            get
            {
                return m_Button14;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: GroupBox1
        /// </summary>
        private IGroupbox GroupBox1
        {
            get
            {
                return m_GroupBox1;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Template2
        /// </summary>
        private IUserObject Template2
        {
            get
            {
                return m_Template2;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: CBHistory
        /// </summary>
        private ICheckBox CBHistory
        {
            get
            {
                return m_CBHistory;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button16
        /// </summary>
        private IButton Button16
        {
            get
            {
                return m_Button16;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button13
        /// </summary>
        private IButton Button13
        {
            get
            {
                return m_Button13;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: ComboBox4
        /// </summary>
        private IComboBox ComboBox4
        {
            get
            {
                return m_ComboBox4;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label8
        /// </summary>
        private ILabel Label8
        {
            get
            {
                return m_Label8;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label9
        /// </summary>
        private ILabel Label9
        {
            get
            {
                return m_Label9;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label10
        /// </summary>
        private ILabel Label10
        {
            get
            {
                return m_Label10;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: CmbDB
        /// </summary>
        private IComboBox CmbDB
        {
            get
            {
                return m_CmbDB;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Button8
        /// </summary>
        private IButton Button8
        {
            get
            {
                return m_Button8;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: Label11
        /// </summary>
        private ILabel Label11
        {
            get
            {
                return m_Label11;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: ListBox1
        /// </summary>
        private IListBox ListBox1
        {
            get
            {
                return m_ListBox1;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: ListBox2
        /// </summary>
        private IListBox ListBox2
        {
            get
            {
                return m_ListBox2;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: ListBox3
        /// </summary>
        private IListBox ListBox3
        {
            get
            {
                return m_ListBox3;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: ListBox4
        /// </summary>
        private IListBox ListBox4
        {
            get
            {
                return m_ListBox4;
            }
        }

        /// <summary>
        ///     Gets the IGraphicobject: ListBox5
        /// </summary>
        private IListBox ListBox5
        {
            get
            {
                return m_ListBox5;
            }
        }

        /// <summary>
        ///     Gets or sets the screen tag: scrTag
        /// </summary>
        private ScriptTagWrapper scrTag
        {
            get
            {
                return this.m_scrTag;
            }

            set
            {
                // Raises no events when the new tag has the same _Name as the current one, even if
                // it is a different wrapper object. The value must not be null because its _Name
                // is read. The first comparison is made against the name of
                // ScriptTagWrapper.Default, which m_scrTag holds from construction.
                if (this.m_scrTag._Name != value._Name)
                {
                    // Changing is raised before the field moves and Changed after, so a Changing
                    // handler still reads the old tag through scrTag and a Changed handler reads
                    // the new one.
                    this.OnScreenTagChanging("scrTag");
                    this.m_scrTag = value;
                    this.OnScreenTagChanged("scrTag");
                }
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Set the value of the screen's tag
        /// </summary>
        /// <param name="varName">String with the name of tag to be set</param>
        /// <param name="tag">Value to be given to the tag</param>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            // The name is upper-cased before comparing, so 'scrTag' and 'SCRTAG' both set the tag;
            // any other name is ignored without error.
            if (varName.ToUpper() == "SCRTAG")
            {
                this.scrTag = tag;
            }
        }

        /// <summary>
        /// Get the value of the screen's tag
        /// </summary>
        /// <param name="varName">String with the name of tag to be get</param>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            // Names other than scrTag, compared without case, return null. getScreenTagValue
            // relies on this to fall into its catch.
            if (varName.ToUpper() == "SCRTAG")
            {
                return this.scrTag;
            }

            return null;
        }

        /// <summary>
        ///     Evaluate a ScreenTag expression and return the value it denotes.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Worked example: '#scrTag.Name' splits into '#scrTag' and 'Name'; an expression
                // without a dot stays as the only part.
                string[] tagNameParts = new string[] { screenTagExpr };

                if (screenTagExpr.Contains('.'))
                {
                    tagNameParts = screenTagExpr.Split('.');
                }

                // Every '#' is removed from the first part before the lookup. The tag's _Name is
                // then cut at '/' and only the last segment is kept, so a name such as
                // 'Tags/Motor1' becomes 'Motor1'. An unknown first part gives null from
                // getScreenTag, and reading its _Name throws into the catch.
                var webTagName = this.getScreenTag(tagNameParts[0].Replace("#", string.Empty))._Name.Split('/').Last();

                if (tagNameParts.Length > 1)
                {
                    // Reattaches the remaining parts with dots, so the example continues to
                    // 'Motor1.Name' before it is normalised.
                    for (int i = 1; i < tagNameParts.Length; i++)
                    {
                        webTagName += "." + tagNameParts[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(webTagName);
            }
            catch
            {
            }

            // Any exception in the steps above, including one from the normalising call, ends here
            // with null instead of propagating to the caller.
            return null;
        }
        #endregion

        #region Private Methods
        /// <summary>
        ///     Call all methods registered when <seealso cref="ScreenTagChanging"/> event is triggered
        /// </summary>
        /// <param name="screenTag">The name of the <seealso cref="ScriptTagWrapper"/> that is changing</param>
        private void OnScreenTagChanging(string screenTag)
        {
            // Call all registered event handlers
            if (ScreenTagChanging != null)
            {
                // Invokes each handler in the invocation list with the screen tag's name; from the
                // property setter this is always the literal 'scrTag'.
                ScreenTagChanging(screenTag);
            }
        }

        /// <summary>
        ///     Call all methods registered when <seealso cref="ScreenTagChanged"/> event is triggered
        /// </summary>
        /// <param name="screenTag">The name of the <seealso cref="ScriptTagWrapper"/> that is changed</param>
        private void OnScreenTagChanged(string screenTag)
        {
            // Call all registered event handlers
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }
        #endregion

        #region ScreenTag handling
        /// <summary>
        ///     ScreenTagChangingHandler, used to notify the framework of ScreenTags changing about to change.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        ///     Registers a handler to be called when ScreenTagChanging event is triggered.
        /// </summary>
        /// <param name="handler">The handler to be registered</param>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // Registering the same handler twice has no extra effect. When handlers already exist,
            // every entry with the same method and target is removed first, so this handler ends
            // up in the list exactly once.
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

        /// <summary>
        ///     UnRegisters a handler to be called when ScreenTagChanging event is triggered.
        /// </summary>
        /// <param name="handler">The handler to be unregistered</param>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so removing entries from the event
                // inside this loop does not disturb the iteration. Matching on Method and Target
                // rather than delegate identity lets a newly created delegate for the same method
                // on the same object remove the earlier one.
                foreach (var action in ScreenTagChanging.GetInvocationList())
                {
                    if (action.Method == handler.Method && action.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)action;
                    }
                }
            }
        }

        /// <summary>
        ///     ScreenTagChangedHandler, used to notify the framework of ScreenTags that has changed.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        ///     Registers a handler to be called when ScreenTagChanged event is triggered.
        /// </summary>
        /// <param name="handler">The handler to be registered</param>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            // Applies the same de-duplication as RegisterOnScreenTagChanging, here to the
            // ScreenTagChanged event.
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

        /// <summary>
        ///     UnRegisters a handler to be called when ScreenTagChanged event is triggered.
        /// </summary>
        /// <param name="handler">The handler to be unregistered</param>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                // Removes every matching entry, so duplicates added through the public event's +=
                // are dropped together.
                foreach (var action in ScreenTagChanged.GetInvocationList())
                {
                    if (action.Method == handler.Method && action.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)action;
                    }
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Closes and releases resources of the Document Logic
        /// </summary>
        public void Dispose()
        {
            // Disposing Document Script Interfaces
            if (m_Image3 != null)
            {
                // Each control is disposed and its field set to null, so a second Dispose call
                // skips everything already released.
                m_Image3.Dispose();
                m_Image3 = null;
            }

            if (m_GroupBox6 != null)
            {
                m_GroupBox6.Dispose();
                m_GroupBox6 = null;
            }

            if (m_GroupBox7 != null)
            {
                m_GroupBox7.Dispose();
                m_GroupBox7 = null;
            }

            if (m_GroupBox8 != null)
            {
                m_GroupBox8.Dispose();
                m_GroupBox8 = null;
            }

            if (m_GroupBox5 != null)
            {
                m_GroupBox5.Dispose();
                m_GroupBox5 = null;
            }

            if (m_GroupBox4 != null)
            {
                m_GroupBox4.Dispose();
                m_GroupBox4 = null;
            }

            if (m_GroupBox2 != null)
            {
                m_GroupBox2.Dispose();
                m_GroupBox2 = null;
            }

            if (m_Button1 != null)
            {
                m_Button1.Dispose();
                m_Button1 = null;
            }

            if (m_Button2 != null)
            {
                m_Button2.Dispose();
                m_Button2 = null;
            }

            if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }

            if (m_TextBox1 != null)
            {
                m_TextBox1.Dispose();
                m_TextBox1 = null;
            }

            if (m_Label2 != null)
            {
                m_Label2.Dispose();
                m_Label2 = null;
            }

            if (m_Button4 != null)
            {
                m_Button4.Dispose();
                m_Button4 = null;
            }

            if (m_ComboBox2 != null)
            {
                m_ComboBox2.Dispose();
                m_ComboBox2 = null;
            }

            if (m_Label3 != null)
            {
                m_Label3.Dispose();
                m_Label3 = null;
            }

            if (m_Button5 != null)
            {
                m_Button5.Dispose();
                m_Button5 = null;
            }

            if (m_ComboBox3 != null)
            {
                m_ComboBox3.Dispose();
                m_ComboBox3 = null;
            }

            if (m_Button6 != null)
            {
                m_Button6.Dispose();
                m_Button6 = null;
            }

            if (m_CheckBox1 != null)
            {
                m_CheckBox1.Dispose();
                m_CheckBox1 = null;
            }

            if (m_TextBox2 != null)
            {
                m_TextBox2.Dispose();
                m_TextBox2 = null;
            }

            if (m_Label4 != null)
            {
                m_Label4.Dispose();
                m_Label4 = null;
            }

            if (m_Label5 != null)
            {
                m_Label5.Dispose();
                m_Label5 = null;
            }

            if (m_Label6 != null)
            {
                m_Label6.Dispose();
                m_Label6 = null;
            }

            if (m_Button7 != null)
            {
                m_Button7.Dispose();
                m_Button7 = null;
            }

            if (m_Label7 != null)
            {
                m_Label7.Dispose();
                m_Label7 = null;
            }

            if (m_Label12 != null)
            {
                m_Label12.Dispose();
                m_Label12 = null;
            }

            if (m_Label13 != null)
            {
                m_Label13.Dispose();
                m_Label13 = null;
            }

            if (m_Label15 != null)
            {
                m_Label15.Dispose();
                m_Label15 = null;
            }

            if (m_Label20 != null)
            {
                m_Label20.Dispose();
                m_Label20 = null;
            }

            if (m_Image1 != null)
            {
                m_Image1.Dispose();
                m_Image1 = null;
            }

            if (m_Label14 != null)
            {
                m_Label14.Dispose();
                m_Label14 = null;
            }

            if (m_Image2 != null)
            {
                m_Image2.Dispose();
                m_Image2 = null;
            }

            if (m_Label16 != null)
            {
                m_Label16.Dispose();
                m_Label16 = null;
            }

            if (m_Button3 != null)
            {
                m_Button3.Dispose();
                m_Button3 = null;
            }

            if (m_Button10 != null)
            {
                m_Button10.Dispose();
                m_Button10 = null;
            }

            if (m_CheckBox10 != null)
            {
                m_CheckBox10.Dispose();
                m_CheckBox10 = null;
            }

            if (m_Button11 != null)
            {
                m_Button11.Dispose();
                m_Button11 = null;
            }

            if (m_Button12 != null)
            {
                m_Button12.Dispose();
                m_Button12 = null;
            }

            if (m_TextBox4 != null)
            {
                m_TextBox4.Dispose();
                m_TextBox4 = null;
            }

            if (m_Label17 != null)
            {
                m_Label17.Dispose();
                m_Label17 = null;
            }

            if (m_Template16 != null)
            {
                m_Template16.Dispose();
                m_Template16 = null;
            }

            if (m_Template18 != null)
            {
                m_Template18.Dispose();
                m_Template18 = null;
            }

            if (m_Template19 != null)
            {
                m_Template19.Dispose();
                m_Template19 = null;
            }

            if (m_Button14 != null)
            {
                m_Button14.Dispose();
                m_Button14 = null;
            }

            if (m_GroupBox1 != null)
            {
                m_GroupBox1.Dispose();
                m_GroupBox1 = null;
            }

            if (m_Template2 != null)
            {
                m_Template2.Dispose();
                m_Template2 = null;
            }

            if (m_CBHistory != null)
            {
                m_CBHistory.Dispose();
                m_CBHistory = null;
            }

            if (m_Button16 != null)
            {
                m_Button16.Dispose();
                m_Button16 = null;
            }

            if (m_Button13 != null)
            {
                m_Button13.Dispose();
                m_Button13 = null;
            }

            if (m_ComboBox4 != null)
            {
                m_ComboBox4.Dispose();
                m_ComboBox4 = null;
            }

            if (m_Label8 != null)
            {
                m_Label8.Dispose();
                m_Label8 = null;
            }

            if (m_Label9 != null)
            {
                m_Label9.Dispose();
                m_Label9 = null;
            }

            if (m_Label10 != null)
            {
                m_Label10.Dispose();
                m_Label10 = null;
            }

            if (m_CmbDB != null)
            {
                m_CmbDB.Dispose();
                m_CmbDB = null;
            }

            if (m_Button8 != null)
            {
                m_Button8.Dispose();
                m_Button8 = null;
            }

            if (m_Label11 != null)
            {
                m_Label11.Dispose();
                m_Label11 = null;
            }

            if (m_ListBox1 != null)
            {
                m_ListBox1.Dispose();
                m_ListBox1 = null;
            }

            if (m_ListBox2 != null)
            {
                m_ListBox2.Dispose();
                m_ListBox2 = null;
            }

            if (m_ListBox3 != null)
            {
                m_ListBox3.Dispose();
                m_ListBox3 = null;
            }

            if (m_ListBox4 != null)
            {
                m_ListBox4.Dispose();
                m_ListBox4 = null;
            }

            if (m_ListBox5 != null)
            {
                m_ListBox5.Dispose();
                m_ListBox5 = null;
            }

            // Disposing the Window
            if (m_oWindow != null)
            {
                // The window is released last. Because m_oWindow is static, disposing one instance
                // also clears the window for any other instance and leaves the static window
                // members without a target.
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }
        #endregion

        #region Document event handlers
        /// <summary>
        /// Ocurs as the document receive the open command(Notice that this event can cause some flickering) 
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            Output("Start Open ScrConfigTagsTpl02");

            // A single 'Name' filter with the pattern '*' asks SVTags.Filter for every tag of the
            // 'Tags' collection. Button4_MouseUp, Button5_MouseUp and Button13_MouseUp build the
            // same filter.
            Dictionary<string, List<string>> filterandparam = new Dictionary<string, List<string>>();

            List<string> param = new List<string>();
            param.Add("*");
            filterandparam.Add("Name", param);

            string filename = "";

            foreach (string name in PHIFunctionLibrary.Libs.SVTags.Filter("Tags", filterandparam, false))
            {
                // OnOpen fills ListBox1 by appending to it; the later reloads in Button4_MouseUp
                // and Button5_MouseUp call RemoveAllItems first.
                ListBox1.InsertItem(name);
            }

            ComboBox2.RemoveAllItems();
            // The five built-in type names go in first, so the SelectedIndex of 0 assigned after
            // the loop always picks 'Boolean'. Data-type names found on disk follow them.
            ComboBox2.InsertItem("Boolean");
            ComboBox2.InsertItem("Integer");
            ComboBox2.InsertItem("Float");
            ComboBox2.InsertItem("String");
            ComboBox2.InsertItem("DateTime");

            // PATH_DIR is set to the project path plus a data-type file pattern before
            // GetFileNames runs. The loop then reads the entries of the DIR_TEMP tag array,
            // counted by DynamicLength.
            ViewerTagManager.GetTagProperty("PATH_DIR;0").ValueScript = (ScriptVar)(ProjectPath() + "Data Types_-_.dt");

            GetFileNames(sender);
            int count = DynamicLength("dir_temp");
            int i = 0;
            for (i = 0; i < count; i++)
            {
                // The loop index is handed to the sender's registered events and screen tags
                // before DIR_TEMP[i] is read. The indexed tag-list method further down likewise
                // takes an index i and returns PATH_DIR, DIR_TEMP[i] and DIR_TEMP.
                sender.UpdateRegisteredEvents(new object[] { i });
                sender.UpdateRegisteredScreenTags(new object[] { i });

                filename = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0").ValueScript;
                Output("dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0").ValueScript);
                Output("file: " + filename);

                // Only a positive position counts. 'Pump.dt' gives 4 and adds 'Pump', while a name
                // that starts with '.dt' (position 0) or lacks it (-1) is skipped. IndexOf finds
                // the first occurrence, so 'a.dt.dt' adds just 'a'.
                int found = filename.IndexOf(".dt");
                Output("found: " + found);
                if (found > 0)
                {
                    ComboBox2.InsertItem(filename.Substring(0, found));
                }
            }

            ComboBox2.SelectedIndex = 0;

            ComboBox3.RemoveAllItems();

            // The same listing is repeated with a history-file pattern to fill ComboBox3. Names
            // are cut at '.hist' by the same positive-position rule.
            ViewerTagManager.GetTagProperty("PATH_DIR;0").ValueScript = (ScriptVar)(ProjectPath() + "History_-_.hist");

            GetFileNames(sender);
            count = DynamicLength("dir_temp");
            i = 0;
            for (i = 0; i < count; i++)
            {
                sender.UpdateRegisteredEvents(new object[] { i });
                sender.UpdateRegisteredScreenTags(new object[] { i });

                filename = (string)ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0").ValueScript;
                Output("dir_temp[i]: " + ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0").ValueScript);
                Output("file: " + filename);

                int found = filename.IndexOf(".hist");
                Output("found: " + found);
                if (found > 0)
                {
                    ComboBox3.InsertItem(filename.Substring(0, found));
                }
            }

            Sleep(200);

            ComboBox3.SelectedIndex = 0;

            Output("middle Open ScrConfigTagsTpl02");

            // The array-size label, size box and dynamic option start hidden, which matches the
            // unticked state that CheckBox1_MouseUp produces.
            Label4.IsVisible = false;
            TextBox2.IsVisible = false;
            CheckBox10.IsVisible = false;
            ListBox1.SelectedIndex = 0;

            // Selects the first tag and points scrTag at it through ScriptTagWrapper's explicit
            // conversion from string. The setter raises the screen-tag events if this name differs
            // from the default's.
            scrTag = (ScriptTagWrapper)(string)ListBox1.SelectedText;
            // History logging starts ticked, so Button4_MouseUp will demand a history group unless
            // the user unticks it.
            CBHistory.IsChecked = true;

            // GetAlarmConfig's list is read by position. Entry 0 is parsed as ComboBox4's index
            // and must be integer text for Convert.ToInt32. Entry 1 is a connection name, used
            // only when that index is 1.
            List<string> array = SVTags.GetAlarmConfig("Tags");

            ComboBox4.SelectedIndex = Convert.ToInt32(array[0]);

            // Connection names are inserted before the saved one is selected by text, so the match
            // is made against the loaded list.
            foreach (string name in PHIFunctionLibrary.Libs.SVDBConnection.GetDBConnections())
            {
                CmbDB.InsertItem(name);
            }

            if (ComboBox4.SelectedIndex == 1)
            {
                CmbDB.SelectedText = array[1];
            }

            Output("Finish Open ScrConfigTagsTpl02");
        }

        /// <summary>
        /// Starts as ScriptTagWrapper.Default rather than null, so the setter's _Name comparison
        /// and the screen-tag methods below have an object to read before OnOpen selects a tag.
        /// </summary>
        private ScriptTagWrapper m_scrTag = ScriptTagWrapper.Default;

        public ITagProperty[] GetTags3043c18f_37bf_4529_8ea4_01aabd93d648(int i)
        {
            // Returns a three-slot array: PATH_DIR, DIR_TEMP[i] for the given index, and DIR_TEMP
            // itself. If a lookup throws, the slots filled before it are kept and the rest stay
            // null.
            ITagProperty[] s_Tags = new ITagProperty[3];

            try
            {
                s_Tags[0] = ViewerTagManager.GetTagProperty("PATH_DIR;0");
                s_Tags[1] = ViewerTagManager.GetTagProperty("DIR_TEMP[" + i + "];0");
                s_Tags[2] = ViewerTagManager.GetTagProperty("DIR_TEMP;0");
            }
            catch (Exception){}finally{}
            return s_Tags;
        }

        public ITagProperty[] GetScreenTags3043c18f_37bf_4529_8ea4_01aabd93d648(int i)
        {
            // This index-taking variant reports no screen tags; the array is empty for every i.
            ITagProperty[] s_ScreenTags = new ITagProperty[0];
            return s_ScreenTags;
        }

        public object Func____5a691ac4_e1b4_4310_9f2e_0a05b1844435(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Reads property index 4 of the current scrTag. The screen-tag method below subscribes
            // to that same index, so the two must change together.
            return scrTag.GetProp(4).Value;
        }

        public ITagProperty[] GetTags5a691ac4_e1b4_4310_9f2e_0a05b1844435()
        {
            ITagProperty[] s_Tags = new ITagProperty[0];
            return s_Tags;
        }

        public ITagProperty[] GetScreenTags5a691ac4_e1b4_4310_9f2e_0a05b1844435()
        {
            ITagProperty[] s_ScreenTags = new ITagProperty[1];
            // Subscribes to property index 4 of whichever tag scrTag holds when this is called,
            // matching the value returned above.
            s_ScreenTags[0] = scrTag.GetSubscribedProperty(4);
            return s_ScreenTags;
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            // Every action here works on the tag named by ListBox1's selection, not on scrTag.
            string tag = (string)ListBox1.SelectedText;

            // The numeric and boolean checks are separate ifs. A tag of neither kind, such as a
            // string or date-time tag, opens nothing.
            if (SVTagsUF.IsNumeric(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrAlarmTpl01", tag);
            }

            if (SVTagsUF.IsBoolean(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrAlarmBoolTpl01", tag);
            }

            
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            string tag = (string)ListBox1.SelectedText;

            // Opens the parameters screen for any selected tag, whatever its type.
            SVGraphics.Open("ScrTemplates\\ScrSetTagParametersTpl03", tag);

            

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button4_MouseUp(ILogicalUnit sender)
        {
            // The group and deadband are captured now because reselecting the new tag later runs
            // ListBox1_SelectionChanged, which resets ComboBox3 and TextBox4.
            string Histgroup = ComboBox3.SelectedText;
            string deadband = TextBox4.Text;

            // History is checked before anything is created. With history ticked and no group
            // chosen, a message appears and the handler stops; with history unticked, the check is
            // skipped.
            if(CBHistory.IsChecked && Histgroup == "")
            {
                MessageBox.Show("Select a History group", "Creating Tag", MessageBoxButtons.OK);
                return;
            }
            

            // There are three creation paths. With the array option ticked and dynamic unticked,
            // CreateArray is called with the size from TextBox2. With both ticked,
            // CreateDynamicTag is called and the size is ignored. With the array option unticked,
            // CreateTag is called. Label5 shows 'ok' on a true result and '*' otherwise.
            if (CheckBox1.IsChecked)
            {
                if (!CheckBox10.IsChecked)
                {
                    // TextBox2 is parsed with Convert.ToInt32, so text that is not an integer
                    // throws FormatException before any array is requested. For TextBox1 'Pump'
                    // and size 5, the array is requested under 'Pump' with the type chosen in
                    // ComboBox2.
                    if (SVTags.CreateArray("Tags", TextBox1.Text, ComboBox2.SelectedText, Convert.ToInt32(TextBox2.Text), 0, 0))
                    {
                        Label5.Text = "ok";
                    }
                    else
                    {
                        Label5.Text = "*";
                    }

                    // After a 100 ms pause the new name is passed to AddDynamicTag, whatever
                    // CreateArray returned.
                    Sleep(100);
                    SVTags.AddDynamicTag(TextBox1.Text);
                }
                else
                {
                    if (SVTags.CreateDynamicTag("Tags", TextBox1.Text, ComboBox2.SelectedText))
                    {
                        Label5.Text = "ok";
                    }
                    else
                    {
                        Label5.Text = "*";
                    }
                }
            }
            else
            {
                // A plain tag takes its name from TextBox1 and its type from ComboBox2's text,
                // which may be a built-in type or a data-type name loaded by OnOpen.
                if (SVTags.CreateTag("Tags", TextBox1.Text, ComboBox2.SelectedText))
                {
                    Label5.Text = "ok";
                }
                else
                {
                    Label5.Text = "*";
                }
            }


            Sleep(100);

            Dictionary<string, List<string>> filterandparam = new Dictionary<string, List<string>>();

            List<string> param = new List<string>();
            param.Add("*");
            filterandparam.Add("Name", param);

            // The full list is fetched again and ListBox1 is rebuilt from scratch so the new tag
            // appears.
            List<string> names = SVTags.Filter("Tags", filterandparam, false);

            ListBox1.RemoveAllItems();

            foreach (string name in names)
            {
                ListBox1.InsertItem(name);
            }

            // The new tag is then selected by its text.
            ListBox1.SelectedText = TextBox1.Text;

            // The name is saved before TextBox1 is cleared, because the history step below still
            // needs it.
            string tagname = TextBox1.Text;

            TextBox1.Text = "";
            // Resets the size box to '0' and unticks the dynamic option, ready for the next tag.
            TextBox2.Text = "0";
            CheckBox10.IsChecked = false;

            Sleep(500);
            Output(CBHistory.IsChecked.ToString());
            Output(ComboBox3.SelectedText);
            // For each name that GetTagNamesList gives for the new tag, the name is appended to
            // the captured group, given the captured deadband and flagged for history saving.
            // Label7 and Label11 are overwritten on each pass, so only the last name's results
            // remain visible.
            if (CBHistory.IsChecked && Histgroup != "")
            {
                foreach (string name in SVTagsUF.GetTagNamesList(tagname))
                {
                    Output(name);
                    bool appended = SVHistory.AppendTags(Histgroup, name);
                    Sleep(100);
                    if (appended)
                    {
                        Label7.Text = "ok";
                    }
                    else
                    {
                        Label7.Text = "*";
                    }

                    SVHistory.UpdateTagsDeadband(Histgroup, name, Convert.ToDouble(deadband));

                    bool res2 = SVTags.SetSaveHist(name, true);
                    Label11.Text = res2.ToString();

                    // Clearing the selection to -1 and then setting the text moves the selection
                    // from nothing to the name on each pass, even when that name is already
                    // selected.
                    ListBox1.SelectedIndex = -1;
                    ListBox1.SelectedText = name;
                }
            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button5_MouseUp(ILogicalUnit sender)
        {
            string tag = (string)(ListBox1.SelectedText);

            // Nothing is removed unless the user answers Yes.
            if (MessageBox.Show("Are you sure you want to delete " + tag + "?", "Deleting Tag", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Each name that GetTagNamesList gives for the tag is removed from tag history,
                // alarm history and recipes, and loses its communication, before the tag itself is
                // deleted.
                foreach (string name in SVTagsUF.GetTagNamesList(tag))
                {
                    SVTagsUF.DeleteFromTagHistory(name);
                    SVTagsUF.DeleteFromAlarmHistory(name);
                    SVTagsUF.DeleteFromRecipe(name);
                    SVTags.RemoveTagCommunication(name);
                }

                // When deleting the selected name fails, the name is cut back to a root and
                // deleted again. Only positive positions of '[' and '.' count, and the earlier of
                // the two marks where the root ends.
                if (SVTags.DeleteTag(tag))
                {
                    Label14.Text = "ok single tag";
                    Output("Deleting Single tag");
                }
                else
                {
                    string tagname = tag;
                    int found1;
                    int found2;

                    found1 = PHIFunctionLibrary.Libs.SVString.IndexOf(tagname, "[");
                    found2 = PHIFunctionLibrary.Libs.SVString.IndexOf(tagname, ".");
                    if (found2 > 0 && found1 > 0)
                    {
                        Output("Deleting Array or DT tag");
                        // With both marks present, 'Motor.Speed[2]' has '.' at 5 and '[' at 11, so
                        // 'Motor' is deleted and reported as a data-type tag. 'Arr[3].X' has '['
                        // at 3, before '.' at 6, so 'Arr' is deleted and reported as an array.
                        if (found2 < found1)
                        {
                            found1 = found2;
                            if (SVTags.DeleteTag(tagname.Substring(0, found1)))
                            {
                                Label14.Text = "ok DT";
                            }
                            else
                            {
                                Label14.Text = "*";
                            }
                        }
                        else
                        {
                            if (SVTags.DeleteTag(tagname.Substring(0, found1)))
                            {
                                Label14.Text = "ok Array";
                            }
                            else
                            {
                                Label14.Text = "*";
                            }
                        }

                    }
                    else if (found2 > 0)
                    {
                        // With only a dot, 'Motor.Speed' is cut at 5 and 'Motor' is deleted.
                        Output("Deleting DT tag");
                        found1 = found2;
                        if (SVTags.DeleteTag(tagname.Substring(0, found1)))
                        {
                            Label14.Text = "ok DT";
                        }
                        else
                        {
                            Label14.Text = "*";
                        }
                    }
                    else if (found1 > 0)
                    {
                        // With only a bracket, 'Arr[4]' is cut at 3 and 'Arr' is deleted.
                        Output("Deleting array tag");
                        if (SVTags.DeleteTag(tagname.Substring(0, found1)))
                        {
                            Label14.Text = "ok Array";
                        }
                        else
                        {
                            Label14.Text = "*";
                        }
                    }
                    else
                    {
                        // With neither mark at a positive position, as in a plain name or one
                        // starting with '.', there is nothing else to try and Label14 shows '*'.
                        Output("Deleting tag was not possible");
                        Label14.Text = "*";
                    }

                }

                // After a 300 ms pause the list is rebuilt in full, whatever the delete result.
                Sleep(300);

                Dictionary<string, List<string>> filterandparam = new Dictionary<string, List<string>>();

                List<string> param = new List<string>();
                param.Add("*");
                filterandparam.Add("Name", param);

                List<string> names = SVTags.Filter("Tags", filterandparam, false);

                ListBox1.RemoveAllItems();

                foreach (string name in names)
                {
                    ListBox1.InsertItem(name);
                }

                // With the list rebuilt, index 0 selects the first tag in place of the one just
                // removed.
                ListBox1.SelectedIndex = 0;
            }



        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button6_MouseUp(ILogicalUnit sender)
        {
            string tagname = (string)(ListBox1.SelectedText);

            // Adds the selected tag to the group currently shown in ComboBox3; Label7 shows 'ok'
            // or '*'.
            if (SVHistory.AppendTags(ComboBox3.SelectedText, tagname))
            {
                Label7.Text = "ok";
            }
            else
            {
                Label7.Text = "*";
            }

            SVHistory.UpdateTagsDeadband(ComboBox3.SelectedText, tagname, Convert.ToDouble(TextBox4.Text));

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void CheckBox1_MouseUp(ILogicalUnit sender)
        {
            // The size box, its label and the dynamic option are shown only while the array option
            // is ticked; OnOpen starts them hidden.
            if (CheckBox1.IsChecked)
            {
                Label4.IsVisible = true;
                TextBox2.IsVisible = true;
                CheckBox10.IsVisible = true;
            }
            else
            {
                Label4.IsVisible = false;
                TextBox2.IsVisible = false;
                CheckBox10.IsVisible = false;
            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button7_MouseUp(ILogicalUnit sender)
        {

            string tagname = (string)(ListBox1.SelectedText);

            // Removes the selected tag from the group in ComboBox3; Label16 shows 'ok' or '*'.
            if (SVHistory.RemoveTags(ComboBox3.SelectedText, tagname))
            {
                Label16.Text = "ok";
            }
            else
            {
                Label16.Text = "*";
            }


        }

        public ITagProperty[] GetTagsd0ed3b4c_1586_4377_a5ac_6a56bb969c37()
        {
            ITagProperty[] s_Tags = new ITagProperty[0];
            return s_Tags;
        }

        public ITagProperty[] GetScreenTagsd0ed3b4c_1586_4377_a5ac_6a56bb969c37()
        {
            ITagProperty[] s_ScreenTags = new ITagProperty[1];
            // Subscribes to property index 0 of scrTag, which pairs with the function below that
            // returns scrTag.Value.
            s_ScreenTags[0] = scrTag.GetSubscribedProperty(0);
            return s_ScreenTags;
        }

        public object Func____d0ed3b4c_1586_4377_a5ac_6a56bb969c37(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return scrTag.Value;
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button3_MouseUp(ILogicalUnit sender)
        {
            string tag = (string)ListBox1.SelectedText;

            // Numeric and boolean tags open the trend screen; other types are ignored.
            if (SVTagsUF.IsNumeric(tag) || SVTagsUF.IsBoolean(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrTrendTpl02", tag);
            }
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button10_MouseUp(ILogicalUnit sender)
        {
            string tag = (string)ListBox1.SelectedText;

            // Uses the same type check as Button3_MouseUp but opens the alarm history screen.
            if (SVTagsUF.IsNumeric(tag) || SVTagsUF.IsBoolean(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrAlarmHistTpl01", tag);
            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void CheckBox10_MouseUp(ILogicalUnit sender)
        {

            // Ticking the dynamic option greys out and disables the size box, since the dynamic
            // path in Button4_MouseUp never reads TextBox2. Unticking it restores black text and
            // input.
            if (!CheckBox10.IsChecked)
            {
                Label4.FontColor = "Black";
                TextBox2.IsEnabled = true;
                TextBox2.FontColor = "Black";

            }
            else
            {
                Label4.FontColor = "Gray";
                TextBox2.IsEnabled = false;
                TextBox2.FontColor = "Gray";

            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button12_MouseUp(ILogicalUnit sender)
        {
            string tag = (string)ListBox1.SelectedText;
            
            // Uses the same type check again, this time for the online alarm screen.
            if (SVTagsUF.IsNumeric(tag) || SVTagsUF.IsBoolean(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrAlarmOnlineTpl01", tag);
            }
        }

        public ITagProperty[] GetTags2600855a_9bd3_4495_9403_5fae7d05cc22()
        {
            ITagProperty[] s_Tags = new ITagProperty[0];
            return s_Tags;
        }

        public ITagProperty[] GetScreenTags2600855a_9bd3_4495_9403_5fae7d05cc22()
        {
            ITagProperty[] s_ScreenTags = new ITagProperty[1];

            try
            {
                // If the Name member of scrTag cannot be read, the exception is swallowed and the
                // single slot stays null.
                s_ScreenTags[0] = scrTag.GetMember(".Name").GetSubscribedProperty();
            }
            catch (Exception){}finally{}
            return s_ScreenTags;
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button14_MouseUp(ILogicalUnit sender)
        {
            string tag = (string)ListBox1.SelectedText;

            if (MessageBox.Show("Are you sure you want to remove Communication from tag: " + tag + "?", "Removing Comm.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Removes communication from the selected tag only after a Yes answer.
                SVTags.RemoveTagCommunication(tag);
                // Setting the index to -1 and back to the saved value re-applies the current
                // selection, rather than assigning the list box the value it already holds.
                int idx = ListBox1.SelectedIndex;
                ListBox1.SelectedIndex = -1;
                ListBox1.SelectedIndex = idx;

            }
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button16_MouseUp(ILogicalUnit sender)
        {
            // The communication info list is read by position. Entry 1 is split at its first
            // backslash into a family name before it and a remainder after it. For 'Modbus\Dev1'
            // the backslash is at 6, so s2 is 'Modbus' and s1 is 'Dev1'.
            List<string> array = SVTags.GetCommunicationInfo((string)(ListBox1.SelectedText));

            // Fewer than two entries open the generic drivers screen instead.
            if (array.Count > 1)
            {
                int i = 0;
                i = array[1].IndexOf("\\");

                // A backslash at position 0, or none at all, opens no screen.
                if (i > 0)
                {
                    string s1 = array[1].Substring(i + 1);
                    string s2 = array[1].Substring(0, i);
                    Output(s1);
                    Output(s2);
                    // Each listed family string opens its own driver-creation screen and passes
                    // the Name member of scrTag rather than ListBox1's text. scrTag follows
                    // ListBox1 through ListBox1_SelectionChanged. s1 is only written to output.
                    switch (s2)
                    {

                        case "Allen-Bradley":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvABTpl01",(string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "Siemens":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvSiemensTpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "Siemens-TIA":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvSiemensTIATpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "TwinCat-ADS":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvTwinCatTpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "Modbus":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvModBusTCPTpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "Omron-FINS":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvOmronFinsTpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;                        

                        default:
                            // Any family string not listed above falls back to the generic drivers
                            // screen.
                            SVGraphics.Open("ScrTemplates\\ScrDriversTpl01");
                            break;
                            

                    }

                }

            }
            else
            {
                SVGraphics.Open("ScrTemplates\\ScrDriversTpl01");
            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button13_MouseUp(ILogicalUnit sender)
        {
            string tag = (string)ListBox1.SelectedText;

            // After a Yes answer, communication is removed from every tag that the '*' name filter
            // returns, one by one.
            if (MessageBox.Show("Are you sure you want to remove Communication from ALL tags?", "Removing Comm. from all tags", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                Dictionary<string, List<string>> filterandparam = new Dictionary<string, List<string>>();

                List<string> param = new List<string>();
                param.Add("*");
                filterandparam.Add("Name", param);

                List<string> names = SVTags.Filter("Tags", filterandparam, false);

                foreach (string name in names)
                {
                    SVTags.RemoveTagCommunication(name);
                }
            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void ComboBox4_SelectionChanged(ILogicalUnit sender)
        {
            // Index 1 is the only choice that uses a database. It turns the label and CmbDB black
            // and picks the first connection.
            if (ComboBox4.SelectedIndex == 1)
            {
                Label9.FontColor = "Black";
                CmbDB.FontColor = "Black";
                CmbDB.SelectedIndex = 0;
            }
            else
            {
                // Any other index greys the label and CmbDB and clears the connection selection.
                Label9.FontColor = "Gray";
                CmbDB.FontColor = "Gray";
                CmbDB.SelectedIndex = -1;
            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Button8_MouseUp(ILogicalUnit sender)
        {
            // Saves the alarm setting from ComboBox4's index and CmbDB's text, the same two values
            // OnOpen reads back through GetAlarmConfig. Label11 is also written by Button4_MouseUp
            // with its history flag result.
            if (SVTags.SetAlarmConfig("Tags", ComboBox4.SelectedIndex, CmbDB.SelectedText))
            {
                Label11.Text = "ok";
            }
            else
            {
                Label11.Text = "*";
            }


        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void ListBox1_MouseDoubleClick(ILogicalUnit sender)
        {
            string tag = (string)ListBox1.SelectedText;

            // Three independent type checks choose the numeric, boolean or string/date-time
            // parameter screen; a tag that matches none opens nothing.
            if (SVTagsUF.IsNumeric(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrSetTagParameters", tag);
            }

            if (SVTagsUF.IsBoolean(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrSetTagBoolParameters", tag);
            }

            if (SVTagsUF.IsStringOrDateTime(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrSetTagStringDTParameters", tag);
            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void ListBox1_MouseRightDown(ILogicalUnit sender)
        {
            string tag = (string)ListBox1.SelectedText;
            
            // Right-click repeats Button1_MouseUp and opens an alarm screen only for numeric or
            // boolean tags.
            if (SVTagsUF.IsNumeric(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrAlarmTpl01", tag);
            }

            if (SVTagsUF.IsBoolean(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrAlarmBoolTpl01", tag);
            }

        }

        public ITagProperty[] GetTags183d7aad_f7d0_4280_968c_604267232e8e()
        {
            ITagProperty[] s_Tags = new ITagProperty[0];
            return s_Tags;
        }

        public ITagProperty[] GetScreenTags183d7aad_f7d0_4280_968c_604267232e8e()
        {
            ITagProperty[] s_ScreenTags = new ITagProperty[1];

            try
            {
                // Subscribes to scrTag's Quality member; a failure leaves the only slot null.
                s_ScreenTags[0] = scrTag.GetMember(".Quality").GetSubscribedProperty();
            }
            catch (Exception){}finally{}
            return s_ScreenTags;
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void ListBox2_MouseDoubleClick(ILogicalUnit sender)
        {
            // Uses the same dispatch as Button16_MouseUp, reached by double-clicking the
            // communication list, so any change to the family cases belongs in both places.
            List<string> array = SVTags.GetCommunicationInfo((string)(ListBox1.SelectedText));

            if (array.Count > 1)
            {
                int i = 0;
                i = array[1].IndexOf("\\");

                if (i > 0)
                {
                    string s1 = array[1].Substring(i + 1);
                    string s2 = array[1].Substring(0, i);
                    Output(s1);
                    Output(s2);
                    switch (s2)
                    {

                        case "Allen-Bradley":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvABTpl01",(string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "Siemens":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvSiemensTpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "Siemens-TIA":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvSiemensTIATpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "TwinCat-ADS":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvTwinCatTpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "Modbus":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvModBusTCPTpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;
                        case "Omron-FINS":
                            SVGraphics.Open("ScrTemplates\\ScrCreateDrvOmronFinsTpl01", (string)(scrTag.GetMember(".Name").Value));
                            break;                        

                        default:
                            SVGraphics.Open("ScrTemplates\\ScrDriversTpl01");
                            break;
                            

                    }

                }

            }
            else
            {
                SVGraphics.Open("ScrTemplates\\ScrDriversTpl01");
            }

        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void ListBox1_SelectionChanged(ILogicalUnit sender)
        {
            Output("init Selection Changed");
            string tag = (string)ListBox1.SelectedText;

            Output("tagname: " + tag);
            // Label15 shows the selected tag name.
            Label15.Text = tag;

            // GetHistoryInfo is read by position: entry 0 is the group name and entry 1 the
            // deadband, so a non-empty result must hold at least two entries.
            List<string> arrayHist = SVTags.GetHistoryInfo(tag);

            if (arrayHist.Count > 0)
            {
                // ComboBox3 is cleared to -1 before its text is set, so the previous tag's group
                // does not carry over.
                ComboBox3.SelectedIndex = -1;
                ComboBox3.SelectedText = arrayHist[0];
                TextBox4.Text = arrayHist[1];
            }
            else
            {
                // A tag outside any history group shows no group and a deadband of '0'.
                ComboBox3.SelectedIndex = -1;
                TextBox4.Text = "0";
            }

            List<string> arrayTrigger = SVTags.GetTriggersInfo(tag);

            // All three trigger lists are emptied first, so a tag without triggers shows none.
            ListBox3.RemoveAllItems();
            ListBox4.RemoveAllItems();
            ListBox5.RemoveAllItems();

            // Triggers arrive as marker/value pairs, and the extra i++ steps over the value. For
            // 'Interval\x', '10', 'Condition\y', 'A>5', ListBox3 gets '10' and ListBox4 gets
            // 'A>5'. Markers containing 'Trigger\' feed ListBox5, and an unknown marker skips its
            // value. Interval is tested first, so it wins when an entry contains more than one
            // marker.
            for (int i = 0; i < arrayTrigger.Count; i++)
            {
                if (arrayTrigger[i].IndexOf("Interval\\") >= 0)
                {
                    i++;
                    ListBox3.InsertItem(arrayTrigger[i]);
                }
                else if (arrayTrigger[i].IndexOf("Condition\\") >= 0)
                {
                    i++;
                    ListBox4.InsertItem(arrayTrigger[i]);
                }
                else if (arrayTrigger[i].IndexOf("Trigger\\") >= 0)
                {
                    i++;
                    ListBox5.InsertItem(arrayTrigger[i]);
                }
                else
                {
                    i++;
                }

            }

            // Each communication line is listed as is in ListBox2. Button16_MouseUp fetches the
            // same list again to choose a driver screen.
            List<string> array = SVTags.GetCommunicationInfo(tag);

            ListBox2.RemoveAllItems();

            foreach (string item in array)
            {
                ListBox2.InsertItem(item);
            }

            // scrTag moves last, after the panels are filled, and the setter raises its events
            // only if the name actually differs. The Quality member of the new tag is then written
            // to output.
            scrTag = (ScriptTagWrapper)tag;
            Output((string)(scrTag.GetMember(".Quality").Value));

            Output("end Selection Changed");

        }

        public ITagProperty[] GetTags3c030d25_f914_463e_883b_d8e8aebe623e()
        {
            ITagProperty[] s_Tags = new ITagProperty[0];
            return s_Tags;
        }

        public ITagProperty[] GetScreenTags3c030d25_f914_463e_883b_d8e8aebe623e()
        {
            ITagProperty[] s_ScreenTags = new ITagProperty[1];

            try
            {
                // Subscribes to scrTag's Name member, as another screen-tag method above does; a
                // failure leaves the slot null.
                s_ScreenTags[0] = scrTag.GetMember(".Name").GetSubscribedProperty();
            }
            catch (Exception){}finally{}
            return s_ScreenTags;
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void CreateDir(ILogicalUnit sender)
        {
            // Each of these handlers passes its own name to
            // RunServiceClientHelper.RunServiceClient and does nothing else.
            RunServiceClientHelper.RunServiceClient("CreateDir");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void DeleteAllFiles(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void DeleteAuxScreen(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void DeleteFile(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("DeleteFile");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void DeleteScreen(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("DeleteScreen");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void GetDir(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("GetDir");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void GetFileNames(ILogicalUnit sender)
        {
            // OnOpen calls this directly right after setting PATH_DIR and then reads the DIR_TEMP
            // entries, so changing what it runs affects both combo boxes filled there.
            RunServiceClientHelper.RunServiceClient("GetFileNames");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void GetScreenNames(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("GetScreenNames");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void SaveAuxScreen(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void SaveScreen(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SaveScreen");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Sleep500(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Sleep500");
        }

        /// <summary>
        ///     Occurs when registered 
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
        #endregion
    }
}

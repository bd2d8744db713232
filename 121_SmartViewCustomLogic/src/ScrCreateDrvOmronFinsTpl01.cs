/*
 * Drives a screen for creating and editing communication driver groups of one protocol type and
 * for binding tags to them. The Document setter looks up the window and each control by name, and
 * it must run before any handler, since the handlers read those fields. OnOpen fills in defaults,
 * the type and memory-area lists, the tag lists and the list of existing driver files. The button
 * handlers then create, update or delete drivers and add, update or remove tag bindings through
 * SVDrivers and SVTags; each marks its result in a status label as "ok" or "*" and writes a line
 * to the output. One screen tag, Tag, is exposed through the get/set methods and the two change
 * events.
 */
#region SmartView using clauses

using System;
using Graphics;
using Kernel.Logic;
using Kernel.Tag;

#endregion

/////////////////////////////////////////////////////////////////////
// Template - Omron
/////////////////////////////////////////////////////////////////////

namespace SmartView.CustomLogic
{
    //////////////////////////////////////////////////////////////////////////////////////////////////
    public class ScrCreateDrvOmronFinsTpl01 : IDocumentLogic, IDisposable
    //////////////////////////////////////////////////////////////////////////////////////////////////
    {
        /////////////////////////////////////////////////////////////////////
        // WindowRuntimePropetiesBegin
        /////////////////////////////////////////////////////////////////////

        static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;

        /// <summary>
        /// The window is held in a static field, so these static members act on the window last
        /// bound by the Document setter of any instance. Before that setter runs, m_oWindow is null
        /// and each accessor below throws NullReferenceException.
        /// </summary>
        static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get { return m_oWindow; }
        }

        /// <summary>
        /// Width, Height, Left and Top pass values straight through to the bound window, with no
        /// checking or conversion here.
        /// </summary>
        static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

        static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }

        static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }

        static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }

        /// <summary>
        /// The title text is read and written unchanged on the bound window.
        /// </summary>
        static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }

        /// <summary>
        /// Maximize, Minimize, Restore and Close only forward to the window and keep no state here,
        /// so what each call does in the window's current state is decided by the window itself.
        /// </summary>
        static void Maximize()
        {
            m_oWindow.Maximize();
        }

        static void Minimize()
        {
            m_oWindow.Minimize();
        }

        static void Restore()
        {
            m_oWindow.Restore();
        }

        static void Close()
        {
            m_oWindow.Close();
        }

        /// <summary>
        /// The title string is handed to the window's Print call as given.
        /// </summary>
        static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        /////////////////////////////////////////////////////////////////////
        // WindowRuntimePropertiesEnd
        /////////////////////////////////////////////////////////////////////



        /////////////////////////////////////////////////////////////////////
        // GraphicObjectDefinitionBegin
        /////////////////////////////////////////////////////////////////////

        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        //----------------------------------------------------------
        {
            // Binds this instance to a screen document. The window goes into the shared static
            // field, and each control is looked up by its design name and cast to the interface
            // the handlers expect. An explicit cast of a lookup result of another type throws
            // InvalidCastException. A null result is stored as null and only fails later, when a
            // handler uses that field. Renaming a control on the screen therefore needs the
            // matching string here changed too.
            set
            {
                // The window is stored first, so the static window members already work if one of
                // the later lookups or casts throws.
                m_oWindow = value.getWindow();

                m_GroupBox2 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox2");
                m_GroupBox5 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox5");
                m_GroupBox3 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox3");
                m_GroupBox1 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
                m_TBDriverName = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBDriverName");
                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
                m_CBRefreshTime = (Graphics.Objects.ScriptObjects.ICheckBox)value.getScriptGraphicObjectByName("CBRefreshTime");
                m_TBRefreshTime = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBRefreshTime");
                m_CBTrigger = (Graphics.Objects.ScriptObjects.ICheckBox)value.getScriptGraphicObjectByName("CBTrigger");
                m_CmBCBTrigger = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmBCBTrigger");
                m_Button1 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1");
                m_CmBDriverName = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmBDriverName");
                m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Button2 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button2");
                m_Label3 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label5 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Label6 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label6");
                m_Button4 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button4");
                m_CmBTags = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmBTags");
                m_Label9 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Button5 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button5");
                m_Label10 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label10");
                m_GroupBox4 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox4");
                m_Label13 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label13");
                m_TBHostIP = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBHostIP");
                m_CBTagChanged = (Graphics.Objects.ScriptObjects.ICheckBox)value.getScriptGraphicObjectByName("CBTagChanged");
                m_Label4 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label4");
                m_CmBTagTP = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmBTagTP");
                m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7");
                m_TBAddress = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBAddress");
                m_Label8 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Image2 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image2");
                m_Label14 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label14");
                m_TBTimeout = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBTimeout");
                m_TBPort = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBPort");
                m_Label16 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label16");
                m_LbDriverName = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LbDriverName");
                m_TBLength = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBLength");
                m_Label17 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label17");
                m_CmBIos = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmBIos");
                m_GroupBox6 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox6");
                m_Button6 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button6");
                m_Label11 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label11");
                m_CmBInsertedTags = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmBInsertedTags");
                m_TBInsertedAddress = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBInsertedAddress");
                m_CmBInsertedTagTP = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmBInsertedTagTP");
                m_Button3 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button3");
                m_Label19 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label19");
                m_Label20 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label20");
                m_Label21 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label21");
                m_Label22 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label22");
                m_Button7 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button7");
                m_Label23 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label23");
                m_TBInsertedLength = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TBInsertedLength");
                m_Label24 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label24");
                m_CmbInsertedBIos = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("CmbInsertedBIos");
                m_Label25 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label25");
                m_Button8 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button8");
                m_Label12 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label12");
            }
        }

        private static bool IsRunningWeb;

        /// <summary>
        /// Each control below has a private field filled by the Document setter and a read-only
        /// property over it. Handlers read the properties, and Dispose releases and clears the
        /// fields, so a handler run after Dispose meets null.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox2;

        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox2
        {
            get { return m_GroupBox2; }
        }

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox5;

        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox5
        {
            get { return m_GroupBox5; }
        }

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox3;

        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox3
        {
            get { return m_GroupBox3; }
        }

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox1;

        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox1
        {
            get { return m_GroupBox1; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBDriverName;

        private Graphics.Objects.ScriptObjects.ITextBox TBDriverName
        {
            get { return m_TBDriverName; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label1;

        private Graphics.Objects.ScriptObjects.ILabel Label1
        {
            get { return m_Label1; }
        }

        private Graphics.Objects.ScriptObjects.ICheckBox m_CBRefreshTime;

        private Graphics.Objects.ScriptObjects.ICheckBox CBRefreshTime
        {
            get { return m_CBRefreshTime; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBRefreshTime;

        private Graphics.Objects.ScriptObjects.ITextBox TBRefreshTime
        {
            get { return m_TBRefreshTime; }
        }

        private Graphics.Objects.ScriptObjects.ICheckBox m_CBTrigger;

        private Graphics.Objects.ScriptObjects.ICheckBox CBTrigger
        {
            get { return m_CBTrigger; }
        }

        private Graphics.Objects.ScriptObjects.IComboBox m_CmBCBTrigger;

        private Graphics.Objects.ScriptObjects.IComboBox CmBCBTrigger
        {
            get { return m_CmBCBTrigger; }
        }

        private Graphics.Objects.ScriptObjects.IButton m_Button1;

        private Graphics.Objects.ScriptObjects.IButton Button1
        {
            get { return m_Button1; }
        }

        private Graphics.Objects.ScriptObjects.IComboBox m_CmBDriverName;

        private Graphics.Objects.ScriptObjects.IComboBox CmBDriverName
        {
            get { return m_CmBDriverName; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label2;

        private Graphics.Objects.ScriptObjects.ILabel Label2
        {
            get { return m_Label2; }
        }

        private Graphics.Objects.ScriptObjects.IButton m_Button2;

        private Graphics.Objects.ScriptObjects.IButton Button2
        {
            get { return m_Button2; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label3;

        private Graphics.Objects.ScriptObjects.ILabel Label3
        {
            get { return m_Label3; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label5;

        private Graphics.Objects.ScriptObjects.ILabel Label5
        {
            get { return m_Label5; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label6;

        private Graphics.Objects.ScriptObjects.ILabel Label6
        {
            get { return m_Label6; }
        }

        private Graphics.Objects.ScriptObjects.IButton m_Button4;

        private Graphics.Objects.ScriptObjects.IButton Button4
        {
            get { return m_Button4; }
        }

        private Graphics.Objects.ScriptObjects.IComboBox m_CmBTags;

        private Graphics.Objects.ScriptObjects.IComboBox CmBTags
        {
            get { return m_CmBTags; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label9;

        private Graphics.Objects.ScriptObjects.ILabel Label9
        {
            get { return m_Label9; }
        }

        private Graphics.Objects.ScriptObjects.IButton m_Button5;

        private Graphics.Objects.ScriptObjects.IButton Button5
        {
            get { return m_Button5; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label10;

        private Graphics.Objects.ScriptObjects.ILabel Label10
        {
            get { return m_Label10; }
        }

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox4;

        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox4
        {
            get { return m_GroupBox4; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label13;

        private Graphics.Objects.ScriptObjects.ILabel Label13
        {
            get { return m_Label13; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBHostIP;

        private Graphics.Objects.ScriptObjects.ITextBox TBHostIP
        {
            get { return m_TBHostIP; }
        }

        private Graphics.Objects.ScriptObjects.ICheckBox m_CBTagChanged;

        private Graphics.Objects.ScriptObjects.ICheckBox CBTagChanged
        {
            get { return m_CBTagChanged; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label4;

        private Graphics.Objects.ScriptObjects.ILabel Label4
        {
            get { return m_Label4; }
        }

        private Graphics.Objects.ScriptObjects.IComboBox m_CmBTagTP;

        private Graphics.Objects.ScriptObjects.IComboBox CmBTagTP
        {
            get { return m_CmBTagTP; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label7;

        private Graphics.Objects.ScriptObjects.ILabel Label7
        {
            get { return m_Label7; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBAddress;

        private Graphics.Objects.ScriptObjects.ITextBox TBAddress
        {
            get { return m_TBAddress; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label8;

        private Graphics.Objects.ScriptObjects.ILabel Label8
        {
            get { return m_Label8; }
        }

        private Graphics.Objects.ScriptObjects.IBitmap m_Image2;

        private Graphics.Objects.ScriptObjects.IBitmap Image2
        {
            get { return m_Image2; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label14;

        private Graphics.Objects.ScriptObjects.ILabel Label14
        {
            get { return m_Label14; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBTimeout;

        private Graphics.Objects.ScriptObjects.ITextBox TBTimeout
        {
            get { return m_TBTimeout; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBPort;

        private Graphics.Objects.ScriptObjects.ITextBox TBPort
        {
            get { return m_TBPort; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label16;

        private Graphics.Objects.ScriptObjects.ILabel Label16
        {
            get { return m_Label16; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_LbDriverName;

        private Graphics.Objects.ScriptObjects.ILabel LbDriverName
        {
            get { return m_LbDriverName; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBLength;

        private Graphics.Objects.ScriptObjects.ITextBox TBLength
        {
            get { return m_TBLength; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label17;

        private Graphics.Objects.ScriptObjects.ILabel Label17
        {
            get { return m_Label17; }
        }

        private Graphics.Objects.ScriptObjects.IComboBox m_CmBIos;

        private Graphics.Objects.ScriptObjects.IComboBox CmBIos
        {
            get { return m_CmBIos; }
        }

        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox6;

        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox6
        {
            get { return m_GroupBox6; }
        }

        private Graphics.Objects.ScriptObjects.IButton m_Button6;

        private Graphics.Objects.ScriptObjects.IButton Button6
        {
            get { return m_Button6; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label11;

        private Graphics.Objects.ScriptObjects.ILabel Label11
        {
            get { return m_Label11; }
        }

        private Graphics.Objects.ScriptObjects.IComboBox m_CmBInsertedTags;

        private Graphics.Objects.ScriptObjects.IComboBox CmBInsertedTags
        {
            get { return m_CmBInsertedTags; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBInsertedAddress;

        private Graphics.Objects.ScriptObjects.ITextBox TBInsertedAddress
        {
            get { return m_TBInsertedAddress; }
        }

        private Graphics.Objects.ScriptObjects.IComboBox m_CmBInsertedTagTP;

        private Graphics.Objects.ScriptObjects.IComboBox CmBInsertedTagTP
        {
            get { return m_CmBInsertedTagTP; }
        }

        private Graphics.Objects.ScriptObjects.IButton m_Button3;

        private Graphics.Objects.ScriptObjects.IButton Button3
        {
            get { return m_Button3; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label19;

        private Graphics.Objects.ScriptObjects.ILabel Label19
        {
            get { return m_Label19; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label20;

        private Graphics.Objects.ScriptObjects.ILabel Label20
        {
            get { return m_Label20; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label21;

        private Graphics.Objects.ScriptObjects.ILabel Label21
        {
            get { return m_Label21; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label22;

        private Graphics.Objects.ScriptObjects.ILabel Label22
        {
            get { return m_Label22; }
        }

        private Graphics.Objects.ScriptObjects.IButton m_Button7;

        private Graphics.Objects.ScriptObjects.IButton Button7
        {
            get { return m_Button7; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label23;

        private Graphics.Objects.ScriptObjects.ILabel Label23
        {
            get { return m_Label23; }
        }

        private Graphics.Objects.ScriptObjects.ITextBox m_TBInsertedLength;

        private Graphics.Objects.ScriptObjects.ITextBox TBInsertedLength
        {
            get { return m_TBInsertedLength; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label24;

        private Graphics.Objects.ScriptObjects.ILabel Label24
        {
            get { return m_Label24; }
        }

        private Graphics.Objects.ScriptObjects.IComboBox m_CmbInsertedBIos;

        private Graphics.Objects.ScriptObjects.IComboBox CmbInsertedBIos
        {
            get { return m_CmbInsertedBIos; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label25;

        private Graphics.Objects.ScriptObjects.ILabel Label25
        {
            get { return m_Label25; }
        }

        private Graphics.Objects.ScriptObjects.IButton m_Button8;

        private Graphics.Objects.ScriptObjects.IButton Button8
        {
            get { return m_Button8; }
        }

        private Graphics.Objects.ScriptObjects.ILabel m_Label12;

        private Graphics.Objects.ScriptObjects.ILabel Label12
        {
            get { return m_Label12; }
        }



        /// <summary>
        /// Starts at ScriptTagWrapper.Default, so the Tag setter's name comparison has a current
        /// tag to read _Name from before any screen tag is assigned.
        /// </summary>
        private Kernel.Tag.ScriptTagWrapper m_Tag = Kernel.Tag.ScriptTagWrapper.Default;

        private Kernel.Tag.ScriptTagWrapper Tag
        {
            get { return m_Tag; }
            // Replacing the tag raises ScreenTagChanging while the old tag is still stored, then
            // ScreenTagChanged after the new one is stored. A Changing listener calling
            // getScreenTag therefore sees the old tag, and a Changed listener sees the new one.
            set
            {
                // Tags are compared by _Name only. Assigning a different wrapper with the same
                // name stores nothing and raises no event, and a null value throws here because
                // _Name is read from it.
                if (m_Tag._Name != value._Name)
                {
                    OnScreenTagChanging("Tag");
                    m_Tag = value;
                    OnScreenTagChanged("Tag");
                }
            }
        }

        /// <summary>
        /// The variable name is matched against TAG after upper-casing, so tag, Tag and TAG all
        /// reach the Tag setter. Any other name is ignored, and a null varName throws
        /// NullReferenceException.
        /// </summary>
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
            if (varName.ToUpper() == "TAG")
            {
                Tag = tag;
            }
        }

        /// <summary>
        /// Uses the same upper-cased match as setScreenTag. Any other name gives null, which
        /// getScreenTagValue turns into a null result through its catch.
        /// </summary>
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "TAG")
            {
                return Tag;
            }
            return null;
        }

        /// <summary>
        /// Turns an expression such as "#Tag.Value" into a runtime call string. The part before the
        /// first dot, with # removed, names the screen tag; the last /-separated segment of that
        /// tag's _Name replaces it; the remaining dot parts are appended. For a tag whose _Name is
        /// "Tags/Pump1" this gives "Pump1.Value", which NormalizeRuntimeCall then processes. Any
        /// exception, including one from an unknown screen tag name, makes the method return null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Without a dot, the whole expression is treated as the tag name and nothing is
                // appended.
                string[] splitexpr = new[] { screenTagExpr };
                if (screenTagExpr.Contains("."))
                {
                    splitexpr = screenTagExpr.Split('.');
                }
                // Split always returns at least one element, so Last never meets an empty
                // sequence, and a _Name without / is used whole.
                string val = System.Linq.Enumerable.Last(getScreenTag(splitexpr[0].Replace("#", ""))._Name.Split('/'));
                // Parts are joined back with dots, so "#Tag.A.B" yields the tag's short name
                // followed by ".A.B". An expression ending in a dot keeps a trailing dot, because
                // Split leaves an empty last part.
                if (splitexpr.Length > 1)
                {
                    for (int i = 1; i < splitexpr.Length; i++)
                    {
                        val += "." + splitexpr[i];
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(val);
            }
            catch { }
            return null;
        }



        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// A handler ends up subscribed once. If the event already has subscribers, any delegate
        /// with the same method and target is removed first and then the handler is added, so
        /// registering twice leaves a single subscription.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging == null)
            {
                this.ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }
        /// <summary>
        /// Matches on method and target rather than on delegate identity, so a new delegate built
        /// from the same method and object still removes the earlier one. GetInvocationList returns
        /// an array, so removing from the event inside the loop does not disturb the iteration.
        /// </summary>
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if ((this.ScreenTagChanging != null))
            {
                foreach (Delegate d in this.ScreenTagChanging.GetInvocationList())
                {
                    if ((d.Method == handler.Method && ReferenceEquals(d.Target, handler.Target)))
                    {
                        this.ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)d;
                    }
                }
            }
        }

        /// <summary>
        /// Called only from the Tag setter with the fixed name "Tag"; with no subscribers nothing
        /// happens.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if ((this.ScreenTagChanging != null))
            {
                this.ScreenTagChanging(screenTag);
            }
        }



        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same once-only registration as RegisterOnScreenTagChanging, for the event raised after
        /// the new tag is stored.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
            {
                this.ScreenTagChanged += handler;
            }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }
        /// <summary>
        /// Same method-and-target match as UnregisterOnScreenTagChanging, removing every matching
        /// delegate, not just the first.
        /// </summary>
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if ((this.ScreenTagChanged != null))
            {
                foreach (Delegate d in this.ScreenTagChanged.GetInvocationList())
                {
                    if ((d.Method == handler.Method && ReferenceEquals(d.Target, handler.Target)))
                    {
                        this.ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)d;
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the Tag setter only after m_Tag holds the new tag.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if ((this.ScreenTagChanged != null))
            {
                this.ScreenTagChanged(screenTag);
            }
        }



        /// <summary>
        /// Disposes each control stored by the Document setter and clears its field, skipping
        /// fields already null, so a second call does nothing more. The window is disposed last.
        /// Because m_oWindow is static, this also clears the window seen by the static members of
        /// any other instance. The screen tag and the event subscriptions are left as they are.
        /// </summary>
        public void Dispose()
        {
            if ((m_GroupBox2 != null))
            {
                m_GroupBox2.Dispose();
                m_GroupBox2 = null;
            }
            if ((m_GroupBox5 != null))
            {
                m_GroupBox5.Dispose();
                m_GroupBox5 = null;
            }
            if ((m_GroupBox3 != null))
            {
                m_GroupBox3.Dispose();
                m_GroupBox3 = null;
            }
            if ((m_GroupBox1 != null))
            {
                m_GroupBox1.Dispose();
                m_GroupBox1 = null;
            }
            if ((m_TBDriverName != null))
            {
                m_TBDriverName.Dispose();
                m_TBDriverName = null;
            }
            if ((m_Label1 != null))
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }
            if ((m_CBRefreshTime != null))
            {
                m_CBRefreshTime.Dispose();
                m_CBRefreshTime = null;
            }
            if ((m_TBRefreshTime != null))
            {
                m_TBRefreshTime.Dispose();
                m_TBRefreshTime = null;
            }
            if ((m_CBTrigger != null))
            {
                m_CBTrigger.Dispose();
                m_CBTrigger = null;
            }
            if ((m_CmBCBTrigger != null))
            {
                m_CmBCBTrigger.Dispose();
                m_CmBCBTrigger = null;
            }
            if ((m_Button1 != null))
            {
                m_Button1.Dispose();
                m_Button1 = null;
            }
            if ((m_CmBDriverName != null))
            {
                m_CmBDriverName.Dispose();
                m_CmBDriverName = null;
            }
            if ((m_Label2 != null))
            {
                m_Label2.Dispose();
                m_Label2 = null;
            }
            if ((m_Button2 != null))
            {
                m_Button2.Dispose();
                m_Button2 = null;
            }
            if ((m_Label3 != null))
            {
                m_Label3.Dispose();
                m_Label3 = null;
            }
            if ((m_Label5 != null))
            {
                m_Label5.Dispose();
                m_Label5 = null;
            }
            if ((m_Label6 != null))
            {
                m_Label6.Dispose();
                m_Label6 = null;
            }
            if ((m_Button4 != null))
            {
                m_Button4.Dispose();
                m_Button4 = null;
            }
            if ((m_CmBTags != null))
            {
                m_CmBTags.Dispose();
                m_CmBTags = null;
            }
            if ((m_Label9 != null))
            {
                m_Label9.Dispose();
                m_Label9 = null;
            }
            if ((m_Button5 != null))
            {
                m_Button5.Dispose();
                m_Button5 = null;
            }
            if ((m_Label10 != null))
            {
                m_Label10.Dispose();
                m_Label10 = null;
            }
            if ((m_GroupBox4 != null))
            {
                m_GroupBox4.Dispose();
                m_GroupBox4 = null;
            }
            if ((m_Label13 != null))
            {
                m_Label13.Dispose();
                m_Label13 = null;
            }
            if ((m_TBHostIP != null))
            {
                m_TBHostIP.Dispose();
                m_TBHostIP = null;
            }
            if ((m_CBTagChanged != null))
            {
                m_CBTagChanged.Dispose();
                m_CBTagChanged = null;
            }
            if ((m_Label4 != null))
            {
                m_Label4.Dispose();
                m_Label4 = null;
            }
            if ((m_CmBTagTP != null))
            {
                m_CmBTagTP.Dispose();
                m_CmBTagTP = null;
            }
            if ((m_Label7 != null))
            {
                m_Label7.Dispose();
                m_Label7 = null;
            }
            if ((m_TBAddress != null))
            {
                m_TBAddress.Dispose();
                m_TBAddress = null;
            }
            if ((m_Label8 != null))
            {
                m_Label8.Dispose();
                m_Label8 = null;
            }
            if ((m_Image2 != null))
            {
                m_Image2.Dispose();
                m_Image2 = null;
            }
            if ((m_Label14 != null))
            {
                m_Label14.Dispose();
                m_Label14 = null;
            }
            if ((m_TBTimeout != null))
            {
                m_TBTimeout.Dispose();
                m_TBTimeout = null;
            }
            if ((m_TBPort != null))
            {
                m_TBPort.Dispose();
                m_TBPort = null;
            }
            if ((m_Label16 != null))
            {
                m_Label16.Dispose();
                m_Label16 = null;
            }
            if ((m_LbDriverName != null))
            {
                m_LbDriverName.Dispose();
                m_LbDriverName = null;
            }
            if ((m_TBLength != null))
            {
                m_TBLength.Dispose();
                m_TBLength = null;
            }
            if ((m_Label17 != null))
            {
                m_Label17.Dispose();
                m_Label17 = null;
            }
            if ((m_CmBIos != null))
            {
                m_CmBIos.Dispose();
                m_CmBIos = null;
            }
            if ((m_GroupBox6 != null))
            {
                m_GroupBox6.Dispose();
                m_GroupBox6 = null;
            }
            if ((m_Button6 != null))
            {
                m_Button6.Dispose();
                m_Button6 = null;
            }
            if ((m_Label11 != null))
            {
                m_Label11.Dispose();
                m_Label11 = null;
            }
            if ((m_CmBInsertedTags != null))
            {
                m_CmBInsertedTags.Dispose();
                m_CmBInsertedTags = null;
            }
            if ((m_TBInsertedAddress != null))
            {
                m_TBInsertedAddress.Dispose();
                m_TBInsertedAddress = null;
            }
            if ((m_CmBInsertedTagTP != null))
            {
                m_CmBInsertedTagTP.Dispose();
                m_CmBInsertedTagTP = null;
            }
            if ((m_Button3 != null))
            {
                m_Button3.Dispose();
                m_Button3 = null;
            }
            if ((m_Label19 != null))
            {
                m_Label19.Dispose();
                m_Label19 = null;
            }
            if ((m_Label20 != null))
            {
                m_Label20.Dispose();
                m_Label20 = null;
            }
            if ((m_Label21 != null))
            {
                m_Label21.Dispose();
                m_Label21 = null;
            }
            if ((m_Label22 != null))
            {
                m_Label22.Dispose();
                m_Label22 = null;
            }
            if ((m_Button7 != null))
            {
                m_Button7.Dispose();
                m_Button7 = null;
            }
            if ((m_Label23 != null))
            {
                m_Label23.Dispose();
                m_Label23 = null;
            }
            if ((m_TBInsertedLength != null))
            {
                m_TBInsertedLength.Dispose();
                m_TBInsertedLength = null;
            }
            if ((m_Label24 != null))
            {
                m_Label24.Dispose();
                m_Label24 = null;
            }
            if ((m_CmbInsertedBIos != null))
            {
                m_CmbInsertedBIos.Dispose();
                m_CmbInsertedBIos = null;
            }
            if ((m_Label25 != null))
            {
                m_Label25.Dispose();
                m_Label25 = null;
            }
            if ((m_Button8 != null))
            {
                m_Button8.Dispose();
                m_Button8 = null;
            }
            if ((m_Label12 != null))
            {
                m_Label12.Dispose();
                m_Label12 = null;
            }
            // After this the static window members throw NullReferenceException until a Document
            // setter binds a new window.
            if ((m_oWindow != null))
            {
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }

        /////////////////////////////////////////////////////////////////////
        // GraphicObjectDefinitionEnd
        /////////////////////////////////////////////////////////////////////


        /////////////////////////////////////////////////////////////////////
        // UserCodeBegin
        /////////////////////////////////////////////////////////////////////        

        /////////////////////////////////////////////////////////////////////
        // Document (Screen) Events
        /////////////////////////////////////////////////////////////////////       
        public void OnOpen(Kernel.Logic.ILogicalUnit sender)
        {
            // Default parameters
            const string driverProtocolType = "Omron-FINS";
            // The protocol type shown in LbDriverName is what the handlers read back for every
            // SVDrivers call. It also names the subfolder of the project's Driver folder where
            // driver files are listed.
            LbDriverName.Text = driverProtocolType;
            // Connection defaults are plain text. Nothing here checks the host, port or timeout,
            // and Button1_MouseUp sends them as typed when a driver is created.
            TBHostIP.Text = "127.0.0.1";
            // The refresh time of 1000 is the same value CmBDriverName_SelectionChanged restores
            // when a driver has refresh-on-read turned off.
            TBRefreshTime.Text = "1000";
            TBPort.Text = "9600";
            // Timeout, like port and refresh time, stays text until a handler uses it; only the
            // refresh time is ever parsed, in Button1_MouseUp and Button2_MouseUp.
            TBTimeout.Text = "18000";

            // Both options start checked, so a new driver gets refresh-on-read and
            // write-on-tag-change unless the user clears them before pressing Button1.
            CBRefreshTime.IsChecked = true;
            CBTagChanged.IsChecked = true;

            // Tag Type
            CmBTagTP.InsertItem("bit");
            // The chosen entry's text goes unchanged into the Type setting of AppendTags in
            // Button5_MouseUp.
            CmBTagTP.InsertItem("Signed Word");
            CmBTagTP.InsertItem("Unsigned Word");
            CmBTagTP.InsertItem("Signed DWord");
            CmBTagTP.InsertItem("Unsigned DWord");
            CmBTagTP.InsertItem("Signed LWord");
            CmBTagTP.InsertItem("Unsigned LWord");
            CmBTagTP.InsertItem("Float");
            CmBTagTP.InsertItem("Double");

            // Tag Internal Memory Area
            CmBIos.InsertItem("AR(Auxiliary)");
            // The full entry text, including its bracketed description, is what Button5_MouseUp
            // sends as the Register setting. Two entries share the TK prefix and differ only in
            // the bracketed part.
            CmBIos.InsertItem("CIO(I/O)");
            CmBIos.InsertItem("C(Counter Flag)");
            CmBIos.InsertItem("C_PV(Counter PV)");
            CmBIos.InsertItem("DM(Data Memory)");
            CmBIos.InsertItem("HR(Holding)");
            CmBIos.InsertItem("T(Timer Flag)");
            CmBIos.InsertItem("T_PV(Timer PV)");
            CmBIos.InsertItem("TK(Task Status)");
            CmBIos.InsertItem("TK(Task Flag)");
            CmBIos.InsertItem("WR(Work)");

            //Copy and Paste parameters in "Insert more tags to an Existing Driver Group"
            CmbInsertedBIos.Items = CmBIos.Items;
            // The insert panel is given the same choices as the new-tag panel. Placing these
            // assignments after the InsertItem calls means the result does not depend on whether
            // Items is shared or copied.
            CmBInsertedTagTP.Items = CmBTagTP.Items;

            //Tag Trigger
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> filter =
                new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
            // The same Name filter, holding the single pattern "*", is reused for all three Filter
            // calls below.
            System.Collections.Generic.List<string> val = new System.Collections.Generic.List<string>();
            val.Add("*");
            filter.Add("Name", val);
            // The trigger list takes tags from both the Tags and SystemTags groups, while CmBTags
            // takes only Tags. A system tag can therefore be chosen as a read trigger but not
            // bound to a driver from this panel.
            foreach (string a in PHIFunctionLibrary.Libs.SVTags.Filter("Tags", filter, false))
                CmBCBTrigger.InsertItem(a);
            foreach (string a in PHIFunctionLibrary.Libs.SVTags.Filter("SystemTags", filter, false))
                CmBCBTrigger.InsertItem(a);

            //Tag in Driver Groups
            foreach (string a in PHIFunctionLibrary.Libs.SVTags.Filter("Tags", filter, false))
                CmBTags.InsertItem(a);

            //Drivers Group Name    
            CmBDriverName.RemoveAllItems();

            // Driver groups are found by file name in the protocol's Driver folder under the
            // project path, and each name is cut at its first ".drv". For example, "Line1.drv"
            // becomes "Line1", and "Line1.drv.bak" also becomes "Line1". A name without ".drv", or
            // one starting with it (index 0), is skipped.
            int separatorIndex;
            foreach (string str in PHIFunctionLibrary.Libs.SVFile.FindFilesName(PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + "\\Driver\\" + driverProtocolType, null))
            {
                separatorIndex = str.IndexOf(".drv");
                if (separatorIndex > 0)
                {
                    CmBDriverName.InsertItem(str.Substring(0, separatorIndex));
                }
            }
            // Index 0 is set even when no driver file was found.
            CmBDriverName.SelectedIndex = 0;

            //Show Tag information in 'Custom Communication for tags'
            if (Tag.GetMember(".Name").Value != (Kernel.Tag.ScriptVar)"")
            {
                // For a screen tag that already has custom communication, entry 1 of its
                // communication info holds a path. The text after its first backslash is taken as
                // the driver name, so "X\\Line1" gives "Line1". That driver is selected, and the
                // tag is picked in the inserted-tag list by its short name from GetSingleName.
                // With fewer than two entries, or no backslash after position 0, the default
                // selection stays.
                System.Collections.Generic.List<string> datContents = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo((string)Tag.GetMember(".Name").Value);
                if (datContents.Count > 1)
                {                    
                    string separator;
                    separatorIndex = 0;
                    separatorIndex = datContents[1].IndexOf("\\");
                    if (separatorIndex > 0)
                    {
                        separator = datContents[1].Substring(separatorIndex + 1);
                        CmBDriverName.SelectedText = separator;
                        CmBInsertedTags.SelectedText = SVTagsUF.GetSingleName((string)Tag.GetMember(".Name").Value);
                    }
                }
            }       

            // Only TBLength, which is used for new bindings, is defaulted. TBInsertedLength is
            // filled from the chosen tag's communication info instead.
            TBLength.Text = "1";
        }
        /////////////////////////////////////////////////////////////////////
        // Tag Events
        /////////////////////////////////////////////////////////////////////      
        public Kernel.Tag.ITagProperty[] GetTagsb4517738_0665_4bf9_8a99_f87cc2a00209() // Method GUID
        {
            // Returns an empty array, so this method reports no tags for the screen.
            Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];
            return retVal;
        }
        /////////////////////////////////////////////////////////////////////
        // ScreenTag Events
        /////////////////////////////////////////////////////////////////////
        public Kernel.Tag.ITagProperty[] GetScreenTagsb4517738_0665_4bf9_8a99_f87cc2a00209() // Method GUID
        {

            // The array always has one slot. If reading the Name member of Tag throws, the slot
            // stays null and the one-element array is still returned.
            Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];
            try
            {
                retVal[0] = Tag.GetMember(".Name").GetSubscribedProperty();
            }
            catch (Exception) { }
            return retVal;
        }


        /////////////////////////////////////////////////////////////////////
        // Graphic Object Events
        /////////////////////////////////////////////////////////////////////   

        public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // Driver Group Name
            string driverProtocolType = LbDriverName.Text;

            // Creates a driver group named by TBDriverName with TCP/IP connection settings taken
            // from the text boxes as typed, then applies the three read and write options to the
            // same name. Each step sets its own status label and logs its result: Label3 for
            // creation, Label5 for refresh, Label4 for write-on-change and Label6 for the trigger.
            // A failed step does not stop the later ones.
            System.Collections.Generic.Dictionary<string, string> settings = new System.Collections.Generic.Dictionary<string, string>();
            settings.Add("Type", "TCP/IP");
            settings.Add("Ip", TBHostIP.Text);
            settings.Add("Port", TBPort.Text);
            settings.Add("Timeout", TBTimeout.Text);

            // The keys Type, Ip, Port and Timeout are the same ones Button7_MouseUp sends to
            // SetDriverHeaders for an existing driver.
            bool res = PHIFunctionLibrary.Libs.SVDrivers.Create(TBDriverName.Text, driverProtocolType, settings);
            if (res == true)
                Label3.Text = "ok";
            else
                Label3.Text = "*";
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Creating a new " + driverProtocolType + " Driver: " + TBDriverName.Text + " ret:" + res.ToString()
                );

            //Load Driver Name In CmBDriverName
            CmBDriverName.RemoveAllItems();
            // The list is reloaded from the folder before the option calls and before the final
            // selection, so the new driver's name is present when it is selected at the end.
            int separatorIndex;
            foreach (string str in PHIFunctionLibrary.Libs.SVFile.FindFilesName(PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + "\\Driver\\" + driverProtocolType, null))
            {
                // Same trimming at the first ".drv" as in OnOpen, skipping names without it or
                // starting with it.
                separatorIndex = str.IndexOf(".drv");
                if (separatorIndex > 0)
                {
                    CmBDriverName.InsertItem(str.Substring(0, separatorIndex));
                }
            }

            // A refresh time that is not an Int32 marks this setting failed, and the remaining
            // settings are still applied.
            int refreshTime;
            // Because && short-circuits, SetRefreshTimeOnRead is not called at all when parsing
            // fails.
            res = int.TryParse(TBRefreshTime.Text, out refreshTime) && PHIFunctionLibrary.Libs.SVDrivers.SetRefreshTimeOnRead(TBDriverName.Text, driverProtocolType, CBRefreshTime.IsChecked, refreshTime);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Updating " + driverProtocolType + " Driver: (Read Refresh Time): " + CBRefreshTime.IsChecked.ToString() + " ret: " + res.ToString()
                );
            if (res == true)
                Label5.Text = "ok";
            else
                Label5.Text = "*";

            // Write-on-tag-change is set from the check box alone; there is no value to parse.
            res = PHIFunctionLibrary.Libs.SVDrivers.SetTagChangedOnWrite(TBDriverName.Text, driverProtocolType, CBTagChanged.IsChecked);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Updating " + driverProtocolType + " Driver: (Write On tag Change): " + CBTagChanged.IsChecked.ToString() + " ret: " + res.ToString()
                );
            if (res == true)
                Label4.Text = "ok";
            else
                Label4.Text = "*";

            // The selected trigger tag text is passed whether or not CBTrigger is checked,
            // together with the check box state.
            res = PHIFunctionLibrary.Libs.SVDrivers.SetTriggerOnRead(TBDriverName.Text, driverProtocolType, CBTrigger.IsChecked, CmBCBTrigger.SelectedText);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Updating " + driverProtocolType + " Driver: (Read Trigger): " + CBTrigger.IsChecked.ToString() + " ret: " + res.ToString()
                );
            if (res == true)
                Label6.Text = "ok";
            else
                Label6.Text = "*";

            // Each call above reads TBDriverName, so clearing it must stay the last step.
            // Selecting the new name first moves the editor onto the driver just created.
            CmBDriverName.SelectedText = TBDriverName.Text;
            TBDriverName.Text = "";
        }

        public void CmBDriverName_SelectionChanged(Kernel.Logic.ILogicalUnit sender)
        {
            // Fills the editor from the selected driver's header list by fixed position: 2 host, 3
            // port, 4 timeout, 5 and 6 trigger flag and tag, 7 and 8 refresh flag and time, and 11
            // write-on-change flag. A shorter list, or any other failure, is caught and logged as
            // "Error: " plus the message. Fields already filled keep their new values.
            try
            {
                string driverProtocolType = LbDriverName.Text;
                PHIFunctionLibrary.Libs.SVApplications.Output("Sel Change: " + driverProtocolType);
                System.Collections.Generic.List<string> lstDriverHeader = PHIFunctionLibrary.Libs.SVDrivers.GetDriverHeader(CmBDriverName.SelectedText, driverProtocolType);
                PHIFunctionLibrary.Libs.SVApplications.Output("Middle Sel Change: " + CmBDriverName.SelectedIndex);
                // Header values are copied as text with no parsing, so whatever the driver stores
                // appears as is.
                TBHostIP.Text = lstDriverHeader[2];
                TBPort.Text = lstDriverHeader[3];
                TBTimeout.Text = lstDriverHeader[4];
                PHIFunctionLibrary.Libs.SVApplications.Output("Middle 1 Sel Change: " + driverProtocolType);
                
                //TriggerCheckBox
                if (lstDriverHeader[5] == "true")
                {
                    // A flag counts as set only when its text is exactly "true"; "True" or any
                    // other text clears the option.
                    CBTrigger.IsChecked = true;
                    CmBCBTrigger.SelectedText = lstDriverHeader[6];
                }
                else
                {
                    CBTrigger.IsChecked = false;
                    // Index -1 leaves no trigger tag chosen when the driver has no read trigger.
                    CmBCBTrigger.SelectedIndex = -1;
                }

                //RefreshTime
                if (lstDriverHeader[7] == "true")
                {
                    CBRefreshTime.IsChecked = true;
                    // The stored refresh time is shown only when refresh-on-read is on.
                    TBRefreshTime.Text = lstDriverHeader[8];
                }
                else
                {
                    CBRefreshTime.IsChecked = false;
                    // Restores the OnOpen default, so the box does not keep a time from a
                    // previously selected driver.
                    TBRefreshTime.Text = "1000";
                }

                //Tagchanged
                if (lstDriverHeader[11] == "true")
                    CBTagChanged.IsChecked = true;
                else
                    CBTagChanged.IsChecked = false;

                //Tags on Driver
                lstDriverHeader = PHIFunctionLibrary.Libs.SVDrivers.GetDriverTagsList(CmBDriverName.SelectedText, driverProtocolType);
                // lstDriverHeader is reused here for the driver's tag list, and the inserted-tag
                // list is cleared before it is refilled.
                CmBInsertedTags.RemoveAllItems();
                for (int i = 0; i < lstDriverHeader.Count; i++)
                {
                    int p1 = lstDriverHeader[i].IndexOf("/");
                    // Keeps the text after the first "/", so "Tags/Pump1" becomes "Pump1". An
                    // entry without "/" gives IndexOf -1, and Substring(0) keeps it whole.
                    string tmpval = lstDriverHeader[i].Substring(p1 + 1);
                    CmBInsertedTags.InsertItem(tmpval);
                }
                // Picks the driver's first bound tag, whose fields
                // CmBInsertedTags_SelectionChanged reads from its communication info.
                CmBInsertedTags.SelectedIndex = 0;
                PHIFunctionLibrary.Libs.SVApplications.Output("Finish Sel Change: " + driverProtocolType);
            }
            catch (Exception e)
            {
                PHIFunctionLibrary.Libs.SVApplications.Output("Error: " + e.Message);
            }
        }

        public void Button2_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            //Setting Driver Data [SetRefreshTimeOnRead, SetTagChangedOnWrite, SetTriggerOnRead]
            string driverProtocolType = LbDriverName.Text;

            // Reapplies the three options to the driver selected in CmBDriverName. The order is
            // trigger, write-on-change, then refresh time, which differs from Button1_MouseUp.
            // Each result goes to the same status label as there, and one failure does not skip
            // the rest. Connection settings are not sent here; Button7_MouseUp does that.
            bool res = PHIFunctionLibrary.Libs.SVDrivers.SetTriggerOnRead(CmBDriverName.SelectedText, driverProtocolType, CBTrigger.IsChecked, CmBCBTrigger.SelectedText);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Updating " + driverProtocolType + " Driver: (Read Trigger): " + CBTrigger.IsChecked.ToString() + " ret: " + res.ToString()
                );
            if (res == true)
                Label6.Text = "ok";
            else
                Label6.Text = "*";

            // Uses the check box value as it stands, even if it was loaded from the driver header
            // and not changed.
            res = PHIFunctionLibrary.Libs.SVDrivers.SetTagChangedOnWrite(CmBDriverName.SelectedText, driverProtocolType, CBTagChanged.IsChecked);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Updating " + driverProtocolType + " Driver: (Write On tag Change): " + CBTagChanged.IsChecked.ToString() + " ret: " + res.ToString()
                );
            if (res == true)
                Label4.Text = "ok";
            else
                Label4.Text = "*";

            // The refresh time is parsed even when refresh-on-read is unchecked, so a non-numeric
            // value marks this setting failed.
            int refreshTime;
            res = int.TryParse(TBRefreshTime.Text, out refreshTime) && PHIFunctionLibrary.Libs.SVDrivers.SetRefreshTimeOnRead(CmBDriverName.SelectedText, driverProtocolType, CBRefreshTime.IsChecked, refreshTime);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Updating " + driverProtocolType + " Driver: (Read Refresh Time): " + CBRefreshTime.IsChecked.ToString() + " ret: " + res.ToString()
            );
            if (res == true)
                Label5.Text = "ok";
            else
                Label5.Text = "*";
        }

        public void Button4_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // The message box blocks until it is answered. Only Yes deletes; any other answer
            // leaves the driver and the list untouched.
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete " + CmBDriverName.SelectedText + "?", "Deleting Driver Group", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                string driverProtocolType = LbDriverName.Text;
                // The delete result is logged but shown in no status label. The list is reloaded
                // from the folder whatever the result, so it matches the files present.
                bool res = PHIFunctionLibrary.Libs.SVDrivers.Delete(CmBDriverName.SelectedText, driverProtocolType);
                PHIFunctionLibrary.Libs.SVApplications.Output(
                    "Deleting a " + driverProtocolType + " Driver: " + CmBDriverName.SelectedText + " " + res.ToString());

                //Load Driver Name In CmBDriverName
                CmBDriverName.RemoveAllItems();
                int separatorIndex;
                foreach (string str in PHIFunctionLibrary.Libs.SVFile.FindFilesName(PHIFunctionLibrary.Libs.SVApplications.ProjectPath() + "\\Driver\\" + driverProtocolType, null))
                {
                    separatorIndex = str.IndexOf(".drv");
                    if (separatorIndex > 0)
                    {
                        CmBDriverName.InsertItem(str.Substring(0, separatorIndex));
                    }
                }
                // After a deletion, the first remaining driver in the list is selected.
                CmBDriverName.SelectedIndex = 0;
            }
        }

        public void Button5_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // Binds the tag chosen in CmBTags to the selected driver with the register, address,
            // type and length from the new-tag panel. The tag's custom communication is removed
            // and its driver entry taken out before the append. The two removal results are not
            // checked, so the append runs whether or not the tag was bound before. Only the append
            // result is shown, in Label10.
            string driverProtocolType = LbDriverName.Text;

            bool res;
            System.Collections.Generic.Dictionary<string, string> dictSettings = new System.Collections.Generic.Dictionary<string, string>();
            // Settings are sent as entered; Address and Length are not parsed here.
            dictSettings.Add("Register", CmBIos.SelectedText);
            dictSettings.Add("Address", TBAddress.Text);
            dictSettings.Add("Type", CmBTagTP.SelectedText);
            dictSettings.Add("Length", TBLength.Text);

            //Remove a Tag from Custom Communication
            PHIFunctionLibrary.Libs.SVTags.RemoveTagCommunication(CmBTags.SelectedText);

            //Logically removing Tag comminucation, but Tag Communication (.dat) is stay
            PHIFunctionLibrary.Libs.SVDrivers.RemoveTags(CmBDriverName.SelectedText, driverProtocolType, CmBTags.SelectedText);
            // The pause sits between removing and appending the same tag, so the remove calls must
            // stay before it and the append after it.
            PHIFunctionLibrary.Libs.SVApplications.Sleep(100);

            // The driver named by CmBDriverName.SelectedText receives the tag; with no driver
            // selected, the call gets whatever SelectedText gives then.
            res = PHIFunctionLibrary.Libs.SVDrivers.AppendTags(CmBDriverName.SelectedText, driverProtocolType, CmBTags.SelectedText, dictSettings);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Add Tag on " + driverProtocolType + " Driver : " + CmBTags.SelectedText + " ret: " + res.ToString()
                );
            if (res == true)
                Label10.Text = "ok";
            else
                Label10.Text = "*";

            // The driver selection is set to -1 and back to its saved index, so the final
            // assignment is a real change of selection rather than a repeat of the current one.
            // CmBDriverName_SelectionChanged is where the header fields and the inserted-tag list
            // are rebuilt. If nothing was selected, v is -1 and the selection stays empty.
            int v = CmBDriverName.SelectedIndex;
            CmBDriverName.SelectedIndex = -1;
            CmBDriverName.SelectedIndex = v;
        }

        public void Button6_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // Takes the tag chosen in CmBInsertedTags out of the selected driver. Unlike
            // Button5_MouseUp, it does not call RemoveTagCommunication. The result goes to
            // Label11, and the driver selection is then reset the same way as in Button5_MouseUp.
            bool res = PHIFunctionLibrary.Libs.SVDrivers.RemoveTags(CmBDriverName.SelectedText, LbDriverName.Text, CmBInsertedTags.SelectedText);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Remove Tag from " + LbDriverName.Text + " Driver: " + CmBDriverName.SelectedText + " ret: " + res.ToString()
            );
            if (res == true)
                Label11.Text = "ok";
            else
                Label11.Text = "*";

            int v = CmBDriverName.SelectedIndex;
            CmBDriverName.SelectedIndex = -1;
            CmBDriverName.SelectedIndex = v;
        }

        public void CmBInsertedTags_SelectionChanged(Kernel.Logic.ILogicalUnit sender)
        {         
            // Reads the chosen tag's communication info by position: 2 register, 3 address, 4 type
            // and 5 length, the same fields Button3_MouseUp sends back. There is no try block, so
            // a list with fewer than six entries throws ArgumentOutOfRangeException from this
            // handler.
            System.Collections.Generic.List<string> datContents = PHIFunctionLibrary.Libs.SVTags.GetCommunicationInfo(CmBInsertedTags.SelectedText);

            CmbInsertedBIos.SelectedText = datContents[2];
            // Address and length are shown as stored text, so Button3_MouseUp sends them back
            // unchanged unless the user edits them.
            TBInsertedAddress.Text = datContents[3];
            CmBInsertedTagTP.SelectedText = datContents[4];
            TBInsertedLength.Text = datContents[5];
        }

        public void Button3_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // Updates the binding of the tag chosen in CmBInsertedTags: its driver entry is
            // removed and appended again with the edited register, address, type and length. The
            // removal result is not checked and RemoveTagCommunication is not called, so only the
            // driver entry is replaced. The append result is shown in Label19.
            bool res;
            System.Collections.Generic.Dictionary<string, string> dictSettings = new System.Collections.Generic.Dictionary<string, string>();
            dictSettings.Add("Register", CmbInsertedBIos.SelectedText);
            dictSettings.Add("Address", TBInsertedAddress.Text);
            dictSettings.Add("Type", CmBInsertedTagTP.SelectedText);
            dictSettings.Add("Length", TBInsertedLength.Text);

            //Logically removing Tag comminucation, but Tag Communication (.dat) is stay
            PHIFunctionLibrary.Libs.SVDrivers.RemoveTags(CmBDriverName.SelectedText, LbDriverName.Text, CmBInsertedTags.SelectedText);
            // Same pause between removal and append as in Button5_MouseUp.
            PHIFunctionLibrary.Libs.SVApplications.Sleep(100);

            res = PHIFunctionLibrary.Libs.SVDrivers.AppendTags(CmBDriverName.SelectedText, LbDriverName.Text, CmBInsertedTags.SelectedText, dictSettings);
            PHIFunctionLibrary.Libs.SVApplications.Output(
                "Add Tag on " + LbDriverName.Text + " Driver : " + CmBInsertedTags.SelectedText + " ret: " + res.ToString()
                );
            if (res == true)
                Label19.Text = "ok";
            else
                Label19.Text = "*";

            // Same selection reset as in Button5_MouseUp, so the panel is filled again from the
            // driver after the edit.
            int v = CmBDriverName.SelectedIndex;
            CmBDriverName.SelectedIndex = -1;
            CmBDriverName.SelectedIndex = v;
        }

        public void Button7_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // The same four keys Button1_MouseUp uses when creating a driver, including the fixed
            // TCP/IP type.
            System.Collections.Generic.Dictionary<string, string> dictSettings = new System.Collections.Generic.Dictionary<string, string>();
            dictSettings.Add("Type", "TCP/IP");
            dictSettings.Add("Ip", TBHostIP.Text);
            dictSettings.Add("Port", TBPort.Text);
            dictSettings.Add("Timeout", TBTimeout.Text);

            // Writes the connection settings to the existing selected driver. Unlike the other
            // driver calls, this one returns an int: 0 shows "ok", and any other value is shown as
            // its number in Label23.
            int res = PHIFunctionLibrary.Libs.SVDrivers.SetDriverHeaders(CmBDriverName.SelectedText, LbDriverName.Text, dictSettings);
            if (res == 0)
                Label23.Text = "ok";
            else
                Label23.Text = res.ToString();
        }

        public void Button8_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // Opens a parameter screen for the chosen inserted tag according to its data kind,
            // passing the tag name to that screen. The three checks are separate ifs, so every
            // test that passes for the name opens its screen, and if none passes nothing opens.
            if (SVTagsUF.IsNumeric(CmBInsertedTags.SelectedText))
            {
                // The screen path is relative and uses a backslash separator, like the Driver
                // folder path built above.
                PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagParameters", CmBInsertedTags.SelectedText);
            }
            if (SVTagsUF.IsBoolean(CmBInsertedTags.SelectedText))
            {
                PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagBoolParameters", CmBInsertedTags.SelectedText);
            }
            if (SVTagsUF.IsStringOrDateTime(CmBInsertedTags.SelectedText))
            {
                PHIFunctionLibrary.Libs.SVGraphics.Open("ScrTemplates\\ScrSetTagStringDTParameters", CmBInsertedTags.SelectedText);
            }
        }

        /////////////////////////////////////////////////////////////////////
        // Service Client Calls
        /////////////////////////////////////////////////////////////////////        
        public void CreateDir(Kernel.Logic.ILogicalUnit sender)
        {

            // Each method in this group only asks RunServiceClientHelper to run the service client
            // named by a fixed string, ignores sender, and reads no result back.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("CreateDir");
        }


        public void DeleteAllFiles(Kernel.Logic.ILogicalUnit sender)
        {

            // The name is a literal string, so renaming the method does not change which service
            // client runs.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
        }


        public void DeleteAuxScreen(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
        }


        public void DeleteFile(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteFile");
        }


        public void DeleteScreen(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteScreen");
        }


        public void GetDir(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetDir");
        }


        public void GetFileNames(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetFileNames");
        }


        public void GetScreenNames(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetScreenNames");
        }


        public void SaveAuxScreen(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
        }


        public void SaveScreen(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveScreen");
        }


        /// <summary>
        /// As with the others, any work or waiting happens inside the service client named
        /// Sleep500, not in this method.
        /// </summary>
        public void Sleep500(Kernel.Logic.ILogicalUnit sender)
        {

            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Sleep500");
        }


        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {

            // Like the rest of the group, this returns as soon as RunServiceClient returns, with
            // nothing shown on the screen.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }

        /////////////////////////////////////////////////////////////////////
        // UserCodeEnd
        /////////////////////////////////////////////////////////////////////
    }
}

using Graphics;
using Graphics.Objects.ScriptObjects;
using System;
using System.Reflection;
using Graphics.Objects;
using System.ComponentModel;
using System.Drawing.Design;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Linq;
using PHIFunctionLibrary.Libs;
using Kernel;
using Kernel.AppClient;
using Kernel.Tag;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    public class ScrSetTagParametersTpl03 : IDocumentLogic, IDisposable
    {
        #region Document/Window/Properties

        /// <summary>
        /// The window is static, so every instance of this class shares one window reference. The
        /// Document setter of the newest instance replaces it, and Dispose on any instance disposes
        /// it and sets it to null for all of them.
        /// </summary>
        private static IGWindow m_oWindow;

        static bool IsRunningWeb = false;



        /// <summary>
        /// Each control is looked up by its designer name and cast to the expected interface.
        /// Renaming a control or changing its type in the designer makes the cast fail or leaves
        /// the field null.
        /// </summary>
        public IGDocumentWrapper Document { set {

                m_oWindow = value.getWindow();
                m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
              m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
              m_LBTag = (ILabel)value.getScriptGraphicObjectByName("LBTag");
              m_BTMin = (IButton)value.getScriptGraphicObjectByName("BTMin");
              m_TBMin = (ITextBox)value.getScriptGraphicObjectByName("TBMin");
              m_BTMax = (IButton)value.getScriptGraphicObjectByName("BTMax");
              m_TBMax = (ITextBox)value.getScriptGraphicObjectByName("TBMax");
              m_BTInicialVal = (IButton)value.getScriptGraphicObjectByName("BTInicialVal");
              m_TbDesc = (ITextBox)value.getScriptGraphicObjectByName("TbDesc");
              m_BTDesc = (IButton)value.getScriptGraphicObjectByName("BTDesc");
              m_BTOPC = (IButton)value.getScriptGraphicObjectByName("BTOPC");
              m_CmBOPC = (IComboBox)value.getScriptGraphicObjectByName("CmBOPC");
              m_Group1 = (IGrouping)value.getScriptGraphicObjectByName("Group1");
              m_BTEngUn = (IButton)value.getScriptGraphicObjectByName("BTEngUn");
              m_BTVal = (IButton)value.getScriptGraphicObjectByName("BTVal");
              m_Group13 = (IGrouping)value.getScriptGraphicObjectByName("Group13");
              m_BTQual = (IButton)value.getScriptGraphicObjectByName("BTQual");
              m_Group11 = (IGrouping)value.getScriptGraphicObjectByName("Group11");
              m_Group12 = (IGrouping)value.getScriptGraphicObjectByName("Group12");
              m_LBTagName = (ILabel)value.getScriptGraphicObjectByName("LBTagName");
              m_LBTagVal = (ILabel)value.getScriptGraphicObjectByName("LBTagVal");
              m_LBVal = (ILabel)value.getScriptGraphicObjectByName("LBVal");
              m_Group4 = (IGrouping)value.getScriptGraphicObjectByName("Group4");
              m_Group2 = (IGrouping)value.getScriptGraphicObjectByName("Group2");
              m_Group5 = (IGrouping)value.getScriptGraphicObjectByName("Group5");
              m_Group8 = (IGrouping)value.getScriptGraphicObjectByName("Group8");
              m_Group3 = (IGrouping)value.getScriptGraphicObjectByName("Group3");
              m_Group7 = (IGrouping)value.getScriptGraphicObjectByName("Group7");
              m_Group6 = (IGrouping)value.getScriptGraphicObjectByName("Group6");
              m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
              m_Group9 = (IGrouping)value.getScriptGraphicObjectByName("Group9");
              m_Group10 = (IGrouping)value.getScriptGraphicObjectByName("Group10");
              m_Button13 = (IButton)value.getScriptGraphicObjectByName("Button13");
              m_CBInit = (ICheckBox)value.getScriptGraphicObjectByName("CBInit");
              m_Image3 = (IBitmap)value.getScriptGraphicObjectByName("Image3");
              m_ListBox1 = (IListBox)value.getScriptGraphicObjectByName("ListBox1");
}}
        static IGWindow Window { get {return m_oWindow;}}
        /// <summary>
        /// These are static wrappers over the shared window. They throw if used before a Document
        /// is assigned or after Dispose.
        /// </summary>
        static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }
        static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }
        static double Left {get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }
        static double Top {get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }
        static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }
        static void Maximize() { m_oWindow.Maximize(); }
        static void Minimize() { m_oWindow.Minimize(); }
        static void Restore() { m_oWindow.Restore(); }
        static void Close() { m_oWindow.Close(); }
        static void Print(string title) { m_oWindow.Print(title); }
        #endregion //Document/Window/Properties

        #region Script Objects
        IBitmap Image2 { get { return m_Image2;} }

        IBitmap Image1 { get { return m_Image1;} }

        ILabel LBTag { get { return m_LBTag;} }

        IButton BTMin { get { return m_BTMin;} }

        ITextBox TBMin { get { return m_TBMin;} }

        IButton BTMax { get { return m_BTMax;} }

        ITextBox TBMax { get { return m_TBMax;} }

        IButton BTInicialVal { get { return m_BTInicialVal;} }

        ITextBox TbDesc { get { return m_TbDesc;} }

        IButton BTDesc { get { return m_BTDesc;} }

        IButton BTOPC { get { return m_BTOPC;} }

        IComboBox CmBOPC { get { return m_CmBOPC;} }

        IGrouping Group1 { get { return m_Group1;} }

        /// <summary>
        /// Controls inside a grouping are reached by child position, not by name. Reordering the
        /// children in the designer silently rebinds these properties or makes the cast throw.
        /// </summary>
        ICheckBox CBSimul { get { return (ICheckBox)m_Group1.Children[0]; } }

        IButton BTSimul { get { return (IButton)m_Group1.Children[1]; } }

        ITextBox TBEngUn { get { return (ITextBox)m_Group1.Children[2]; } }


        IButton BTEngUn { get { return m_BTEngUn;} }

        IButton BTVal { get { return m_BTVal;} }

        IGrouping Group13 { get { return m_Group13;} }

        ICheckBox CBRetentive { get { return (ICheckBox)m_Group13.Children[0]; } }

        IButton BTRetentive { get { return (IButton)m_Group13.Children[1]; } }

        ITextBox TBQual { get { return (ITextBox)m_Group13.Children[2]; } }


        IButton BTQual { get { return m_BTQual;} }

        IGrouping Group11 { get { return m_Group11;} }

        ITextBox TBVal { get { return (ITextBox)m_Group11.Children[0]; } }

        ICheckBox CBVal { get { return (ICheckBox)m_Group11.Children[1]; } }


        IGrouping Group12 { get { return m_Group12;} }

        ITextBox TBInicialVal { get { return (ITextBox)m_Group12.Children[0]; } }

        ICheckBox CBInicialVal { get { return (ICheckBox)m_Group12.Children[1]; } }


        ILabel LBTagName { get { return m_LBTagName;} }

        ILabel LBTagVal { get { return m_LBTagVal;} }

        ILabel LBVal { get { return m_LBVal;} }

        IGrouping Group4 { get { return m_Group4;} }

        /// <summary>
        /// Each alarm group holds its group box first and its enable checkbox second, and the order
        /// of the remaining boxes and labels varies from group to group.
        /// </summary>
        IGroupbox GroupBox4 { get { return (IGroupbox)m_Group4.Children[0]; } }

        ICheckBox CheckBox3 { get { return (ICheckBox)m_Group4.Children[1]; } }

        ITextBox TextBox7 { get { return (ITextBox)m_Group4.Children[2]; } }

        ITextBox TextBox8 { get { return (ITextBox)m_Group4.Children[3]; } }

        ILabel Label9 { get { return (ILabel)m_Group4.Children[4]; } }

        ITextBox TextBox9 { get { return (ITextBox)m_Group4.Children[5]; } }

        ILabel Label10 { get { return (ILabel)m_Group4.Children[6]; } }

        ILabel Label11 { get { return (ILabel)m_Group4.Children[7]; } }


        IGrouping Group2 { get { return m_Group2;} }

        IGroupbox GroupBox1 { get { return (IGroupbox)m_Group2.Children[0]; } }

        ICheckBox CheckBox2 { get { return (ICheckBox)m_Group2.Children[1]; } }

        ITextBox TextBox1 { get { return (ITextBox)m_Group2.Children[2]; } }

        ILabel Label2 { get { return (ILabel)m_Group2.Children[3]; } }

        ITextBox TextBox2 { get { return (ITextBox)m_Group2.Children[4]; } }

        ILabel Label3 { get { return (ILabel)m_Group2.Children[5]; } }

        ITextBox TextBox3 { get { return (ITextBox)m_Group2.Children[6]; } }

        ILabel Label4 { get { return (ILabel)m_Group2.Children[7]; } }


        IGrouping Group5 { get { return m_Group5;} }

        IGroupbox GroupBox3 { get { return (IGroupbox)m_Group5.Children[0]; } }

        ICheckBox CheckBox4 { get { return (ICheckBox)m_Group5.Children[1]; } }

        ITextBox TextBox10 { get { return (ITextBox)m_Group5.Children[2]; } }

        ITextBox TextBox11 { get { return (ITextBox)m_Group5.Children[3]; } }

        ILabel Label12 { get { return (ILabel)m_Group5.Children[4]; } }

        ITextBox TextBox12 { get { return (ITextBox)m_Group5.Children[5]; } }

        ILabel Label13 { get { return (ILabel)m_Group5.Children[6]; } }

        ILabel Label14 { get { return (ILabel)m_Group5.Children[7]; } }


        IGrouping Group8 { get { return m_Group8;} }

        /// <summary>
        /// Group8 (Freeze) and Group7 (Deviation) have ten children each, while the other numeric
        /// alarm groups have eight.
        /// </summary>
        IGroupbox GroupBox7 { get { return (IGroupbox)m_Group8.Children[0]; } }

        ICheckBox CheckBox6 { get { return (ICheckBox)m_Group8.Children[1]; } }

        ITextBox TextBox17 { get { return (ITextBox)m_Group8.Children[2]; } }

        ILabel Label26 { get { return (ILabel)m_Group8.Children[3]; } }

        ITextBox TextBox18 { get { return (ITextBox)m_Group8.Children[4]; } }

        ILabel Label27 { get { return (ILabel)m_Group8.Children[5]; } }

        ITextBox TextBox19 { get { return (ITextBox)m_Group8.Children[6]; } }

        ILabel Label28 { get { return (ILabel)m_Group8.Children[7]; } }

        ITextBox TextBox20 { get { return (ITextBox)m_Group8.Children[8]; } }

        ILabel Label29 { get { return (ILabel)m_Group8.Children[9]; } }


        IGrouping Group3 { get { return m_Group3;} }

        IGroupbox GroupBox2 { get { return (IGroupbox)m_Group3.Children[0]; } }

        ICheckBox CheckBox1 { get { return (ICheckBox)m_Group3.Children[1]; } }

        ITextBox TextBox5 { get { return (ITextBox)m_Group3.Children[2]; } }

        ILabel Label5 { get { return (ILabel)m_Group3.Children[3]; } }

        ITextBox TextBox4 { get { return (ITextBox)m_Group3.Children[4]; } }

        ILabel Label6 { get { return (ILabel)m_Group3.Children[5]; } }

        ITextBox TextBox6 { get { return (ITextBox)m_Group3.Children[6]; } }

        ILabel Label7 { get { return (ILabel)m_Group3.Children[7]; } }


        IGrouping Group7 { get { return m_Group7;} }

        IGroupbox GroupBox6 { get { return (IGroupbox)m_Group7.Children[0]; } }

        ICheckBox CheckBox5 { get { return (ICheckBox)m_Group7.Children[1]; } }

        ITextBox TextBox13 { get { return (ITextBox)m_Group7.Children[2]; } }

        ILabel Label22 { get { return (ILabel)m_Group7.Children[3]; } }

        ITextBox TextBox14 { get { return (ITextBox)m_Group7.Children[4]; } }

        ILabel Label23 { get { return (ILabel)m_Group7.Children[5]; } }

        ITextBox TextBox15 { get { return (ITextBox)m_Group7.Children[6]; } }

        ILabel Label24 { get { return (ILabel)m_Group7.Children[7]; } }

        ITextBox TextBox16 { get { return (ITextBox)m_Group7.Children[8]; } }

        ILabel Label25 { get { return (ILabel)m_Group7.Children[9]; } }


        IGrouping Group6 { get { return m_Group6;} }

        IGroupbox GroupBox8 { get { return (IGroupbox)m_Group6.Children[0]; } }

        ICheckBox CheckBox7 { get { return (ICheckBox)m_Group6.Children[1]; } }

        ITextBox TextBox21 { get { return (ITextBox)m_Group6.Children[2]; } }

        ILabel Label33 { get { return (ILabel)m_Group6.Children[3]; } }

        ITextBox TextBox22 { get { return (ITextBox)m_Group6.Children[4]; } }

        ILabel Label34 { get { return (ILabel)m_Group6.Children[5]; } }

        ITextBox TextBox23 { get { return (ITextBox)m_Group6.Children[6]; } }

        ILabel Label35 { get { return (ILabel)m_Group6.Children[7]; } }


        ILabel Label8 { get { return m_Label8;} }

        IGrouping Group9 { get { return m_Group9;} }

        /// <summary>
        /// The boolean alarm groups have six children each: a group box, a checkbox, and two pairs
        /// of text box and label.
        /// </summary>
        IGroupbox GroupBox9 { get { return (IGroupbox)m_Group9.Children[0]; } }

        ICheckBox CheckBox200 { get { return (ICheckBox)m_Group9.Children[1]; } }

        ITextBox TextBox100 { get { return (ITextBox)m_Group9.Children[2]; } }

        ILabel Label16 { get { return (ILabel)m_Group9.Children[3]; } }

        ITextBox TextBox300 { get { return (ITextBox)m_Group9.Children[4]; } }

        ILabel Label17 { get { return (ILabel)m_Group9.Children[5]; } }


        IGrouping Group10 { get { return m_Group10;} }

        IGroupbox GroupBox5 { get { return (IGroupbox)m_Group10.Children[0]; } }

        ICheckBox CheckBox100 { get { return (ICheckBox)m_Group10.Children[1]; } }

        ITextBox TextBox500 { get { return (ITextBox)m_Group10.Children[2]; } }

        ILabel Label1 { get { return (ILabel)m_Group10.Children[3]; } }

        ITextBox TextBox600 { get { return (ITextBox)m_Group10.Children[4]; } }

        ILabel Label15 { get { return (ILabel)m_Group10.Children[5]; } }


        IButton Button13 { get { return m_Button13;} }

        ICheckBox CBInit { get { return m_CBInit;} }

        IBitmap Image3 { get { return m_Image3;} }

        IListBox ListBox1 { get { return m_ListBox1;} }

        #endregion //Script Objects
    
        #region Screen Tags
        private ScriptTagWrapper m_Tag = ScriptTagWrapper.Default;

        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            // Names are matched case-insensitively, so "tag", "Tag" and "TAG" all address the one
            // screen tag. Any other name is ignored without notice.
            switch (varName.ToUpper())
            {
                case "TAG": Tag = tag; break;

            }
        }
        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
                case "TAG": return Tag;
            }
            // Any name other than TAG gives null, and callers have to allow for it.
            return null;
        }
        private ScriptTagWrapper Tag
        {
            get
            {
                
                return m_Tag;
            }
            set
            {
                // Tags are compared by _Name only. Two wrappers with the same name count as the
                // same tag, so the stored wrapper is kept and no change events fire.
                if (m_Tag._Name != value._Name)
                {
                    // Order matters: Changing fires while m_Tag still holds the old tag, and
                    // Changed fires after the new one is stored. Listeners can read the old and
                    // new tag in turn.
                    OnScreenTagChanging("Tag");
                    m_Tag = value;
                    OnScreenTagChanged("Tag");
                }
            }
        }
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] parts = new string[]{ screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    parts = screenTagExpr.Split('.');
                }
                // The screen tag name in front of the first dot is looked up after removing '#'.
                // Only the text after its last '/' is kept, and any further dotted parts are added
                // back. For example, "#Tag.Quality" with a tag named "Srv/Pump1" gives
                // "Pump1.Quality".
                string TagNameScreen = (getScreenTag(parts[0].Replace("#", ""))._Name.Split('/')).Last();
                if (parts.Length > 1)
                {
                    for (int i = 1; i < parts.Length; i++)
                    {
                        TagNameScreen += "." + parts[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(TagNameScreen);
            }
            catch
            {
            }
            return null;
        }
        #endregion //Screen Tags

        #region Private Objects
        private IBitmap m_Image2=null;

        private IBitmap m_Image1=null;

        private ILabel m_LBTag=null;

        private IButton m_BTMin=null;

        private ITextBox m_TBMin=null;

        private IButton m_BTMax=null;

        private ITextBox m_TBMax=null;

        private IButton m_BTInicialVal=null;

        private ITextBox m_TbDesc=null;

        private IButton m_BTDesc=null;

        private IButton m_BTOPC=null;

        private IComboBox m_CmBOPC=null;

        private IGrouping m_Group1=null;

        private IButton m_BTEngUn=null;

        private IButton m_BTVal=null;

        private IGrouping m_Group13=null;

        private IButton m_BTQual=null;

        private IGrouping m_Group11=null;

        private IGrouping m_Group12=null;

        private ILabel m_LBTagName=null;

        private ILabel m_LBTagVal=null;

        private ILabel m_LBVal=null;

        private IGrouping m_Group4=null;

        private IGrouping m_Group2=null;

        private IGrouping m_Group5=null;

        private IGrouping m_Group8=null;

        private IGrouping m_Group3=null;

        private IGrouping m_Group7=null;

        private IGrouping m_Group6=null;

        private ILabel m_Label8=null;

        private IGrouping m_Group9=null;

        private IGrouping m_Group10=null;

        private IButton m_Button13=null;

        private ICheckBox m_CBInit=null;

        private IBitmap m_Image3=null;

        private IListBox m_ListBox1=null;

        #endregion //Private Objects

        #region Events

        public event ScreenTagChangingHandler ScreenTagChanging;
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                // Any handler already registered for the same method and target is removed before
                // adding. Registering one handler twice therefore leaves a single subscription,
                // not two calls per event.
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (ScreenTagChangingHandler handlerItem in ScreenTagChanging.GetInvocationList())
                {
                    // A match needs both the same method and the same target instance. A new
                    // delegate built over the same method on the same object is therefore treated
                    // as the one already registered.
                    if ((handlerItem.Method == handler.Method) && (handlerItem.Target == handler.Target))
                    {
                        ScreenTagChanging -= handlerItem;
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
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
            }
            else
            {
                // This works the same way as RegisterOnScreenTagChanging: matching handlers are
                // removed first, so repeated registration never doubles the calls.
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (ScreenTagChangedHandler handlerItem in ScreenTagChanged.GetInvocationList())
                {
                    if ((handlerItem.Method == handler.Method) && (handlerItem.Target == handler.Target))
                    {
                        ScreenTagChanged -= handlerItem;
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
        #endregion // Events

        #region Destructor
        
        /// <summary>
        /// Every control is disposed and its field set to null, so property getters used after
        /// Dispose return null. The grouped-child properties throw instead, because they index into
        /// a null grouping.
        /// </summary>
        public void Dispose()
        {
            if (m_Image2 != null)
            {
                m_Image2.Dispose();
                m_Image2 = null;
            }
            
            if (m_Image1 != null)
            {
                m_Image1.Dispose();
                m_Image1 = null;
            }
            
            if (m_LBTag != null)
            {
                m_LBTag.Dispose();
                m_LBTag = null;
            }
            
            if (m_BTMin != null)
            {
                m_BTMin.Dispose();
                m_BTMin = null;
            }
            
            if (m_TBMin != null)
            {
                m_TBMin.Dispose();
                m_TBMin = null;
            }
            
            if (m_BTMax != null)
            {
                m_BTMax.Dispose();
                m_BTMax = null;
            }
            
            if (m_TBMax != null)
            {
                m_TBMax.Dispose();
                m_TBMax = null;
            }
            
            if (m_BTInicialVal != null)
            {
                m_BTInicialVal.Dispose();
                m_BTInicialVal = null;
            }
            
            if (m_TbDesc != null)
            {
                m_TbDesc.Dispose();
                m_TbDesc = null;
            }
            
            if (m_BTDesc != null)
            {
                m_BTDesc.Dispose();
                m_BTDesc = null;
            }
            
            if (m_BTOPC != null)
            {
                m_BTOPC.Dispose();
                m_BTOPC = null;
            }
            
            if (m_CmBOPC != null)
            {
                m_CmBOPC.Dispose();
                m_CmBOPC = null;
            }
            
            if (m_Group1 != null)
            {
                m_Group1.Dispose();
                m_Group1 = null;
            }
            
            if (m_BTEngUn != null)
            {
                m_BTEngUn.Dispose();
                m_BTEngUn = null;
            }
            
            if (m_BTVal != null)
            {
                m_BTVal.Dispose();
                m_BTVal = null;
            }
            
            if (m_Group13 != null)
            {
                m_Group13.Dispose();
                m_Group13 = null;
            }
            
            if (m_BTQual != null)
            {
                m_BTQual.Dispose();
                m_BTQual = null;
            }
            
            if (m_Group11 != null)
            {
                m_Group11.Dispose();
                m_Group11 = null;
            }
            
            if (m_Group12 != null)
            {
                m_Group12.Dispose();
                m_Group12 = null;
            }
            
            if (m_LBTagName != null)
            {
                m_LBTagName.Dispose();
                m_LBTagName = null;
            }
            
            if (m_LBTagVal != null)
            {
                m_LBTagVal.Dispose();
                m_LBTagVal = null;
            }
            
            if (m_LBVal != null)
            {
                m_LBVal.Dispose();
                m_LBVal = null;
            }
            
            if (m_Group4 != null)
            {
                m_Group4.Dispose();
                m_Group4 = null;
            }
            
            if (m_Group2 != null)
            {
                m_Group2.Dispose();
                m_Group2 = null;
            }
            
            if (m_Group5 != null)
            {
                m_Group5.Dispose();
                m_Group5 = null;
            }
            
            if (m_Group8 != null)
            {
                m_Group8.Dispose();
                m_Group8 = null;
            }
            
            if (m_Group3 != null)
            {
                m_Group3.Dispose();
                m_Group3 = null;
            }
            
            if (m_Group7 != null)
            {
                m_Group7.Dispose();
                m_Group7 = null;
            }
            
            if (m_Group6 != null)
            {
                m_Group6.Dispose();
                m_Group6 = null;
            }
            
            if (m_Label8 != null)
            {
                m_Label8.Dispose();
                m_Label8 = null;
            }
            
            if (m_Group9 != null)
            {
                m_Group9.Dispose();
                m_Group9 = null;
            }
            
            if (m_Group10 != null)
            {
                m_Group10.Dispose();
                m_Group10 = null;
            }
            
            if (m_Button13 != null)
            {
                m_Button13.Dispose();
                m_Button13 = null;
            }
            
            if (m_CBInit != null)
            {
                m_CBInit.Dispose();
                m_CBInit = null;
            }
            
            if (m_Image3 != null)
            {
                m_Image3.Dispose();
                m_Image3 = null;
            }
            
            if (m_ListBox1 != null)
            {
                m_ListBox1.Dispose();
                m_ListBox1 = null;
            }
            
            if (m_oWindow != null)
            {
                // The shared static window is disposed last, which also affects any other live
                // instance of this screen.
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }
        #endregion //Destructor

        #region OnOpen

        public void OnOpen(ILogicalUnit sender)
        {
            SVApplications.Output("Start Open ScrSetTagParametersTpl03");
            Dictionary<String, List<String>> dic = new Dictionary<String, List<String>>();
            List<String> ls = new List<String>();
            ls.Add("*");
            dic.Add("Name", ls);
            // A filter of Name = "*" lists every tag. The items are inserted on each OnOpen, with
            // nothing cleared first.
            foreach (String tag in SVTags.Filter("Tags", dic, false))
            {
                ListBox1.InsertItem(tag);
            }

            SVApplications.Output("Tag Name:" + Tag.GetMember(".Name").Value);

            // The three type checks are separate ifs, not an if/else chain. A tag matching none of
            // them leaves the controls as they were, and the checks must not overlap or the later
            // block wins.
            if (SVTagsUF.IsNumeric(Tag.GetMember(".Name").Value))
            {
                TBMin.Text = Tag.GetMember(".MinValue").Value;
                TBMax.Text = Tag.GetMember(".MaxValue").Value;
                TBInicialVal.Text = Tag.GetMember(".InitialValue").Value;
                TBEngUn.Text = Tag.GetMember(".EngUnits").Value;
                TBVal.Text = Tag.Value;
                CBSimul.IsVisible = true;
                TBMin.IsVisible = true;
                TBMax.IsVisible = true;
                TBInicialVal.IsVisible = true;
                TBEngUn.IsVisible = true;
                TBVal.IsVisible = true;
                BTEngUn.IsVisible = true;
                BTMin.IsVisible = true;
                BTMax.IsVisible = true;
                BTSimul.IsVisible = true;
                CBInicialVal.IsVisible = false;
                CBVal.IsVisible = false;

            }

            if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
            {
                CBInicialVal.IsVisible = true;
                CBVal.IsVisible = true;
                CBSimul.IsVisible = true;
                TBMin.IsVisible = false;
                TBMax.IsVisible = false;
                TBInicialVal.IsVisible = false;
                TBEngUn.IsVisible = false;
                TBVal.IsVisible = false;
                BTEngUn.IsVisible = false;
                BTMin.IsVisible = false;
                BTMax.IsVisible = false;
                BTSimul.IsVisible = true;
                // The property values are assigned straight to IsChecked. They have to convert to
                // bool, which holds only for boolean tags, and this block runs only for those.
                CBInicialVal.IsChecked = Tag.GetMember(".InitialValue").Value;
                CBVal.IsChecked = Tag.Value;

            }

            if (SVTagsUF.IsStringOrDateTime(Tag.GetMember(".Name").Value))
            {
                TBVal.Text = Tag.Value;
                TBInicialVal.Text = Tag.GetMember(".InitialValue").Value;
                TBInicialVal.IsVisible = true;
                TBVal.IsVisible = true;
                TBMin.IsVisible = false;
                TBMax.IsVisible = false;
                TBEngUn.IsVisible = false;
                BTEngUn.IsVisible = false;
                BTMin.IsVisible = false;
                BTMax.IsVisible = false;
                // String and date/time tags have no simulation, limits or units. Their buttons and
                // boxes are hidden, and only the value and the start value stay editable.
                BTSimul.IsVisible = false;
                CBSimul.IsVisible = false;
                CBInicialVal.IsVisible = false;
                CBVal.IsVisible = false;

            }

            TbDesc.Text = Tag.GetMember(".Description").Value;

            TBQual.Text = Tag.GetMember(".Quality").Value;
            CBRetentive.IsChecked = Tag.GetMember(".RetentiveValue").Value;
            CmBOPC.SelectedIndex = Tag.GetMember(".OpcAccess").Value;
            LBTagName.Text = SVTagsUF.GetSingleName(Tag.GetMember(".Name").Value);


            // The alarm groups are shown only for numeric tags, and the alarm info is read only
            // for them. Other tag kinds never read the 30-item layout.
            if (SVTagsUF.IsNumeric(Tag.GetMember(".Name").Value))
            {
                Group2.IsVisible = true;
                Group3.IsVisible = true;
                Group4.IsVisible = true;
                Group5.IsVisible = true;
                Group6.IsVisible = true;
                Group7.IsVisible = true;
                Group8.IsVisible = true;
                List<string> ls2 = SVTags.GetAlarmInfo(Tag.GetMember(".Name").Value);
                // GetAlarmInfo for a numeric tag returns a flat list of strings at fixed
                // positions. Each alarm kind has an enabled flag ("True" or something else)
                // followed by its fields. LoLo is at 0–3, Lo at 4–7, Hi at 8–11, HiHi at 12–15,
                // Deviation at 16–20, Freeze at 21–25 and Watchdog at 26–29. The list must hold at
                // least 30 items, or indexing throws.
                if (ls2[0] == "True")
                {
                    CheckBox2.IsChecked = true;
                    TextBox1.Text = ls2[2];
                    // Item 1 is the limit and item 2 is the text, so they are written into boxes
                    // in the reverse order of their positions.
                    TextBox2.Text = ls2[1];
                    TextBox3.Text = ls2[3];

                }
                else
                {
                    CheckBox2.IsChecked = false;
                    TextBox1.Text = "";
                    // Disabled alarms get "0" in their numeric boxes and "" in their text box, so
                    // that Button13's parse calls succeed.
                    TextBox2.Text = "0";
                    TextBox3.Text = "0";

                }
                if (ls2[4] == "True")
                {
                    CheckBox1.IsChecked = true;
                    TextBox4.Text = ls2[5];
                    TextBox5.Text = ls2[6];
                    TextBox6.Text = ls2[7];
                }
                else
                {
                    CheckBox1.IsChecked = false;
                    TextBox4.Text = "0";
                    TextBox5.Text = "";
                    TextBox6.Text = "0";

                }
                if (ls2[8] == "True")
                {
                    CheckBox3.IsChecked = true;
                    TextBox8.Text = ls2[9];
                    TextBox7.Text = ls2[10];
                    TextBox9.Text = ls2[11];
                }
                else
                {
                    CheckBox3.IsChecked = false;
                    TextBox8.Text = "0";
                    TextBox7.Text = "";
                    TextBox9.Text = "0";

                }
                if (ls2[12] == "True")
                {
                    CheckBox4.IsChecked = true;
                    TextBox11.Text = ls2[13];
                    TextBox10.Text = ls2[14];
                    TextBox12.Text = ls2[15];
                }
                else
                {
                    CheckBox4.IsChecked = false;
                    TextBox11.Text = "0";
                    TextBox10.Text = "";
                    TextBox12.Text = "0";

                }
                if (ls2[16] == "True") // Deviation
                {
                    CheckBox5.IsChecked = true;
                    TextBox14.Text = ls2[17];
                    // Deviation keeps its priority at item 20 and its text at item 19, after the
                    // interval at item 18.
                    TextBox15.Text = ls2[20];
                    TextBox16.Text = ls2[18];
                    TextBox13.Text = ls2[19];
                }
                else
                {
                    CheckBox5.IsChecked = false;
                    TextBox14.Text = "0";
                    TextBox15.Text = "0";
                    TextBox16.Text = "0";
                    TextBox13.Text = "";

                }
                if (ls2[21] == "True") // Freeze
                {
                    CheckBox6.IsChecked = true;
                    TextBox18.Text = ls2[22];
                    // Freeze keeps its timeout at item 23 and its priority at item 25, with the
                    // text at item 24 in between.
                    TextBox20.Text = ls2[23];
                    TextBox17.Text = ls2[24];
                    TextBox19.Text = ls2[25];
                }
                else
                {
                    CheckBox6.IsChecked = false;
                    TextBox18.Text = "0";
                    TextBox20.Text = "0";
                    TextBox17.Text = "";
                    TextBox19.Text = "0";

                }
                if (ls2[26] == "True") // Watchdog
                {
                    CheckBox7.IsChecked = true;
                    // Watchdog uses item 27 for the timeout, 28 for the text and 29 for the
                    // priority.
                    TextBox22.Text = ls2[27];
                    TextBox21.Text = ls2[28];
                    TextBox23.Text = ls2[29];
                }
                else
                {
                    CheckBox7.IsChecked = false;
                    TextBox22.Text = "0";
                    TextBox21.Text = "";
                    TextBox23.Text = "0";

                }


            }

            else
            {
                Group2.IsVisible = false;
                Group3.IsVisible = false;
                Group4.IsVisible = false;
                Group5.IsVisible = false;
                Group6.IsVisible = false;
                Group7.IsVisible = false;
                Group8.IsVisible = false;

            }

            // The boolean alarm groups are handled separately from the numeric ones, so a tag
            // shows at most one of the two sets.
            if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
            {
                Group9.IsVisible = true;
                Group10.IsVisible = true;
                List<string> ls3 = SVTags.GetAlarmInfo(Tag.GetMember(".Name").Value);
                // For a boolean tag the list is shorter. Items 0–2 hold the "true" alarm (enabled
                // flag, text, priority) and items 3–5 hold the "false" alarm. At least 6 items are
                // needed.
                if (ls3[0] == "True")
                {
                    CheckBox100.IsChecked = true;
                    TextBox500.Text = ls3[1];
                    TextBox600.Text = ls3[2];
                }
                else
                {
                    CheckBox100.IsChecked = false;
                    // Only the priority box is reset, because Button13 parses it. The text box
                    // keeps whatever it held before.
                    TextBox600.Text = "0";

                }
                if (ls3[3] == "True")
                {
                    CheckBox200.IsChecked = true;
                    TextBox100.Text = ls3[4];
                    TextBox300.Text = ls3[5];
                }
                else
                {
                    CheckBox200.IsChecked = false;
                    TextBox300.Text = "0";

                }

            }

            else
            {
                Group9.IsVisible = false;
                Group10.IsVisible = false;
            }

            // CBInit serves as a one-shot flag. OnOpen sets it, and the first OnWhile pass selects
            // the current tag in the list and then clears it. The list selection is therefore made
            // only after opening has finished.
            CBInit.IsChecked = true;
            // Waits 200 ms before OnOpen returns.
            SVApplications.Sleep(200);
            SVApplications.Output("Finish Open ScrSetTagParametersTpl03");
        }

        #region Expression Scripts

        #region Script OnOpen_0
        /// <summary>
        /// The script uses no fixed tags. Everything it reads comes through the screen tag, which
        /// is listed in the method below.
        /// </summary>
        public ITagProperty[] GetTagscaa24176_6756_49f6_a807_1ff61246a3e9()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagscaa24176_6756_49f6_a807_1ff61246a3e9()
        {
            // The slots follow the order of the members read by OnOpen. If a member lookup throws,
            // the exception is swallowed, and that slot and every later one stay null in the
            // returned array.
            ITagProperty[] screen_tags = new ITagProperty[10];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                screen_tags[1] = Tag.GetMember(".MinValue").GetSubscribedProperty();
                screen_tags[2] = Tag.GetMember(".MaxValue").GetSubscribedProperty();
                screen_tags[3] = Tag.GetMember(".InitialValue").GetSubscribedProperty();
                screen_tags[4] = Tag.GetMember(".EngUnits").GetSubscribedProperty();
                screen_tags[5] = Tag.GetSubscribedProperty();
                screen_tags[6] = Tag.GetMember(".Description").GetSubscribedProperty();
                screen_tags[7] = Tag.GetMember(".Quality").GetSubscribedProperty();
                screen_tags[8] = Tag.GetMember(".RetentiveValue").GetSubscribedProperty();
                screen_tags[9] = Tag.GetMember(".OpcAccess").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script OnOpen_0

        #endregion //Expression Scripts

        #endregion // OnOpen



        #region OnWhile

        public void OnWhile(ILogicalUnit sender)
        {
            if (CBInit.IsChecked)
            {
                // The list holds plain names, so the full tag name is reduced with GetSingleName
                // before matching it to a list entry.
                ListBox1.SelectedText = SVTagsUF.GetSingleName(Tag.GetMember(".Name").Value);

                // Clearing the flag stops OnWhile from forcing the selection back to the screen
                // tag on later passes, which would undo the operator's own picks.
                CBInit.IsChecked = false;
            }
        }

        #region Expression Scripts

        #region Script OnWhile_1
        public ITagProperty[] GetTagse5595d39_b1a2_4372_8b27_f70249c78f23()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagse5595d39_b1a2_4372_8b27_f70249c78f23()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script OnWhile_1

        #endregion //Expression Scripts

        #endregion // OnWhile


        #region BTMin_MouseUp

        public void BTMin_MouseUp(ILogicalUnit sender)
        {
            // The property address is the full tag name plus the member, for example
            // "Srv/Pump1.MinValue".
            string tag = Tag.GetMember(".Name").Value + ".MinValue";

            double _value = System.Convert.ToDouble(TBMin.Text);
            SVTags.ChangeTagProperty(tag, _value);

        }

        #region Expression Scripts

        #region Script BTMin_MouseUp_2
        public ITagProperty[] GetTagsd83e2d99_37a9_42ce_991d_9f6ad01606ec()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagsd83e2d99_37a9_42ce_991d_9f6ad01606ec()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTMin_MouseUp_2

        #endregion //Expression Scripts

        #endregion // BTMin_MouseUp


        #region BTMax_MouseUp

        public void BTMax_MouseUp(ILogicalUnit sender)
        {
            string tag = Tag.GetMember(".Name").Value + ".MaxValue";

            // The same parsing rules as for MinValue apply. Nothing here checks the maximum
            // against the minimum.
            double _value = System.Convert.ToDouble(TBMax.Text);
            SVTags.ChangeTagProperty(tag, _value);



        }

        #region Expression Scripts

        #region Script BTMax_MouseUp_3
        public ITagProperty[] GetTags7f541686_7ea6_4a1e_821d_c94b8db5dcfc()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTags7f541686_7ea6_4a1e_821d_c94b8db5dcfc()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTMax_MouseUp_3

        #endregion //Expression Scripts

        #endregion // BTMax_MouseUp


        #region BTInicialVal_MouseUp

        public void BTInicialVal_MouseUp(ILogicalUnit sender)
        {
            string tag = Tag.GetMember(".Name").Value + ".InitialValue";

            if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
            {
                SVTags.ChangeTagProperty(tag, CBInicialVal.IsChecked);
            }
            else
            {
                SVTags.ChangeTagProperty(tag, SVTagsUF.IsNumeric(Tag.GetMember(".Name").Value) ? Convert.ToDouble(TBInicialVal.Text) : (object)TBInicialVal.Text);
            }


        }

        #region Expression Scripts

        #region Script BTInicialVal_MouseUp_4
        public ITagProperty[] GetTags8a532d99_9939_4425_b94c_3d848ebc26a5()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTags8a532d99_9939_4425_b94c_3d848ebc26a5()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTInicialVal_MouseUp_4

        #endregion //Expression Scripts

        #endregion // BTInicialVal_MouseUp


        #region BTDesc_MouseUp

        public void BTDesc_MouseUp(ILogicalUnit sender)
        {
            string tag = Tag.GetMember(".Name").Value + ".Description";

            // The description text is written without checks and may be empty.
            SVTags.ChangeTagProperty(tag, TbDesc.Text);


        }

        #region Expression Scripts

        #region Script BTDesc_MouseUp_5
        public ITagProperty[] GetTagsaf1ff931_1c22_4186_bfee_e574fa758612()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagsaf1ff931_1c22_4186_bfee_e574fa758612()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTDesc_MouseUp_5

        #endregion //Expression Scripts

        #endregion // BTDesc_MouseUp


        #region BTOPC_MouseUp

        public void BTOPC_MouseUp(ILogicalUnit sender)
        {
            string tag = Tag.GetMember(".Name").Value + ".OpcAccess";
            // The combo box index is written as the OpcAccess value, and OnOpen sets SelectedIndex
            // from that value. The item order in the box must match the property's numbering.
            SVTags.ChangeTagProperty(tag, CmBOPC.SelectedIndex);

        }

        #region Expression Scripts

        #region Script BTOPC_MouseUp_6
        public ITagProperty[] GetTagsf2ef33e2_f4f9_4741_a892_774d0bb67867()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagsf2ef33e2_f4f9_4741_a892_774d0bb67867()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTOPC_MouseUp_6

        #endregion //Expression Scripts

        #endregion // BTOPC_MouseUp


        #region BTSimul_MouseUp

        public void BTSimul_MouseUp(ILogicalUnit sender)
        {
            string fullName = Tag.GetMember(".Name").Value;
            // Everything up to and including the first '/' is removed, because the simulation
            // calls take the name without that prefix. For example, "Srv/Pump1" becomes "Pump1".
            // Without a '/', IndexOf returns -1 and Substring(0) keeps the whole name.
            int slashIndex = fullName.IndexOf("/");
            string tag = fullName.Substring(slashIndex + 1);


            // The checkbox state decides whether simulation starts or stops. Pressing the button
            // with the box unchanged simply repeats the same request.
            if (CBSimul.IsChecked)
            {
                SVTags.StartTagSimulation(tag);
            }
            else
            {
                SVTags.StopTagSimulation(tag);
            }



        }

        #region Expression Scripts

        #region Script BTSimul_MouseUp_7
        public ITagProperty[] GetTagsd0fb86d5_1b78_4830_b0cb_1a0c580d1d33()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagsd0fb86d5_1b78_4830_b0cb_1a0c580d1d33()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTSimul_MouseUp_7

        #endregion //Expression Scripts

        #endregion // BTSimul_MouseUp


        #region BTEngUn_MouseUp

        public void BTEngUn_MouseUp(ILogicalUnit sender)
        {
            string tag = Tag.GetMember(".Name").Value + ".EngUnits";

            // The units text is written without checks and may be empty.
            SVTags.ChangeTagProperty(tag, TBEngUn.Text);

        }

        #region Expression Scripts

        #region Script BTEngUn_MouseUp_8
        public ITagProperty[] GetTags25470e8a_19a6_48aa_a42d_f27005c9ab37()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTags25470e8a_19a6_48aa_a42d_f27005c9ab37()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTEngUn_MouseUp_8

        #endregion //Expression Scripts

        #endregion // BTEngUn_MouseUp


        #region BTVal_MouseUp

        public void BTVal_MouseUp(ILogicalUnit sender)
        {
            // Boolean tags take their value from the checkbox. All other tags take the raw text,
            // and any conversion to the tag's type is left to the tag.
            if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
            {
                Tag.Value = CBVal.IsChecked;
            }
            else
            {
                Tag.Value = TBVal.Text;
            }

        }

        #region Expression Scripts

        #region Script BTVal_MouseUp_9
        public ITagProperty[] GetTags2239d712_a306_47c9_a9b1_cba528f95008()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTags2239d712_a306_47c9_a9b1_cba528f95008()
        {
            // Subscribes to both the name and the value, because the handler reads the name to
            // choose the type and writes the value.
            ITagProperty[] screen_tags = new ITagProperty[2];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                screen_tags[1] = Tag.GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTVal_MouseUp_9

        #endregion //Expression Scripts

        #endregion // BTVal_MouseUp


        #region BTRetentive_MouseUp

        public void BTRetentive_MouseUp(ILogicalUnit sender)
        {
            string tag = Tag.GetMember(".Name").Value + ".RetentiveValue";
            // The checkbox state is written as-is to RetentiveValue.
            SVTags.ChangeTagProperty(tag, CBRetentive.IsChecked);

        }

        #region Expression Scripts

        #region Script BTRetentive_MouseUp_10
        public ITagProperty[] GetTags453d30d7_bd48_4f21_9fb8_8fbf291842b6()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTags453d30d7_bd48_4f21_9fb8_8fbf291842b6()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTRetentive_MouseUp_10

        #endregion //Expression Scripts

        #endregion // BTRetentive_MouseUp


        #region BTQual_MouseUp

        public void BTQual_MouseUp(ILogicalUnit sender)
        {
            string tag = Tag.GetMember(".Name").Value + ".Quality";

            // Quality is stored as an int. Text with decimals or non-digits throws
            // FormatException.
            int _value = System.Convert.ToInt32(TBQual.Text);
            SVTags.ChangeTagProperty(tag, _value);

        }

        #region Expression Scripts

        #region Script BTQual_MouseUp_11
        public ITagProperty[] GetTagsac31ba23_61b1_4ed0_840c_d068226675e7()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagsac31ba23_61b1_4ed0_840c_d068226675e7()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script BTQual_MouseUp_11

        #endregion //Expression Scripts

        #endregion // BTQual_MouseUp


        #region Expression Scripts

        #region Script LBTagVal_Label_12
        public object Func____4e6b1df1_efa6_4738_83b9_5a7ef468cc1a( ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The label shows the tag's live value. The matching GetScreenTags subscribes to the
            // tag itself so that the label refreshes.
            return Tag.Value;
        }
        public ITagProperty[] GetTags4e6b1df1_efa6_4738_83b9_5a7ef468cc1a()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTags4e6b1df1_efa6_4738_83b9_5a7ef468cc1a()
        {
            return new ITagProperty[]
            {
                Tag.GetSubscribedProperty()
            };
        }
        #endregion //Script LBTagVal_Label_12

        #endregion //Expression Scripts

        #region Button13_MouseUp

        public void Button13_MouseUp(ILogicalUnit sender)
        {
            SVApplications.Output("Starting Adding Alarm Tag");
            // The full tag name is passed to the alarm calls, unlike the simulation calls, which
            // strip the prefix up to the first '/'.
            string tag = Tag.GetMember(".Name").Value;
            // Each alarm kind is either enabled with the values on screen or disabled. Pressing
            // the button therefore rewrites every alarm of the tag, not only the ones that were
            // edited.
            if (SVTagsUF.IsNumeric(tag))
            {
                // Every limit and priority box is parsed, whether or not its alarm checkbox is
                // ticked. A box that is empty or holds non-numeric text throws here, and the alarm
                // settings after it are not applied. The load code puts "0" into the numeric boxes
                // of disabled alarms for this reason.
                double Limit = double.Parse(TextBox2.Text);
                int Priority = int.Parse(TextBox3.Text);
                SVApplications.Output("Numeric");
                if (CheckBox2.IsChecked)
                {
                    // LoLo takes its limit from TextBox2, its text from TextBox1 and its priority
                    // from TextBox3. This matches how the load code fills these boxes from alarm
                    // info items 1, 2 and 3.
                    SVAlarms.EnableLoLo(tag, Limit, TextBox1.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableLoLo(tag);
                }
                Limit = double.Parse(TextBox4.Text);
                Priority = int.Parse(TextBox6.Text);
                if (CheckBox1.IsChecked)
                {
                    // Lo reads its limit from TextBox4, its text from TextBox5 and its priority
                    // from TextBox6 (alarm info items 5, 6 and 7).
                    SVAlarms.EnableLo(tag, Limit, TextBox5.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableLo(tag);
                }
                Limit = double.Parse(TextBox8.Text);
                Priority = int.Parse(TextBox9.Text);
                if (CheckBox3.IsChecked)
                {
                    // Hi reads its limit from TextBox8, its text from TextBox7 and its priority
                    // from TextBox9 (alarm info items 9, 10 and 11).
                    SVAlarms.EnableHi(tag, Limit, TextBox7.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableHi(tag);
                }
                Limit = double.Parse(TextBox11.Text);
                Priority = int.Parse(TextBox12.Text);
                if (CheckBox4.IsChecked)
                {
                    // HiHi reads its limit from TextBox11, its text from TextBox10 and its
                    // priority from TextBox12 (alarm info items 13, 14 and 15).
                    SVAlarms.EnableHiHi(tag, Limit, TextBox10.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableHiHi(tag);
                }
                // The watchdog timeout is an int and is parsed from TextBox22. A decimal value
                // such as "2.5" throws here.
                int timeout = int.Parse(TextBox22.Text);
                Priority = int.Parse(TextBox23.Text);
                if (CheckBox7.IsChecked)
                {
                    SVAlarms.EnableWatchDog(tag, timeout, TextBox21.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableWatchDog(tag);
                }
                // Deviation takes its value from TextBox14, its interval from TextBox16, its
                // priority from TextBox15 and its text from TextBox13 (alarm info items 17, 18, 20
                // and 19).
                double value = double.Parse(TextBox14.Text);
                int timeinterval = int.Parse(TextBox16.Text);
                Priority = int.Parse(TextBox15.Text);
                if (CheckBox5.IsChecked)
                {
                    SVAlarms.EnableDeviation(tag, value, timeinterval, TextBox13.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableDeviation(tag);
                }
                // Freeze takes its deadband from TextBox18, its timeout from TextBox20, its
                // priority from TextBox19 and its text from TextBox17 (alarm info items 22, 23, 25
                // and 24).
                double deadband = double.Parse(TextBox18.Text);
                timeout = int.Parse(TextBox20.Text);
                Priority = int.Parse(TextBox19.Text);
                if (CheckBox6.IsChecked)
                {
                    SVAlarms.EnableFreeze(tag, deadband, timeout, TextBox17.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableFreeze(tag);
                }
            }
            else
            {
                // Any tag that is not numeric takes this branch. The boolean "false" alarm uses
                // TextBox100 for its text and TextBox300 for its priority.
                int Priority = int.Parse(TextBox300.Text);
                if (CheckBox200.IsChecked)
                {
                    SVAlarms.EnableBooleanFalse(tag, TextBox100.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableBooleanFalse(tag);
                }

                // The boolean "true" alarm uses TextBox500 for its text and TextBox600 for its
                // priority.
                Priority = int.Parse(TextBox600.Text);
                if (CheckBox100.IsChecked)
                {
                    SVAlarms.EnableBooleanTrue(tag, TextBox500.Text, Priority);
                }
                else
                {
                    SVAlarms.DisableBooleanTrue(tag);
                }

            }
            SVApplications.Output("Finishing Adding Alarm Tag");



        }

        #region Expression Scripts

        #region Script Button13_MouseUp_13
        public ITagProperty[] GetTagsb590cdb3_63f0_43f0_a1a7_38c52e67c5d1()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagsb590cdb3_63f0_43f0_a1a7_38c52e67c5d1()
        {
            ITagProperty[] screen_tags = new ITagProperty[1];
            try
            {
                screen_tags[0] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script Button13_MouseUp_13

        #endregion //Expression Scripts

        #endregion // Button13_MouseUp


        #region Expression Scripts

        #region Script LBTagName_Label_14
        public object Func____399476b9_7017_46f6_9021_a8d122e5766b( ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The label reads property 4 of the tag, and its subscription below uses the same
            // index 4. The two indexes must stay equal, or the label will not refresh when the
            // value it shows changes.
            return Tag.GetProp(4).Value;
        }
        public ITagProperty[] GetTags399476b9_7017_46f6_9021_a8d122e5766b()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTags399476b9_7017_46f6_9021_a8d122e5766b()
        {
            return new ITagProperty[]
            {
                Tag.GetSubscribedProperty(4)
            };
        }
        #endregion //Script LBTagName_Label_14

        #endregion //Expression Scripts

        #region ListBox1_SelectionChanged

        public void ListBox1_SelectionChanged(ILogicalUnit sender)
        {
            SVApplications.Output("Start Selection Changed ListBox1 ScrSetTagParametersTpl03");
            string tag = ListBox1.SelectedText;
            // Assigning Tag runs its setter, which raises ScreenTagChanging and ScreenTagChanged
            // only when the new name differs from the current one. Picking the same tag again
            // swaps nothing and raises no events, but every control below is still reloaded from
            // the tag.
            Tag = (ScriptTagWrapper)tag;
            // Button13 is hidden first and shown again only for numeric or boolean tags. String
            // and date/time tags have no alarms to save. OnOpen never changes this button's
            // visibility.
            Button13.IsVisible = false;
            // The type is checked on the name taken from the list. The later checks use Tag's
            // .Name member, which now refers to the same tag.
            if (SVTagsUF.IsNumeric(tag))
            {
                TBMin.Text = Tag.GetMember(".MinValue").Value;
                TBMax.Text = Tag.GetMember(".MaxValue").Value;
                TBInicialVal.Text = Tag.GetMember(".InitialValue").Value;
                TBEngUn.Text = Tag.GetMember(".EngUnits").Value;
                TBVal.Text = Tag.Value;
                CBSimul.IsVisible = true;
                TBMin.IsVisible = true;
                TBMax.IsVisible = true;
                TBInicialVal.IsVisible = true;
                TBEngUn.IsVisible = true;
                TBVal.IsVisible = true;
                BTEngUn.IsVisible = true;
                BTMin.IsVisible = true;
                BTMax.IsVisible = true;
                BTSimul.IsVisible = true;
                CBInicialVal.IsVisible = false;
                CBVal.IsVisible = false;

            }

            if (SVTagsUF.IsBoolean(tag))
            {
                CBInicialVal.IsVisible = true;
                CBVal.IsVisible = true;
                CBSimul.IsVisible = true;
                TBMin.IsVisible = false;
                TBMax.IsVisible = false;
                TBInicialVal.IsVisible = false;
                TBEngUn.IsVisible = false;
                TBVal.IsVisible = false;
                BTEngUn.IsVisible = false;
                BTMin.IsVisible = false;
                BTMax.IsVisible = false;
                BTSimul.IsVisible = true;
                CBInicialVal.IsChecked = Tag.GetMember(".InitialValue").Value;
                CBVal.IsChecked = Tag.Value;

            }

            if (SVTagsUF.IsStringOrDateTime(tag))
            {
                TBVal.Text = Tag.Value;
                TBInicialVal.Text = Tag.GetMember(".InitialValue").Value;
                TBInicialVal.IsVisible = true;
                TBVal.IsVisible = true;
                TBMin.IsVisible = false;
                TBMax.IsVisible = false;
                TBEngUn.IsVisible = false;
                BTEngUn.IsVisible = false;
                BTMin.IsVisible = false;
                BTMax.IsVisible = false;
                BTSimul.IsVisible = false;
                CBSimul.IsVisible = false;
                CBInicialVal.IsVisible = false;
                CBVal.IsVisible = false;

            }

            TbDesc.Text = Tag.GetMember(".Description").Value;

            TBQual.Text = Tag.GetMember(".Quality").Value;
            CBRetentive.IsChecked = Tag.GetMember(".RetentiveValue").Value;
            CmBOPC.SelectedIndex = Tag.GetMember(".OpcAccess").Value;
            SVApplications.Output("Midle Selection Changed ListBox1 ScrSetTagParametersTpl03");
            LBTagName.Text = SVTagsUF.GetSingleName(Tag.GetMember(".Name").Value);


            // This mirrors the numeric block in OnOpen, and additionally shows Button13 so the
            // numeric alarms can be saved.
            if (SVTagsUF.IsNumeric(Tag.GetMember(".Name").Value))
            {
                Group2.IsVisible = true;
                Group3.IsVisible = true;
                Group4.IsVisible = true;
                Group5.IsVisible = true;
                Group6.IsVisible = true;
                Group7.IsVisible = true;
                Group8.IsVisible = true;
                Button13.IsVisible = true;
                List<string> ls2 = SVTags.GetAlarmInfo(Tag.GetMember(".Name").Value);
                if (ls2[0] == "True")
                {
                    CheckBox2.IsChecked = true;
                    TextBox1.Text = ls2[2];
                    TextBox2.Text = ls2[1];
                    TextBox3.Text = ls2[3];

                }
                else
                {
                    CheckBox2.IsChecked = false;
                    TextBox1.Text = "";
                    TextBox2.Text = "0";
                    TextBox3.Text = "0";

                }
                if (ls2[4] == "True")
                {
                    CheckBox1.IsChecked = true;
                    TextBox4.Text = ls2[5];
                    TextBox5.Text = ls2[6];
                    TextBox6.Text = ls2[7];
                }
                else
                {
                    CheckBox1.IsChecked = false;
                    TextBox4.Text = "0";
                    TextBox5.Text = "";
                    TextBox6.Text = "0";

                }
                if (ls2[8] == "True")
                {
                    CheckBox3.IsChecked = true;
                    TextBox8.Text = ls2[9];
                    TextBox7.Text = ls2[10];
                    TextBox9.Text = ls2[11];
                }
                else
                {
                    CheckBox3.IsChecked = false;
                    TextBox8.Text = "0";
                    TextBox7.Text = "";
                    TextBox9.Text = "0";

                }
                if (ls2[12] == "True")
                {
                    CheckBox4.IsChecked = true;
                    TextBox11.Text = ls2[13];
                    TextBox10.Text = ls2[14];
                    TextBox12.Text = ls2[15];
                }
                else
                {
                    CheckBox4.IsChecked = false;
                    TextBox11.Text = "0";
                    TextBox10.Text = "";
                    TextBox12.Text = "0";

                }
                if (ls2[16] == "True") // Deviation
                {
                    CheckBox5.IsChecked = true;
                    TextBox14.Text = ls2[17];
                    TextBox15.Text = ls2[20];
                    TextBox16.Text = ls2[18];
                    TextBox13.Text = ls2[19];
                }
                else
                {
                    CheckBox5.IsChecked = false;
                    TextBox14.Text = "0";
                    TextBox15.Text = "0";
                    TextBox16.Text = "0";
                    TextBox13.Text = "";

                }
                if (ls2[21] == "True") // Freeze
                {
                    CheckBox6.IsChecked = true;
                    TextBox18.Text = ls2[22];
                    TextBox20.Text = ls2[23];
                    TextBox17.Text = ls2[24];
                    TextBox19.Text = ls2[25];
                }
                else
                {
                    CheckBox6.IsChecked = false;
                    TextBox18.Text = "0";
                    TextBox20.Text = "0";
                    TextBox17.Text = "";
                    TextBox19.Text = "0";

                }
                if (ls2[26] == "True") // Watchdog
                {
                    CheckBox7.IsChecked = true;
                    TextBox22.Text = ls2[27];
                    TextBox21.Text = ls2[28];
                    TextBox23.Text = ls2[29];
                }
                else
                {
                    CheckBox7.IsChecked = false;
                    TextBox22.Text = "0";
                    TextBox21.Text = "";
                    TextBox23.Text = "0";

                }


            }

            else
            {
                Group2.IsVisible = false;
                Group3.IsVisible = false;
                Group4.IsVisible = false;
                Group5.IsVisible = false;
                Group6.IsVisible = false;
                Group7.IsVisible = false;
                Group8.IsVisible = false;

            }

            // This mirrors the boolean block in OnOpen, and additionally shows Button13 so the two
            // boolean alarms can be saved.
            if (SVTagsUF.IsBoolean(Tag.GetMember(".Name").Value))
            {
                Group9.IsVisible = true;
                Group10.IsVisible = true;
                Button13.IsVisible = true;
                List<string> ls3 = SVTags.GetAlarmInfo(Tag.GetMember(".Name").Value);
                if (ls3[0] == "True")
                {
                    CheckBox100.IsChecked = true;
                    TextBox500.Text = ls3[1];
                    TextBox600.Text = ls3[2];
                }
                else
                {
                    CheckBox100.IsChecked = false;
                    TextBox600.Text = "0";

                }
                if (ls3[3] == "True")
                {
                    CheckBox200.IsChecked = true;
                    TextBox100.Text = ls3[4];
                    TextBox300.Text = ls3[5];
                }
                else
                {
                    CheckBox200.IsChecked = false;
                    TextBox300.Text = "0";

                }

            }

            else
            {
                Group9.IsVisible = false;
                Group10.IsVisible = false;
            }

            SVApplications.Output("End Selection Changed ListBox1 ScrSetTagParametersTpl03");
        }

        #region Expression Scripts

        #region Script ListBox1_SelectionChanged_17
        public ITagProperty[] GetTagsf7c6f3fb_3794_4929_aac6_db1732dc03b0()
        {
            return new ITagProperty[]
            {
            };
        }
        public ITagProperty[] GetScreenTagsf7c6f3fb_3794_4929_aac6_db1732dc03b0()
        {
            // Slot order differs from the OnOpen list (.Name is last here), but the set of
            // subscribed members is the same.
            ITagProperty[] screen_tags = new ITagProperty[10];
            try
            {
                screen_tags[0] = Tag.GetMember(".MinValue").GetSubscribedProperty();
                screen_tags[1] = Tag.GetMember(".MaxValue").GetSubscribedProperty();
                screen_tags[2] = Tag.GetMember(".InitialValue").GetSubscribedProperty();
                screen_tags[3] = Tag.GetMember(".EngUnits").GetSubscribedProperty();
                screen_tags[4] = Tag.GetSubscribedProperty();
                screen_tags[5] = Tag.GetMember(".Description").GetSubscribedProperty();
                screen_tags[6] = Tag.GetMember(".Quality").GetSubscribedProperty();
                screen_tags[7] = Tag.GetMember(".RetentiveValue").GetSubscribedProperty();
                screen_tags[8] = Tag.GetMember(".OpcAccess").GetSubscribedProperty();
                screen_tags[9] = Tag.GetMember(".Name").GetSubscribedProperty();
                
            }
            catch (Exception ex)
            {
            }
            return screen_tags;
        }
        #endregion //Script ListBox1_SelectionChanged_17

        #endregion //Expression Scripts

        #endregion // ListBox1_SelectionChanged


        #region ListBox1_MouseDoubleClick

        public void ListBox1_MouseDoubleClick(ILogicalUnit sender)
        {
            string tag = ListBox1.SelectedText;
            if (SVTagsUF.IsNumeric(tag))
            {
                // Double-clicking opens the matching parameter screen with the selected name as
                // its tag. A tag that fits none of the three kinds opens nothing.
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
        #endregion // ListBox1_MouseDoubleClick


        #region ListBox1_MouseRightDown

        public void ListBox1_MouseRightDown(ILogicalUnit sender)
        {
            string tag = ListBox1.SelectedText;
            if (SVTagsUF.IsNumeric(tag))
            {
                // Right-clicking opens the alarm screen for numeric and boolean tags only. String
                // and date/time tags have no alarm screen, so nothing opens for them.
                SVGraphics.Open("ScrTemplates\\ScrAlarmTpl01", tag);
            }

            if (SVTagsUF.IsBoolean(tag))
            {
                SVGraphics.Open("ScrTemplates\\ScrAlarmBoolTpl01", tag);
            }


        }
        #endregion // ListBox1_MouseRightDown



        #region Inherited IDocumentLogic implementations
        #region CreateDir

        public void CreateDir(ILogicalUnit sender) {
            // These IDocumentLogic members only forward their own name to RunServiceClient. Their
            // behaviour lives entirely in that helper.
            RunServiceClientHelper.RunServiceClient("CreateDir");
        }
        #endregion // CreateDir


        #region DeleteAllFiles

        public void DeleteAllFiles(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
        }
        #endregion // DeleteAllFiles


        #region DeleteAuxScreen

        public void DeleteAuxScreen(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
        }
        #endregion // DeleteAuxScreen


        #region DeleteFile

        public void DeleteFile(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("DeleteFile");
        }
        #endregion // DeleteFile


        #region DeleteScreen

        public void DeleteScreen(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("DeleteScreen");
        }
        #endregion // DeleteScreen


        #region GetDir

        public void GetDir(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("GetDir");
        }
        #endregion // GetDir


        #region GetFileNames

        public void GetFileNames(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("GetFileNames");
        }
        #endregion // GetFileNames


        #region GetScreenNames

        public void GetScreenNames(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("GetScreenNames");
        }
        #endregion // GetScreenNames


        #region SaveAuxScreen

        public void SaveAuxScreen(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
        }
        #endregion // SaveAuxScreen


        #region SaveScreen

        public void SaveScreen(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("SaveScreen");
        }
        #endregion // SaveScreen


        #region Sleep500

        public void Sleep500(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("Sleep500");
        }
        #endregion // Sleep500


        #region Startup

        public void Startup(ILogicalUnit sender) {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
        #endregion // Startup
        #endregion //Inherited IDocumentLogic implementations
    }//ScrSetTagParametersTpl03
}

using System;
using System.Linq;
using PH = PHIFunctionLibrary;

using Graphics.Objects.ScriptObjects;
using LanguageEditor;

using Kernel.Tag;
using Kernel.Logic;
using Kernel.AppClient;


namespace SmartView.CustomLogic
{
    public class ScrCreateEmailTpl01 : Graphics.IDocumentLogic, IDisposable
    {
        #region --- Member Variables ---------------------------------------

        private static IGWindow m_oWindow;

        private static bool IsRunningWeb = false;

        private IComboBox m_ComboBox1;
        private ITextBox m_TextBox3;
        private ITextBox m_TextBox2;
        private ITextBox m_TextBox1;
        private IButton m_Button2;
        private IButton m_Button1;
        private IBitmap m_Image1;
        private ILabel m_Label1;
        private ILabel m_Label2;
        private ILabel m_Label3;
        private ILabel m_Label4;
        private ILabel m_Label5;
        private ILabel m_Label6;
        private ITextBox m_TextBox4;
        private ITextBox m_TextBox5;
        private ILabel m_Label7;
        private ILabel m_Label8;
        private IButton m_Button3;
        private IButton m_Button20;

        #endregion



        /// <summary>
        /// Binds the window and the graphic objects of the screen.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
                m_TextBox3 = (ITextBox)value.getScriptGraphicObjectByName("TextBox3");
                m_TextBox2 = (ITextBox)value.getScriptGraphicObjectByName("TextBox2");
                m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
                m_TextBox4 = (ITextBox)value.getScriptGraphicObjectByName("TextBox4");
                m_TextBox5 = (ITextBox)value.getScriptGraphicObjectByName("TextBox5");
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_Button20 = (IButton)value.getScriptGraphicObjectByName("Button20");
            }
        }

        #region --- Window Properties ---
        private static IGWindow Window { get { return m_oWindow; } }

        private static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }

        private static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }

        private static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }

        private static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }

        private static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }

        private static void Maximize() { m_oWindow.Maximize(); }

        private static void Minimize() { m_oWindow.Minimize(); }

        private static void Restore() { m_oWindow.Restore(); }

        private static void Close() { m_oWindow.Close(); }

        private static void Print(string title) { m_oWindow.Print(title); }

        #endregion

        #region --- Script Properties ---

        private IComboBox ComboBox1 { get { return m_ComboBox1; } }
        private ITextBox TextBox3 { get { return m_TextBox3; } }
        private ITextBox TextBox2 { get { return m_TextBox2; } }
        private ITextBox TextBox1 { get { return m_TextBox1; } }
        private IButton Button2 { get { return m_Button2; } }
        private IButton Button1 { get { return m_Button1; } }
        private IBitmap Image1 { get { return m_Image1; } }
        private ILabel Label1 { get { return m_Label1; } }
        private ILabel Label2 { get { return m_Label2; } }
        private ILabel Label3 { get { return m_Label3; } }
        private ILabel Label4 { get { return m_Label4; } }
        private ILabel Label5 { get { return m_Label5; } }
        private ILabel Label6 { get { return m_Label6; } }
        private ITextBox TextBox4 { get { return m_TextBox4; } }
        private ITextBox TextBox5 { get { return m_TextBox5; } }
        private ILabel Label7 { get { return m_Label7; } }
        private ILabel Label8 { get { return m_Label8; } }
        private IButton Button3 { get { return m_Button3; } }
        private IButton Button20 { get { return m_Button20; } }

        #endregion

        #region --- Screen Tags ---


        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] tags = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                    tags = screenTagExpr.Split('.');
                string func = getScreenTag(tags[0].Replace('#'.ToString(), "")
                    )._Name.Split('/').Last();
                if (tags.Length > 1)
                {
                    for (int k = 1; k < tags.Length; k++)
                    {
                        func = func + '.' + tags[k];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(func);
            }
            catch { }
            return null;
        }

        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;

        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {ScreenTagChanging += handler;return;}
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
        }

        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                Delegate[] aDelList = ScreenTagChanging.GetInvocationList();
                foreach (Delegate oDel in aDelList)
                {
                    if (oDel.Method == handler.Method && oDel.Target == handler.Target)
                    {
                        ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)oDel;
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

        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;

        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler; 
                return;
            }
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }

        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                Delegate[] aDelList = ScreenTagChanged.GetInvocationList();
                foreach (Delegate oDel in aDelList)
                {
                    if (oDel.Method == handler.Method && oDel.Target == handler.Target)
                    {
                        ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)oDel;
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

        #endregion

        /// <summary>
        /// Releases the objects of the screen.
        /// </summary>
        public void Dispose()
        {
            // Dispose of all objects within the screen

            if (ComboBox1 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)ComboBox1).Dispose();

            if (TextBox3 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)TextBox3).Dispose();

            if (TextBox2 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)TextBox2).Dispose();

            if (TextBox1 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)TextBox1).Dispose();

            if (Button2 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Button2).Dispose();

            if (Button1 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Button1).Dispose();

            if (Image1 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Image1).Dispose();

            if (Label1 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Label1).Dispose();

            if (Label2 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Label2).Dispose();

            if (Label3 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Label3).Dispose();

            if (Label4 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Label4).Dispose();

            if (Label5 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Label5).Dispose();

            if (Label6 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Label6).Dispose();

            if (TextBox4 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)TextBox4).Dispose();

            if (TextBox5 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)TextBox5).Dispose();

            if (Label7 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Label7).Dispose();

            if (Label8 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Label8).Dispose();

            if (Button3 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Button3).Dispose();

            if (Button20 != null)
                ((Graphics.Objects.ScriptObjects.IAbstractGObject)Button20).Dispose();

            m_oWindow = null;
        }

        /// <summary>
        /// Fills the list with the stored e-mail accounts when the screen opens.
        /// </summary>
        public void OnOpenLogic(ILogicalUnit sender)
        {
            int count = PHIFunctionLibrary.Libs.SVTags.DynamicLength("Email");
            for (int i = 0; i < count; i++)
            {
                sender.UpdateRegisteredEvents(new object[]{i},true);
                sender.UpdateRegisteredScreenTags(new object[]{i},true);
                 ComboBox1.InsertItem((string)Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + i + "].email;0",true).ValueScript);
            }
            this.Label4.Text = "Current user: " + PHIFunctionLibrary.Libs.SVSecurity.CurrentUser();
            ComboBox1.SelectedIndex = 0;
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of OnOpenLogic 
        /// </summary>
        public ITagProperty[] GetTags7eb972d4_49a7_4cdd_9ef9_55c40e84aef3(int i)
        {
           ITagProperty[] tagPropertyArr = new ITagProperty[1];
           try
           {
              tagPropertyArr[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + i + "].email;0",true);
           } 
           catch(Exception)
           {
           }
           return tagPropertyArr;
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  OnOpenLogic 
        /// </summary>
        public ITagProperty[] GetScreenTags7eb972d4_49a7_4cdd_9ef9_55c40e84aef3(int i)
        {
            return new ITagProperty[]{};
        }

        #endregion

        /// <summary>
        /// Creates an e-mail account from the entered data when button Button2 is released.
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
             if (this.TextBox2.Text == this.TextBox1.Text)
             {
                string email = this.TextBox3.Text;
                string pass = this.TextBox1.Text;
                 int num = PHIFunctionLibrary.Libs.SVTags.AddDynamicTag("Email", true, true);
                 sender.UpdateRegisteredEvents(new object[]{num},true);
                 sender.UpdateRegisteredScreenTags(new object[]{num},true);
                 Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + num + "].email;0",true).ValueScript = email;
                 Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + num + "].pass;0",true).ValueScript = pass;
                 Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + num + "].smtp;0",true).ValueScript = this.TextBox4.Text;
                 Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + num + "].port;0",true).ValueScript = this.TextBox5.Text;
                 PHIFunctionLibrary.Libs.SVApplications.Output("Creating Email: " + email);
                 this.Label3.Text = "Email " + email + " created successfully";
                 this.TextBox1.Text = "";
                 this.TextBox2.Text = "";
                 ComboBox1.InsertItem(email);
             }
             else
             {
                 this.Label3.Text = "Please re-type passwords";
                 this.TextBox1.Text = "";
                 this.TextBox2.Text = "";
             }
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Button2_MouseUp 
        /// </summary>
        public ITagProperty[] GetTags0c6c7ee1_d160_404c_b1f2_c0ed2852fbaf(int iAssetIndex)
        {
           //  Dynamic Tag Variable : #iAssetIndex
           ITagProperty[] tagPropertyArr = new ITagProperty[4];
           try
           {
              tagPropertyArr[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + iAssetIndex + "].email;0",true);
              tagPropertyArr[1] = Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + iAssetIndex + "].pass;0",true);
              tagPropertyArr[2] = Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + iAssetIndex + "].smtp;0",true);
              tagPropertyArr[3] = Kernel.Tag.ViewerTagManager.GetTagProperty("EMAIL[" + iAssetIndex + "].port;0",true);
           } 
           catch(Exception)
           {
           }
           return tagPropertyArr;
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Button2_MouseUp 
        /// </summary>
        public ITagProperty[] GetScreenTags0c6c7ee1_d160_404c_b1f2_c0ed2852fbaf(int iAssetIndex)
        {
            return new ITagProperty[]{};
        }

        #endregion

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____d6fadc75_51ac_479c_82bd_e5abee49ccb1(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Create Email");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____d6fadc75_51ac_479c_82bd_e5abee49ccb1 
        /// </summary>
        public  ITagProperty[] GetTagsd6fadc75_51ac_479c_82bd_e5abee49ccb1()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____d6fadc75_51ac_479c_82bd_e5abee49ccb1 
        /// </summary>
        public ITagProperty[] GetScreenTagsd6fadc75_51ac_479c_82bd_e5abee49ccb1()
        {
            return new ITagProperty[]{};
        }

        #endregion

        #region --- Script TagPreprocessor code

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____1ebf677d_d4be_4b39_8293_183d391d90e8(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Close");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____1ebf677d_d4be_4b39_8293_183d391d90e8 
        /// </summary>
        public  ITagProperty[] GetTags1ebf677d_d4be_4b39_8293_183d391d90e8()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____1ebf677d_d4be_4b39_8293_183d391d90e8 
        /// </summary>
        public ITagProperty[] GetScreenTags1ebf677d_d4be_4b39_8293_183d391d90e8()
        {
            return new ITagProperty[]{};
        }

        #endregion
        #endregion
        #region --- Script TagPreprocessor code

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____b69c5686_1793_4126_af10_0cb72a84cf88(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Re-type Pass:");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____b69c5686_1793_4126_af10_0cb72a84cf88 
        /// </summary>
        public  ITagProperty[] GetTagsb69c5686_1793_4126_af10_0cb72a84cf88()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____b69c5686_1793_4126_af10_0cb72a84cf88 
        /// </summary>
        public ITagProperty[] GetScreenTagsb69c5686_1793_4126_af10_0cb72a84cf88()
        {
            return new ITagProperty[]{};
        }

        #endregion
        #endregion
        #region --- Script TagPreprocessor code

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____d98ee001_56f9_4bcb_85b0_2e208790345f(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Emails:");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____d98ee001_56f9_4bcb_85b0_2e208790345f 
        /// </summary>
        public  ITagProperty[] GetTagsd98ee001_56f9_4bcb_85b0_2e208790345f()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____d98ee001_56f9_4bcb_85b0_2e208790345f 
        /// </summary>
        public ITagProperty[] GetScreenTagsd98ee001_56f9_4bcb_85b0_2e208790345f()
        {
            return new ITagProperty[]{};
        }

        #endregion
        #endregion
        #region --- Script TagPreprocessor code

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____01ffdb5f_c031_4227_a9af_6a727fa7cac6(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Password:");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____01ffdb5f_c031_4227_a9af_6a727fa7cac6 
        /// </summary>
        public  ITagProperty[] GetTags01ffdb5f_c031_4227_a9af_6a727fa7cac6()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____01ffdb5f_c031_4227_a9af_6a727fa7cac6 
        /// </summary>
        public ITagProperty[] GetScreenTags01ffdb5f_c031_4227_a9af_6a727fa7cac6()
        {
            return new ITagProperty[]{};
        }

        #endregion
        #endregion
        #region --- Script TagPreprocessor code

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____3e254a4c_1dda_4649_8101_a4a7fe52ef97(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Login:");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____3e254a4c_1dda_4649_8101_a4a7fe52ef97 
        /// </summary>
        public  ITagProperty[] GetTags3e254a4c_1dda_4649_8101_a4a7fe52ef97()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____3e254a4c_1dda_4649_8101_a4a7fe52ef97 
        /// </summary>
        public ITagProperty[] GetScreenTags3e254a4c_1dda_4649_8101_a4a7fe52ef97()
        {
            return new ITagProperty[]{};
        }

        #endregion
        #endregion
        #region --- Script TagPreprocessor code

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____1f02cb38_732e_461b_abf9_28edc1e62e2a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("SMTP:");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____1f02cb38_732e_461b_abf9_28edc1e62e2a 
        /// </summary>
        public  ITagProperty[] GetTags1f02cb38_732e_461b_abf9_28edc1e62e2a()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____1f02cb38_732e_461b_abf9_28edc1e62e2a 
        /// </summary>
        public ITagProperty[] GetScreenTags1f02cb38_732e_461b_abf9_28edc1e62e2a()
        {
            return new ITagProperty[]{};
        }

        #endregion
        #endregion
        #region --- Script TagPreprocessor code

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____7d3d7ec6_5892_4b61_98d0_f0aceac7ed93(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Port:");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____7d3d7ec6_5892_4b61_98d0_f0aceac7ed93 
        /// </summary>
        public  ITagProperty[] GetTags7d3d7ec6_5892_4b61_98d0_f0aceac7ed93()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____7d3d7ec6_5892_4b61_98d0_f0aceac7ed93 
        /// </summary>
        public ITagProperty[] GetScreenTags7d3d7ec6_5892_4b61_98d0_f0aceac7ed93()
        {
            return new ITagProperty[]{};
        }

        #endregion

        #endregion

        /// <summary>
        /// Removes the selected e-mail account when button Button3 is released.
        /// </summary>
        public void Button3_MouseUp(ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVTags.RemoveDynamicTag("Email", this.ComboBox1.SelectedIndex);
            ComboBox1.RemoveSelectedItem();
        }

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____01e7243c_6fdf_4683_bcce_05a79eaefa04(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue(" Remove Email");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____01e7243c_6fdf_4683_bcce_05a79eaefa04 
        /// </summary>
        public  ITagProperty[] GetTags01e7243c_6fdf_4683_bcce_05a79eaefa04()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____01e7243c_6fdf_4683_bcce_05a79eaefa04 
        /// </summary>
        public ITagProperty[] GetScreenTags01e7243c_6fdf_4683_bcce_05a79eaefa04()
        {
            return new ITagProperty[]{};
        }

        #endregion

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____f3ace0b1_7a44_4993_9718_2708d4190351(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Send E-mail");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____f3ace0b1_7a44_4993_9718_2708d4190351 
        /// </summary>
        public  ITagProperty[] GetTagsf3ace0b1_7a44_4993_9718_2708d4190351()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____f3ace0b1_7a44_4993_9718_2708d4190351 
        /// </summary>
        public ITagProperty[] GetScreenTagsf3ace0b1_7a44_4993_9718_2708d4190351()
        {
            return new ITagProperty[]{};
        }

        #endregion

        #region --- Script TagPreprocessor code

        /// <summary>
        /// Retrieve text from any function (Script starts with "Func" in script name
        /// This script is used for language management (language retrieval depends 
        /// on input parameters - see settings tab (automatic retrieval or full control)
        /// </summary>
        public object Func____d80eb1c4_b2c6_439e_9fa5_c4e0174c0cb1(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Button");
        }

        #region --- GetTags functions ---
        /// <summary>
        /// get tags for dynamic tag variables for script arguments  of Func____d80eb1c4_b2c6_439e_9fa5_c4e0174c0cb1 
        /// </summary>
        public  ITagProperty[] GetTagsd80eb1c4_b2c6_439e_9fa5_c4e0174c0cb1()
        {
            return new ITagProperty[]{};
        }

        /// <summary>
        /// get screen tags for dynamic tag variables for script arguments of  Func____d80eb1c4_b2c6_439e_9fa5_c4e0174c0cb1 
        /// </summary>
        public ITagProperty[] GetScreenTagsd80eb1c4_b2c6_439e_9fa5_c4e0174c0cb1()
        {
            return new ITagProperty[]{};
        }

        #endregion

        #endregion

        /// <summary>
        /// Starts the service client for this screen.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }

    }
}

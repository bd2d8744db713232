using System;
using System.Collections.Generic;
using System.Linq;

using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;
using Kernel.Tag;
using Kernel.AppClient;
using Kernel.Log;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    public class ScrCreateUserTpl02 : IDocumentLogic
    {
        #region WINDOW AND DEFAULT FUNCTIONS AND PROPERTIES
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb = false;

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
            }
        }
        private static IGWindow Window
        {
            get { return m_oWindow; }
        }

        private static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }
        
        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }

        private static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }

        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }
        private static String Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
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

        private IComboBox ComboBox1
        {
            get { return m_ComboBox1; }
        }

        private ITextBox TextBox3
        {
            get { return m_TextBox3; }
        }

        private ITextBox TextBox2
        {
            get { return m_TextBox2; }
        }

        private ITextBox TextBox1
        {
            get { return m_TextBox1; }
        }

        private IButton Button2
        {
            get { return m_Button2; }
        }

        private IButton Button1
        {
            get { return m_Button1; }
        }

        private IBitmap Image1
        {
            get { return m_Image1; }
        }

        private ILabel Label1
        {
            get { return m_Label1; }
        }

        private ILabel Label2
        {
            get { return m_Label2; }
        }

        private ILabel Label3
        {
            get { return m_Label3; }
        }

        private ILabel Label4
        {
            get { return m_Label4; }
        }

        private ILabel Label5
        {
            get { return m_Label5; }
        }

        private ILabel Label6
        {
            get { return m_Label6; }
        }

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
        #endregion
 
        #region Default implementation of IDocumentLogic
     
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
                string[] tags = { screenTagExpr };
                if(screenTagExpr.Contains('.'))
                {
                    tags = screenTagExpr.Split('.');
                }
                string fullPath = getScreenTag(tags[0].Replace('#'.ToString(), ""))._Name;
                string tagValue = fullPath.Split('/').Last();
                if(tags.Length > 1)
                {
                    for(int index1 = 1; index1 < tags.Length; index1++)
                    {
                        tagValue = tagValue + "." + tags[index1];             
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(tagValue);
            }
            catch
            {
            }
            return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;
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
                Delegate[] delegates = ScreenTagChanging.GetInvocationList();
                foreach (var del in delegates)
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)del;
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
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                Delegate[] delegates = ScreenTagChanged.GetInvocationList();
                foreach (var del in delegates)
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)del;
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
 
        public void OnOpen(ILogicalUnit sender)
        {                
            List<String> tempList = SVSecurity.AllProfiles();
            foreach (string profile in tempList)
            {
                ComboBox1.InsertItem(profile);
            }
            Label4.Text = "Current user: " + SVSecurity.CurrentUser();
            ComboBox1.SelectedIndex = 0;
        }

		public void Button2_MouseUp(ILogicalUnit sender)
		{
            if(TextBox2.Text == TextBox1.Text)
            {
                String profile = ComboBox1.SelectedText;
                String user = TextBox3.Text;
                String pass = TextBox1.Text;
                SVApplications.Output("Creating User: " + user);
                bool result = SVSecurity.AddUser(user, user, pass, profile);
                if (result)
                {
                    Label3.Text = "User " + user + " created successfully";
                    TextBox1.Text = "";
                    TextBox2.Text = "";
                    return;
                }
                Label3.Text = "User has not been created";
                return;
            }
            Label3.Text = "Please re-type passwords";
            TextBox1.Text = "";
            TextBox2.Text = "";
		}

        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
            return;
        }
    }
}

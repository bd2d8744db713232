using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using PHIFunctionLibrary.Libs;
using Kernel;
using Kernel.AppClient;
using Kernel.Tag;
using Kernel.Logic;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Graphics.Objects;
using LanguageEditor;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// CustomScreenLogic.
    /// </summary>
    public class ScrEmailTpl01 : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// CustomScreenLogic.
        /// </summary>
        public ScrEmailTpl01()
        {
        }

        /// <summary>
        /// scriptGraphicObjects.
        /// </summary>
		private static IGWindow m_oWindow = null;
        private static bool IsRunningWeb;

		#region Private data

        private ITextBox m_TextBox1 = null;
        private ITextBox m_TextBox2 = null;
        private ITextBox m_TextBox3 = null;
        private IButton m_Button2 = null;
        private IButton m_Button1 = null;
        private IBitmap m_Image1 = null;
        private ILabel m_Label2 = null;
        private ILabel m_Label1 = null;
        private ILabel m_Label3 = null;
        private ILabel m_Label4 = null;
		#endregion Private data

		#region Separator 1 - Script graphic objects - Code not be altered
        public IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
                m_TextBox2 = (ITextBox)value.getScriptGraphicObjectByName("TextBox2");
                m_TextBox3 = (ITextBox)value.getScriptGraphicObjectByName("TextBox3");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
            }
        } //  this.Document

		/// <summary>
		/// IGWindow type GScriptObject for save the current window.
		/// </summary>
		private static IGWindow Window
		{
			get
			{
				return m_oWindow;
			}
		}
		/// <summary>
		/// Getter and Setter for the width of the window.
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

		/// <summary>
		/// Getter and Setter for the height of the window.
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
		/// Getter and Setter for the left position of the window.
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
		/// Getter and Setter for the top position of the window.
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
		/// Getter and Setter for the title of the window.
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
		///  maximizes the current window.
		/// </summary>
		private static void Maximize()
		{
			m_oWindow.Maximize();
		}

		/// <summary>
		/// minimizes the current window.
		/// </summary>
		private static void Minimize()
		{
			m_oWindow.Minimize();
		}

		/// <summary>
		/// restores the current window.
		/// </summary>
		private static void Restore()
		{
			m_oWindow.Restore();
		}

		/// <summary>
		/// closes the current window.
		/// </summary>
		private static void Close()
		{
			m_oWindow.Close();
		}
        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        /// <summary>
        /// IGTextBox type Scriptobject for save the TextBox1 object.
        /// </summary>
        private ITextBox TextBox1
        {
            get
            {
                return this.m_TextBox1;
            }
        }
        /// <summary>
        /// IGTextBox type Scriptobject for save the TextBox2 object.
        /// </summary>
        private ITextBox TextBox2
        {
            get
            {
                return this.m_TextBox2;
            }
        }
        /// <summary>
        /// IGTextBox type Scriptobject for save the TextBox3 object.
        /// </summary>
        private ITextBox TextBox3
        {
            get
            {
                return this.m_TextBox3;
            }
        }
        /// <summary>
        /// IGButton type Scriptobject for save the Button2 object.
        /// </summary>
        private IButton Button2
        {
            get
            {
                return this.m_Button2;
            }
        }
        /// <summary>
        /// IGButton type Scriptobject for save the Button1 object.
        /// </summary>
        private IButton Button1
        {
            get
            {
                return this.m_Button1;
            }
        }
        /// <summary>
        /// IGBitmap type Scriptobject for save the Image1 object.
        /// </summary>
        private IBitmap Image1
        {
            get
            {
                return this.m_Image1;
            }
        }
        /// <summary>
        /// IGLabel type Scriptobject for save the Label2 object.
        /// </summary>
        private ILabel Label2
        {
            get
            {
                return this.m_Label2;
            }
        }
        /// <summary>
        /// IGLabel type Scriptobject for save the Label1 object.
        /// </summary>
        private ILabel Label1
        {
            get
            {
                return this.m_Label1;
            }
        }
        /// <summary>
        /// IGLabel type Scriptobject for save the Label3 object.
        /// </summary>
        private ILabel Label3
        {
            get
            {
                return this.m_Label3;
            }
        }
        /// <summary>
        /// IGLabel type Scriptobject for save the Label4 object.
        /// </summary>
        private ILabel Label4
        {
            get
            {
                return this.m_Label4;
            }
        }
        #endregion Separator 1 - Script graphic objects

        // Write here your custom method, command and event handlers 

        /// <summary>
        /// This method was not created by the designer and can be used to store private properties and methods.
        /// </summary>
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }



        /// <summary>
        /// This method was not created by the designer and can be used to store private properties and methods.
        /// </summary>
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
        }




        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] param = { screenTagExpr };
                if (screenTagExpr.Contains('.')) param = screenTagExpr.Split('.');

                string result = getScreenTag(param[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                if (param.Length > 1) for (int i = 1; i < param.Length; i++) result += "." + param[i];

                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(result);
            }
            catch { }

            return null;
        }



        /// <summary>
        /// this event manage the screen tag logic intercept. notify in this event the screen change.
        /// </summary>
        /// <param name="screenTag">screen tag changing</param>
        /// 
        #region ScreenTagChanging handler

        public event ScreenTagChangingHandler ScreenTagChanging;

        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging = handler;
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
                foreach (ScreenTagChangingHandler Delegate in ScreenTagChanging.GetInvocationList())
                {
                    if (Delegate.Method == handler.Method && Delegate.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)Delegate;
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

        #endregion ScreenTagChanging handler








        /// <summary>
        /// this event manage the screen tag logic intercept. notify in this event the screen change.
        /// </summary>
        /// <param name="screenTag">screen tag changed</param>
        /// 
        #region ScreenTagChanged handler

        public event ScreenTagChangedHandler ScreenTagChanged;

        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged = handler;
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
                foreach (ScreenTagChangedHandler Delegate in ScreenTagChanged.GetInvocationList())
                {
                    if (Delegate.Method == handler.Method && Delegate.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)Delegate;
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

        #endregion ScreenTagChanged handler



















        /// <summary>
        /// Dispose the memory.
        /// </summary>
        public void Dispose()
        {
            
            
            
            if (TextBox1 != null) { TextBox1.Dispose(); }
            if (TextBox2 != null) { TextBox2.Dispose(); }
            if (TextBox3 != null) { TextBox3.Dispose(); }
            if (Button2 != null) { Button2.Dispose(); }
            if (Button1 != null) { Button1.Dispose(); }
            if (Image1 != null) { Image1.Dispose(); }
            if (Label2 != null) { Label2.Dispose(); }
            if (Label1 != null) { Label1.Dispose(); }
            if (Label3 != null) { Label3.Dispose(); }
            if (Label4 != null) { Label4.Dispose(); }

            m_oWindow = null;
        } // public void Dispose()

        public void OnOpenLogic(ILogicalUnit sender)
        {
            TextBox3.Text = "Dear user,\n\nPlease insert your message here.\nBest Regards,\n\nQUAMELIN SmartView";
        }

        public void Button2_MouseUp(ILogicalUnit sender)
        {
            if (SVApplications.SendEmail(Environment.GetEnvironmentVariable("SV_SMTP_USER") ?? "demo.sender@mail.example", Environment.GetEnvironmentVariable("SV_SMTP_PASSWORD") ?? "<SMTP_PASSWORD>", "QUAMELIN SVDemo",TextBox1.Text, TextBox2.Text, TextBox3.Text, "smtp.gmail.com", 587))
            {
                Label4.Text = "E-mail sent successfully";
            }
            else
            {
                Label4.Text = "This message has not been sent";
            }


        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public object Func____1441ac19_d0cc_4652_820c_0d7448499778(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Send Email");
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetTags1441ac19_d0cc_4652_820c_0d7448499778()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetScreenTags1441ac19_d0cc_4652_820c_0d7448499778()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public object Func____3d5d6521_da6b_4188_a213_5d30349a7024(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Close");
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetTags3d5d6521_da6b_4188_a213_5d30349a7024()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetScreenTags3d5d6521_da6b_4188_a213_5d30349a7024()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public object Func____2554cf4d_c7d0_4edf_a7d5_bddec23438b2(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("To:");
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetTags2554cf4d_c7d0_4edf_a7d5_bddec23438b2()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetScreenTags2554cf4d_c7d0_4edf_a7d5_bddec23438b2()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public object Func____5b6dd9f6_1aef_4c99_86f1_5c6e9aa4edb4(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Subject:");
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetTags5b6dd9f6_1aef_4c99_86f1_5c6e9aa4edb4()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetScreenTags5b6dd9f6_1aef_4c99_86f1_5c6e9aa4edb4()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public object Func____53d5ce71_9af8_42f1_9c0c_369308575062(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Message:");
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetTags53d5ce71_9af8_42f1_9c0c_369308575062()
        {
            return new ITagProperty[]  {
            };
        }

        /// <summary>
        /// This method was created by the designer and you can alter it in function of your needs.
        /// </summary>
        public ITagProperty[] GetScreenTags53d5ce71_9af8_42f1_9c0c_369308575062()
        {
            return new ITagProperty[]  {
            };
        }

        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

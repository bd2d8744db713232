using System;
using System.Collections.Generic;
using System.Drawing;
using Graphics;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Kernel.Alarm;
using Kernel.Alarm.Logger;
using Graphics.Object;
using Graphics.Translator;
using Graphics.Objects.ScriptObjects;
using System.ComponentModel;
using SVFunctionLibrary;
using PHIFunctionLibrary.Libs;
using System.Linq;
using System.Xml.Serialization;
using Kernel.AppClient;
using Kernel.AppClient.Logic;
using LanguageEditor;

namespace SmartView.CustomLogic
{
	[ExportBaseObject()]
	public class ScrLoginTpl02: IDocumentLogic //OnUsage: 23fa88da-2694-4afa-9ef5-7fd5aff18703
	{
		static IGWindow m_oWindow;
		IButton m_Button1;
		IBitmap m_Image1;
		IComboBox m_ComboBox1;
		ITextBox m_TextBox1;
		IButton m_Button2;
		ILabel m_Label1;
		ILabel m_Label2;
		ILabel m_Label3;
		ILabel m_Label4;
		static bool IsRunningWeb = false;

  
		public IGDocumentWrapper Document
		{
			set
			{
				m_oWindow = value.getWindow();
				m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
				m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
				m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
				m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
				m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
			}
		}

		//OnBegin:  23fa88da-2694-4afa-9ef5-7fd5aff18703
		//OnBody: 23fa88da-2694-4afa-9ef5-7fd5aff18703
		public void OnOpen(ILogicalUnit sender) //OnEvent: 1fd270c8-5198-456d-b7d9-930079ecfb84, IsAlarm=False
		{
			List<string> sUsers = SVSecurity.AllUsers();
			foreach (var item in sUsers)
			{
				ComboBox1.InsertItem(item);
			}
			Label4.Text = "Current user: " + SVSecurity.CurrentUser();
		}
		//OnEnd: 1fd270c8-5198-456d-b7d9-930079ecfb84
		//OnBegin: 1ebf677d-d4be-4b39-8293-183d391d90e8
		public object Func____1ebf677d_d4be_4b39_8293_183d391d90e8(ITagProperty[] Dynamic_Tag_Var_For_Script) //D39D1A4D-24FD-4342-B926-90D6B22F5429
		{
			return LanguageRuntime.GetValue("Close");
		}

		public ITagProperty[] GetTags1ebf677d_d4be_4b39_8293_183d391d90e8()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}

		public ITagProperty[] GetScreenTags1ebf677d_d4be_4b39_8293_183d391d90e8()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}
		//OnEnd: 1ebf677d-d4be-4b39-8293-183d391d90e8
		public void Button2_MouseUp(ILogicalUnit sender) //OnEvent: 45b3ec8b-d246-4795-a15b-30c2ac509ef7, IsAlarm=False
		{
			string user = ComboBox1.SelectedText;
			string password = TextBox1.Text;
			SVApplications.Output("Login: " + user);
			int status = SVSecurity.Login(user, password);
			if (status == 0)
			{
				Label3.Text = "Login " + user + " successful";
			}
			if (status == 1)
			{
				Label3.Text = "User not found";
			}
			if (status == 2)
			{
				Label3.Text = "Password incorrect";
			}
			TextBox1.Text = "";
			Label4.Text = "Current user: " + SVSecurity.CurrentUser();
		}
		//OnEnd: 45b3ec8b-d246-4795-a15b-30c2ac509ef7
		//OnBegin: d6fadc75-51ac-479c-82bd-e5abee49ccb1
		public object Func____d6fadc75_51ac_479c_82bd_e5abee49ccb1(ITagProperty[] Dynamic_Tag_Var_For_Script) //2EFBE3A4-5255-408F-89A0-50DB0F1D1680
		{
			return LanguageRuntime.GetValue("Login");
		}

		public ITagProperty[] GetTagsd6fadc75_51ac_479c_82bd_e5abee49ccb1()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}

		public ITagProperty[] GetScreenTagsd6fadc75_51ac_479c_82bd_e5abee49ccb1()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}
		//OnEnd: d6fadc75-51ac-479c-82bd-e5abee49ccb1
		//OnBegin: b69c5686-1793-4126-af10-0cb72a84cf88
		public object Func____b69c5686_1793_4126_af10_0cb72a84cf88(ITagProperty[] Dynamic_Tag_Var_For_Script) //DC8F5796-07FD-40DD-B7F2-57D67DCB9FA1
		{
			return LanguageRuntime.GetValue("Password:");
		}

		public ITagProperty[] GetTagsb69c5686_1793_4126_af10_0cb72a84cf88()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}

		public ITagProperty[] GetScreenTagsb69c5686_1793_4126_af10_0cb72a84cf88()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}
		//OnEnd: b69c5686-1793-4126-af10-0cb72a84cf88
		//OnBegin: d98ee001-56f9-4bcb-85b0-2e208790345f
		public object Func____d98ee001_56f9_4bcb_85b0_2e208790345f(ITagProperty[] Dynamic_Tag_Var_For_Script) //11044C4F-187B-465E-8278-96E00CED87BE
		{
			return LanguageRuntime.GetValue("Login:");
		}

		public ITagProperty[] GetTagsd98ee001_56f9_4bcb_85b0_2e208790345f()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}

		public ITagProperty[] GetScreenTagsd98ee001_56f9_4bcb_85b0_2e208790345f()
		{
			ITagProperty[] ArrayInput = new ITagProperty[0];
			return ArrayInput;
		}
		//OnEnd: d98ee001-56f9-4bcb-85b0-2e208790345f
		public void Startup(ILogicalUnit sender) //OnEvent: 00b68faa-c893-452e-8219-07fca317414f, IsAlarm=False
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
		//OnEnd: 00b68faa-c893-452e-8219-07fca317414f
		//OnEnd:  23fa88da-2694-4afa-9ef5-7fd5aff18703
		#region Methods
		#region Window

		/// <summary>
		/// The window associated with this document
		/// </summary>
		static IGWindow Window { get { return m_oWindow; } }

		/// <summary>
		/// The width of the window (can be set)
		/// </summary>
		static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }

		/// <summary>
		/// The height of the window (can be set)
		/// </summary>
		static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }

		/// <summary>
		/// The left position of the window (can be set)
		/// </summary>
		static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }

		/// <summary>
		/// The top position of the window (can be set)
		/// </summary>
		static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }

		/// <summary>
		/// The title of the window (can be set)
		/// </summary>
		static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }

		/// <summary>
		/// Maximizes the window
		/// </summary>
		static void Maximize() { m_oWindow.Maximize(); }

		/// <summary>
		/// Minimizes the window
		/// </summary>
		static void Minimize() { m_oWindow.Minimize(); }

		/// <summary>
		/// Restores the default size of the window
		/// </summary>
		static void Restore() { m_oWindow.Restore(); }

		/// <summary>
		/// Closes the window, including all layers, widgets, ...
		/// </summary>
		static void Close() { m_oWindow.Close(); }

		/// <summary>
		/// Opens the printing dialog for this graphic window
		/// </summary>
		/// <param name="title">the title of the printing job</param>
		static void Print(string /*NotNull*/ title) { m_oWindow.Print(title); }
		#endregion

		#region Default GraphicObjects accessors

		/// <summary>
		/// The "Button1" Button
		/// </summary>
		IButton Button1 { get { return m_Button1; } }

		/// <summary>
		/// The "Image1" Bitmap
		/// </summary>
		IBitmap Image1 { get { return m_Image1; } }

		/// <summary>
		/// The "ComboBox1" ComboBox
		/// </summary>
		IComboBox ComboBox1 { get { return m_ComboBox1; } }

		/// <summary>
		/// The "TextBox1" TextBox
		/// </summary>
		ITextBox TextBox1 { get { return m_TextBox1; } }

		/// <summary>
		/// The "Button2" Button
		/// </summary>
		IButton Button2 { get { return m_Button2; } }

		/// <summary>
		/// The "Label1" Label
		/// </summary>
		ILabel Label1 { get { return m_Label1; } }

		/// <summary>
		/// The "Label2" Label
		/// </summary>
		ILabel Label2 { get { return m_Label2; } }

		/// <summary>
		/// The "Label3" Label
		/// </summary>
		ILabel Label3 { get { return m_Label3; } }

		/// <summary>
		/// The "Label4" Label
		/// </summary>
		ILabel Label4 { get { return m_Label4; } }

		#endregion
		#endregion

		#region Screen Tags

		/// <summary>
		/// Sets the current screen tag tag for a variable
		/// </summary>
		/// <param name="varName">the name of the variable</param>
		/// <param name="tag">the screen tag</param>
		public void setScreenTag(string /*NotNull*/ varName, ScriptTagWrapper tag) { }

		/// <summary>
		/// Gets the current screen tag of a variable
		/// </summary>
		/// <param name="varName">the name of the variable</param>
		/// <returns>the current screen tag</returns>
		public ScriptTagWrapper getScreenTag(string /*NotNull*/ varName) { return null; }
		#region Runtime

		/// <summary>
		/// Gets the current runtime value of a specific ScreenTag. Only works at Runtime, not Editor Time!
		/// </summary>
		/// <param name="screenTagExpr"> the name of the ScreenTag in the format VariableName or VariableName.propertyName</param>
		/// <returns> the current value</returns>
		public object /*CanBeNull=False*/ getScreenTagValue(string /*NotNull*/ screenTagExpr)
		{
			try
			{
				string[] col =new[]{screenTagExpr};
				if (screenTagExpr.Contains('.'))
					col = screenTagExpr.Split('.');

				string ourformat = getScreenTag(col[0].Replace('#'.ToString(), ""))._Name;
				string myvarname = ourformat.Split('/').Last();

				if (col.Length > 1)
				{
					for (int i = 1; i < col.Length; i++)
					{
						myvarname += "." + col[i];
					}
				}

				return ScreenTagItem.NormalizeRuntimeCall(myvarname);
			}
			catch { }
			return null;
		}

		/// <summary>
		/// Event handler, which is triggered before a Tag changes
		/// </summary>
		/// <param name="screenTag"> the path to the Tag to change, first element is the WorkSheets local name </param>
		public event ScreenTagChangingHandler ScreenTagChanging;

		/// <summary>
		/// Registers an event handler, to handle a ScreenTags change.
		///	Can be used to widen the scope of this ScreenTag even if it is
		///	not visible in this document.
		/// </summary>
		/// <param name="handler">the event handler</param>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging == null)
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
		/// Removes an event handler, to handle a ScreenTags change.
		/// </summary>
		/// <param name="handler">the event handler</param>
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (this.ScreenTagChanging != null)
			{
				foreach (var evt in this.ScreenTagChanging.GetInvocationList())
				{
					if (evt.Method == handler.Method && evt.Target == handler.Target)
					{
						this.ScreenTagChanging -= (ScreenTagChangingHandler)evt;
					}
				}
			}
		}

		/// <summary>
		/// Triggers an event handler, before a ScreenTag change happens.
		/// </summary>
		/// <param name="screenTag">the ScreenTag name</param>
		void OnScreenTagChanging(string screenTag)
		{
			if (ScreenTagChanging != null)
				ScreenTagChanging(screenTag);
		}

		/// <summary>
		/// Event handler, which is triggered directly after a Tag changes
		/// </summary>
		/// <param name="screenTag"> the path to the Tag to change, first element is the WorksheetsLocal name </param>
		public event ScreenTagChangedHandler ScreenTagChanged;

		/// <summary>
		/// Registers an event handler, to handle a ScreenTags change.
		///	Can be used to widen the scope of this ScreenTag even if it is	
		///	not visible in this visualization.
		/// </summary>
		/// <param name="handler">the event handler</param>
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged == null)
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
		/// Removes an event handler, to handle a ScreenTags change.
		/// </summary>
		/// <param name="handler">the event handler</param>
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (this.ScreenTagChanged != null)
			{
				foreach (var evt in this.ScreenTagChanged.GetInvocationList())
				{
					if (evt.Method == handler.Method && evt.Target == handler.Target)
					{
						this.ScreenTagChanged -= (ScreenTagChangedHandler)evt;
					}
				}
			}
		}

		/// <summary>
		/// Triggers an event handler, after a ScreenTag change happened.
		/// </summary>
		/// <param name="screenTag">the ScreenTag name</param>
		void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
				ScreenTagChanged(screenTag);
		}
		#endregion
		#endregion

	}
}

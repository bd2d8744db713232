using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
namespace SmartView.CustomLogic
{
	public partial class ScrCFRSetValueTpl01 : IDocumentLogic
	{
		#region Variables
		static IGWindow m_oWindow;
		ITextBox m_TextBox1;
		IButton m_Button2;
		IButton m_Button8;
		IButton m_Button9;
		#endregion
		#region Properties
		public IGDocumentWrapper Document
		{
			set
			{
				m_oWindow = value.getWindow();
				m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
				m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");
				m_Button9 = (IButton)value.getScriptGraphicObjectByName("Button9");
			}
		}
		static IGWindow Window
		{
			get { return m_oWindow; }
		}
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
		static string Title
		{
			get { return m_oWindow.Title; }
			set { m_oWindow.Title = value; }
		}
		#endregion
		#region Methods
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
		static void Print(string title)
		{
			m_oWindow.Print(title);
		}
		#endregion
		#region Graphic Objects
		ITextBox TextBox1
		{
			get { return m_TextBox1; }
		}
		IButton Button2
		{
			get { return m_Button2; }
		}
		IButton Button8
		{
			get { return m_Button8; }
		}
		IButton Button9
		{
			get { return m_Button9; }
		}
		#endregion
		#region Screen Tag Definitions
		ScriptTagWrapper m_tValue = ScriptTagWrapper.Default;
		ScriptTagWrapper tValue
		{
			get { return m_tValue; }
			set
			{
				if (m_tValue._Name != value._Name)
				{
					OnScreenTagChanging("tValue");
					m_tValue = value;
					OnScreenTagChanged("tValue");
				}
			}
		}
		#endregion
		#region IDynamicDocument Members

		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
			if (varName.ToUpper() == "TVALUE") this.tValue = tag;
		}

		public ScriptTagWrapper getScreenTag(string varName)
		{
			if (varName.ToUpper() == "TVALUE") return this.tValue;
			return null;
		}

		/* screenTagExpr can be of the form : SCREEN_TAG  or of the form:  SCREEN_TAG.PROP1.PROP2...PROPn */
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] exprComponents = new string[]{screenTagExpr};
				if (screenTagExpr.Contains('.')) exprComponents = screenTagExpr.Split('.');
				string expr = getScreenTag(exprComponents[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
				if (exprComponents.Length > 1)
				{
					for (int i = 1; i < exprComponents.Length; i++)
					{
						expr += "." + exprComponents[i];
					}
				}
				return ScreenTagItem.NormalizeRuntimeCall(expr);
			}
			catch { }
			return null;
		}
		#endregion
		public event ScreenTagChangingHandler ScreenTagChanging;
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (this.ScreenTagChanging == null)
				this.ScreenTagChanging += handler;
			else
			{
				this.UnregisterOnScreenTagChanging(handler);
				this.ScreenTagChanging += handler;
			}
		}
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (this.ScreenTagChanging != null)
			{
				foreach (ScreenTagChangingHandler curHandler in this.ScreenTagChanging.GetInvocationList())
				{
					if ((curHandler.Method == handler.Method) && (curHandler.Target == handler.Target))
					{
						this.ScreenTagChanging -= curHandler;
					}
				}
			}
		}
		private void OnScreenTagChanging(string screenTag)
		{
			if (this.ScreenTagChanging != null) this.ScreenTagChanging(screenTag);
		}
		public event ScreenTagChangedHandler ScreenTagChanged;
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (this.ScreenTagChanged == null)
				this.ScreenTagChanged += handler;
			else
			{
				this.UnregisterOnScreenTagChanged(handler);
				this.ScreenTagChanged += handler;
			}
		}
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (this.ScreenTagChanged != null)
			{
				foreach (ScreenTagChangedHandler curHandler in this.ScreenTagChanged.GetInvocationList())
				{
					if ((curHandler.Method == handler.Method) && (curHandler.Target == handler.Target))
					{
						this.ScreenTagChanged -= curHandler;
					}
				}
			}
		}
		private void OnScreenTagChanged(string screenTag)
		{
			if (this.ScreenTagChanged != null) this.ScreenTagChanged(screenTag);
		}
		#region IDynamicDocument Members
		public void Dispose()
		{
			if (TextBox1 != null) TextBox1.Dispose();
			if (Button2 != null) Button2.Dispose();
			if (Button8 != null) Button8.Dispose();
			if (Button9 != null) Button9.Dispose();
			m_oWindow = null;
		}
		#endregion
		private static bool IsRunningWeb;
	}
}

/*
 * Binds a screen's logic to its window and two named graphic objects, and keeps one swappable
 * screen-tag slot. When Document is set, the window and the objects named "Rectangle1" and
 * "TextBox1" are looked up and stored; the static window helpers dereference that window, so
 * Document must be set first. Replacing the tag through setScreenTag raises ScreenTagChanging,
 * stores the tag, then raises ScreenTagChanged. getScreenTagValue turns an expression rooted at
 * the slot into a runtime call, and Dispose releases the objects and clears the window.
 */
using System;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows;
using System.Linq;
using Graphics;
using System.Windows.Media.Animation;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
	public class InputBox01: IDocumentLogic, IDisposable
	{
		/// <summary>
		/// Static, so it is shared by every instance: setting Document on any instance replaces it
		/// for all, and Dispose on any instance clears it for all.
		/// </summary>
		private static IGWindow m_oWindow;
		private IRectangle m_Rectangle1;
		private ITextBox m_TextBox1;

		public IGDocumentWrapper Document
		{
			set
			{
				m_oWindow = value.getWindow();
				m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
				m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
			}
		}
		
		private static IGWindow Window
		{
			get { return m_oWindow; }
		}

		private static Double Width
		{
			get { return m_oWindow.Width; }
			set { m_oWindow.Width = value; }
		}
		
		private static Double Height
		{
			get { return m_oWindow.Height; }
			set { m_oWindow.Height = value; }
		}
		
		private static Double Left
		{
			get { return m_oWindow.Left; }
			set { m_oWindow.Left = value; }
		}
		
		private static Double Top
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
		
		private static void Print(String title)
		{
			m_oWindow.Print(title);
		}
		private IRectangle Rectangle1
		{
			get
			{
				return m_Rectangle1;
			}
		}

		private ITextBox TextBox1
		{
			get
			{
				return m_TextBox1;
			}
		}

		private Kernel.Tag.ScriptTagWrapper m_tTag = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper tTag
		{
			get
			{
				return m_tTag;
			}
			set
			{
				// Tags are compared by _Name only, so assigning a different tag with the same name
				// is ignored and raises no events.
				if (m_tTag._Name != value._Name)
				{
					OnScreenTagChanging("tTag");
					m_tTag = value;
					OnScreenTagChanged("tTag");
				}
			}
		}
		
		public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
		{
			// The match ignores case, so "ttag" and "TTAG" both reach the slot; any other name is
			// silently ignored.
			if (varName.ToUpper() == "TTAG")
			{
				tTag = (Kernel.Tag.ScriptTagWrapper)tag;
			}
		}
		
		public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
		{
			if (varName.ToUpper() == "TTAG")
			{
				return ((Kernel.Tag.ScriptTagWrapper)tTag);
			}
			// Any name other than the slot's gives null, which getScreenTagValue relies on failing
			// below.
			return null;
		}
		
		private static Boolean IsRunningWeb = false;
		
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				// Example: "#tTag.Value" splits into "#tTag" and "Value"; with "#" removed, the
				// slot's tag is found, its _Name "A/B/Pump" keeps only "Pump", and "Pump.Value" is
				// passed on.
				string[] pathParts = new string[]{screenTagExpr};
				if (screenTagExpr.Contains('.'))
				{
					pathParts = screenTagExpr.Split('.');
				}
				string screenTagName = ((Kernel.Tag.ScriptTagWrapper)getScreenTag(pathParts[0].Replace("#","")))._Name.Split('/').Last();
				
				if (pathParts.Length > 1)
				{
					for (int i = 1; i < pathParts.Length; i++)
					{
						screenTagName = screenTagName + "." + pathParts[i];
					}
				}
				return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(screenTagName);
			}
			catch
			{}
			return null;
		}
		
		public event ScreenTagChangingHandler ScreenTagChanging;
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			// Removing a matching handler before adding it keeps the same method and target from
			// being subscribed twice.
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

		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (this.ScreenTagChanging != null)
			{
				var delegates = this.ScreenTagChanging.GetInvocationList();
				foreach (var d in delegates)
				{
					// Matching on Method and Target means separately created delegates for the
					// same method on the same object are treated as one.
					if (d.Method == handler.Method && d.Target == handler.Target)
					{
						this.ScreenTagChanging -= (ScreenTagChangingHandler)d;
					}
				}
			}
		}

		private void OnScreenTagChanging(string screenTag)
		{
			if (this.ScreenTagChanging != null)
			{
				this.ScreenTagChanging(screenTag);
			}
		}

		public event ScreenTagChangedHandler ScreenTagChanged;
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

		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (this.ScreenTagChanged != null)
			{
				var delegates = this.ScreenTagChanged.GetInvocationList();
				foreach (var d in delegates)
				{
					if (d.Method == handler.Method && d.Target == handler.Target)
					{
						this.ScreenTagChanged -= (ScreenTagChangedHandler)d;
					}
				}
			}
		}

		private void OnScreenTagChanged(string screenTag)
		{
			if (this.ScreenTagChanged != null)
			{
				this.ScreenTagChanged(screenTag);
			}
		}

		public void Dispose()
		{
			// Each object is disposed once and then nulled, so a second Dispose call skips it.
			if (m_Rectangle1 != null)
			{
				m_Rectangle1.Dispose();
				m_Rectangle1 = null;
			}
			if (m_TextBox1 != null)
			{
				m_TextBox1.Dispose();
				m_TextBox1 = null;
			}
			if (m_oWindow != null)
			{
				m_oWindow = null;
			}
		}
		
		public object Func____5b580b48_ef70_4edb_9cc3_3530468da7ec(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			#region User Code
			// Returns the current value of whichever tag occupies the slot.
			return tTag.Value;
			#endregion
		}
		public Kernel.Tag.ITagProperty[] GetTags5b580b48_ef70_4edb_9cc3_3530468da7ec()
		{
			return (new Kernel.Tag.ITagProperty[] {});
		}
		public Kernel.Tag.ITagProperty[] GetScreenTags5b580b48_ef70_4edb_9cc3_3530468da7ec()
		{
			// Reports the one subscribed property of the slot's tag, while GetTags above reports
			// none.
			return (new Kernel.Tag.ITagProperty[] { tTag.GetSubscribedProperty() });
		}
		public void Startup(Kernel.Logic.ILogicalUnit sender)
		{
			#region User Code
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
			#endregion
		}
	}
}

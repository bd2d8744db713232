/*
 * Script logic for a screen button. The host binds two screen tags, Screen and Text, through
 * setScreenTag and assigns the document, which caches the window and the Button1 object. When
 * Button1 is released, the Screen tag's value selects a subfolder and the matching dashboard
 * screen opens. Replacing a tag raises ScreenTagChanging before the swap and ScreenTagChanged
 * after it, and an expression script returns the Text tag's value. The window sits in a static
 * field, so all instances share it and the last Document assignment wins.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Kernel;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.Tag;
using Kernel.AppClient;

using PHIFunctionLibrary.Libs;


namespace SmartView.CustomLogic
{
	public class BtnOpenScreenAuxM : IDocumentLogic, IDisposable
	{
				//
		// ScreenTag declare
		//
		#region Screen Tags
				private ScriptTagWrapper m_Screen = ScriptTagWrapper.Default;
		private ScriptTagWrapper m_Text = ScriptTagWrapper.Default;
		private ScriptTagWrapper Screen
		{
			get { return m_Screen; }
			set
			{
				// Tags are compared only by name. A wrapper with the same name as the current one
				// is ignored, and no events fire.
				if(m_Screen._Name != value._Name)
				{
					OnScreenTagChanging("Screen");
					m_Screen = value;
					OnScreenTagChanged("Screen");
				}
			}
		}
		private ScriptTagWrapper Text
		{
			get { return m_Text; }
			set
			{
				if(m_Text._Name != value._Name)
				{
					OnScreenTagChanging("Text");
					m_Text = value;
					OnScreenTagChanged("Text");
				}
			}
		}
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
			// Names are matched case-insensitively through ToUpper. Any name other than Screen or
			// Text is silently ignored.
			switch (varName.ToUpper())
			{
				case "SCREEN":
					Screen = tag;
					break;
				case "TEXT":
					Text = tag;
					break;
			}
		}
		public ScriptTagWrapper getScreenTag(string varName)
		{
			switch (varName.ToUpper())
			{
				case "SCREEN":
					return Screen;
				case "TEXT":
					return Text;
			}
			// Any name other than Screen or Text yields null.
			return null;
		}
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				// Example: "#Screen.Value" splits into ["#Screen","Value"]. The "#" is stripped,
				// and the bound tag's name is cut to its last '/' segment, so "Area/Pump1" becomes
				// "Pump1". The suffix is then appended again, giving "Pump1.Value" before
				// normalisation.
				string[] tmpSplit = new string[] { screenTagExpr };
				if (screenTagExpr.Contains('.'))
					tmpSplit = screenTagExpr.Split('.');
				string resultItem = getScreenTag(tmpSplit[0].Replace(@"#", "")).
					_Name.
					Split('/').
					Last();
				if (tmpSplit.Length > 1)
					for (int k = 1; k < tmpSplit.Length; k++)
						resultItem += "." + tmpSplit[k];
				return ScreenTagItem.NormalizeRuntimeCall(resultItem);
			}
			catch { }
			return null;
		}
		public event ScreenTagChangingHandler ScreenTagChanging;
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			// Registering first removes any existing subscription with the same method and target,
			// so each handler is held at most once.
			if (ScreenTagChanging == null)
				ScreenTagChanging += handler;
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
				var delegates = ScreenTagChanging.GetInvocationList();
				foreach (var d in delegates)
				{
					// Matching by method and target, not by delegate reference, lets a newly
					// created but equivalent delegate remove the earlier one.
					if (d.Method == handler.Method &&
							d.Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)d;
					}
				}
			}
		}
		private void OnScreenTagChanging(string screenTag)
		{
			if (ScreenTagChanging != null)
				ScreenTagChanging(screenTag);
		}

		public event ScreenTagChangedHandler ScreenTagChanged;
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged == null)
				ScreenTagChanged += handler;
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
				var delegates = ScreenTagChanged.GetInvocationList();
				foreach (var d in delegates)
				{
					if (d.Method == handler.Method &&
							d.Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)d;
					}
				}
			}
		}
		private void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
				ScreenTagChanged(screenTag);
		}
		#endregion Screen Tags

				/// <summary>
				/// Disposes Button1 and clears the shared window reference. The static window
				/// accessors below dereference m_oWindow directly, so they throw once it is null,
				/// for every instance.
				/// </summary>
				public void Dispose()
		{
			if (Button1 != null)
				((IAbstractGObject)Button1).Dispose();
			m_oWindow = null;
		}
private static IGWindow m_oWindow;

		private static bool IsRunningWeb;

		private IButton m_Button1;

		private static IGWindow Window
		{
			get
			{
				return m_oWindow;
			}
		}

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

		private IButton Button1
		{
			get
			{
				return m_Button1;
			}
		}

		/// <summary>
		/// This property has only a setter. It must be assigned before any handler runs, because it
		/// fills the window and Button1 fields the rest of the class relies on.
		/// </summary>
		public IGDocumentWrapper Document
		{
			set
			{
				m_oWindow = value.getWindow();				
				m_Button1 = (IButton) value.getScriptGraphicObjectByName("Button1");
			}
		}

		public void Func____23527ad0_2be4_43a2_8f78_03da97711539(ILogicalUnit sender)
		{
			
		}
		public ITagProperty[] GetTags23527ad0_2be4_43a2_8f78_03da97711539()
		{
			List<LogicalUnitTag> objects = new List<LogicalUnitTag>();
			
			return (ITagProperty[])objects.ToArray();
		}

		public ITagProperty[] GetScreenTags23527ad0_2be4_43a2_8f78_03da97711539()
		{
			List<ScreenRegistrationTag> objects = new List<ScreenRegistrationTag>();
			
			return (ITagProperty[])objects.ToArray();
		}		
		public void Button1_MouseUp(ILogicalUnit sender)
		{
			// Screen.Value is cast to string. For example, the value "Line2" opens
			// "ScrDashboardsAux\Line2\ScrDashboard".
			string vValue = (string) Screen.Value;

        SVGraphics.Open($"ScrDashboardsAux\\{vValue}\\ScrDashboard");
		}

		public ITagProperty[] GetTags1e5c2b77_c885_4bf1_9ddc_28bfa39769d2()
		{
			List<LogicalUnitTag> objects = new List<LogicalUnitTag>();
			
			return (ITagProperty[])objects.ToArray();
		}

		public ITagProperty[] GetScreenTags1e5c2b77_c885_4bf1_9ddc_28bfa39769d2()
		{
			// Returns a one-element array. If the Screen tag cannot supply its subscribed
			// property, the slot stays null and the call does not fail.
			ITagProperty[] objects = new ITagProperty[1];
			try { objects[0] = this.Screen.GetSubscribedProperty(); } catch (Exception) { }
			return objects;
		}
		
		

		public object Func____82cbf728_8aaa_4ef8_8a54_ddba00ae74ed(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the Text tag's current value unchanged. The parameter is not used.
			object vResult = Text.Value;

			return vResult;
		}

		public ITagProperty[] GetTags82cbf728_8aaa_4ef8_8a54_ddba00ae74ed()
		{
			List<LogicalUnitTag> objects = new List<LogicalUnitTag>();
			
			return (ITagProperty[])objects.ToArray();
		}

		public ITagProperty[] GetScreenTags82cbf728_8aaa_4ef8_8a54_ddba00ae74ed()
		{
			List<ScreenRegistrationTag> objects = new List<ScreenRegistrationTag>();
			
			// The Text tag's subscribed property is the only entry returned for this expression's
			// identifier.
			objects.Add(this.Text.GetSubscribedProperty());
			return (ITagProperty[])objects.ToArray();
		}
		

		public void Startup(ILogicalUnit sender)
		{
		// Startup passes the "Startup" label to RunServiceClientHelper and does nothing else.
		RunServiceClientHelper.RunServiceClient("Startup");
		}
		
	}
}

/*
 * Script logic for a screen holding two labels, a bitmap and an alarm viewer. The Document setter
 * must run before anything else: it caches the window and looks up each graphic object by name.
 * Every window property and method afterwards forwards to that cached window, which is static and
 * so shared by all instances. Screen-tag expressions resolve to runtime calls, and the change
 * events keep at most one copy of each handler. Each of the two method blocks passes its own name
 * to RunServiceClientHelper.RunServiceClient.
 */
using System;
using System.Linq;
using Kernel.Tag;
using Kernel.Logic;
using Kernel.AppClient;
using Graphics;
using Graphics.Objects.ScriptObjects;
namespace ValroVo.CustomLogic
{
	public class BoilerAlarm : IDocumentLogic
	{
		#region "Window level variabls"
		/// <summary>
		/// Static, so the window from the most recent Document assignment is the one every
		/// instance's window members use.
		/// </summary>
		static IGWindow m_oWindow;
		ILabel m_Label5;
		ILabel m_Label1;
		IBitmap m_Bitmap6;
		IGAlarmViewer m_AlarmHistory1;
		private static bool IsRunningWeb = false;
		#endregion
		#region "Document Attributes"
		public IGDocumentWrapper Document
		{
			set
			{
				m_oWindow = value.getWindow();
				// Each direct cast throws InvalidCastException if the named object is of another
				// type.
				m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Bitmap6 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap6");
				m_AlarmHistory1 = (IGAlarmViewer)value.getScriptGraphicObjectByName("AlarmHistory1");
			}
		}
		#endregion
		#region "Window attributes"
		static IGWindow Window
		{
			get
			{
			 return m_oWindow;
			}
		}
		static double Width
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
		static double Height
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
		static double Left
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
		static double Top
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
		static string Title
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
		#endregion
		#region "Window method block"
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
		#region "Hidden variable region"
		ILabel Label5{
			 get{
				return m_Label5;
				}
			}
		ILabel Label1{
			 get{
				return m_Label1;
				}
			}
		IBitmap Bitmap6{
			 get{
				return m_Bitmap6;
				}
			}
		IGAlarmViewer AlarmHistory1{
			 get{
				return m_AlarmHistory1;
				}
			}
		#endregion
		#region "Screen tags"
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		}
		public ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}
		/// <summary>
		/// Splits the expression at dots and maps the part before the first dot through its screen
		/// tag's name. With the getScreenTag shown, which returns null, reading _Name throws, so
		/// the catch makes every call return null.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] exprParts = new string[]{screenTagExpr};
				if (screenTagExpr.Contains('.'))
				exprParts = screenTagExpr.Split('.');
				// The '#' marker is removed before the lookup, and only the last '/' segment of
				// the tag name is kept. For example, a tag named "A/B/Tank" with the expression
				// "#T.Value" gives "Tank.Value".
				string docScreenTagName =getScreenTag(exprParts[0].Replace('#'.ToString(),""))._Name;
				string docName = docScreenTagName.Split('/').Last();
				if (exprParts.Length > 1)
				{
					for(int v=1;v<exprParts.Length;v++)
					{
						docName += "."+exprParts[v] ;
					}
				}
				return ScreenTagItem.NormalizeRuntimeCall( docName ); 
			}
			catch{}
			return null;
		}
		#region "Screen tag change event"
		public event ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// Any handler matching by method and target is removed before adding, so registering the
		/// same handler twice still leaves it invoked once per event.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if(ScreenTagChanging != null)
			{
				UnregisterOnScreenTagChanging( handler);
				ScreenTagChanging += handler ;
			}
			else
				ScreenTagChanging += handler ;
		}
		 public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		 {
			  if(ScreenTagChanging != null)
		      {
				  // GetInvocationList returns a separate array, so removing delegates from the
				  // event inside this loop does not disturb the iteration.
				  foreach (System.Delegate d in ScreenTagChanging.GetInvocationList())
				  {
					  // Matching on Method and Target means a new delegate instance wrapping the
					  // same method on the same object counts as the same handler.
					  if(d.Method ==  handler.Method && d.Target == handler.Target)
						  ScreenTagChanging -= (ScreenTagChangingHandler)d;
					}
				}
			}
		private void OnScreenTagChanging(string screenTag)
		{
			if (ScreenTagChanging != null)
				ScreenTagChanging(screenTag);
		}
		public event ScreenTagChangedHandler ScreenTagChanged;
		/// <summary>
		/// Same de-duplicating registration as RegisterOnScreenTagChanging, applied to the changed
		/// event.
		/// </summary>
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if(ScreenTagChanged != null)
			{
				UnregisterOnScreenTagChanged( handler);
				ScreenTagChanged += handler ;
			}
			else
				ScreenTagChanged += handler ;
		}
		 public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		 {
			  if(ScreenTagChanged != null)
		      {
				  foreach (System.Delegate d in ScreenTagChanged.GetInvocationList())
				  {
					  if(d.Method ==  handler.Method && d.Target == handler.Target)
						  ScreenTagChanged -= (ScreenTagChangedHandler)d;
					}
				}
			}
		private void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
				ScreenTagChanged(screenTag);
		}
		#endregion
		/// <summary>
		/// Reads only the first entry, so it expects the one-element array built by the matching
		/// GetTags method; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public object Func____387b08c1_37e4_470e_bfc5_d0c89671cdea (ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags387b08c1_37e4_470e_bfc5_d0c89671cdea()
        {
            return new ITagProperty[]{ViewerTagManager.GetTagProperty("DATETIME;0", true) };
        }
        public ITagProperty[] GetScreenTags387b08c1_37e4_470e_bfc5_d0c89671cdea()
        {
            // The script uses no screen tags, so an empty array is returned rather than null.
            return new ITagProperty[]{ };
        }
		#endregion
		#region "Method block -- ServicesSteam"
		/// <summary>
		/// Only forwards this block's name to the helper; the sender is not used.
		/// </summary>
		public void ServicesSteam(ILogicalUnit sender)
		{	 RunServiceClientHelper.RunServiceClient("ServicesSteam");
		}
		#endregion
		#region "Method block -- Startup"
		public void Startup(ILogicalUnit sender)
		{	 RunServiceClientHelper.RunServiceClient("Startup");
		}
		#endregion
	}
}

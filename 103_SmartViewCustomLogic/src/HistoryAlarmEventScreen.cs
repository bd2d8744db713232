/*
 * Runs the script logic behind a graphic screen that shows alarm history between a start and an
 * end time. The Document setter stores the host window and looks up the screen objects by name.
 * OnOpen builds the day's start and end timestamps from the DAY, MONTH and YEAR tags and writes
 * them into four SCREENSET tags. Each GetTags, GetScreenTags and Func method sharing one suffix
 * forms a set: GetTags returns the tag array that Func reads. The window field is static, so every
 * instance shares whichever window was assigned last.
 */
using System;
using System.Linq;
using Kernel.Tag;
using System.Windows;

using Kernel.Tag;
using Kernel.AppClient;
using Kernel.Logic;
using SmartView.CustomLogic;
using Graphics;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
	/// <summary>
	/// Класс для отработки скрипта существующего в графическом документе
	/// </summary>	
	public class HistoryAlarmEventScreen : IDocumentLogic
	{		
		/// <summary>
		/// Static and shared by all instances; each Document assignment overwrites it for every
		/// instance, and the window helpers below throw NullReferenceException until a document has
		/// been set.
		/// </summary>
		private static IGWindow m_oWindow;
			
		public IGDocumentWrapper Document
		{
			// Write-only. Each lookup is cast directly, so a named object of another type throws
			// InvalidCastException, while a lookup that returns null leaves the field null.
			set
			{
				m_oWindow=value.getWindow();
				m_AlarmHistory1 = (IGAlarmViewer)value.getScriptGraphicObjectByName("AlarmHistory1");
				m_AlarmHistory2 = (IGAlarmViewer)value.getScriptGraphicObjectByName("AlarmHistory2");
				m_TextBox_DateStart = (ITextBox)value.getScriptGraphicObjectByName("TextBox_DateStart");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
			}
		}	
		private static IGWindow Window
		{
			get{return m_oWindow;}
		}
		/// <summary>
		/// Width, Height, Left, Top and Title pass reads and writes straight through to the shared
		/// window with no caching or validation.
		/// </summary>
		private static double Width
		{
			get{return m_oWindow.Width;}
			set{m_oWindow.Width=value;}
		}
		
		private static double Height
		{
			get{return m_oWindow.Height;}
			set{m_oWindow.Height=value;}
		}
		
		private static double Left
		{
			get{return m_oWindow.Left;}
			set{m_oWindow.Left=value;}
		}
		
		private static double Top
		{
			get{return m_oWindow.Top;}
			set{m_oWindow.Top=value;}
		}
		
		private static string Title
		{
			get{return m_oWindow.Title;}
			set{m_oWindow.Title=value;}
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
		private IGAlarmViewer m_AlarmHistory1;		
		private IGAlarmViewer AlarmHistory1
		{
			get {return m_AlarmHistory1;}
		}
				
		private IGAlarmViewer m_AlarmHistory2;		
		private IGAlarmViewer AlarmHistory2
		{
			get {return m_AlarmHistory2;}
		}
				
		private ITextBox m_TextBox_DateStart;		
		private ITextBox TextBox_DateStart
		{
			get {return m_TextBox_DateStart;}
		}
				
		private ILabel m_Label1;		
		private ILabel Label1
		{
			get {return m_Label1;}
		}
				
		private ITextBox m_TextBox1;		
		private ITextBox TextBox1
		{
			get {return m_TextBox1;}
		}
				
		private ILabel m_Label2;		
		private ILabel Label2
		{
			get {return m_Label2;}
		}
		

		/// <summary>
		/// Stores nothing, so values passed in here are not kept.
		/// </summary>
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
			
		}
			
		/// <summary>
		/// Returns null for every name, which getScreenTagValue relies on when it resolves an
		/// expression.
		/// </summary>
		public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}
			
		/// <summary>
		/// Resolves an expression such as "#Tag.Field": it splits the expression on '.', removes
		/// '#' from the first part, and takes the text after the last '/' in the resolved tag's
		/// name. If that name were "A/B/Flow", the result would be "Flow.Field", which is passed to
		/// NormalizeRuntimeCall. Any exception on the way, including a null tag from getScreenTag,
		/// makes the method return null.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] strs = { screenTagExpr };
				if (screenTagExpr.Contains('.'))
					strs = screenTagExpr.Split('.');

				string screenTag = getScreenTag(strs[0].Replace('#'.ToString(),""))._Name;
				string nameTag = screenTag.Split('/').Last();

				if (strs.Length > 1)
				{
					for (int i = 1; i < strs.Length; i++)
					{
						nameTag += ("." + strs[i]);
					}
				}

				return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(nameTag);
			}
			catch
			{
			}
			return null;
		}

		public event ScreenTagChangingHandler ScreenTagChanging;

		/// <summary>
		/// Removes any existing subscription with the same method and target before adding, so
		/// calling this twice with one handler does not deliver each change twice.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				UnregisterOnScreenTagChanging(handler);
			}

			// subscribe client to event
			ScreenTagChanging += handler;
		}

		/// <summary>
		/// Compares Method and Target instead of delegate identity, so a handler that is a new
		/// delegate over the same method and object still matches. Every match is removed. The loop
		/// walks the invocation-list array, so removing subscribers inside it is allowed.
		/// </summary>
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				// go through all invocation list and find matches
				foreach (Delegate d in ScreenTagChanging.GetInvocationList()) // get list of subsribers
				{
					if (d.Method == handler.Method && // same method?
						d.Target == handler.Target)   // same object?
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)d; // unsubscribe
					}
				}
			}
		}

		/// <summary>
		/// The null check skips the call when there are no subscribers; otherwise every subscriber
		/// is called in order with the tag name.
		/// </summary>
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
			if (ScreenTagChanged != null)
			{
				UnregisterOnScreenTagChanged(handler);
			}

			// subscribe client to event
			ScreenTagChanged += handler;
		}

		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				// go through all invocation list and find matches
				foreach (Delegate d in ScreenTagChanged.GetInvocationList()) // get list of subsribers
				{
					if (d.Method == handler.Method && // same method?
						d.Target == handler.Target)   // same object?
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)d; // unsubscribe
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as OnScreenTagChanging, for the changed event.
		/// </summary>
		private void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
			{
				ScreenTagChanged(screenTag);
			}
		}
		/// <summary>
		/// Joins the DAY, MONTH and YEAR script values with '/' and adds " 00:00:00" for the start
		/// or " 23:59:59" for the end, so the range covers the whole day. Each value is written
		/// both to the plain tag and to its Str tag. No zero padding or reordering is applied.
		/// </summary>
		public void OnOpen(ILogicalUnit sender)
		{
	ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_DateStart;0", true).ValueScript = (ViewerTagManager.GetTagProperty("DAY;0", true).ValueScript + "/" + ViewerTagManager.GetTagProperty("MONTH;0", true).ValueScript + "/" + ViewerTagManager.GetTagProperty("YEAR;0", true).ValueScript + " 00:00:00");
	ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_Dateend;0", true).ValueScript = (ViewerTagManager.GetTagProperty("DAY;0", true).ValueScript + "/" + ViewerTagManager.GetTagProperty("MONTH;0", true).ValueScript + "/" + ViewerTagManager.GetTagProperty("YEAR;0", true).ValueScript + " 23:59:59");
	ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_DateStartStr;0", true).ValueScript = (ViewerTagManager.GetTagProperty("DAY;0", true).ValueScript + "/" + ViewerTagManager.GetTagProperty("MONTH;0", true).ValueScript + "/" + ViewerTagManager.GetTagProperty("YEAR;0", true).ValueScript + " 00:00:00");
	ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_DateendStr;0", true).ValueScript = (ViewerTagManager.GetTagProperty("DAY;0", true).ValueScript + "/" + ViewerTagManager.GetTagProperty("MONTH;0", true).ValueScript + "/" + ViewerTagManager.GetTagProperty("YEAR;0", true).ValueScript + " 23:59:59");
		}
		/// <summary>
		/// Returns the seven tags in a fixed order, so callers can rely on the index positions. If
		/// a lookup throws, the catch returns the array with that slot and all later slots still
		/// null.
		/// </summary>
		public ITagProperty[] GetTags46b208db_27ac_4898_8bbb_f00d84b12ebe()
		{
			ITagProperty[] tagProperties = new ITagProperty[7];

			try
			{
				tagProperties[0] = ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_DateStart;0", true);
				tagProperties[1] = ViewerTagManager.GetTagProperty("DAY;0", true);
				tagProperties[2] = ViewerTagManager.GetTagProperty("MONTH;0", true);
				tagProperties[3] = ViewerTagManager.GetTagProperty("YEAR;0", true);
				tagProperties[4] = ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_Dateend;0", true);
				tagProperties[5] = ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_DateStartStr;0", true);
				tagProperties[6] = ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_DateendStr;0", true);
			}
			catch (Exception e)
			{
			}
			return tagProperties;
		}
		
		/// <summary>
		/// This set uses no screen tags, so it returns an empty array instead of null.
		/// </summary>
		public ITagProperty[] GetScreenTags46b208db_27ac_4898_8bbb_f00d84b12ebe()
		{
			ITagProperty[] tagProperties = new ITagProperty[0];
			return tagProperties;
		}
		
		/// <summary>
		/// Reads only element 0, so the array must come from
		/// GetTags5084b0bd_db2c_41d6_8b6e_f584f87fffe4. An empty array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public object Func____5084b0bd_db2c_41d6_8b6e_f584f87fffe4(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTags5084b0bd_db2c_41d6_8b6e_f584f87fffe4()
		{
			ITagProperty[] tagProperties = new ITagProperty[1];

			tagProperties[0] = ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_DateStart;0", true);
			return tagProperties;
		}
		
		public ITagProperty[] GetScreenTags5084b0bd_db2c_41d6_8b6e_f584f87fffe4()
		{
			ITagProperty[] tagProperties = new ITagProperty[0];
			return tagProperties;
		}
		
		/// <summary>
		/// Like the function above, but reads the single tag returned by
		/// GetTags7e095ee4_35b1_4db2_9a51_e33e4409d39c.
		/// </summary>
		public object Func____7e095ee4_35b1_4db2_9a51_e33e4409d39c(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTags7e095ee4_35b1_4db2_9a51_e33e4409d39c()
		{
			ITagProperty[] tagProperties = new ITagProperty[1];

			tagProperties[0] = ViewerTagManager.GetTagProperty("SCREENSET.AlarmHST_DateEnd;0", true);
			return tagProperties;
		}
		
		public ITagProperty[] GetScreenTags7e095ee4_35b1_4db2_9a51_e33e4409d39c()
		{
			ITagProperty[] tagProperties = new ITagProperty[0];
			return tagProperties;
		}
		
		private static bool IsRunningWeb = false;

		/// <summary>
		/// ConditionImitator, Startup and TotalAlarmScript do no work here. Each one passes its own
		/// name as a string to RunServiceClient, so the string must match the name the service
		/// client expects.
		/// </summary>
		public void ConditionImitator(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("ConditionImitator");
		}
		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
		public void TotalAlarmScript(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
		}
		
	}
			
}

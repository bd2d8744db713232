/*
 * Splash screen logic for a graphics document that fills a loading tag step by step and then
 * switches to another screen. The Document setter caches the window and the named shapes, and the
 * static window helpers need it to have run first. OnWhile adds 10 to the LOADING tag on each call
 * until the value reaches 100, then opens ScrPIDTpl03 and closes this screen. Startup starts a
 * service client, and the register and unregister pairs keep each screen-tag handler subscribed
 * once.
 */
using System;
using PHIFunctionLibrary.Libs;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Kernel;
using Kernel.Tag;
using Kernel.AppClient;
using Kernel.Logic;
using Graphics;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
	public class Splash : IDocumentLogic
	{
		/// <summary>
		/// Static, so every Splash instance shares one window, and the last Document assignment
		/// decides which window it is.
		/// </summary>
		private static IGWindow m_oWindow;
		
		private ILabel m_Label1;
		private ILabel m_Label2;
		private ILine m_Line1;
		private ILine m_Line2;
		private ILine m_Line3;
		private ILine m_Line4;
		private ILine m_Line5;
		private IPolyLine m_Polyline2;
		private IPolyLine m_Polyline1;
		private IPolyLine m_Polyline3;
		private ILine m_Line6;
		private ILine m_Line7;
		private ILine m_Line8;
		private ILine m_Line9;
		private ILine m_Line10;
		private ILine m_Line11;
		private ILine m_Line12;
		private ILine m_Line13;
		private ILine m_Line14;
		private ILine m_Line15;
		private ILine m_Line16;
		private ILine m_Line17;
		private ILine m_Line18;
		private ILine m_Line19;
		private IRectangle m_Rectangle1;
		
		public IGDocumentWrapper Document
		{
			set
			{
				// Runs before any of the window helpers below; until it does, m_oWindow is null
				// and they would throw.
				m_oWindow = value.getWindow();
				// Direct casts let a null lookup result stay null, but an object of another type
				// with a matching name makes the cast throw InvalidCastException.
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Line1 = (ILine)value.getScriptGraphicObjectByName("Line1");
				m_Line2 = (ILine)value.getScriptGraphicObjectByName("Line2");
				m_Line3 = (ILine)value.getScriptGraphicObjectByName("Line3");
				m_Line4 = (ILine)value.getScriptGraphicObjectByName("Line4");
				m_Line5 = (ILine)value.getScriptGraphicObjectByName("Line5");
				m_Polyline2 = (IPolyLine)value.getScriptGraphicObjectByName("Polyline2");
				m_Polyline1 = (IPolyLine)value.getScriptGraphicObjectByName("Polyline1");
				m_Polyline3 = (IPolyLine)value.getScriptGraphicObjectByName("Polyline3");
				m_Line6 = (ILine)value.getScriptGraphicObjectByName("Line6");
				m_Line7 = (ILine)value.getScriptGraphicObjectByName("Line7");
				m_Line8 = (ILine)value.getScriptGraphicObjectByName("Line8");
				m_Line9 = (ILine)value.getScriptGraphicObjectByName("Line9");
				m_Line10 = (ILine)value.getScriptGraphicObjectByName("Line10");
				m_Line11 = (ILine)value.getScriptGraphicObjectByName("Line11");
				m_Line12 = (ILine)value.getScriptGraphicObjectByName("Line12");
				m_Line13 = (ILine)value.getScriptGraphicObjectByName("Line13");
				m_Line14 = (ILine)value.getScriptGraphicObjectByName("Line14");
				m_Line15 = (ILine)value.getScriptGraphicObjectByName("Line15");
				m_Line16 = (ILine)value.getScriptGraphicObjectByName("Line16");
				m_Line17 = (ILine)value.getScriptGraphicObjectByName("Line17");
				m_Line18 = (ILine)value.getScriptGraphicObjectByName("Line18");
				m_Line19 = (ILine)value.getScriptGraphicObjectByName("Line19");
				m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
			}
		}
		
		/// <summary>
		/// The properties and methods from here to Print only pass through to the cached window.
		/// </summary>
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
		
		private ILabel Label1
		{
			get
			{
				return m_Label1;
			}
		}
		private ILabel Label2
		{
			get
			{
				return m_Label2;
			}
		}
		private ILine Line1
		{
			get
			{
				return m_Line1;
			}
		}
		private ILine Line2
		{
			get
			{
				return m_Line2;
			}
		}
		private ILine Line3
		{
			get
			{
				return m_Line3;
			}
		}
		private ILine Line4
		{
			get
			{
				return m_Line4;
			}
		}
		private ILine Line5
		{
			get
			{
				return m_Line5;
			}
		}
		private IPolyLine Polyline2
		{
			get
			{
				return m_Polyline2;
			}
		}
		private IPolyLine Polyline1
		{
			get
			{
				return m_Polyline1;
			}
		}
		private IPolyLine Polyline3
		{
			get
			{
				return m_Polyline3;
			}
		}
		private ILine Line6
		{
			get
			{
				return m_Line6;
			}
		}
		private ILine Line7
		{
			get
			{
				return m_Line7;
			}
		}
		private ILine Line8
		{
			get
			{
				return m_Line8;
			}
		}
		private ILine Line9
		{
			get
			{
				return m_Line9;
			}
		}
		private ILine Line10
		{
			get
			{
				return m_Line10;
			}
		}
		private ILine Line11
		{
			get
			{
				return m_Line11;
			}
		}
		private ILine Line12
		{
			get
			{
				return m_Line12;
			}
		}
		private ILine Line13
		{
			get
			{
				return m_Line13;
			}
		}
		private ILine Line14
		{
			get
			{
				return m_Line14;
			}
		}
		private ILine Line15
		{
			get
			{
				return m_Line15;
			}
		}
		private ILine Line16
		{
			get
			{
				return m_Line16;
			}
		}
		private ILine Line17
		{
			get
			{
				return m_Line17;
			}
		}
		private ILine Line18
		{
			get
			{
				return m_Line18;
			}
		}
		private ILine Line19
		{
			get
			{
				return m_Line19;
			}
		}
		private IRectangle Rectangle1
		{
			get
			{
				return m_Rectangle1;
			}
		}
		
		
		
		/// <summary>
		/// Does nothing, so bindings the host passes in are not kept.
		/// </summary>
		public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
		{
		}
		
		/// <summary>
		/// Always returns null, since no screen tags are stored.
		/// </summary>
		public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}
		
		/// <summary>
		/// Takes an expression such as "#Tag.Field", drops '#' from the first segment, and looks
		/// that segment up as a screen tag. It then keeps the part of the tag's name after the
		/// first '/' and adds the remaining segments back. As getScreenTag stands it returns null,
		/// so the lookup throws and the catch returns null.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				// Support direct component access
				string[] splittedTag = new string[] {screenTagExpr};
				if (screenTagExpr.Contains('.'))
				{
					// "#T.A.B" splits into ["#T","A","B"]; the first part names the tag and the
					// others go after the resolved name as ".A.B".
					splittedTag = screenTagExpr.Split('.');
				}
				string bindedTagName = getScreenTag(splittedTag[0].Replace('#'.ToString(), ""))._Name.Split('/')[1];
				if (splittedTag.Length > 1)
				{
					for (int i=1; i<splittedTag.Length; i++)
					{
						bindedTagName += "." + splittedTag[i];
					}
				}
				return ScreenTagItem.NormalizeRuntimeCall(bindedTagName);
			}
			catch
			{
				// Any failure here returns null: a missing tag, a name without '/', or an error
				// from NormalizeRuntimeCall.
				return null;
			}
		}
		
		public event ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// When the event already has subscribers, copies of this handler are removed first, so the
		/// same method on the same target is subscribed only once.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging == null)
			{
				ScreenTagChanging += handler;
			}
			else
			{
				this.UnregisterOnScreenTagChanging(handler);
				ScreenTagChanging += handler;
			}
		}
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				// GetInvocationList returns a snapshot array, so removing delegates inside the
				// loop does not disturb the loop. A match needs both the same method and the same
				// target instance, and every match is removed.
				foreach (Delegate curDel in ScreenTagChanging.GetInvocationList())
				{
					if (curDel.Method == handler.Method && curDel.Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)curDel;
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
		/// <summary>
		/// Works like RegisterOnScreenTagChanging, keeping one subscription per method and target.
		/// </summary>
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged == null)
			{
				ScreenTagChanged += handler;
			}
			else
			{
				this.UnregisterOnScreenTagChanged(handler);
				ScreenTagChanged += handler;
			}
		}
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				// Matches on Method and Target, so a new delegate instance wrapping the same
				// method on the same object still counts as a match.
				foreach (Delegate curDel in ScreenTagChanged.GetInvocationList())
				{
					if (curDel.Method == handler.Method && curDel.Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)curDel;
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
		
/// <summary>
/// Called again on each cycle of the logical unit. Starting from 0, ten calls raise LOADING to 100,
/// and the call after that takes the close branch.
/// </summary>
public void OnWhile(Kernel.Logic.ILogicalUnit sender) {

	// Wait	
	if (ViewerTagManager.GetTagProperty("LOADING;0", true).ValueScript < 100) {
		// The tag is looked up again here instead of reusing the instance read in the test above.
		ViewerTagManager.GetTagProperty("LOADING;0", true).ValueScript += 10;
		return;
	} else {
		// Close
		Dictionary<string, string> groups = new Dictionary<string, string>();
		groups.Add("PID", "PID");
		groups.Add("PIDSim", "PIDSim");
		// The target screen opens before this one is closed, and the dictionary maps the names PID
		// and PIDSim onto themselves.
		PHIFunctionLibrary.Libs.SVGraphics.Open("ScrPIDTpl03", groups);
		PHIFunctionLibrary.Libs.SVGraphics.Close();
	}

}

/// <summary>
/// Returns the tags this logic depends on, in a one-slot array. If the LOADING lookup throws, the
/// exception is swallowed and the slot stays null, so callers must allow a null entry.
/// </summary>
public ITagProperty[] GetTagsb3048e17_9f23_4c6f_8b0e_6986acea7165() {
	ITagProperty[] a_tags = new ITagProperty[1];
	
	try {a_tags[0] = ViewerTagManager.GetTagProperty("LOADING;0", true);} catch (Exception) {	}
return a_tags;
}

/// <summary>
/// This logic uses no screen tags, so an empty array is returned instead of null.
/// </summary>
public ITagProperty[] GetScreenTagsb3048e17_9f23_4c6f_8b0e_6986acea7165() {
	ITagProperty[] a_tags = new ITagProperty[0];
	
	return a_tags;
}

public void Startup(Kernel.Logic.ILogicalUnit sender) {

        // Runs once at startup and passes "Startup" to the service-client helper.
        RunServiceClientHelper.RunServiceClient("Startup");
    }
private static bool IsRunningWeb = false;
	}
	
	

}

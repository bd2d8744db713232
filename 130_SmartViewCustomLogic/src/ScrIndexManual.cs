/*
 * Drives a main viewer screen. The Document setter binds the window and the named graphic objects.
 * OnOpen sets a one-shot refresh flag, and OnWhile, while that flag is set, fills the user label,
 * picks the dashboard in Screen1, sizes Screen1 and two templates from screen-size tags, and shows
 * the auxiliary dashboard controls only for the Administrator profile. Combo box and button
 * handlers load dashboards into Screen1 from paths built from the selected text. GetTags/Func____
 * methods that share a suffix list the tags an expression reads and compute the value from them,
 * and the screen-tag section resolves dotted names and keeps event subscriptions free of
 * duplicates.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using System.Windows.Forms;
using Kernel.AppClient;
using PHIFunctionLibrary.Libs;
namespace SmartView.CustomLogic
{
	/// <summary>
	/// Implements the graphics document logic contract. Each instance holds its own references to
	/// the screen's graphic objects, but the window reference is static, so all instances read and
	/// dispose the same window object.
	/// </summary>
	public class ScrIndexManual : Graphics.IDocumentLogic, IDisposable
	{
		/// <summary>
		/// Assigned by the Document setter and cleared by Dispose; because the field is static, the
		/// latest Document assignment on any instance replaces it for all of them.
		/// </summary>
		private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow = null;

		
		/// <summary>
		/// Write-only binding point. The setter must run before any handler or Graphics member
		/// property is used, because every one of those properties returns null until it has run.
		/// </summary>
		public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
		{
			set
			{
				// The window is stored before any lookup, so the static Window wrappers already
				// work if one of the casts below throws.
				m_oWindow = value.getWindow();
				// Each object is found by its design-time name and cast with an explicit interface
				// cast. A null lookup result stays null, while an object of another type throws
				// InvalidCastException and leaves every later field unassigned.
				m_Rectangle1 = (Graphics.Objects.ScriptObjects.IRectangle) value.getScriptGraphicObjectByName("Rectangle1");
				m_CheckBox1 = (Graphics.Objects.ScriptObjects.ICheckBox) value.getScriptGraphicObjectByName("CheckBox1");
				m_Template10 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template10");
				m_ComboBox1 = (Graphics.Objects.ScriptObjects.IComboBox) value.getScriptGraphicObjectByName("ComboBox1");
				m_Screen1 = (Graphics.Objects.ScriptObjects.IGroupScreen) value.getScriptGraphicObjectByName("Screen1");
				m_Label4 = (Graphics.Objects.ScriptObjects.ILabel) value.getScriptGraphicObjectByName("Label4");
				m_Button3 = (Graphics.Objects.ScriptObjects.IButton) value.getScriptGraphicObjectByName("Button3");
				m_ComboBox2 = (Graphics.Objects.ScriptObjects.IComboBox) value.getScriptGraphicObjectByName("ComboBox2");
				m_Label7 = (Graphics.Objects.ScriptObjects.ILabel) value.getScriptGraphicObjectByName("Label7");
				m_Button6 = (Graphics.Objects.ScriptObjects.IButton) value.getScriptGraphicObjectByName("Button6");
				m_Button7 = (Graphics.Objects.ScriptObjects.IButton) value.getScriptGraphicObjectByName("Button7");
				m_LbUser = (Graphics.Objects.ScriptObjects.ILabel) value.getScriptGraphicObjectByName("LbUser");
				m_Template6 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template6");
				m_Label1 = (Graphics.Objects.ScriptObjects.ILabel) value.getScriptGraphicObjectByName("Label1");
				m_Label2 = (Graphics.Objects.ScriptObjects.ILabel) value.getScriptGraphicObjectByName("Label2");
				m_Label3 = (Graphics.Objects.ScriptObjects.ILabel) value.getScriptGraphicObjectByName("Label3");
				m_Label5 = (Graphics.Objects.ScriptObjects.ILabel) value.getScriptGraphicObjectByName("Label5");
				m_Template3 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template3");
				m_Template1 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template1");
				m_Image2 = (Graphics.Objects.ScriptObjects.IBitmap) value.getScriptGraphicObjectByName("Image2");
				m_Label6 = (Graphics.Objects.ScriptObjects.ILabel) value.getScriptGraphicObjectByName("Label6");
				m_Template12 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template12");
				m_Template11 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template11");
				m_Template13 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template13");
				m_Template16 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template16");
				m_Template2 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template2");
				m_Template4 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template4");
				m_Template5 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template5");
				m_Template7 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template7");
				m_Template8 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template8");
				m_Template9 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template9");
				m_Template14 = (Graphics.Objects.ScriptObjects.IUserObject) value.getScriptGraphicObjectByName("Template14");
			}
		}


		#region Window members
		/// <summary>
		/// The Window wrappers forward straight to the static m_oWindow. Calling any of them before
		/// the Document setter or after Dispose throws NullReferenceException.
		/// </summary>
		private static Graphics.Objects.ScriptObjects.IGWindow Window
		{
			get
			{
				return m_oWindow;
			}
		}

		/// <summary>
		/// Width, Height, Left and Top read and write the window's own geometry. OnWhile resizes
		/// Screen1 and the templates, not the window.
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

		/// <summary>
		/// Maximize, Minimize, Restore, Close and Print pass directly to the shared window and add
		/// no checks of their own.
		/// </summary>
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

		#endregion


		#region Graphics members
		/// <summary>
		/// Every graphic object has a backing field filled only by the Document setter and a
		/// read-only property that returns it. Dispose resets the fields to null, so handlers
		/// called after Dispose see null objects.
		/// </summary>
		private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle1 = null;
		private Graphics.Objects.ScriptObjects.IRectangle Rectangle1
		{
			get
			{
				return m_Rectangle1;
			}
		}
		private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox1 = null;
		private Graphics.Objects.ScriptObjects.ICheckBox CheckBox1
		{
			get
			{
				return m_CheckBox1;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template10 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template10
		{
			get
			{
				return m_Template10;
			}
		}
		private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox1 = null;
		private Graphics.Objects.ScriptObjects.IComboBox ComboBox1
		{
			get
			{
				return m_ComboBox1;
			}
		}
		private Graphics.Objects.ScriptObjects.IGroupScreen m_Screen1 = null;
		private Graphics.Objects.ScriptObjects.IGroupScreen Screen1
		{
			get
			{
				return m_Screen1;
			}
		}
		private Graphics.Objects.ScriptObjects.ILabel m_Label4 = null;
		private Graphics.Objects.ScriptObjects.ILabel Label4
		{
			get
			{
				return m_Label4;
			}
		}
		private Graphics.Objects.ScriptObjects.IButton m_Button3 = null;
		private Graphics.Objects.ScriptObjects.IButton Button3
		{
			get
			{
				return m_Button3;
			}
		}
		private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox2 = null;
		private Graphics.Objects.ScriptObjects.IComboBox ComboBox2
		{
			get
			{
				return m_ComboBox2;
			}
		}
		private Graphics.Objects.ScriptObjects.ILabel m_Label7 = null;
		private Graphics.Objects.ScriptObjects.ILabel Label7
		{
			get
			{
				return m_Label7;
			}
		}
		private Graphics.Objects.ScriptObjects.IButton m_Button6 = null;
		private Graphics.Objects.ScriptObjects.IButton Button6
		{
			get
			{
				return m_Button6;
			}
		}
		private Graphics.Objects.ScriptObjects.IButton m_Button7 = null;
		private Graphics.Objects.ScriptObjects.IButton Button7
		{
			get
			{
				return m_Button7;
			}
		}
		private Graphics.Objects.ScriptObjects.ILabel m_LbUser = null;
		private Graphics.Objects.ScriptObjects.ILabel LbUser
		{
			get
			{
				return m_LbUser;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template6 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template6
		{
			get
			{
				return m_Template6;
			}
		}
		private Graphics.Objects.ScriptObjects.ILabel m_Label1 = null;
		private Graphics.Objects.ScriptObjects.ILabel Label1
		{
			get
			{
				return m_Label1;
			}
		}
		private Graphics.Objects.ScriptObjects.ILabel m_Label2 = null;
		private Graphics.Objects.ScriptObjects.ILabel Label2
		{
			get
			{
				return m_Label2;
			}
		}
		private Graphics.Objects.ScriptObjects.ILabel m_Label3 = null;
		private Graphics.Objects.ScriptObjects.ILabel Label3
		{
			get
			{
				return m_Label3;
			}
		}
		private Graphics.Objects.ScriptObjects.ILabel m_Label5 = null;
		private Graphics.Objects.ScriptObjects.ILabel Label5
		{
			get
			{
				return m_Label5;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template3 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template3
		{
			get
			{
				return m_Template3;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template1 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template1
		{
			get
			{
				return m_Template1;
			}
		}
		private Graphics.Objects.ScriptObjects.IBitmap m_Image2 = null;
		private Graphics.Objects.ScriptObjects.IBitmap Image2
		{
			get
			{
				return m_Image2;
			}
		}
		private Graphics.Objects.ScriptObjects.ILabel m_Label6 = null;
		private Graphics.Objects.ScriptObjects.ILabel Label6
		{
			get
			{
				return m_Label6;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template12 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template12
		{
			get
			{
				return m_Template12;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template11 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template11
		{
			get
			{
				return m_Template11;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template13 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template13
		{
			get
			{
				return m_Template13;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template16 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template16
		{
			get
			{
				return m_Template16;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template2 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template2
		{
			get
			{
				return m_Template2;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template4 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template4
		{
			get
			{
				return m_Template4;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template5 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template5
		{
			get
			{
				return m_Template5;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template7 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template7
		{
			get
			{
				return m_Template7;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template8 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template8
		{
			get
			{
				return m_Template8;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template9 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template9
		{
			get
			{
				return m_Template9;
			}
		}
		private Graphics.Objects.ScriptObjects.IUserObject m_Template14 = null;
		private Graphics.Objects.ScriptObjects.IUserObject Template14
		{
			get
			{
				return m_Template14;
			}
		}
		#endregion Graphics members

		#region Tag members
		/// <summary>
		/// Accepts the tag and stores nothing, so getScreenTag has nothing to look up.
		/// </summary>
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		}

		/// <summary>
		/// Returns null for every name, whatever value was passed to setScreenTag.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}

		/// <summary>
		/// Turns a dotted screen-tag expression into a runtime name. It removes every '#' from the
		/// first segment, looks that segment up through getScreenTag, keeps the part of the tag's
		/// _Name after the last '/', appends the remaining segments with dots, and passes the
		/// result to ScreenTagItem.NormalizeRuntimeCall. For example, "#Pump.Speed" splits into
		/// "#Pump" and "Speed"; if the looked-up _Name were "Area/Pump1", the name passed on is
		/// "Pump1.Speed".
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				// An expression with no dot stays a single segment, so the append loop below adds
				// nothing.
				string[] lstVarName = new string[] { screenTagExpr };
				if (screenTagExpr.Contains('.'))
				{
					lstVarName = screenTagExpr.Split('.');
				} 
				// Replace strips every '#' in the first segment, not only a leading one.
				// Split('/').Last() on a name with no '/' returns the whole name.
				string strFullScreenTagName = getScreenTag(lstVarName[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
				if (lstVarName.Length > 1)
				{
					for (int i=1; i < lstVarName.Length; i++)
					{
						strFullScreenTagName = strFullScreenTagName + "." + lstVarName[i];
					}
				} 
				return ScreenTagItem.NormalizeRuntimeCall(strFullScreenTagName);
			}
			catch
			{
			}
			// Reached only when a step above threw, for example on a null result from getScreenTag
			// or a null _Name. The exception is discarded.
			return null;
		}

		public event ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// Keeps at most one entry for each method-and-target pair. When the event already has
		/// handlers, matching entries are removed first and the handler is then added once, so
		/// registering the same handler twice still raises it only once per change.
		/// </summary>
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
		/// <summary>
		/// Matches on Method and Target rather than on delegate identity, so a separately created
		/// delegate for the same method on the same object still removes the stored one.
		/// GetInvocationList returns an array, so removing entries inside the loop does not disturb
		/// the enumeration.
		/// </summary>
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				foreach (var d in ScreenTagChanging.GetInvocationList())
				{
					if (d.Method == handler.Method && d.Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)d;
					}
				}
			}
		}

		/// <summary>
		/// The null check skips the call when nobody is subscribed; invoking a null event field
		/// would throw NullReferenceException.
		/// </summary>
		private void OnScreenTagChanging(string screenTag)
		{
			if (ScreenTagChanging != null)
				ScreenTagChanging(screenTag);
		}



		public event ScreenTagChangedHandler ScreenTagChanged;
		/// <summary>
		/// Uses the same duplicate-free registration as RegisterOnScreenTagChanging, applied to the
		/// ScreenTagChanged event.
		/// </summary>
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
		/// <summary>
		/// Uses the same Method-and-Target matching over an invocation-list snapshot as
		/// UnregisterOnScreenTagChanging.
		/// </summary>
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				foreach (var d in ScreenTagChanged.GetInvocationList())
				{
					if (d.Method == handler.Method && d.Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)d;
					}
				}
			}
		}

		/// <summary>
		/// Raises ScreenTagChanged only when at least one handler is attached.
		/// </summary>
		private void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
				ScreenTagChanged(screenTag);
		}


		#endregion Tag members

		/// <summary>
		/// Disposes each bound graphic object that is non-null and then nulls its field, so a
		/// second Dispose call finds nothing to release. The static window is released last;
		/// because it is shared, disposing any one instance clears it for every instance.
		/// </summary>
		public void Dispose()
		{
			if (m_Rectangle1 != null)
			{
				m_Rectangle1.Dispose(); m_Rectangle1 = null;
			}
			if (m_CheckBox1 != null)
			{
				m_CheckBox1.Dispose(); m_CheckBox1 = null;
			}
			if (m_Template10 != null)
			{
				m_Template10.Dispose(); m_Template10 = null;
			}
			if (m_ComboBox1 != null)
			{
				m_ComboBox1.Dispose(); m_ComboBox1 = null;
			}
			if (m_Screen1 != null)
			{
				m_Screen1.Dispose(); m_Screen1 = null;
			}
			if (m_Label4 != null)
			{
				m_Label4.Dispose(); m_Label4 = null;
			}
			if (m_Button3 != null)
			{
				m_Button3.Dispose(); m_Button3 = null;
			}
			if (m_ComboBox2 != null)
			{
				m_ComboBox2.Dispose(); m_ComboBox2 = null;
			}
			if (m_Label7 != null)
			{
				m_Label7.Dispose(); m_Label7 = null;
			}
			if (m_Button6 != null)
			{
				m_Button6.Dispose(); m_Button6 = null;
			}
			if (m_Button7 != null)
			{
				m_Button7.Dispose(); m_Button7 = null;
			}
			if (m_LbUser != null)
			{
				m_LbUser.Dispose(); m_LbUser = null;
			}
			if (m_Template6 != null)
			{
				m_Template6.Dispose(); m_Template6 = null;
			}
			if (m_Label1 != null)
			{
				m_Label1.Dispose(); m_Label1 = null;
			}
			if (m_Label2 != null)
			{
				m_Label2.Dispose(); m_Label2 = null;
			}
			if (m_Label3 != null)
			{
				m_Label3.Dispose(); m_Label3 = null;
			}
			if (m_Label5 != null)
			{
				m_Label5.Dispose(); m_Label5 = null;
			}
			if (m_Template3 != null)
			{
				m_Template3.Dispose(); m_Template3 = null;
			}
			if (m_Template1 != null)
			{
				m_Template1.Dispose(); m_Template1 = null;
			}
			if (m_Image2 != null)
			{
				m_Image2.Dispose(); m_Image2 = null;
			}
			if (m_Label6 != null)
			{
				m_Label6.Dispose(); m_Label6 = null;
			}
			if (m_Template12 != null)
			{
				m_Template12.Dispose(); m_Template12 = null;
			}
			if (m_Template11 != null)
			{
				m_Template11.Dispose(); m_Template11 = null;
			}
			if (m_Template13 != null)
			{
				m_Template13.Dispose(); m_Template13 = null;
			}
			if (m_Template16 != null)
			{
				m_Template16.Dispose(); m_Template16 = null;
			}
			if (m_Template2 != null)
			{
				m_Template2.Dispose(); m_Template2 = null;
			}
			if (m_Template4 != null)
			{
				m_Template4.Dispose(); m_Template4 = null;
			}
			if (m_Template5 != null)
			{
				m_Template5.Dispose(); m_Template5 = null;
			}
			if (m_Template7 != null)
			{
				m_Template7.Dispose(); m_Template7 = null;
			}
			if (m_Template8 != null)
			{
				m_Template8.Dispose(); m_Template8 = null;
			}
			if (m_Template9 != null)
			{
				m_Template9.Dispose(); m_Template9 = null;
			}
			if (m_Template14 != null)
			{
				m_Template14.Dispose(); m_Template14 = null;
			}
			if (m_oWindow != null)
			{
				m_oWindow.Dispose();
				m_oWindow = null;
			}
		}

		/// <summary>
		/// Runs when the screen opens. Checking CheckBox1 makes the next OnWhile refresh select the
		/// startup dashboard, and setting UPTMAINSCR to true is what lets that refresh block run.
		/// </summary>
		public void OnOpen(ILogicalUnit sender)
		{
		  CheckBox1.IsChecked = true;
		  ViewerTagManager.GetTagProperty( @"UPTMAINSCR;0" , true ).ValueScript =  true;
		}

		/// <summary>
		/// Lists the one tag OnOpen writes. If GetTagProperty throws, the exception is swallowed
		/// and the slot stays null.
		/// </summary>
		public ITagProperty[] GetTags5922710f_fb11_482b_b4f7_9f9596b154da() {
		   ITagProperty[] tagsArray = new ITagProperty[ 1 ];
		   try {
		   tagsArray[0] = ViewerTagManager.GetTagProperty( @"UPTMAINSCR;0" , true );
		   }
		   catch( Exception ) {
		   }
		   return ( tagsArray );
		}

		/// <summary>
		/// An empty array means the matching script uses no screen tags; every GetScreenTags method
		/// here returns an empty array.
		/// </summary>
		public ITagProperty[] GetScreenTags5922710f_fb11_482b_b4f7_9f9596b154da() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Does its work only while UPTMAINSCR is true. The flag is set back to false near the end,
		/// so each time it is set to true the refresh runs once.
		/// </summary>
		public void OnWhile(ILogicalUnit sender)
		{
		  if (ViewerTagManager.GetTagProperty( @"UPTMAINSCR;0" , true ).ValueScript ==  true)
		  {
		    // Copies CURRENTUSER into the user label on every refresh, so a change of user shows
		    // after the next flag-triggered pass.
		    LbUser.Text =  ViewerTagManager.GetTagProperty( @"CURRENTUSER;0" , true ).ValueScript;
		    // Logs the start of the refresh together with the VIEWERIP tag value; a matching
		    // finish line is written after the flag is reset.
		    SVApplications.Output( "Start while ScrIndexManual ViewerIP: " +  ViewerTagManager.GetTagProperty( @"VIEWERIP;0" , true ).ValueScript);
		    SVApplications.Sleep(300);
		    // Captures the current selection before the checkbox branch can overwrite it, so an
		    // existing choice is restored below.
		    string comboBoxText = ComboBox1.SelectedText;
		    // OnOpen checks CheckBox1, so the first refresh after opening selects STARTUPSCREEN.
		    // Unchecking it here stops later refreshes from doing so unless it is checked again.
		    if (CheckBox1.IsChecked)
		    {
		      ComboBox1.SelectedText =  ViewerTagManager.GetTagProperty( @"STARTUPSCREEN;0" , true ).ValueScript;
		      CheckBox1.IsChecked = false;
		    }
		    // Worked cases: with "Line2" already selected and the box checked, the startup value
		    // is set first, then the index is cleared to -1 and "Line2" is set back, so "Line2"
		    // remains. With nothing selected, comboBoxText is empty and the startup value stays.
		    if (comboBoxText !=  "")
		    {
		      ComboBox1.SelectedIndex = - 1;
		      ComboBox1.SelectedText = comboBoxText;
		    }
		    // Screen1 takes the full screen width and a height 70 less than the screen height; the
		    // two templates are placed 80 and 40 in from the right edge. For example, SCREENWIDTH
		    // 1920 and SCREENHEIGHT 1080 give Screen1 a size of 1920 by 1010, Template6 Left 1840
		    // and Template8 Left 1880.
		    Screen1.Width =  ViewerTagManager.GetTagProperty( @"SCREENWIDTH;0" , true ).ValueScript;
		    Screen1.Height =  ViewerTagManager.GetTagProperty( @"SCREENHEIGHT;0" , true ).ValueScript- ( 70);
		    Template6.Left =  ViewerTagManager.GetTagProperty( @"SCREENWIDTH;0" , true ).ValueScript- ( 80);
		    Template8.Left =  ViewerTagManager.GetTagProperty( @"SCREENWIDTH;0" , true ).ValueScript- ( 40);
		    string profile =  ViewerTagManager.GetTagProperty( @"CURRENTUSERPROFILE;0" , true ).ValueScript;
		    SVApplications.Output( "profile: " + profile );
		    // Uses an exact, case-sensitive match. Any other profile, including an empty one,
		    // hides the auxiliary picker, its button and its label, and clears the picker's
		    // selection to -1.
		    if (profile !=  "Administrator")
		    {
		      ComboBox2.IsVisible = false;
		      ComboBox2.SelectedIndex = - 1;
		      Button7.IsVisible = false;
		      Label7.IsVisible = false;
		    }
		    else
		    {
		      ComboBox2.IsVisible = true;
		      Button7.IsVisible = true;
		      Label7.IsVisible = true;
		    }
		     // Resetting the flag ends the one-shot refresh; without it the whole block, with its
		     // sleep and logging, would run again on every call.
		     ViewerTagManager.GetTagProperty( @"UPTMAINSCR;0" , true ).ValueScript =  false;
		    SVApplications.Output( "Finish while ScrIndexManual ViewerIP: " +  ViewerTagManager.GetTagProperty( @"VIEWERIP;0" , true ).ValueScript);
		  }
		}

		/// <summary>
		/// Lists the seven tags OnWhile reads or writes, in the order it first uses them. If a
		/// GetTagProperty call throws, that slot and every later one stay null.
		/// </summary>
		public ITagProperty[] GetTagsbe79ae45_82f6_48d9_a6d7_66d6f8629a8b() {
		   ITagProperty[] tagsArray = new ITagProperty[ 7 ];
		   try {
		   tagsArray[0] = ViewerTagManager.GetTagProperty( @"UPTMAINSCR;0" , true );
		   tagsArray[1] = ViewerTagManager.GetTagProperty( @"CURRENTUSER;0" , true );
		   tagsArray[2] = ViewerTagManager.GetTagProperty( @"VIEWERIP;0" , true );
		   tagsArray[3] = ViewerTagManager.GetTagProperty( @"STARTUPSCREEN;0" , true );
		   tagsArray[4] = ViewerTagManager.GetTagProperty( @"SCREENWIDTH;0" , true );
		   tagsArray[5] = ViewerTagManager.GetTagProperty( @"SCREENHEIGHT;0" , true );
		   tagsArray[6] = ViewerTagManager.GetTagProperty( @"CURRENTUSERPROFILE;0" , true );
		   }
		   catch( Exception ) {
		   }
		   return ( tagsArray );
		}

		public ITagProperty[] GetScreenTagsbe79ae45_82f6_48d9_a6d7_66d6f8629a8b() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Returns the first tag's ValueScript unchanged. Index 0 matches the single BKGCOLOR tag
		/// from the GetTags method with the same suffix; an empty array would throw
		/// IndexOutOfRangeException.
		/// </summary>
		public object Func____8e3cda28_c058_4897_8260_9fee3f1df4f9(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		/// <summary>
		/// Supplies the one tag the matching Func____ expression reads. The 5931277d group below is
		/// identical.
		/// </summary>
		public ITagProperty[] GetTags8e3cda28_c058_4897_8260_9fee3f1df4f9() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"BKGCOLOR;0" , true )};
		}

		public ITagProperty[] GetScreenTags8e3cda28_c058_4897_8260_9fee3f1df4f9() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____5931277d_a01b_4a0f_8306_99e550db6d5b(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags5931277d_a01b_4a0f_8306_99e550db6d5b() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"BKGCOLOR;0" , true )};
		}

		public ITagProperty[] GetScreenTags5931277d_a01b_4a0f_8306_99e550db6d5b() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Does nothing when the selection text is empty. Otherwise it clears Screen1 and loads the
		/// dashboard under ScrDashboards; selecting "Line1", for example, loads
		/// @"ScrDashboards\Line1\ScrDashboard".
		/// </summary>
		public void ComboBox1_SelectionChanged(ILogicalUnit sender)
		{
		  if (ComboBox1.SelectedText !=  "")
		  {
		    string val = @"ScrDashboards\" + ComboBox1.SelectedText + @"\ScrDashboard";
		    // Clearing first removes the previously loaded dashboard before SetScreen loads the
		    // new one.
		    SVGraphics.ClearScreen( Screen1 );
		    SVGraphics.SetScreen( Screen1, val );
		  }
		}

		public object Func____87db3292_6579_43a9_9af9_a6668b671bb0(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags87db3292_6579_43a9_9af9_a6668b671bb0() {
		  // The index is formatted into the tag name, giving "SHOWMENU[16];0". The other SHOWMENU
		  // expressions below build their names the same way with their own index.
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 16.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags87db3292_6579_43a9_9af9_a6668b671bb0() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____f218d23e_773e_4fdb_81c3_8aae4309de31(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTagsf218d23e_773e_4fdb_81c3_8aae4309de31() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 16.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTagsf218d23e_773e_4fdb_81c3_8aae4309de31() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Puts the STARTUPSCREEN value back into ComboBox1's text. This handler changes only the
		/// selection text and does not call SetScreen itself.
		/// </summary>
		public void Button3_MouseUp(ILogicalUnit sender)
		{
		  ComboBox1.SelectedText =  ViewerTagManager.GetTagProperty( @"STARTUPSCREEN;0" , true ).ValueScript;
		}

		public ITagProperty[] GetTagsed996308_bac3_4453_8eca_7746c82a1d8a() {
		   ITagProperty[] tagsArray = new ITagProperty[ 1 ];
		   try {
		   tagsArray[0] = ViewerTagManager.GetTagProperty( @"STARTUPSCREEN;0" , true );
		   }
		   catch( Exception ) {
		   }
		   return ( tagsArray );
		}

		public ITagProperty[] GetScreenTagsed996308_bac3_4453_8eca_7746c82a1d8a() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____60552a78_30f7_46bc_9a7a_8206075e72ca(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags60552a78_30f7_46bc_9a7a_8206075e72ca() {
		  // Reads "SHOWMENU[13];0" for the expression with the same suffix.
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 13.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags60552a78_30f7_46bc_9a7a_8206075e72ca() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Loads from the ScrDashboardsAux folder. Like ComboBox1, an empty selection (the -1 reset
		/// for non-administrators) loads nothing.
		/// </summary>
		public void ComboBox2_SelectionChanged(ILogicalUnit sender)
		{
		    // Selecting "Report", for example, gives @"ScrDashboardsAux\Report\ScrDashboard".
		    // Unlike ComboBox1's handler, Screen1 is not cleared before SetScreen.
		    string val = @"ScrDashboardsAux\" + ComboBox2.SelectedText + @"\ScrDashboard";
		    if (ComboBox2.SelectedText != "") SVGraphics.SetScreen( Screen1, val );
		}

		/// <summary>
		/// Reloads the dashboard named by ComboBox1 into Screen1. It skips both the empty-text
		/// check and the ClearScreen call that ComboBox1_SelectionChanged makes.
		/// </summary>
		public void Button6_MouseUp(ILogicalUnit sender)
		{
		string val = @"ScrDashboards\" + ComboBox1.SelectedText + @"\ScrDashboard";
		SVGraphics.SetScreen( Screen1, val );
		}

		public object Func____b6c9cb28_a0b1_4145_91dc_c00793e7bedb(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTagsb6c9cb28_a0b1_4145_91dc_c00793e7bedb() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 16.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTagsb6c9cb28_a0b1_4145_91dc_c00793e7bedb() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Auxiliary counterpart of Button6: builds the ScrDashboardsAux path from ComboBox2's text
		/// and loads it into Screen1. OnWhile hides this button for every profile except
		/// Administrator.
		/// </summary>
		public void Button7_MouseUp(ILogicalUnit sender)
		{
		    string nameScreen = @"ScrDashboardsAux\" + ComboBox2.SelectedText + @"\ScrDashboard";
		    SVGraphics.SetScreen( Screen1, nameScreen );
		}

		public object Func____3d34350a_1c53_48a0_aa55_0c92e9b2c4a9(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags3d34350a_1c53_48a0_aa55_0c92e9b2c4a9() {
		  // Reads "SHOWMENU[8];0"; the expression returns the tag value unchanged.
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 8.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags3d34350a_1c53_48a0_aa55_0c92e9b2c4a9() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____8be96ac5_34d9_42a1_b3fe_4a4fa13b64c5(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags8be96ac5_34d9_42a1_b3fe_4a4fa13b64c5() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 12.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags8be96ac5_34d9_42a1_b3fe_4a4fa13b64c5() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Puts a "DateTime: " prefix before the DATETIME tag value; string concatenation turns the
		/// value into text.
		/// </summary>
		public object Func____3da5b389_854a_4013_b38c_0c73c955909d(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( "DateTime: " + Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags3da5b389_854a_4013_b38c_0c73c955909d() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"DATETIME;0" , true )};
		}

		public ITagProperty[] GetScreenTags3da5b389_854a_4013_b38c_0c73c955909d() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____39fc8c4e_957d_4642_804b_752896933098(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags39fc8c4e_957d_4642_804b_752896933098() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 9.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags39fc8c4e_957d_4642_804b_752896933098() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Puts a "Current User: " prefix before the CURRENTUSER value, the same tag OnWhile copies
		/// into LbUser.
		/// </summary>
		public object Func____365cf80e_d4e7_4e55_9571_cb9b01b92e62(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( "Current User: " + Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags365cf80e_d4e7_4e55_9571_cb9b01b92e62() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"CURRENTUSER;0" , true )};
		}

		public ITagProperty[] GetScreenTags365cf80e_d4e7_4e55_9571_cb9b01b92e62() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____f40295c6_b24e_4f53_8660_115a111f330a(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTagsf40295c6_b24e_4f53_8660_115a111f330a() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 11.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTagsf40295c6_b24e_4f53_8660_115a111f330a() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Puts an "Inactive Time: " prefix before the INACTIVETIME tag value.
		/// </summary>
		public object Func____6f6c2840_c1bc_4366_bbc6_bc74683419f3(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( "Inactive Time: " + Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags6f6c2840_c1bc_4366_bbc6_bc74683419f3() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"INACTIVETIME;0" , true )};
		}

		public ITagProperty[] GetScreenTags6f6c2840_c1bc_4366_bbc6_bc74683419f3() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____b38e3550_9a8a_48b9_b82d_0804a764a3fa(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTagsb38e3550_9a8a_48b9_b82d_0804a764a3fa() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 10.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTagsb38e3550_9a8a_48b9_b82d_0804a764a3fa() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Puts an "IP: " prefix before the VIEWERIP value, the tag OnWhile also writes into its
		/// log lines.
		/// </summary>
		public object Func____d6bef1cf_6f7d_4918_8dc2_5ce3cc330cdb(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( "IP: " + Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTagsd6bef1cf_6f7d_4918_8dc2_5ce3cc330cdb() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"VIEWERIP;0" , true )};
		}

		public ITagProperty[] GetScreenTagsd6bef1cf_6f7d_4918_8dc2_5ce3cc330cdb() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____8162eea8_cebf_4f22_8527_74f34c420659(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags8162eea8_cebf_4f22_8527_74f34c420659() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 7.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags8162eea8_cebf_4f22_8527_74f34c420659() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____b062e2e2_7279_42af_beb1_1d7771eb2712(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTagsb062e2e2_7279_42af_beb1_1d7771eb2712() {
		  // Reads "SHOWMENU[2];0". Each SHOWMENU expression in this class reads exactly one
		  // indexed entry.
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 2.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTagsb062e2e2_7279_42af_beb1_1d7771eb2712() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____7107366b_2a8e_4f30_84ff_dc095e3288ef(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags7107366b_2a8e_4f30_84ff_dc095e3288ef() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 1.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags7107366b_2a8e_4f30_84ff_dc095e3288ef() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____99585907_c17f_4048_8cac_78001525c4b9(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags99585907_c17f_4048_8cac_78001525c4b9() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 5.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags99585907_c17f_4048_8cac_78001525c4b9() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____a8674f60_71d1_4e72_acd5_2e39091bcb5f(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTagsa8674f60_71d1_4e72_acd5_2e39091bcb5f() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 3.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTagsa8674f60_71d1_4e72_acd5_2e39091bcb5f() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____270d0aae_f54d_4958_9e80_0c51c6927fa7(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags270d0aae_f54d_4958_9e80_0c51c6927fa7() {
		  // Index 0 gives the tag name "SHOWMENU[0];0".
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 0.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags270d0aae_f54d_4958_9e80_0c51c6927fa7() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____5579daf2_660a_4b53_8252_c305245c9506(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags5579daf2_660a_4b53_8252_c305245c9506() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 14.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags5579daf2_660a_4b53_8252_c305245c9506() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____3109d07a_b9ec_49ce_94b9_1c751a5f51d3(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags3109d07a_b9ec_49ce_94b9_1c751a5f51d3() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 6.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags3109d07a_b9ec_49ce_94b9_1c751a5f51d3() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____4ab3a6eb_6371_4fc1_8658_97452452534b(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags4ab3a6eb_6371_4fc1_8658_97452452534b() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 15.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags4ab3a6eb_6371_4fc1_8658_97452452534b() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____d7099474_9094_4a1a_9a27_a02f687664a3(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTagsd7099474_9094_4a1a_9a27_a02f687664a3() {
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 4.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTagsd7099474_9094_4a1a_9a27_a02f687664a3() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		public object Func____36fb9fb7_0cc6_4811_94b6_ded5f692947a(ITagProperty[] Dynamic_Tag_Var_For_Script) {
		   return ( Dynamic_Tag_Var_For_Script[0].ValueScript);
		}

		public ITagProperty[] GetTags36fb9fb7_0cc6_4811_94b6_ded5f692947a() {
		  // Reads "SHOWMENU[18];0".
		  return new ITagProperty[]{ ViewerTagManager.GetTagProperty( @"SHOWMENU[" + 18.ToString() + "];0" , true )};
		}

		public ITagProperty[] GetScreenTags36fb9fb7_0cc6_4811_94b6_ded5f692947a() {
		   ITagProperty[] tagsArray = new ITagProperty[ 0 ];
		   return ( tagsArray );
		}

		/// <summary>
		/// Each handler from here on passes its own method name as the only argument to
		/// RunServiceClientHelper.RunServiceClient and ignores the sender.
		/// </summary>
		public void CreateDir(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"CreateDir" );
		}

		public void DeleteAllFiles(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"DeleteAllFiles" );
		}

		public void DeleteAuxScreen(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"DeleteAuxScreen" );
		}

		public void DeleteFile(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"DeleteFile" );
		}

		/// <summary>
		/// Passes "DeleteScreen"; what is deleted is decided by whatever RunServiceClient runs for
		/// that name, not by code here.
		/// </summary>
		public void DeleteScreen(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"DeleteScreen" );
		}

		public void GetDir(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"GetDir" );
		}

		public void GetFileNames(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"GetFileNames" );
		}

		public void GetScreenNames(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"GetScreenNames" );
		}

		/// <summary>
		/// Passes "SaveAuxScreen", the name string for the auxiliary counterpart of SaveScreen
		/// below.
		/// </summary>
		public void SaveAuxScreen(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"SaveAuxScreen" );
		}

		public void SaveScreen(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"SaveScreen" );
		}

		/// <summary>
		/// Passes the string "Sleep500"; this method does not wait itself, so any delay comes from
		/// what RunServiceClient runs for that name.
		/// </summary>
		public void Sleep500(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"Sleep500" );
		}

		/// <summary>
		/// Passes "Startup" in the same way as the handlers above.
		/// </summary>
		public void Startup(ILogicalUnit sender)
		{
 RunServiceClientHelper.RunServiceClient( @"Startup" );
		}

		static bool IsRunningWeb;
	}
}

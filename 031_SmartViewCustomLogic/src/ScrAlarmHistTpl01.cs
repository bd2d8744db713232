/*
 * Drives an alarm-history screen that lets the user pick a tag and add it to, or remove it from,
 * an alarm viewer. Setting Document caches the window and the named controls, and OnOpen uses
 * them. OnOpen lists the Integer, Float and Boolean tags in the combo box and preselects the one
 * named by the "tagAlarm" screen tag. The two button handlers pass the selected entry to the
 * viewer. The window field is static, so every instance shares it, and Dispose on any instance
 * clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kernel.Logic;
using Graphics;
using Kernel;
using Kernel.Tag;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;
using Kernel.AppClient;
namespace SmartView.CustomLogic
{         
	public class ScrAlarmHistTpl01: IDocumentLogic, IDisposable		
	{				
		/// <summary>
		/// Holds the screen tag bound as "tagAlarm"; it starts as ScriptTagWrapper.Default until
		/// setScreenTag supplies a tag.
		/// </summary>
		ScriptTagWrapper m_tagAlarm = ScriptTagWrapper.Default;
 		/// <summary>
 		/// The window helpers below need this to be set by Document and not yet cleared by Dispose;
 		/// otherwise they throw NullReferenceException.
 		/// </summary>
 		private static IGWindow m_oWindow;
		private static bool IsRunningWeb = false;
		private IBitmap m_Image1;
		private ILabel m_Label8;
		private ILabel m_Label15;
		private ILabel m_Label20;
		private ILabel m_Label21;
		private IBitmap m_Image2;
		private IGAlarmViewer m_Alarm1;
		private IComboBox m_ComboBox1;
		private IButton m_Button2;
		private IButton m_Button3;
								
        public IGDocumentWrapper Document
        {
            // A found object of another type makes its cast throw InvalidCastException; a null
            // lookup result stays null, and Dispose skips it.
            set 
            {
                //Initialize the Convenience fields
                m_oWindow = value.getWindow();
				m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
				m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
				m_Label15 = (ILabel)value.getScriptGraphicObjectByName("Label15");
				m_Label20 = (ILabel)value.getScriptGraphicObjectByName("Label20");
				m_Label21 = (ILabel)value.getScriptGraphicObjectByName("Label21");
				m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
				m_Alarm1 = (IGAlarmViewer)value.getScriptGraphicObjectByName("Alarm1");
				m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
				m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
            }
        }

        private static IGWindow Window {
        	get {return m_oWindow;}
        }

        private static double Width {
        	get {return m_oWindow.Width;}
        	set {m_oWindow.Width = value;}
        }

        private static double Height {
        	get {return m_oWindow.Height;}
        	set {m_oWindow.Height = value;}
        }

        private static double Left {
        	get {return m_oWindow.Left;}
        	set {m_oWindow.Left = value;}
        }

        private static double Top {
        	get {return m_oWindow.Top;}
        	set {m_oWindow.Top = value;}
        }
        
        private static string Title {
        	get {return m_oWindow.Title;}
        	set {m_oWindow.Title = value;}
        }
        
        private static void Maximize() {
        	m_oWindow.Maximize();
        }
        
        private static void Minimize() {
        	m_oWindow.Minimize();
        }
        
        private static void Restore() {
        	m_oWindow.Restore();
        }
        
        private static void Close() {
        	m_oWindow.Close();
        }
        
        private static void Print(string title) {
        	m_oWindow.Print(title);
        }

		private IBitmap Image1 {get {return m_Image1;}}
		private ILabel Label8 {get {return m_Label8;}}
		private ILabel Label15 {get {return m_Label15;}}
		private ILabel Label20 {get {return m_Label20;}}
		private ILabel Label21 {get {return m_Label21;}}
		private IBitmap Image2 {get {return m_Image2;}}
		private IGAlarmViewer Alarm1 {get {return m_Alarm1;}}
		private IComboBox ComboBox1 {get {return m_ComboBox1;}}
		private IButton Button2 {get {return m_Button2;}}
		private IButton Button3 {get {return m_Button3;}}

		
private ScriptTagWrapper tagAlarm
{
    get
    {
        return m_tagAlarm;
    }
    set
    {
        // Tags are compared only by _Name, so a new wrapper with the same name is ignored and
        // raises no events. Changing fires before the swap and Changed after, so handlers see the
        // old tag and then the new one.
        if (m_tagAlarm._Name != value._Name)
        {
            this.OnScreenTagChanging("tagAlarm");
            m_tagAlarm = value;
            this.OnScreenTagChanged("tagAlarm");
        }
    }
}

public void setScreenTag(String varName, ScriptTagWrapper tag)
{
    // The name matches case-insensitively, so "tagAlarm" and "TAGALARM" are the same; any other
    // name is ignored here and yields null in getScreenTag.
    if (varName.ToUpper() == "TAGALARM") tagAlarm = tag;
}

public ScriptTagWrapper getScreenTag(String varName)
{
    if (varName.ToUpper() == "TAGALARM") return tagAlarm;
    return null;
}

/// <summary>
/// Example: "#tagAlarm.Value" splits into "#tagAlarm" and "Value", and the '#' is removed. A tag
/// _Name of "A/B" keeps "B", so "B.Value" is normalized. Any exception, such as an unknown name
/// giving null, ends in a null return.
/// </summary>
public object getScreenTagValue(String screenTagExpr)
{
    try
    {
        String[] args = { screenTagExpr };
        if (screenTagExpr.Contains('.'))
        {
            args = screenTagExpr.Split('.');
        }
        String sTag = getScreenTag(args[0].Replace("#",String.Empty))._Name.Split('/').Last();

        if (args.Length > 1)
        {
            for (int i = 1; i < args.Length; i++)
            {
                sTag = sTag + "." + args[i];
            }
        }

        return ScreenTagItem.NormalizeRuntimeCall(sTag); 

    }
    catch { }
    return null;
}


/// <summary>	
/// Event raised when One ScreenTag is changing	
/// </summary>	
public event ScreenTagChangingHandler ScreenTagChanging;

/// <summary>
/// Removing matching handlers before adding means the same method and target stay attached only
/// once, however often this is called.
/// </summary>
public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
{
    if (this.ScreenTagChanging == null)
    {
        this.ScreenTagChanging += handler;
    }
    else
    {
        this.UnregisterOnScreenTagChanging(handler);
        this.ScreenTagChanging += handler;
    }
}

public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
{
    if (this.ScreenTagChanging != null)
        foreach (var invoker in this.ScreenTagChanging.GetInvocationList())
        {
            // Matching on Method and Target finds an equivalent delegate even when it is a
            // different instance. Removing inside the loop works because GetInvocationList returns
            // a separate array.
            if (invoker.Method == handler.Method && invoker.Target == handler.Target)
            {
                this.ScreenTagChanging -= ((ScreenTagChangingHandler)invoker);
            }
        }
}

private void OnScreenTagChanging(string screenTag)
{
    // With no subscribers, nothing is raised.
    if (this.ScreenTagChanging != null) this.ScreenTagChanging(screenTag);
}

/// <summary>	
/// Event raised when One ScreenTag has changed	
/// </summary>	
public event ScreenTagChangedHandler ScreenTagChanged;

public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
{
    if (this.ScreenTagChanged == null)
    {
        this.ScreenTagChanged += handler;
    }
    else
    {
        this.UnregisterOnScreenTagChanged(handler);
        this.ScreenTagChanged += handler;
    }
}

public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
{
    if (this.ScreenTagChanged != null)
        foreach (var invoker in this.ScreenTagChanged.GetInvocationList())
        {
            if (invoker.Method == handler.Method && invoker.Target == handler.Target)
            {
                this.ScreenTagChanged -= ((ScreenTagChangedHandler)invoker);
            }
        }
}

private void OnScreenTagChanged(string screenTag)
{
    if (this.ScreenTagChanged != null) this.ScreenTagChanged(screenTag);
}

		
		
		/// <summary>
		/// Only controls that were found are disposed. The static window is cleared for every
		/// instance, not just this one.
		/// </summary>
		public void Dispose()
		{
			if (this.Image1 != null) this.Image1.Dispose();
			if (this.Label8 != null) this.Label8.Dispose();
			if (this.Label15 != null) this.Label15.Dispose();
			if (this.Label20 != null) this.Label20.Dispose();
			if (this.Label21 != null) this.Label21.Dispose();
			if (this.Image2 != null) this.Image2.Dispose();
			if (this.Alarm1 != null) this.Alarm1.Dispose();
			if (this.ComboBox1 != null) this.ComboBox1.Dispose();
			if (this.Button2 != null) this.Button2.Dispose();
			if (this.Button3 != null) this.Button3.Dispose();
			m_oWindow = null;
		}		
        
        public void OnOpen(ILogicalUnit sender)
        {				
			SVApplications.Output("Open Alarm Hist");
			// ".Name" must hold a string. The text after the first '/' is kept, so "Srv/Pump1"
			// gives "Pump1". With no '/', IndexOf returns -1 and Substring(0) keeps the whole
			// name.
			String alarmName = (String)tagAlarm.GetMember(".Name").Value;
			int pos = alarmName.IndexOf("/");
			String tagName = alarmName.Substring(pos+1);
			Dictionary<string, List<string>> filters = new Dictionary<string, List<string>>();
			List<string> tagTypes = new List<string>();
			tagTypes.Add("Integer");
			tagTypes.Add("Float");
			tagTypes.Add("Boolean");			
			filters.Add("type", tagTypes);

			List<string> tags = SVTags.Filter("Tags", filters, false);
			int index=0;
			int selectedIndex = 0;
			// selectedIndex ends at the last position matching tagName. If nothing matches, it
			// stays 0, so the first entry is selected.
			foreach (String tag in tags)
			{
				ComboBox1.InsertItem(tag);
				if (tag == tagName)
				{
					selectedIndex=index;
				}
				index++;
			}

			ComboBox1.SelectedIndex = selectedIndex;
			// Shows the trimmed tag name, not the full ".Name" value.
			Label15.Text=tagName;

        }			


        /// <summary>
        /// No plain tags are listed for this suffix; its dependency comes only from the screen-tag
        /// method that follows.
        /// </summary>
        public ITagProperty[] GetTags8ce11e5c_705d_4cd9_9701_3750c6189094()
        {
            return new ITagProperty[] { };	
        }

        public ITagProperty[] GetScreenTags8ce11e5c_705d_4cd9_9701_3750c6189094()
        {
            // The single slot is preset to null, so if the lookup throws, the caller still gets a
            // one-element array holding null.
            ITagProperty[] tmp = new ITagProperty[] {null};
            try
            {
                tmp[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
            }
            catch (Exception)
            {

            }
            return tmp; 	
        }

/// <summary>
/// The argument is ignored; the result is the current value of the tagAlarm screen tag.
/// </summary>
public Object Func____145e74df_a57b_44eb_9419_292f3969a113(ITagProperty[] Dynamic_Tag_Var_For_Script)
{
    return tagAlarm.Value;
}


        public ITagProperty[] GetTags145e74df_a57b_44eb_9419_292f3969a113()
        {
            return new ITagProperty[] { };	
        }

        public ITagProperty[] GetScreenTags145e74df_a57b_44eb_9419_292f3969a113()
        {
            // Unlike the 8ce11e5c variant, this call is not guarded, so a failure reaches the
            // caller. It subscribes to the tag itself rather than its ".Name" member.
            return new ITagProperty[] {tagAlarm.GetSubscribedProperty()}; 	
        }


        public void Button2_MouseUp(ILogicalUnit sender)
        {
			List<String> List = new List<String>();

			// SVTagsUF.IsNumeric on the selected entry chooses which alarm kinds are passed. True
			// gives seven limit, deviation, freeze and watchdog kinds; false gives the two states
			// False and True.
			if (SVTagsUF.IsNumeric(ComboBox1.SelectedText))
			{
				List.Add("HiHi");
				List.Add("Hi");				
				List.Add("LoLo");
				List.Add("Lo");
				List.Add("Deviation");
				List.Add("Freeze");
				List.Add("WatchDog");
			}else
			{
				List.Add("False");
				List.Add("True");				
			}
			Alarm1.AddTag(ComboBox1.SelectedText,List);
        }
 		
        public void Button3_MouseUp(ILogicalUnit sender)
        {
			// Removal is keyed by the same selected text that Button2 used for AddTag, so the
			// combo box must show that entry again.
			Alarm1.RemoveTag(ComboBox1.SelectedText);
        }                								

        public void Startup(ILogicalUnit sender)
        {
			// Startup only forwards the "Startup" keyword to RunServiceClientHelper.
			RunServiceClientHelper.RunServiceClient("Startup");
        }
	}
}

/*
 * Connects a settings window to its controls and to two swappable screen tags, then serves those
 * tags' values and forwards three logic events by name to a service helper. Setting Document comes
 * first: it stores the window in a static field shared by all instances and looks up three
 * controls by name. Tags are assigned by name through setScreenTag, and each swap to a tag with a
 * different name raises the changing event, replaces the field, then raises the changed event.
 * Reads go through getScreenTag, getScreenTagValue or the per-tag function methods, which all read
 * the same two fields.
 */
using System;
using System.Linq;
using Kernel.Logic;
using Kernel.Tag;
using Kernel.AppClient;
using Graphics;
using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
public class DeviceSetting:Graphics.IDocumentLogic
{
    #region "Document Objects"

    /// <summary>
    /// Static, so every instance's window members act on the window bound by the most recent
    /// Document assignment; all of them dereference it and need Document to have been set first.
    /// </summary>
    static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
    #region "Code Members for Window Object"
    static Graphics.Objects.ScriptObjects.IGWindow Window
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
    static String Title
    {
        get { return m_oWindow.Title; }
        set { m_oWindow.Title = value; }
    }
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
    static void Print(String title)
    {
        m_oWindow.Print(title);
    }
    #endregion

    Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox1; 
    Graphics.Objects.ScriptObjects.ILabel m_Label2;
    Graphics.Objects.ScriptObjects.ITextBox m_TextBox1;
    Graphics.Objects.ScriptObjects.IGroupbox GroupBox1
    {
        get { return m_GroupBox1; }
    }
    Graphics.Objects.ScriptObjects.ILabel Label2
    {
        get { return m_Label2; }
    }
    Graphics.Objects.ScriptObjects.ITextBox TextBox1
    {
        get { return m_TextBox1; }
    }

    #endregion

    /// <summary>
    /// Write-only entry point that must run before any window or control member is used. Each
    /// control is cast to its expected interface, so a control under one of these names with
    /// another type makes the assignment throw InvalidCastException.
    /// </summary>
    public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
    {
        set
        {
            m_oWindow = value.getWindow(); 
            m_GroupBox1 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
            m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
            m_TextBox1 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox1");
        }
    }

    #region "User Defined Screen Variables"
    /// <summary>
    /// Both start as the shared Default wrapper, so a tag whose name equals Default's counts as no
    /// change in the setters below.
    /// </summary>
    ScriptTagWrapper m_IPAddressSet = ScriptTagWrapper.Default;
    ScriptTagWrapper m_DeviceName = ScriptTagWrapper.Default;

    

    /// <summary>
    /// The name is upper-cased before matching, so "deviceName" and "DEVICENAME" both select
    /// DeviceName; an unknown name is ignored without error.
    /// </summary>
    public void setScreenTag(string varName, ScriptTagWrapper tag)
	{
		switch (varName.ToUpper())
		{
            case "IPADDRESSSET":
                IPAddressSet = tag;
                break;
            case "DEVICENAME":
                DeviceName = tag;
                break;
        }
	}
	/// <summary>
	/// Uses the same case-insensitive match as setScreenTag; an unknown name yields null, which
	/// callers such as getScreenTagValue must handle.
	/// </summary>
	public ScriptTagWrapper getScreenTag(string varName)
	{
		switch (varName.ToUpper())
		{
            case "IPADDRESSSET":
                return IPAddressSet;
            case "DEVICENAME":
                return DeviceName;
            default:
                return null;
		}
	}

    private ScriptTagWrapper IPAddressSet
    {
        get
        {
            return m_IPAddressSet;
        }
        set
        {
            // Tags are compared by name only, so assigning a different wrapper with the same name
            // keeps the old one and raises no events. Changing fires before the swap and Changed
            // after it, so handlers see the old tag and then the new one.
            if (m_IPAddressSet._Name != value._Name)
            {
                OnScreenTagChanging("IPAddressSet");
                m_IPAddressSet = value;
                OnScreenTagChanged("IPAddressSet");
            }
        }
    }
    private ScriptTagWrapper DeviceName
    {
        get
        {
            return m_DeviceName;
        }
        set
        {
            // Uses the same name-only comparison and event order as IPAddressSet.
            if (m_DeviceName._Name != value._Name)
            {
                OnScreenTagChanging("DeviceName");
                m_DeviceName = value;
                OnScreenTagChanged("DeviceName");
            }
        }
    }

    #endregion

    #region "Change notification for screen variables"

    /// <summary>
    /// Turns an expression into a runtime call: it splits on '.', removes every '#' from the first
    /// part, looks that screen tag up, keeps only the text after the last '/' in its name, and
    /// re-appends the other parts. For "#DeviceName.Quality" with a tag named "A/B/Dev" this builds
    /// "Dev.Quality" before normalizing.
    /// </summary>
    public object getScreenTagValue(string screenTagExpr)
	{
		try{

            string[] tags = { screenTagExpr };
            if (screenTagExpr.Contains('.'))
                tags = screenTagExpr.Split('.');
            string tagName = getScreenTag(tags[0].Replace('#'.ToString(), ""))._Name;
            string sCandidate = tagName.Split('/').Last();
            if (tags.Length > 1)
            {
                for (int i = 1; i < tags.Length; i++)
                {
                    sCandidate = sCandidate + "." + tags[i];
                }
            }
            return ScreenTagItem.NormalizeRuntimeCall(sCandidate);
        }
        catch { }
        return null;
    }

    public event ScreenTagChangingHandler ScreenTagChanging;
    /// <summary>
    /// Existing entries for the same method and target are removed before the add, so a handler
    /// stays registered at most once and repeated registration does not raise the event twice per
    /// change.
    /// </summary>
    public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    {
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
            // GetInvocationList returns a snapshot, which lets entries be removed during the loop;
            // every entry matching both method and target is removed, not only the first.
            foreach (Delegate iter in ScreenTagChanging.GetInvocationList())
            {
                if ((iter.Method == handler.Method) &&
                   (iter.Target == handler.Target))
                {
                    ScreenTagChanging -=
                         (ScreenTagChangingHandler)iter;
                }
            }
        }
    }

    private void OnScreenTagChanging(string screenTag)
    {
        // With no subscribers the event field is null, so this check avoids a
        // NullReferenceException.
        if (ScreenTagChanging != null)
        {
            ScreenTagChanging(screenTag);
        }
    }

    public event ScreenTagChangedHandler ScreenTagChanged;
    /// <summary>
    /// Follows the same at-most-once registration rule as RegisterOnScreenTagChanging.
    /// </summary>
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
            // Takes the same snapshot and removes all matches, as UnregisterOnScreenTagChanging
            // does.
            foreach (Delegate iter in ScreenTagChanged.GetInvocationList())
            {
                if ((iter.Method == handler.Method) &&
                   (iter.Target == handler.Target))
                {
                    ScreenTagChanged -=
                         (ScreenTagChangedHandler)iter;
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
    #endregion

    #region "Run once code"

    private static bool IsRunningWeb = false;

    #endregion

    #region "Function Methods for DeviceName"

    /// <summary>
    /// The argument is ignored; the result is the current value of whichever tag DeviceName holds,
    /// so it follows tag swaps made through setScreenTag.
    /// </summary>
    public object Func____b534ab07_8475_4128_9a00_81bcb12bb3d0(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return DeviceName.Value;
    }

    public ITagProperty[] GetTagsb534ab07_8475_4128_9a00_81bcb12bb3d0()
    {
        // The array is empty: this function depends on no ordinary tags, only on the screen tag
        // listed by the companion method below.
        ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[0];
        return Dynamic_Tag_Var_For_Script;
    }

    public ITagProperty[] GetScreenTagsb534ab07_8475_4128_9a00_81bcb12bb3d0()
    {
        ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[1];
        // DeviceName is read when this method is called, so if the tag is swapped later, the
        // returned array still holds the earlier tag's property.
        Dynamic_Tag_Var_For_Script[0] = DeviceName.GetSubscribedProperty(0);
        return Dynamic_Tag_Var_For_Script;
    }

    #endregion

    #region "Function Methods for IPAddressSet"

    /// <summary>
    /// Counterpart of the DeviceName methods, with the same suffix shared by all three methods; the
    /// argument is ignored and IPAddressSet's current value is returned.
    /// </summary>
    public object Func____6dc10c3c_b020_4d78_98da_e0cdd0cb5d1d(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return IPAddressSet.Value;
    }

    public ITagProperty[] GetTags6dc10c3c_b020_4d78_98da_e0cdd0cb5d1d()
    {
        ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[0];
        return Dynamic_Tag_Var_For_Script;
    }

    public ITagProperty[] GetScreenTags6dc10c3c_b020_4d78_98da_e0cdd0cb5d1d()
    {
        ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[1];
        // The property comes from the tag held at call time, as with DeviceName.
        Dynamic_Tag_Var_For_Script[0] = IPAddressSet.GetSubscribedProperty(0);
        return Dynamic_Tag_Var_For_Script;
    }

    #endregion

    #region "Tag Logic Script Mappings"
    //==============================Condition_Imitator==============================//
    public void ConditionImitator(ILogicalUnit sender)
    {
        // Each of these handlers ignores its sender and passes only a fixed name to
        // RunServiceClient, so editing one of these strings changes the name the helper receives.
        RunServiceClientHelper.RunServiceClient("ConditionImitator");
    }
    //==============================Startup==============================//
    public void Startup(ILogicalUnit sender)
    {
        RunServiceClientHelper.RunServiceClient("Startup");
    }
    //==============================Total_Alarm_Script==============================//
    public void TotalAlarmScript(ILogicalUnit sender)
    {
        RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
    }
    #endregion

}
}

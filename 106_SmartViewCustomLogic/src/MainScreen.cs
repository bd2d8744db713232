/*
 * Logic for the main screen that swaps pages and displays header values. The Document setter must
 * run first: it stores the hosting window in a static field and looks up the screen's named
 * graphic objects. Navigation buttons clear the embedded group screen Screen1, load a named page
 * into it, and write a matching caption into the SCREENSET.name_ tag. Each GetTags method builds
 * an array of tag properties. The Func methods sharing its suffix read element 0 of such an array.
 * The screen-tag events keep at most one copy of each handler.
 */
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.Tag;
using System;
using System.Linq;
using PHIFunctionLibrary.Libs;
namespace SmartView.CustomLogic {
  /// <summary>
  /// Screen logic object whose fields stay null until the Document property is assigned.
  /// </summary>
  public class MainScreen: IDocumentLogic {
    /// <summary>
    /// Static, so every instance shares one window and the most recent Document assignment wins.
    /// The static helpers below dereference it directly and throw NullReferenceException if no
    /// document has been set yet.
    /// </summary>
    private static IGWindow m_oWindow;
    //SMARTDESIGNER_DO_NOT_EDIT_BELOW
    private IButton m_Button2;

    private IBitmap m_Image4;

    private ILabel m_Label6;

    private IBitmap m_Image3;

    private ILabel m_Label4;

    private IGroupScreen m_Screen1;

    private ILabel m_Label1;

    private IBitmap m_Image1;

    private ILabel m_Label3;

    private ILabel m_Label2;

    private IBitmap m_Image5;

    private ILabel m_Label9;

    private IGAlarmViewer m_AlarmHistory1;

    private ILabel m_Label5;

    private ILabel m_Label8;

    private IBitmap m_Image6;

    private ILabel m_Label7;

    private IButton m_Button6;

    private IButton m_Button5;

    private IButton m_Button3;

    private IButton m_Button4;

    private IButton m_Button1;

    private IBitmap m_Image2;

    private ILabel m_Label10;

    private IButton m_Button7;

    private IBitmap m_Image7;

    private ILabel m_Label11;

    private IButton m_Button8;

    private static bool IsRunningWeb = false;

    /// <summary>
    /// Resolves each field by its object name with a direct cast. A lookup returning an object of
    /// another type throws InvalidCastException here, while a null result is stored as null and
    /// only fails when a handler uses it. Assign this before any event handler runs.
    /// </summary>
    public IGDocumentWrapper Document {
      set {
        m_oWindow = value.getWindow();
        m_Button2 = (IButton) value.getScriptGraphicObjectByName("Button2");
        m_Image4 = (IBitmap) value.getScriptGraphicObjectByName("Image4");
        m_Label6 = (ILabel) value.getScriptGraphicObjectByName("Label6");
        m_Image3 = (IBitmap) value.getScriptGraphicObjectByName("Image3");
        m_Label4 = (ILabel) value.getScriptGraphicObjectByName("Label4");
        m_Screen1 = (IGroupScreen) value.getScriptGraphicObjectByName("Screen1");
        m_Label1 = (ILabel) value.getScriptGraphicObjectByName("Label1");
        m_Image1 = (IBitmap) value.getScriptGraphicObjectByName("Image1");
        m_Label3 = (ILabel) value.getScriptGraphicObjectByName("Label3");
        m_Label2 = (ILabel) value.getScriptGraphicObjectByName("Label2");
        m_Image5 = (IBitmap) value.getScriptGraphicObjectByName("Image5");
        m_Label9 = (ILabel) value.getScriptGraphicObjectByName("Label9");
        m_AlarmHistory1 = (IGAlarmViewer) value.getScriptGraphicObjectByName("AlarmHistory1");
        m_Label5 = (ILabel) value.getScriptGraphicObjectByName("Label5");
        m_Label8 = (ILabel) value.getScriptGraphicObjectByName("Label8");
        m_Image6 = (IBitmap) value.getScriptGraphicObjectByName("Image6");
        m_Label7 = (ILabel) value.getScriptGraphicObjectByName("Label7");
        m_Button6 = (IButton) value.getScriptGraphicObjectByName("Button6");
        m_Button5 = (IButton) value.getScriptGraphicObjectByName("Button5");
        m_Button3 = (IButton) value.getScriptGraphicObjectByName("Button3");
        m_Button4 = (IButton) value.getScriptGraphicObjectByName("Button4");
        m_Button1 = (IButton) value.getScriptGraphicObjectByName("Button1");
        m_Image2 = (IBitmap) value.getScriptGraphicObjectByName("Image2");
        m_Label10 = (ILabel) value.getScriptGraphicObjectByName("Label10");
        m_Button7 = (IButton) value.getScriptGraphicObjectByName("Button7");
        m_Image7 = (IBitmap) value.getScriptGraphicObjectByName("Image7");
        m_Label11 = (ILabel) value.getScriptGraphicObjectByName("Label11");
        m_Button8 = (IButton) value.getScriptGraphicObjectByName("Button8");
      }
    }

    private static IGWindow Window {
      get { 
        return m_oWindow; 
      }
    }

    /// <summary>
    /// Width, Height, Left, Top and Title read and write straight through to the shared window with
    /// no caching, so changes show up immediately.
    /// </summary>
    private static double Width {
      get { return m_oWindow.Width; }
      set { m_oWindow.Width = value; }
    }

    private static double Height {
      get { return m_oWindow.Height; }
      set { m_oWindow.Height = value; }
    }

    private static double Left {
      get { return m_oWindow.Left; }
      set { m_oWindow.Left = value; }
    }

    private static double Top {
      get { return m_oWindow.Top; }
      set { m_oWindow.Top = value; }
    }

    private static string Title {
      get { return m_oWindow.Title; }
      set { m_oWindow.Title = value; }
    }

    /// <summary>
    /// Maximize, Minimize, Restore, Close and Print each forward a single call to the shared
    /// window.
    /// </summary>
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

    private IButton Button2 {
      get { 
        return m_Button2; 
      }
    }

    private IBitmap Image4 {
      get { 
        return m_Image4; 
      }
    }

    private ILabel Label6 {
      get { 
        return m_Label6; 
      }
    }

    private IBitmap Image3 {
      get { 
        return m_Image3; 
      }
    }

    private ILabel Label4 {
      get { 
        return m_Label4; 
      }
    }

    private IGroupScreen Screen1 {
      get { 
        return m_Screen1; 
      }
    }

    private ILabel Label1 {
      get { 
        return m_Label1; 
      }
    }

    private IBitmap Image1 {
      get { 
        return m_Image1; 
      }
    }

    private ILabel Label3 {
      get { 
        return m_Label3; 
      }
    }

    private ILabel Label2 {
      get { 
        return m_Label2; 
      }
    }

    private IBitmap Image5 {
      get { 
        return m_Image5; 
      }
    }

    private ILabel Label9 {
      get { 
        return m_Label9; 
      }
    }

    private IGAlarmViewer AlarmHistory1 {
      get { 
        return m_AlarmHistory1; 
      }
    }

    private ILabel Label5 {
      get { 
        return m_Label5; 
      }
    }

    private ILabel Label8 {
      get { 
        return m_Label8; 
      }
    }

    private IBitmap Image6 {
      get { 
        return m_Image6; 
      }
    }

    private ILabel Label7 {
      get { 
        return m_Label7; 
      }
    }

    private IButton Button6 {
      get { 
        return m_Button6; 
      }
    }

    private IButton Button5 {
      get { 
        return m_Button5; 
      }
    }

    private IButton Button3 {
      get { 
        return m_Button3; 
      }
    }

    private IButton Button4 {
      get { 
        return m_Button4; 
      }
    }

    private IButton Button1 {
      get { 
        return m_Button1; 
      }
    }

    private IBitmap Image2 {
      get { 
        return m_Image2; 
      }
    }

    private ILabel Label10 {
      get { 
        return m_Label10; 
      }
    }

    private IButton Button7 {
      get { 
        return m_Button7; 
      }
    }

    private IBitmap Image7 {
      get { 
        return m_Image7; 
      }
    }

    private ILabel Label11 {
      get { 
        return m_Label11; 
      }
    }

    private IButton Button8 {
      get { 
        return m_Button8; 
      }
    }

    /// <summary>
    /// Accepts and discards the tag, so nothing set here can be read back through getScreenTag.
    /// </summary>
    public void setScreenTag(string varName, ScriptTagWrapper tag) {
    }

    /// <summary>
    /// Always returns null, and getScreenTagValue relies on this result.
    /// </summary>
    public ScriptTagWrapper getScreenTag(string varName) {
      return null;
    }
    
    //return value of the expression
    public object getScreenTagValue(string screenTagExpr) {
      // The expression is split on dots, the leading segment is mapped to a tag name, and the
      // remaining segments are re-appended to it. Any exception along the way, including a null
      // expression, is swallowed and the method returns null.
      try {
        string[] varList = new string[] {
          screenTagExpr
        };
        // With no dot, varList keeps the single whole expression. For example, "#Tag.Value"
        // becomes ["#Tag", "Value"].
        if(screenTagExpr.Contains('.')) {
          varList = screenTagExpr.Split('.');
        }
        // The '#' is stripped before lookup, so "#Tag" is looked up as "Tag". Because getScreenTag
        // returns null in this class, reading _Name throws here and the catch produces the null
        // result.
        string tagName = getScreenTag(varList[0].Replace('#'.ToString(), ""))._Name;
        // Keeps only the text after the last '/'. A name "a/b/Tag" becomes "Tag", and with the
        // extra segment above the expression becomes "Tag.Value".
        string shortScreenTag = tagName.Split('/').Last();
        if(varList.Length > 1) {
          for(int i = 1; i < varList.Length; i++) {
            shortScreenTag += "." + varList[i];
          }
        }
        return ScreenTagItem.NormalizeRuntimeCall(shortScreenTag);
      } catch(Exception) {
      }
      return null;
    }

    //the event raised when any screen tag will change its value in this screen
    public event ScreenTagChangingHandler ScreenTagChanging;

    //subscribe for screen tags value
    public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler) {
      // When subscribers already exist, matching copies are removed before adding. This way a
      // handler registered twice is invoked once per change, not twice.
      if(ScreenTagChanging == null) {
        ScreenTagChanging += handler;
      } else {
        UnregisterOnScreenTagChanging(handler);
        ScreenTagChanging += handler;
      }
    }

    ///unsubscribe from screen tags
    public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler) {
      if(ScreenTagChanging != null) {
        // GetInvocationList returns a separate array, so removing from the event inside the loop
        // does not disturb the iteration.
        foreach(Delegate del in ScreenTagChanging.GetInvocationList()) {
          // Matches on method and target rather than delegate identity, so a newly constructed
          // delegate for the same instance method still removes the earlier subscription.
          if(del.Method == handler.Method && del.Target == handler.Target) {
            ScreenTagChanging -= (ScreenTagChangingHandler) del;
          }
        }
      }
    }

    //raise the event for a specific screen tag value change
    private void OnScreenTagChanging(string screenTag) {
      // With no subscribers the event field is null, so the check prevents a
      // NullReferenceException when raising.
      if(ScreenTagChanging != null) {
        ScreenTagChanging(screenTag);
      }
    }

    //the event raised when any screen tag has changed its value in this screen
    public event ScreenTagChangedHandler ScreenTagChanged;

    //subscribe for screen tags value
    public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler) {
      // Same add-once rule as RegisterOnScreenTagChanging, applied to the changed event.
      if(ScreenTagChanged == null) {
        ScreenTagChanged += handler;
      } else {
        UnregisterOnScreenTagChanged(handler);
        ScreenTagChanged += handler;
      }
    }

    //unsubscribe from screen tags
    public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler) {
      // Removes every delegate whose method and target match the handler, iterating over a
      // snapshot of the invocation list.
      if(ScreenTagChanged != null) {
        foreach(Delegate del in ScreenTagChanged.GetInvocationList()) {
          if(del.Method == handler.Method && del.Target == handler.Target) {
            ScreenTagChanged -= (ScreenTagChangedHandler) del;
          }
        }
      }
    }

    //raise the event for a specific screen tag value change
    private void OnScreenTagChanged(string screenTag) {
      // Raised only when at least one handler is attached.
      if(ScreenTagChanged != null) {
        ScreenTagChanged(screenTag);
      }
    }

    /// <summary>
    /// Sets the caption to "Data Center" when the screen opens, the same text Button1 writes when
    /// it loads the DataCenter page.
    /// </summary>
    public void OnOpen(ILogicalUnit sender) {
      ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true).ValueScript = (ScriptVar)"Data Center";
    }

    /// <summary>
    /// Returns a one-element array. If GetTagProperty throws, the exception is swallowed and the
    /// array still has length 1 with a null element.
    /// </summary>
    public ITagProperty[] GetTags6b5760c9_9f7d_4329_bfd9_b65a083b08cd() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      try {
        return_value_name[0] = ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true);
      } catch(Exception) {
      }
      return return_value_name;
    }

    /// <summary>
    /// Returns an empty array: no screen tags are involved for this suffix.
    /// </summary>
    public ITagProperty[] GetScreenTags6b5760c9_9f7d_4329_bfd9_b65a083b08cd() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    /// <summary>
    /// Returns the script value of element 0. An empty array throws IndexOutOfRangeException, and a
    /// null element throws NullReferenceException.
    /// </summary>
    public object Func____d3388151_2a7d_4916_a912_aabd9d8d9c4b(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsd3388151_2a7d_4916_a912_aabd9d8d9c4b() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      // Unlike the GetTags methods wrapped in try/catch, a failure to get the Theme tag propagates
      // to the caller.
      return_value_name[0] = ViewerTagManager.GetTagProperty("SCREENSET.Theme;0", true);
      return return_value_name;
    }

    public ITagProperty[] GetScreenTagsd3388151_2a7d_4916_a912_aabd9d8d9c4b() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    public object Func____2592fa18_cecb_44db_b8ef_f677c86bd6d0(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      // Reads element 0 in the same way as the other Func methods.
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTags2592fa18_cecb_44db_b8ef_f677c86bd6d0() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      // Fetches the tag for the matching Func method, without a try/catch.
      return_value_name[0] = ViewerTagManager.GetTagProperty("SCREENSET.Name_;0", true);
      return return_value_name;
    }

    public ITagProperty[] GetScreenTags2592fa18_cecb_44db_b8ef_f677c86bd6d0() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    public object Func____b0ef1066_6b48_44d8_834b_f4d43f19ef5d(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsb0ef1066_6b48_44d8_834b_f4d43f19ef5d() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      // Supplies the DATETIME tag. Any lookup exception propagates.
      return_value_name[0] = ViewerTagManager.GetTagProperty("DATETIME;0", true);
      return return_value_name;
    }

    public ITagProperty[] GetScreenTagsb0ef1066_6b48_44d8_834b_f4d43f19ef5d() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    public object Func____a07b783c_5285_4f75_9de1_1a0a0ab9391e(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsa07b783c_5285_4f75_9de1_1a0a0ab9391e() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      // Supplies the CURRENTUSER tag, so the value read follows whoever is logged in.
      return_value_name[0] = ViewerTagManager.GetTagProperty("CURRENTUSER;0", true);
      return return_value_name;
    }

    public ITagProperty[] GetScreenTagsa07b783c_5285_4f75_9de1_1a0a0ab9391e() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    public object Func____d267f298_1d79_45c8_901c_f3a65e9f9579(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsd267f298_1d79_45c8_901c_f3a65e9f9579() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      // Supplies the MACHINEIP tag.
      return_value_name[0] = ViewerTagManager.GetTagProperty("MACHINEIP;0", true);
      return return_value_name;
    }

    public ITagProperty[] GetScreenTagsd267f298_1d79_45c8_901c_f3a65e9f9579() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    /// <summary>
    /// Clears Screen1 before loading the new page, then updates the caption tag. The caption is
    /// written only after the page calls return, so a throw in either call leaves the previous
    /// caption in place.
    /// </summary>
    public void Button6_MouseDown(ILogicalUnit sender) {
      SVGraphics.ClearScreen(Screen1);
      SVGraphics.SetScreen(Screen1, "HistoryAlarmEventScreen");
      ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true).ValueScript = (ScriptVar)"History Alarms and Events";
    }

    /// <summary>
    /// Same one-element, exception-swallowing pattern as the other SCREENSET.name_ lookups.
    /// </summary>
    public ITagProperty[] GetTags639df98e_cba0_4a3e_80af_aeac98edfd8d() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      try {
        return_value_name[0] = ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true);
      } catch(Exception) {
      }
      return return_value_name;
    }

    public ITagProperty[] GetScreenTags639df98e_cba0_4a3e_80af_aeac98edfd8d() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    /// <summary>
    /// A single press acknowledges through the alarm viewer on release of the mouse button.
    /// </summary>
    public void Button5_MouseUp(ILogicalUnit sender) {
      AlarmHistory1.Ack();
    }

    /// <summary>
    /// Empty, so pressing Button5 does nothing until release or double click.
    /// </summary>
    public void Button5_MouseDown(ILogicalUnit sender) {
    }

    /// <summary>
    /// Returns an empty array, so this suffix depends on no tags at all.
    /// </summary>
    public ITagProperty[] GetTags28b273ed_7c2b_4e25_a966_42ca77a9f519() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    public ITagProperty[] GetScreenTags28b273ed_7c2b_4e25_a966_42ca77a9f519() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    /// <summary>
    /// A double click acknowledges all alarms through the viewer instead of calling Ack.
    /// </summary>
    public void Button5_MouseDoubleClick(ILogicalUnit sender) {
      AlarmHistory1.AckAll();
    }

    /// <summary>
    /// Loads the Electricity page, and the caption matches the page name exactly.
    /// </summary>
    public void Button3_MouseDown(ILogicalUnit sender) {
      SVGraphics.ClearScreen(Screen1);
      SVGraphics.SetScreen(Screen1, "Electricity");
      ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true).ValueScript = (ScriptVar)"Electricity";
    }

    public ITagProperty[] GetTags253e6b37_3a67_4c41_be42_fc22427c096d() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      try {
        return_value_name[0] = ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true);
      } catch(Exception) {
      }
      return return_value_name;
    }

    public ITagProperty[] GetScreenTags253e6b37_3a67_4c41_be42_fc22427c096d() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    /// <summary>
    /// Loads the SettingInfo page but writes the caption "Setting", so the caption text need not
    /// equal the page name.
    /// </summary>
    public void Button4_MouseDown(ILogicalUnit sender) {
      SVGraphics.ClearScreen(Screen1);
      SVGraphics.SetScreen(Screen1, "SettingInfo");
      ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true).ValueScript = (ScriptVar)"Setting";
    }

    public ITagProperty[] GetTags8e9343f0_bda3_4615_a161_1e804b8bed5f() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      try {
        return_value_name[0] = ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true);
      } catch(Exception) {
      }
      return return_value_name;
    }

    public ITagProperty[] GetScreenTags8e9343f0_bda3_4615_a161_1e804b8bed5f() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    /// <summary>
    /// Unlike the other navigation buttons, this one acts on MouseUp. It reloads DataCenter with
    /// the caption that OnOpen sets.
    /// </summary>
    public void Button1_MouseUp(ILogicalUnit sender) {
      SVGraphics.ClearScreen(Screen1);
      SVGraphics.SetScreen(Screen1, "DataCenter");
      ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true).ValueScript = (ScriptVar)"Data Center";
    }

    /// <summary>
    /// Like the other SCREENSET.name_ lookups, a failure leaves a null element rather than
    /// throwing.
    /// </summary>
    public ITagProperty[] GetTagse46fb8d3_aa68_4dd2_a6a9_c9122587899e() {
      ITagProperty[] return_value_name = new ITagProperty[1];
      try {
        return_value_name[0] = ViewerTagManager.GetTagProperty("SCREENSET.name_;0", true);
      } catch(Exception) {
      }
      return return_value_name;
    }

    public ITagProperty[] GetScreenTagse46fb8d3_aa68_4dd2_a6a9_c9122587899e() {
      ITagProperty[] return_value_name = new ITagProperty[0];
      return return_value_name;
    }

    /// <summary>
    /// Starts the login through SVSecurity, which is also the source of the value behind
    /// CURRENTUSER.
    /// </summary>
    public void Button7_MouseUp(ILogicalUnit sender) {
      SVSecurity.Login();
    }

    /// <summary>
    /// Logs the current user off through SVSecurity.
    /// </summary>
    public void Button8_MouseUp(ILogicalUnit sender) {
      SVSecurity.Logoff();
    }

    /// <summary>
    /// Runs the service client named "ConditionImitator" through the helper. Nothing is returned or
    /// awaited here.
    /// </summary>
    public void ConditionImitator(ILogicalUnit sender) {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient(@"ConditionImitator");
    }

    /// <summary>
    /// Runs the "Startup" service client, following the same pattern.
    /// </summary>
    public void Startup(ILogicalUnit sender) {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient(@"Startup");
    }

    /// <summary>
    /// Runs the "TotalAlarmScript" service client, following the same pattern.
    /// </summary>
    public void TotalAlarmScript(ILogicalUnit sender) {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient(@"TotalAlarmScript");
    }
  }
  //SMARTDESIGNER_DO_NOT_EDIT_ABOVE
}

/*
 * Drives a user-creation screen. The Document setter binds the window and each named control to a
 * field, and every other member depends on those fields, so it must run first. OnOpenLogic fills
 * ComboBox1 with profile names from SVSecurity. Button2_MouseUp checks that the two password
 * entries match, calls SVSecurity.AddUser and reports the outcome in Label3. The window helpers
 * act on one static window shared by all instances, and the GUID-suffixed method triplets supply
 * each bound element's display text along with the tags that text reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kernel.Tag;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel;
using System.Linq.Expressions;
using Threading=System.Threading;
using Kernel.AppClient;
using Graphics;
using System.Xml.Serialization;
using LanguageEditor;
using PHIFunctionLibrary;
using PHIFunctionLibrary.Libs;
namespace SmartView.CustomLogic
{
public partial class ScrCreateUserTpl02 : Graphics.IDocumentLogic, IDisposable
{
/// <summary>
/// The setter fetches each control by name and casts it to its interface, so a control whose type
/// differs from the expected interface throws InvalidCastException here. There is no getter, so the
/// document object itself is not kept; only the window and control references are.
/// </summary>
public IGDocumentWrapper Document{set  {


	m_oWindow = value .getWindow();
	m_ComboBox1 = (IComboBox)value .getScriptGraphicObjectByName("ComboBox1");
	m_TextBox3 = (ITextBox)value .getScriptGraphicObjectByName("TextBox3");
	m_TextBox2 = (ITextBox)value .getScriptGraphicObjectByName("TextBox2");
	m_TextBox1 = (ITextBox)value .getScriptGraphicObjectByName("TextBox1");
	m_Button2 = (IButton)value .getScriptGraphicObjectByName("Button2");
	m_Button1 = (IButton)value .getScriptGraphicObjectByName("Button1");
	m_Image1 = (IBitmap)value .getScriptGraphicObjectByName("Image1");
	m_Label1 = (ILabel)value .getScriptGraphicObjectByName("Label1");
	m_Label2 = (ILabel)value .getScriptGraphicObjectByName("Label2");
	m_Label3 = (ILabel)value .getScriptGraphicObjectByName("Label3");
	m_Label4 = (ILabel)value .getScriptGraphicObjectByName("Label4");
	m_Label5 = (ILabel)value .getScriptGraphicObjectByName("Label5");
	m_Label6 = (ILabel)value .getScriptGraphicObjectByName("Label6");
}}
/// <summary>
/// Static, so one value is shared by every instance. The latest Document assignment sets it and any
/// instance's Dispose clears it. After that, each static window property and method below throws
/// NullReferenceException until Document is set again.
/// </summary>
static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
static Graphics.Objects.ScriptObjects.IGWindow Window
{
get {
	return m_oWindow;

}
}
static double Width
{
get {
	return m_oWindow.Width;

}


set  {
	 m_oWindow.Width = value;
}}
static double Height
{
get {
	return m_oWindow.Height;

}


set  {
	 m_oWindow.Height = value;
}}
static double Left
{
get {
	return m_oWindow.Left;

}


set  {
	 m_oWindow.Left = value;
}}
static double Top
{
get {
	return m_oWindow.Top;

}


set  {
	 m_oWindow.Top = value;
}}
static string Title
{
get {
	return m_oWindow.Title;

}


set  {
	 m_oWindow.Title = value;
}}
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

static private bool IsRunningWeb;
private IComboBox m_ComboBox1;
private IComboBox ComboBox1
{
get {
	return m_ComboBox1;

}
}
private ITextBox m_TextBox3;
private ITextBox TextBox3
{
get {
	return m_TextBox3;

}
}
private ITextBox m_TextBox2;
private ITextBox TextBox2
{
get {
	return m_TextBox2;

}
}
private ITextBox m_TextBox1;
private ITextBox TextBox1
{
get {
	return m_TextBox1;

}
}
private IButton m_Button2;
private IButton Button2
{
get {
	return m_Button2;

}
}
private IButton m_Button1;
private IButton Button1
{
get {
	return m_Button1;

}
}
private IBitmap m_Image1;
private IBitmap Image1
{
get {
	return m_Image1;

}
}
private ILabel m_Label1;
private ILabel Label1
{
get {
	return m_Label1;

}
}
private ILabel m_Label2;
private ILabel Label2
{
get {
	return m_Label2;

}
}
private ILabel m_Label3;
private ILabel Label3
{
get {
	return m_Label3;

}
}
private ILabel m_Label4;
private ILabel Label4
{
get {
	return m_Label4;

}
}
private ILabel m_Label5;
private ILabel Label5
{
get {
	return m_Label5;

}
}
private ILabel m_Label6;
private ILabel Label6
{
get {
	return m_Label6;

}
}
public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
{
}
/// <summary>
/// Always returns null, and setScreenTag above stores nothing, so screen tags cannot be looked up
/// through this class.
/// </summary>
public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
{
	return null;
}
/// <summary>
/// Builds a runtime key from a dotted expression. For "#T.a.b" the parts are "#T", "a" and "b". The
/// '#' is stripped, tag "T" is looked up, and the last '/'-separated segment of its name is kept; a
/// name of "x/y/T" gives "T". The remaining parts are then appended, giving "T.a.b", which is
/// passed to NormalizeRuntimeCall. Any exception, including a null expression or a null tag from
/// getScreenTag, makes the method return null.
/// </summary>
public object getScreenTagValue(string screenTagExpr)
{
	try{
string[] parts = new string[]{screenTagExpr};
if(screenTagExpr.Contains('.')){
	parts = screenTagExpr.Split('.');

}
string key = getScreenTag(parts[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
for(int i = 1; i < parts.Length; i++){
	key = key + "." + parts[i];
}
return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(key);
}catch{
}
return null;
}
public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
/// <summary>
/// Keeps one subscription per handler. When the event already has subscribers, any entry with the
/// same method and target is removed before the handler is added, so registering twice still leaves
/// it called once.
/// </summary>
public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
{
	  if (ScreenTagChanging == null){
  ScreenTagChanging += handler;
  
  }else{
  UnregisterOnScreenTagChanging(handler);
  ScreenTagChanging += (Graphics.ScreenTagChangingHandler)handler;
}
}
public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
{
	  if (ScreenTagChanging != null){
  foreach (Delegate subscriber in ScreenTagChanging.GetInvocationList())
  {
  	// Entries are matched by Method and Target rather than by delegate equality. Removing while
  	// looping is allowed because GetInvocationList returns an array copy, not the live list.
  	if (subscriber.Method == handler.Method && subscriber.Target == handler.Target){
  	ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)subscriber;
  	}
  }}
}
/// <summary>
/// Calls every subscriber synchronously on the caller's thread and does nothing when there are
/// none.
/// </summary>
private void OnScreenTagChanging(string screenTag)
{
	  if (ScreenTagChanging != null){
  ScreenTagChanging(screenTag);
}
}
public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
/// <summary>
/// Same single-subscription rule as RegisterOnScreenTagChanging, applied to the changed event.
/// </summary>
public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
{
	  if (ScreenTagChanged == null){
  ScreenTagChanged += handler;
  
  }else{
  UnregisterOnScreenTagChanged(handler);
  ScreenTagChanged += (Graphics.ScreenTagChangedHandler)handler;
}
}
public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
{
	  if (ScreenTagChanged != null){
  foreach (Delegate subscriber in ScreenTagChanged.GetInvocationList())
  {
  	if (subscriber.Method == handler.Method && subscriber.Target == handler.Target){
  	ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)subscriber;
  	}
  }}
}
private void OnScreenTagChanged(string screenTag)
{
	  if (ScreenTagChanged != null){
  ScreenTagChanged(screenTag);
}
}
/// <summary>
/// Disposes each control that was bound. Clearing m_oWindow also detaches the window from every
/// other live instance, because the field is static.
/// </summary>
public void Dispose()
{
if(ComboBox1 != null)((IAbstractGObject)ComboBox1).Dispose();
if(TextBox3 != null)((IAbstractGObject)TextBox3).Dispose();
if(TextBox2 != null)((IAbstractGObject)TextBox2).Dispose();
if(TextBox1 != null)((IAbstractGObject)TextBox1).Dispose();
if(Button2 != null)((IAbstractGObject)Button2).Dispose();
if(Button1 != null)((IAbstractGObject)Button1).Dispose();
if(Image1 != null)((IAbstractGObject)Image1).Dispose();
if(Label1 != null)((IAbstractGObject)Label1).Dispose();
if(Label2 != null)((IAbstractGObject)Label2).Dispose();
if(Label3 != null)((IAbstractGObject)Label3).Dispose();
if(Label4 != null)((IAbstractGObject)Label4).Dispose();
if(Label5 != null)((IAbstractGObject)Label5).Dispose();
if(Label6 != null)((IAbstractGObject)Label6).Dispose();
m_oWindow = null;
}
/// <summary>
/// Clears the combo box before inserting, so reopening the screen does not duplicate profiles.
/// Selecting index 0 means ComboBox1.SelectedText already holds the first profile if the user never
/// changes it.
/// </summary>
public void OnOpenLogic(ILogicalUnit sender)
{
	List<string > profiles = SVSecurity.AllProfiles();
ComboBox1.RemoveAllItems();
foreach(string p in profiles){
	ComboBox1.InsertItem(p);
}
ComboBox1.SelectedIndex = 0;
}


public void Button2_MouseUp(ILogicalUnit sender)
{
	// Plain string equality, so the check is case-sensitive; "abc" and "ABC" count as a mismatch.
	if(TextBox2.Text == TextBox1.Text) {
  string profile = ComboBox1.SelectedText;
  string login = TextBox3.Text;
  string pass = TextBox1.Text;
  SVApplications.Output("Creating User: " + login);
  // The login text is passed as both of the first two arguments. On success and on failure alike,
  // all three text boxes are cleared.
  if (SVSecurity.AddUser(login, login, pass, profile))
  {
    Label3.Text = "User " + login + " created successfully";
    TextBox1.Text = "";
    TextBox2.Text = "";
    TextBox3.Text = "";
  }
  else
  {
    Label3.Text = "User has not been created";
    TextBox1.Text = "";
    TextBox2.Text = "";
    TextBox3.Text = "";
  }
} else {
  // Only the password boxes are cleared here, so the login stays filled in for the retry.
  Label3.Text = "Please re-type passwords";
  TextBox1.Text = "";
  TextBox2.Text = "";
}
}

		/// <summary>
		/// Each GUID suffix ties three methods together. Func returns the element's display value.
		/// GetTags and GetScreenTags list the tags and screen tags whose values Func reads, and
		/// both are empty here because the text only comes from LanguageRuntime for the given key.
		/// </summary>
		public object Func____d6fadc75_51ac_479c_82bd_e5abee49ccb1(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Create User");
		}
		public ITagProperty[] GetTagsd6fadc75_51ac_479c_82bd_e5abee49ccb1()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public ITagProperty[] GetScreenTagsd6fadc75_51ac_479c_82bd_e5abee49ccb1()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public object Func____1ebf677d_d4be_4b39_8293_183d391d90e8(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Close");
		}
		public ITagProperty[] GetTags1ebf677d_d4be_4b39_8293_183d391d90e8()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public ITagProperty[] GetScreenTags1ebf677d_d4be_4b39_8293_183d391d90e8()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public object Func____b69c5686_1793_4126_af10_0cb72a84cf88(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Re-type Pass:");
		}
		public ITagProperty[] GetTagsb69c5686_1793_4126_af10_0cb72a84cf88()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public ITagProperty[] GetScreenTagsb69c5686_1793_4126_af10_0cb72a84cf88()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public object Func____d98ee001_56f9_4bcb_85b0_2e208790345f(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Profile:");
		}
		public ITagProperty[] GetTagsd98ee001_56f9_4bcb_85b0_2e208790345f()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public ITagProperty[] GetScreenTagsd98ee001_56f9_4bcb_85b0_2e208790345f()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public object Func____9636833f_9573_42a7_8772_42b98653c786(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Reads slot 0 of the array, so the caller must pass the values in the order
			// GetTags9636833f lists them, which is its single tag. For a tag value "admin" the
			// result is "Current user: admin".
			return "Current user: "+Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags9636833f_9573_42a7_8772_42b98653c786()
		{
			// Builds the one-element tag list that Func____9636833f indexes at position 0.
			ITagProperty[] oRet = new ITagProperty[]{ViewerTagManager.GetTagProperty("CURRENTUSER;0",true)};
			return oRet;
		}
		public ITagProperty[] GetScreenTags9636833f_9573_42a7_8772_42b98653c786()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public object Func____01ffdb5f_c031_4227_a9af_6a727fa7cac6(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Password:");
		}
		public ITagProperty[] GetTags01ffdb5f_c031_4227_a9af_6a727fa7cac6()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public ITagProperty[] GetScreenTags01ffdb5f_c031_4227_a9af_6a727fa7cac6()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public object Func____3e254a4c_1dda_4649_8101_a4a7fe52ef97(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Login:");
		}
		public ITagProperty[] GetTags3e254a4c_1dda_4649_8101_a4a7fe52ef97()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}
		public ITagProperty[] GetScreenTags3e254a4c_1dda_4649_8101_a4a7fe52ef97()
		{
			ITagProperty[] oRet = new ITagProperty[0];
			return oRet;
		}

		/// <summary>
		/// Passes the fixed name "Startup" to RunServiceClientHelper.RunServiceClient.
		/// </summary>
		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
		}
}

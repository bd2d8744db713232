/*
 * Binds a screen's named graphic objects and window to typed fields, then supplies expression
 * methods that turn tag values into raw values, texts or flags. A caller hands in a document
 * wrapper through the write-only Document property. Its setter looks up every object by name and
 * stores the window in a static field that the window helpers read, so it must run before any of
 * them. Each group of three methods sharing one suffix pairs a GetTags list of one tag with a Func
 * that reads element 0 of that list, plus an empty GetScreenTags list. Screen tag support consists
 * of a name-to-call resolver and two events whose register methods replace a repeated handler
 * rather than add a second copy, while the last three methods hand named actions to
 * RunServiceClient.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Graphics;
using Kernel;
using Kernel.Tag;
using Graphics.Objects;
namespace SmartView.CustomLogic
{
/// <summary>
/// Implements IDocumentLogic; the object fields belong to one instance, but the window field and
/// IsRunningWeb are static and so shared by every instance of this class.
/// </summary>
public class DGUScreen: IDocumentLogic
{
    #region Script objects
    /// <summary>
    /// Static: setting Document on any instance replaces the window seen by all instances and by
    /// the static window helpers below.
    /// </summary>
    private static Graphics.Objects.ScriptObjects.IGWindow
     m_oWindow;
    /// <summary>
    /// Every script object field is filled only by the Document setter and stays null until that
    /// setter has run.
    /// </summary>
    private Graphics.Objects.ScriptObjects.IBitmap
     m_Image1;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label29;
    private Graphics.Objects.ScriptObjects.IGroupbox
     m_GroupBox1;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label1;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label2;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label3;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label4;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label9;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label10;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label7;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label8;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label11;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label12;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label13;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label14;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label15;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label16;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label17;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label18;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label19;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label20;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label21;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label22;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label23;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label24;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label25;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label26;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label27;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label28;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label30;
    private Graphics.Objects.ScriptObjects.ILabel
     m_Label31;
    private Graphics.Objects.ScriptObjects.IButton
     m_Button1;
    #endregion
    #region IDocumentLogic
    /// <summary>
    /// Starts false; being static, one value is shared by every instance.
    /// </summary>
    private static bool IsRunningWeb = false;
    /// <summary>
    /// Write-only, with no getter, so the wrapper itself is not kept, only the window and the
    /// objects fetched from it.
    /// </summary>
    public Graphics.Objects.ScriptObjects.IGDocumentWrapper
     Document
    { set
        {
        // The window is stored first; the static helpers below read m_oWindow, so any call to them
        // before this setter runs dereferences null.
        m_oWindow =value.getWindow();
        // Each lookup uses the exact object name; the explicit cast throws InvalidCastException if
        // the object returned is of another type, while a null result is stored as null and only
        // fails later when used.
        m_Image1 =(Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image1");
        m_Label29 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label29");
        m_GroupBox1 =(Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
        m_Label1 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
        m_Label2 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
        m_Label3 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label3");
        m_Label4 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label4");
        m_Label9 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label9");
        m_Label10 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label10");
        m_Label7 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7");
        m_Label8 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label8");
        m_Label11 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label11");
        m_Label12 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label12");
        m_Label13 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label13");
        m_Label14 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label14");
        m_Label15 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label15");
        m_Label16 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label16");
        m_Label17 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label17");
        m_Label18 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label18");
        m_Label19 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label19");
        m_Label20 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label20");
        m_Label21 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label21");
        m_Label22 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label22");
        m_Label23 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label23");
        m_Label24 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label24");
        m_Label25 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label25");
        m_Label26 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label26");
        m_Label27 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label27");
        m_Label28 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label28");
        m_Label30 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label30");
        m_Label31 =(Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label31");
        m_Button1 =(Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1");
        }
        }
    #region Standard Window functionality
    /// <summary>
    /// Returns whatever the most recent Document setter stored, or null if none has run yet.
    /// </summary>
    private static Graphics.Objects.ScriptObjects.IGWindow Window
    {
        get
        {
            return  m_oWindow;
        
        }
    }
    /// <summary>
    /// Width, Height, Left, Top and Title pass straight through to the stored window; with no
    /// Document set they throw NullReferenceException on both get and set.
    /// </summary>
    private static double Width
    {
        get
        {
            return  m_oWindow.Width;
        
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
            return  m_oWindow.Height;
        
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
            return  m_oWindow.Left;
        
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
            return  m_oWindow.Top;
        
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
            return  m_oWindow.Title;
        
        }
        set
        {
        m_oWindow.Title = value;
        }
    }
    /// <summary>
    /// Maximize, Minimize, Restore, Close and Print forward to the same stored window and share its
    /// precondition that Document has been set.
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
    #region Script Objects
    /// <summary>
    /// Read-only accessors over the fields filled by the Document setter; each returns null until
    /// that setter has run.
    /// </summary>
    private Graphics.Objects.ScriptObjects.IBitmap
     Image1
    {
        get
        {
            return  m_Image1;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label29
    {
        get
        {
            return  m_Label29;
        
        }
    }
    private Graphics.Objects.ScriptObjects.IGroupbox
     GroupBox1
    {
        get
        {
            return  m_GroupBox1;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label1
    {
        get
        {
            return  m_Label1;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label2
    {
        get
        {
            return  m_Label2;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label3
    {
        get
        {
            return  m_Label3;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label4
    {
        get
        {
            return  m_Label4;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label9
    {
        get
        {
            return  m_Label9;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label10
    {
        get
        {
            return  m_Label10;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label7
    {
        get
        {
            return  m_Label7;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label8
    {
        get
        {
            return  m_Label8;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label11
    {
        get
        {
            return  m_Label11;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label12
    {
        get
        {
            return  m_Label12;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label13
    {
        get
        {
            return  m_Label13;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label14
    {
        get
        {
            return  m_Label14;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label15
    {
        get
        {
            return  m_Label15;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label16
    {
        get
        {
            return  m_Label16;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label17
    {
        get
        {
            return  m_Label17;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label18
    {
        get
        {
            return  m_Label18;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label19
    {
        get
        {
            return  m_Label19;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label20
    {
        get
        {
            return  m_Label20;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label21
    {
        get
        {
            return  m_Label21;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label22
    {
        get
        {
            return  m_Label22;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label23
    {
        get
        {
            return  m_Label23;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label24
    {
        get
        {
            return  m_Label24;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label25
    {
        get
        {
            return  m_Label25;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label26
    {
        get
        {
            return  m_Label26;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label27
    {
        get
        {
            return  m_Label27;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label28
    {
        get
        {
            return  m_Label28;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label30
    {
        get
        {
            return  m_Label30;
        
        }
    }
    private Graphics.Objects.ScriptObjects.ILabel
     Label31
    {
        get
        {
            return  m_Label31;
        
        }
    }
    private Graphics.Objects.ScriptObjects.IButton
     Button1
    {
        get
        {
            return  m_Button1;
        
        }
    }
    #endregion
    #region Screen Tags
    /// <summary>
    /// Ignores both arguments and stores nothing, so getScreenTag never returns a value set here.
    /// </summary>
    public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag) 
            {
            }
    /// <summary>
    /// Returns null for every name; getScreenTagValue reads _Name from this result, so the outcome
    /// of that method depends on it.
    /// </summary>
    public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
    {
        return null;
    }
    
    /// <summary>
    /// Builds a runtime call string from a screen tag expression and passes it to
    /// NormalizeRuntimeCall. Example: "#Main.Speed" splits into "#Main" and "Speed", "Main" is
    /// looked up, and if that tag's _Name were "Screens/Main" the string handed on would be
    /// "Main.Speed".
    /// </summary>
    public object getScreenTagValue(string screenTagExpr)
    {
        try
        {                   
            // Defaults to a one-element array so an expression without a dot goes through the same
            // code as a dotted one.
            string[] spiltItem = new string[]{screenTagExpr};
            // Contains with a char comes from System.Linq over the string's characters; a null
            // expression throws here and ends in the catch.
            if (screenTagExpr.Contains('.'))
            {
                spiltItem = screenTagExpr.Split('.');
            }
            // Replace strips every '#', not just a leading one, before the name is looked up.
            string screenName = getScreenTag(spiltItem[0].Replace("#",""))._Name;
            // Keeps only the text after the last '/', so "a/b/c" gives "c", while a name with no
            // '/' is kept whole.
            string varName = screenName.Split('/').Last();
            // Re-joins the remaining parts with dots, so "#A.x.y" ends as the last segment of A's
            // name followed by ".x.y".
            if (spiltItem.Length > 1)
            {                         
                for (int i = 1; i < spiltItem.Length; i++)
                {
                   varName = varName + "." + spiltItem[i];
                }
            }
            // What NormalizeRuntimeCall receives is the built name string, not a tag value.
            return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(varName);
        }
        catch (Exception ex)
        {
                
        }
        // Reached only after an exception, which is discarded; a null result therefore means
        // either an exception or a null returned by NormalizeRuntimeCall.
        return  null;
    }
    /// <summary>
    /// Handlers added through RegisterOnScreenTagChanging are held once each, but a direct += from
    /// outside the class can still add a second copy.
    /// </summary>
    public event ScreenTagChangingHandler ScreenTagChanging;
    /// <summary>
    /// With no subscribers the handler is simply added. Otherwise every entry with the same method
    /// and target is removed first and the handler is appended, so it moves to the end of the list.
    /// Example: registering A, then B, then A again leaves B followed by A.
    /// </summary>
    public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    {
        if(ScreenTagChanging == null){
            this.ScreenTagChanging += handler;
        }
        else{ 
            this.UnregisterOnScreenTagChanging(handler);
            this.ScreenTagChanging += handler;
        }
    }
    /// <summary>
    /// Matches by Method and Target rather than by delegate equality, so a new delegate built over
    /// the same method and instance still removes the old entry; every matching entry is removed,
    /// not only the first.
    /// </summary>
    public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    {
        if(ScreenTagChanging!=null){
            // GetInvocationList returns an array taken before the loop, and delegates are
            // immutable, so removing from the event inside the loop does not change the sequence
            // being walked.
            foreach (var d in ScreenTagChanging.GetInvocationList()) {
                // For static methods both Targets are null, so such entries match on Method alone.
                if (d.Method == handler.Method && d.Target == handler.Target) {
                    ScreenTagChanging -= (ScreenTagChangingHandler)d;
                }
            }
        }
    }
    
    /// <summary>
    /// The null check is needed because an event with no subscribers is null; attached handlers run
    /// in list order on the calling thread.
    /// </summary>
    private void OnScreenTagChanging(string screenTag)
    {
        if (ScreenTagChanging != null)
        {        
            ScreenTagChanging(screenTag );
        }
    }
    
    /// <summary>
    /// Uses the same registration scheme as ScreenTagChanging but keeps its own separate list of
    /// handlers.
    /// </summary>
    public event ScreenTagChangedHandler ScreenTagChanged;
    /// <summary>
    /// Mirrors RegisterOnScreenTagChanging: a repeat registration moves the handler to the end
    /// instead of adding a second copy.
    /// </summary>
    public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    {
        if(ScreenTagChanged == null){
            this.ScreenTagChanged += handler;
        }
        else{  
            this.UnregisterOnScreenTagChanged(handler);
            this.ScreenTagChanged += handler;
        }
    }
    /// <summary>
    /// Mirrors UnregisterOnScreenTagChanging, removing every entry with the same Method and Target.
    /// </summary>
    public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    {
        if(ScreenTagChanged!=null){
            foreach (var d in ScreenTagChanged.GetInvocationList()) {
                if (d.Method == handler.Method && d.Target == handler.Target) {
                    ScreenTagChanged -= (ScreenTagChangedHandler)d;
                }
            }
        }
    }
    /// <summary>
    /// Does nothing when no handler is attached; otherwise calls each handler with the tag name.
    /// </summary>
    private void OnScreenTagChanged(string screenTag)
    {
        if (ScreenTagChanged != null)
        {
            ScreenTagChanged(screenTag );
        }
    }
    #endregion
    #endregion
    #region Properties and expressions
    /// <summary>
    /// Returns the single supplied tag's ValueScript unchanged; index 0 matches the one-element
    /// array from the GetTags method with the same suffix, and an empty array would throw
    /// IndexOutOfRangeException.
    /// </summary>
    public object Func____b9b493de_5d1d_4ee5_9610_75a108d2ad31(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    /// <summary>
    /// Builds a new one-element array on each call, fetching the tag property by its full name
    /// "DGU.Name_;0".
    /// </summary>
    public Kernel.Tag.ITagProperty[] GetTagsb9b493de_5d1d_4ee5_9610_75a108d2ad31()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Name_;0", true)};
    }
    /// <summary>
    /// No screen tags are involved, so an empty array is returned; every GetScreenTags method here
    /// does the same.
    /// </summary>
    public Kernel.Tag.ITagProperty[] GetScreenTagsb9b493de_5d1d_4ee5_9610_75a108d2ad31()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    /// <summary>
    /// Same pass-through shape, here over the "DGU.Status;0" tag named by its paired GetTags
    /// method.
    /// </summary>
    public object Func____2b321620_7479_4d48_99b2_a00268e79781(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags2b321620_7479_4d48_99b2_a00268e79781()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Status;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags2b321620_7479_4d48_99b2_a00268e79781()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____799e2672_69c2_4023_96eb_ae1a418b802d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Only a value equal to 1 gives "ON"; 0, 2 or any other value gives "OFF".
        return (Dynamic_Tag_Var_For_Script[0].ValueScript == 1 ? "ON" : "OFF");
    }
    /// <summary>
    /// Reads the same "DGU.Status;0" tag as the pass-through above, so one tag feeds both a raw
    /// value and a text.
    /// </summary>
    public Kernel.Tag.ITagProperty[] GetTags799e2672_69c2_4023_96eb_ae1a418b802d()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Status;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags799e2672_69c2_4023_96eb_ae1a418b802d()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    /// <summary>
    /// Pass-through of the "DGU.Mode;0" tag, which the next expression also turns into text.
    /// </summary>
    public object Func____b27d5492_b86f_47cd_935d_409c51206ee3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTagsb27d5492_b86f_47cd_935d_409c51206ee3()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Mode;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTagsb27d5492_b86f_47cd_935d_409c51206ee3()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____28888b3a_26bb_4e37_b098_a14f58e18fa6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Only a value of 1 yields "AUTO"; every other value, 0 included, yields "MANUAL".
        return (Dynamic_Tag_Var_For_Script[0].ValueScript == 1 ? "AUTO" : "MANUAL");
    }
    public Kernel.Tag.ITagProperty[] GetTags28888b3a_26bb_4e37_b098_a14f58e18fa6()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Mode;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags28888b3a_26bb_4e37_b098_a14f58e18fa6()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    /// <summary>
    /// This and the following pass-through expressions differ only in the tag named in their paired
    /// GetTags method.
    /// </summary>
    public object Func____70572848_491e_4269_9a6f_b5107f37f2f0(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags70572848_491e_4269_9a6f_b5107f37f2f0()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Power;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags70572848_491e_4269_9a6f_b5107f37f2f0()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____4cca2793_9a2e_4b6c_8344_e05fa9b86d0f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags4cca2793_9a2e_4b6c_8344_e05fa9b86d0f()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Load;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags4cca2793_9a2e_4b6c_8344_e05fa9b86d0f()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____41095b93_a600_435d_93fd_29a85d218fa3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags41095b93_a600_435d_93fd_29a85d218fa3()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Press_Oil;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags41095b93_a600_435d_93fd_29a85d218fa3()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____c83b6416_17c7_41f4_9454_110c1faf663b(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Returns the int 1 for values above 999 and 0 otherwise, so 1000 gives 1 and 999 gives 0.
        return (Dynamic_Tag_Var_For_Script[0].ValueScript > 999 ? 1 : 0);
    }
    public Kernel.Tag.ITagProperty[] GetTagsc83b6416_17c7_41f4_9454_110c1faf663b()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Engine_Speed;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTagsc83b6416_17c7_41f4_9454_110c1faf663b()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    /// <summary>
    /// Pass-through of the same "DGU.Engine_Speed;0" tag that the threshold expression above tests.
    /// </summary>
    public object Func____80953aed_2297_43be_90db_e7a7a516d875(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags80953aed_2297_43be_90db_e7a7a516d875()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Engine_Speed;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags80953aed_2297_43be_90db_e7a7a516d875()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    /// <summary>
    /// This expression and the next both read "DGU.Te_water;0" and return it unchanged.
    /// </summary>
    public object Func____b971c33a_9f42_4dd7_82b6_e24891e210ea(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTagsb971c33a_9f42_4dd7_82b6_e24891e210ea()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Te_water;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTagsb971c33a_9f42_4dd7_82b6_e24891e210ea()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____9d4784eb_cb9b_4dfa_916a_88d030c0fc0c(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags9d4784eb_cb9b_4dfa_916a_88d030c0fc0c()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Te_water;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags9d4784eb_cb9b_4dfa_916a_88d030c0fc0c()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____1ee1f2f8_01e0_41c4_884c_a9d47771c860(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags1ee1f2f8_01e0_41c4_884c_a9d47771c860()
    {
        // Tag names are passed exactly as written, including the mixed case of U1, u2, u3, i1, i2
        // and I3, so changing the case here changes the name requested.
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.U1;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags1ee1f2f8_01e0_41c4_884c_a9d47771c860()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____503263c4_584c_4fdd_91f3_21d6c09c5284(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags503263c4_584c_4fdd_91f3_21d6c09c5284()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.u2;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags503263c4_584c_4fdd_91f3_21d6c09c5284()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____255fce6b_df84_4f5d_bd1b_4e6c14905d1a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags255fce6b_df84_4f5d_bd1b_4e6c14905d1a()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.u3;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags255fce6b_df84_4f5d_bd1b_4e6c14905d1a()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____32de45fe_3575_4fed_913e_d8c0dfeb8726(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags32de45fe_3575_4fed_913e_d8c0dfeb8726()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.i1;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags32de45fe_3575_4fed_913e_d8c0dfeb8726()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____35d5fe47_896a_4cb3_bd11_9f2a9724c534(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags35d5fe47_896a_4cb3_bd11_9f2a9724c534()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.i2;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags35d5fe47_896a_4cb3_bd11_9f2a9724c534()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____28705683_fd8c_43a9_96ab_4404290b3bd4(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public Kernel.Tag.ITagProperty[] GetTags28705683_fd8c_43a9_96ab_4404290b3bd4()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.I3;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags28705683_fd8c_43a9_96ab_4404290b3bd4()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____5a1dda98_13cc_4961_86bd_8c9a0ba026ac(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Returns a bool rather than a number: true for any value above 0, false for 0 or a
        // negative value.
        return (Dynamic_Tag_Var_For_Script[0].ValueScript > 0);
    }
    public Kernel.Tag.ITagProperty[] GetTags5a1dda98_13cc_4961_86bd_8c9a0ba026ac()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.TotalAlarm;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags5a1dda98_13cc_4961_86bd_8c9a0ba026ac()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    public object Func____8889d623_b50f_44a2_b872_b0262a1a9c81(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same greater-than-zero test, applied to the "DGU.Alarm_RS;0" tag.
        return (Dynamic_Tag_Var_For_Script[0].ValueScript > 0);
    }
    public Kernel.Tag.ITagProperty[] GetTags8889d623_b50f_44a2_b872_b0262a1a9c81()
    {
        return new Kernel.Tag.ITagProperty[1]{Kernel.Tag.ViewerTagManager.GetTagProperty("DGU.Alarm_RS;0", true)};
    }
    public Kernel.Tag.ITagProperty[] GetScreenTags8889d623_b50f_44a2_b872_b0262a1a9c81()
    {
        return new Kernel.Tag.ITagProperty[0];
    }
    /// <summary>
    /// Ignores sender and passes the fixed string "ConditionImitator" to RunServiceClient, so
    /// renaming this method does not change what is requested.
    /// </summary>
    public void ConditionImitator(Kernel.Logic.ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ConditionImitator");
    }
    /// <summary>
    /// Ignores sender and requests "Startup" by the same fixed-string pattern.
    /// </summary>
    public void Startup(Kernel.Logic.ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
    }
    /// <summary>
    /// Ignores sender and requests "TotalAlarmScript" the same way.
    /// </summary>
    public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
    }
    #endregion
}
}

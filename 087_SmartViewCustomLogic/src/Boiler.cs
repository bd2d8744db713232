/*
 * Binds a screen's named graphic objects to typed fields, passes window operations on to one
 * window that all instances share, and supplies the small script functions the screen evaluates.
 * The Document setter must run first: it fills the window and every control field, and the static
 * window members and read-only accessors then use them. Functions come in groups that share a name
 * suffix: a Func____ method that returns a value, a GetTags method that returns the tags it reads,
 * and a GetScreenTags method that returns an empty array in every group. Two groups have only the
 * tag methods, and they list the tags the button handlers write. The MouseUp handlers open other
 * graphics or write tag values, and Dispose releases every control and then the shared window.
 */
namespace SmartView.CustomLogic
{

using System;
using System.Linq;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using Kernel.Logic;
using LanguageEditor;
using PHIFunctionLibrary.Libs;
using Kernel.AppClient;
using Kernel;




/// <summary>
/// Implements the host's document-logic contract and IDisposable; one instance holds one screen's
/// controls, while the window field and the wrappers around it are static and so shared by every
/// instance in the process.
/// </summary>
public class Boiler : Graphics.IDocumentLogic, IDisposable
{
    #region Fields

    /// <summary>
    /// Static, so assigning Document on any instance replaces the window for all instances, and
    /// Dispose on any instance disposes it and sets it to null for all; every static window member
    /// below dereferences it with no null check.
    /// </summary>
    static  IGWindow                   m_oWindow;
    static bool                    IsRunningWeb;
    /// <summary>
    /// Control references filled by the Document setter from the quoted names there; a field holds
    /// null if its lookup returned null, and Dispose disposes and clears each one that is set.
    /// </summary>
    private ILabel                     m_Label5                                                                                                   ;
    private ILabel                     m_Label1                                                                                                   ;
    private IBitmap                    m_Bitmap29                                                                                                 ;
    private IRectangle                 m_Rectangle2                                                                                               ;
    private ILabel                     m_Label6                                                                                                   ;
    private IRectangle                 m_Rectangle5                                                                                               ;
    private ILabel                     m_Label9                                                                                                   ;
    private IBitmap                    m_Image1                                                                                                   ;
    private IBitmap                    m_Bitmap23                                                                                                 ;
    private IBitmap                    m_Bitmap6                                                                                                  ;
    private IRectangle                 m_Rectangle1                                                                                               ;
    private ILabel                     m_Label10                                                                                                  ;
    private IRectangle                 m_Rectangle3                                                                                               ;
    private ILabel                     m_Label11                                                                                                  ;
    private ILabel                     m_Label7                                                                                                   ;
    private ITextBox                   m_TextBox1                                                                                                 ;
    private ITextBox                   m_TextBox2                                                                                                 ;
    private ITextBox                   m_TextBox3                                                                                                 ;
    private IButton                    m_Button1                                                                                                  ;
    private IButton                    m_Button2                                                                                                  ;
    private IRectangle                 m_Rectangle4                                                                                               ;
    private IUserObject                m_Template1                                                                                                ;


    #endregion

    #region Document Variables




    #endregion
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    public IGDocumentWrapper Document {
        // Setter only, and it must run before any accessor or window member is used. Each name is
        // looked up and converted with an explicit cast, so an object of another type under that
        // name throws InvalidCastException and stops the assignments that follow, while a null
        // result is simply stored as null.
        set {
            // Written to the static field, so this replaces the window that every Boiler instance
            // sees, not only this one.
            m_oWindow = value.getWindow();
            m_Label5 = (ILabel) value.getScriptGraphicObjectByName("Label5");
            m_Label1 = (ILabel) value.getScriptGraphicObjectByName("Label1");
            m_Bitmap29 = (IBitmap) value.getScriptGraphicObjectByName("Bitmap29");
            m_Rectangle2 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle2");
            m_Label6 = (ILabel) value.getScriptGraphicObjectByName("Label6");
            m_Rectangle5 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle5");
            m_Label9 = (ILabel) value.getScriptGraphicObjectByName("Label9");
            m_Image1 = (IBitmap) value.getScriptGraphicObjectByName("Image1");
            m_Bitmap23 = (IBitmap) value.getScriptGraphicObjectByName("Bitmap23");
            m_Bitmap6 = (IBitmap) value.getScriptGraphicObjectByName("Bitmap6");
            m_Rectangle1 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle1");
            m_Label10 = (ILabel) value.getScriptGraphicObjectByName("Label10");
            m_Rectangle3 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle3");
            m_Label11 = (ILabel) value.getScriptGraphicObjectByName("Label11");
            m_Label7 = (ILabel) value.getScriptGraphicObjectByName("Label7");
            m_TextBox1 = (ITextBox) value.getScriptGraphicObjectByName("TextBox1");
            m_TextBox2 = (ITextBox) value.getScriptGraphicObjectByName("TextBox2");
            m_TextBox3 = (ITextBox) value.getScriptGraphicObjectByName("TextBox3");
            m_Button1 = (IButton) value.getScriptGraphicObjectByName("Button1");
            m_Button2 = (IButton) value.getScriptGraphicObjectByName("Button2");
            m_Rectangle4 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle4");
            m_Template1 = (IUserObject) value.getScriptGraphicObjectByName("Template1");
        }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static IGWindow Window
    {
        // Returns the shared window, which is null before any Document has been set and again
        // after any instance is disposed.
        get { return m_oWindow; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static double Width
    {
        // Width, Height, Left, Top and Title keep no value of their own; reads and writes go
        // straight to the shared window, so with no window set they throw NullReferenceException.
        get { return m_oWindow.Width; }
        set { m_oWindow.Width = value; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static double Height
    {
        get { return m_oWindow.Height; }
        set { m_oWindow.Height = value; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static double Left
    {
        get { return m_oWindow.Left; }
        set { m_oWindow.Left = value; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static double Top
    {
        get { return m_oWindow.Top; }
        set { m_oWindow.Top = value; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static string Title
    {
        get { return m_oWindow.Title; }
        set { m_oWindow.Title = value; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static void Maximize()
    {
        // Maximize, Minimize, Restore, Close and Print only call through to the shared window and
        // have the same precondition that Document has been set and Dispose has not run.
        m_oWindow.Maximize();
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static void Minimize()
    {
        m_oWindow.Minimize();
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static void Restore()
    {
        m_oWindow.Restore();
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static void Close()
    {
        m_oWindow.Close();
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    static void Print(string title)
    {
        m_oWindow.Print(title);
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ILabel Label5
    {
        // This accessor and the others down to Template1 return the field as the Document setter
        // left it, so each one yields null after Dispose or when its lookup gave null.
        get { return m_Label5; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ILabel Label1
    {
        get { return m_Label1; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IBitmap Bitmap29
    {
        get { return m_Bitmap29; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IRectangle Rectangle2
    {
        get { return m_Rectangle2; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ILabel Label6
    {
        get { return m_Label6; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IRectangle Rectangle5
    {
        get { return m_Rectangle5; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ILabel Label9
    {
        get { return m_Label9; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IBitmap Image1
    {
        get { return m_Image1; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IBitmap Bitmap23
    {
        get { return m_Bitmap23; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IBitmap Bitmap6
    {
        get { return m_Bitmap6; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IRectangle Rectangle1
    {
        get { return m_Rectangle1; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ILabel Label10
    {
        get { return m_Label10; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IRectangle Rectangle3
    {
        get { return m_Rectangle3; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ILabel Label11
    {
        get { return m_Label11; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ILabel Label7
    {
        get { return m_Label7; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ITextBox TextBox1
    {
        get { return m_TextBox1; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ITextBox TextBox2
    {
        get { return m_TextBox2; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    ITextBox TextBox3
    {
        get { return m_TextBox3; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IButton Button1
    {
        get { return m_Button1; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IButton Button2
    {
        get { return m_Button2; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IRectangle Rectangle4
    {
        get { return m_Rectangle4; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------
    IUserObject Template1
    {
        get { return m_Template1; }
    }
    //-------------------------------------------------------------------------------------------------------------------------------------------------


    public void setScreenTag(string varName, ScriptTagWrapper tag)
    {
        
    }
    public ScriptTagWrapper getScreenTag(string varName)
    {
        return null;
    }

    /// <summary>
    /// Turns a screen-tag expression into a runtime call string. The part before the first dot
    /// names a screen tag, whose _Name is cut down to its last '/' segment, and the remaining
    /// dot-separated parts are appended back in order. Any exception along the way is swallowed,
    /// and null is returned.
    /// </summary>
    public object getScreenTagValue(string screenTagExpr)
    {
        try
        {
            // Default for an expression with no dot: the whole expression becomes the only part,
            // and the loop below adds nothing.
            string[] brokenDownScreenTag = new string[] { screenTagExpr };
            if (screenTagExpr.Contains('.'))
            {
                // Splits on every dot, so "#Pump.Status.Text" gives three parts: "#Pump", "Status"
                // and "Text".
                brokenDownScreenTag = screenTagExpr.Split('.');
            }
            // Every '#' is removed from the first part before the lookup, so "#Pump" becomes
            // "Pump"; if the tag found has the _Name "Area/Pump1", Split('/').Last() keeps only
            // "Pump1", and a name with no slash is kept whole.
            string parstr = this.getScreenTag(brokenDownScreenTag[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
            if (brokenDownScreenTag.Length > 1)
            {
                // Starts at 1 because part 0 has already been replaced by the tag name; continuing
                // the example gives "Pump1.Status.Text".
                for (int i = 1; i < brokenDownScreenTag.Length; i++)
                {
                    parstr += "." + brokenDownScreenTag[i];
                }

            }

            // The rebuilt string goes to NormalizeRuntimeCall, and whatever that returns is the
            // method's result.
            return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(parstr);
        }
        catch
        {
        }
        // Reached only when the try block threw, for example on a null expression or on a null tag
        // from getScreenTag when its _Name is read.
        return null;
    }

    /// <summary>
    /// RegisterOnScreenTagChanging adds to this event so that each handler is attached at most
    /// once; a direct += elsewhere would still allow duplicates.
    /// </summary>
    public event Graphics.ScreenTagChangingHandler ScreenTagChanging;

    /// <summary>
    /// Removes any entry with the same method and target before adding, so registering the same
    /// handler twice leaves one copy, even when the second delegate is a new instance that wraps
    /// the same method on the same object.
    /// </summary>
    public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
    {

        // With no subscribers there is nothing to remove, so the handler is added directly.
        if (this.ScreenTagChanging == null)
        {
            this.ScreenTagChanging += handler;
        }
        else
        {
            // Unregister first, which matches by method and target rather than by delegate
            // identity, then add the single new copy.
            this.UnregisterOnScreenTagChanging(handler);
            this.ScreenTagChanging += handler;
        }
    }


    /// <summary>
    /// Removes every subscribed delegate whose Method and Target equal the handler's, so copies
    /// attached directly with += are all removed too; a handler that matches nothing leaves the
    /// event unchanged.
    /// </summary>
    public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
    {

        if (this.ScreenTagChanging != null)
        {
            // GetInvocationList returns a new array, so removing entries inside the loop does not
            // disturb the iteration.
            foreach (System.Delegate del in this.ScreenTagChanging.GetInvocationList())
            {
                // A delegate for a static method has a null Target, so two static handlers match
                // on Method alone.
                if (del.Method == handler.Method && del.Target == handler.Target)
                {
                    this.ScreenTagChanging -= ((Graphics.ScreenTagChangingHandler)del);
                }
            }

        }
    }


    /// <summary>
    /// The null check means raising the event with no subscribers does nothing instead of throwing;
    /// each subscriber receives only the screen-tag string.
    /// </summary>
    private void OnScreenTagChanging(string screenTag)
    {
        if (this.ScreenTagChanging != null)
            this.ScreenTagChanging(screenTag);
    }
    /// <summary>
    /// Mirrors ScreenTagChanging; the register, unregister and raise methods below follow the same
    /// rules for this event.
    /// </summary>
    public event Graphics.ScreenTagChangedHandler ScreenTagChanged;

    /// <summary>
    /// Same remove-then-add as RegisterOnScreenTagChanging, leaving at most one copy of the handler
    /// on the event.
    /// </summary>
    public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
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


    /// <summary>
    /// Matches on Method and Target over a snapshot of the invocation list, as
    /// UnregisterOnScreenTagChanging does.
    /// </summary>
    public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
    {

        if (this.ScreenTagChanged != null)
        {
            foreach (System.Delegate del in this.ScreenTagChanged.GetInvocationList())
            {
                if (del.Method == handler.Method && del.Target == handler.Target)
                {
                    this.ScreenTagChanged -= ((Graphics.ScreenTagChangedHandler)del);
                }
            }

        }
    }


    /// <summary>
    /// Raises ScreenTagChanged only when at least one handler is subscribed.
    /// </summary>
    private void OnScreenTagChanged(string screenTag)
    {
        if (this.ScreenTagChanged != null)
            this.ScreenTagChanged(screenTag);
    }

    /// <summary>
    /// Disposes each control field that is not null and then sets it to null, so a second call
    /// skips them; the static window is handled last, which ends it for every Boiler instance.
    /// </summary>
    public void Dispose()
    {
        if ((m_Label5 != null))
        {
            m_Label5.Dispose();
            m_Label5 = null;
        }
        if ((m_Label1 != null))
        {
            m_Label1.Dispose();
            m_Label1 = null;
        }
        if ((m_Bitmap29 != null))
        {
            m_Bitmap29.Dispose();
            m_Bitmap29 = null;
        }
        if ((m_Rectangle2 != null))
        {
            m_Rectangle2.Dispose();
            m_Rectangle2 = null;
        }
        if ((m_Label6 != null))
        {
            m_Label6.Dispose();
            m_Label6 = null;
        }
        if ((m_Rectangle5 != null))
        {
            m_Rectangle5.Dispose();
            m_Rectangle5 = null;
        }
        if ((m_Label9 != null))
        {
            m_Label9.Dispose();
            m_Label9 = null;
        }
        if ((m_Image1 != null))
        {
            m_Image1.Dispose();
            m_Image1 = null;
        }
        if ((m_Bitmap23 != null))
        {
            m_Bitmap23.Dispose();
            m_Bitmap23 = null;
        }
        if ((m_Bitmap6 != null))
        {
            m_Bitmap6.Dispose();
            m_Bitmap6 = null;
        }
        if ((m_Rectangle1 != null))
        {
            m_Rectangle1.Dispose();
            m_Rectangle1 = null;
        }
        if ((m_Label10 != null))
        {
            m_Label10.Dispose();
            m_Label10 = null;
        }
        if ((m_Rectangle3 != null))
        {
            m_Rectangle3.Dispose();
            m_Rectangle3 = null;
        }
        if ((m_Label11 != null))
        {
            m_Label11.Dispose();
            m_Label11 = null;
        }
        if ((m_Label7 != null))
        {
            m_Label7.Dispose();
            m_Label7 = null;
        }
        if ((m_TextBox1 != null))
        {
            m_TextBox1.Dispose();
            m_TextBox1 = null;
        }
        if ((m_TextBox2 != null))
        {
            m_TextBox2.Dispose();
            m_TextBox2 = null;
        }
        if ((m_TextBox3 != null))
        {
            m_TextBox3.Dispose();
            m_TextBox3 = null;
        }
        if ((m_Button1 != null))
        {
            m_Button1.Dispose();
            m_Button1 = null;
        }
        if ((m_Button2 != null))
        {
            m_Button2.Dispose();
            m_Button2 = null;
        }
        if ((m_Rectangle4 != null))
        {
            m_Rectangle4.Dispose();
            m_Rectangle4 = null;
        }
        if ((m_Template1 != null))
        {
            m_Template1.Dispose();
            m_Template1 = null;
        }
        // The window is disposed only after all the controls; clearing the static field makes
        // Window, Width and the other window members throw until some instance's Document is set
        // again.
        if ((m_oWindow != null))
        {
            m_oWindow.Dispose();
            m_oWindow = null;
        }

    }
    ///---------------- Functions ---------------
    //Func_1044324389c548bdad771f3a2b97fc2d
    public object Func____5f22349e_62e3_457b_868e_de65c55db5af(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Returns what LanguageRuntime.GetValue gives for the key "Boiler Control"; the GetTags
        // and GetScreenTags methods with the same suffix both return empty arrays.
        return LanguageRuntime.GetValue("Boiler Control");
    }
    public ITagProperty[] GetTags5f22349e_62e3_457b_868e_de65c55db5af()
    {
        // Returns an empty array rather than null, so a loop over the result simply runs zero
        // times.
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    /// <summary>
    /// Every GetScreenTags method in this class returns a fresh empty array like this one.
    /// </summary>
    public ITagProperty[] GetScreenTags5f22349e_62e3_457b_868e_de65c55db5af()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_c211258a436e45b3828bdf989b58165c
    public object Func____387b08c1_37e4_470e_bfc5_d0c89671cdea(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Returns element 0 as it is; the array must hold at least one element, which matches the
        // single "DATETIME;0" tag listed by the GetTags method with the same suffix, or
        // IndexOutOfRangeException is thrown.
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    public ITagProperty[] GetTags387b08c1_37e4_470e_bfc5_d0c89671cdea()
    {
        ITagProperty[] returnTagArray = new ITagProperty[1];
        // The tag name is passed exactly as written; the array has one slot, at index 0, which the
        // function above reads.
        returnTagArray[0] = ViewerTagManager.GetTagProperty("DATETIME;0",true);
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags387b08c1_37e4_470e_bfc5_d0c89671cdea()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public void Bitmap29_MouseUp(ILogicalUnit sender)
    {
        // Opens the graphic named "BoilerTrend" each time the mouse is released over this bitmap.
        SVGraphics.OpenGraphic("BoilerTrend");
    }
    //Func_7f00e15b7c314fab840e7870617f187e
    public object Func____e9909e4e_f36b_4964_b5d9_1fcb3de548b1(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same pattern as the "Boiler Control" function, with the key "Trend" and no tags.
        return LanguageRuntime.GetValue("Trend");
    }
    public ITagProperty[] GetTagse9909e4e_f36b_4964_b5d9_1fcb3de548b1()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTagse9909e4e_f36b_4964_b5d9_1fcb3de548b1()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_aa9bd9930d044706a8738db60c8268a3
    public object Func____28a24107_47c5_4de1_ac26_4f6108e6cc06(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // The value is cast to int before the remainder is taken. For non-negative input the
        // result is 0, 1 or 2: 7 gives 1 and 9 gives 0. C# keeps the sign of the dividend, so -4
        // gives -1.
        return (int)Dynamic_Tag_Var_For_Script[0].ValueScript % 3;
    }
    public ITagProperty[] GetTags28a24107_47c5_4de1_ac26_4f6108e6cc06()
    {
        ITagProperty[] returnTagArray = new ITagProperty[1];
        // Reads the "SECOND;0" tag, the same tag that the other two remainder functions read.
        returnTagArray[0] = ViewerTagManager.GetTagProperty("SECOND;0",true);
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags28a24107_47c5_4de1_ac26_4f6108e6cc06()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_34baaf53a6204a6e8f49fd0c8ab3b088
    public object Func____63bc747f_7643_4b2a_ad70_f8cb4d0fd716(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same pattern as the other label functions, with the key "Water Pump".
        return LanguageRuntime.GetValue("Water Pump");
    }
    public ITagProperty[] GetTags63bc747f_7643_4b2a_ad70_f8cb4d0fd716()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags63bc747f_7643_4b2a_ad70_f8cb4d0fd716()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_99e40e0e34114ee883800a7d89a0d732
    public object Func____b7387392_e23a_4b05_8ea1_11b0dc7b7a39(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Looks up the key "%" through LanguageRuntime, as written; the same lookup appears again
        // further down.
        return LanguageRuntime.GetValue("%");
    }
    public ITagProperty[] GetTagsb7387392_e23a_4b05_8ea1_11b0dc7b7a39()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTagsb7387392_e23a_4b05_8ea1_11b0dc7b7a39()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_985acfba1ef94f6ead42990c767a6345
    public object Func____cd208656_31d1_40dc_9bad_097999fe7789(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Identical to the earlier remainder function: same cast, same 0 to 2 range for
        // non-negative values, same "SECOND;0" tag.
        return (int)Dynamic_Tag_Var_For_Script[0].ValueScript % 3;
    }
    public ITagProperty[] GetTagscd208656_31d1_40dc_9bad_097999fe7789()
    {
        ITagProperty[] returnTagArray = new ITagProperty[1];
        returnTagArray[0] = ViewerTagManager.GetTagProperty("SECOND;0",true);
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTagscd208656_31d1_40dc_9bad_097999fe7789()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public void Bitmap23_MouseUp(ILogicalUnit sender)
    {
        // Opens the graphic named "BoilerAlarm" each time the mouse is released over this bitmap.
        SVGraphics.OpenGraphic("BoilerAlarm");
    }
    //Func_7786c0aed32744b68e71e1c013e62cf3
    public object Func____86347368_2b13_4e62_93ec_63d6fe6a4dc8(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same pattern as the other label functions, with the key "Alarms".
        return LanguageRuntime.GetValue("Alarms");
    }
    public ITagProperty[] GetTags86347368_2b13_4e62_93ec_63d6fe6a4dc8()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags86347368_2b13_4e62_93ec_63d6fe6a4dc8()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_40c2106e4e8249d7a93b0d22a8cff55b
    public object Func____6e223180_7280_4229_8d96_88dba5c3437f(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // A third copy of the remainder function, reading "SECOND;0" through its GetTags method;
        // for example, 11 gives 2.
        return (int)Dynamic_Tag_Var_For_Script[0].ValueScript % 3;
    }
    public ITagProperty[] GetTags6e223180_7280_4229_8d96_88dba5c3437f()
    {
        ITagProperty[] returnTagArray = new ITagProperty[1];
        returnTagArray[0] = ViewerTagManager.GetTagProperty("SECOND;0",true);
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags6e223180_7280_4229_8d96_88dba5c3437f()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_979d29306edf472c9fa8c85bad1eb42d
    public object Func____ac2eef8d_065e_49a4_a5ec_3029f6fe4814(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same pattern as the other label functions, with the key "Fuel Pump".
        return LanguageRuntime.GetValue("Fuel Pump");
    }
    public ITagProperty[] GetTagsac2eef8d_065e_49a4_a5ec_3029f6fe4814()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTagsac2eef8d_065e_49a4_a5ec_3029f6fe4814()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_323a8b161fc34051a37af6db3c6bba3d
    public object Func____9474387a_2f71_4d66_bdcc_a2d905c27ba9(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Second lookup of the key "%", identical to the earlier one.
        return LanguageRuntime.GetValue("%");
    }
    public ITagProperty[] GetTags9474387a_2f71_4d66_bdcc_a2d905c27ba9()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags9474387a_2f71_4d66_bdcc_a2d905c27ba9()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_9d3eae1709494fe7aeab9d36f91d813c
    public object Func____1d096818_b128_439d_bfb7_c9b702860549(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same pattern as the other label functions, with the key "Steam Outlet".
        return LanguageRuntime.GetValue("Steam Outlet");
    }
    public ITagProperty[] GetTags1d096818_b128_439d_bfb7_c9b702860549()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags1d096818_b128_439d_bfb7_c9b702860549()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_923f5678a6574b37ad03c2b28c8c7a3b
    public object Func____38a97159_c60b_4e25_bbb9_a3dd5e16f8d0(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Appends " L" to the tag value, so 250 becomes "250 L"; the result is a string, not a
        // number.
        return Dynamic_Tag_Var_For_Script[0].ValueScript+(" L");
    }
    public ITagProperty[] GetTags38a97159_c60b_4e25_bbb9_a3dd5e16f8d0()
    {
        ITagProperty[] returnTagArray = new ITagProperty[1];
        // "TAGWATER;0" is the single tag that the function above reads as element 0.
        returnTagArray[0] = ViewerTagManager.GetTagProperty("TAGWATER;0",true);
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags38a97159_c60b_4e25_bbb9_a3dd5e16f8d0()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_d438eeb2a580428aa863b15fb6a438d5
    public object Func____00e9052a_8fdd_4a6e_9079_a3f0ecb0e67e(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same " L" formatting, applied to the fuel tag read through this group's GetTags method.
        return Dynamic_Tag_Var_For_Script[0].ValueScript+(" L");
    }
    public ITagProperty[] GetTags00e9052a_8fdd_4a6e_9079_a3f0ecb0e67e()
    {
        ITagProperty[] returnTagArray = new ITagProperty[1];
        // "TAGFUEL;0" supplies element 0 for the function above.
        returnTagArray[0] = ViewerTagManager.GetTagProperty("TAGFUEL;0",true);
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags00e9052a_8fdd_4a6e_9079_a3f0ecb0e67e()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_8400405eb882480daa592daa96dac41a
    public object Func____3bab961a_0a9a_493d_a7b2_d9d212155c2a(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same " L" formatting, applied to the steam tag; Button2_MouseUp writes 0 to this same
        // tag.
        return Dynamic_Tag_Var_For_Script[0].ValueScript+(" L");
    }
    public ITagProperty[] GetTags3bab961a_0a9a_493d_a7b2_d9d212155c2a()
    {
        ITagProperty[] returnTagArray = new ITagProperty[1];
        // "TAGSTEAM;0" supplies element 0 for the function above and is also written by
        // Button2_MouseUp.
        returnTagArray[0] = ViewerTagManager.GetTagProperty("TAGSTEAM;0",true);
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags3bab961a_0a9a_493d_a7b2_d9d212155c2a()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public void Button1_MouseUp(ILogicalUnit sender)
    {
        // Builds the name "TAGBOOLEAN[" + "0" + "];0", which is "TAGBOOLEAN[0];0", and assigns the
        // string "True" to its ValueScript; a throw from GetTagProperty is not caught here.
        ViewerTagManager.GetTagProperty("TAGBOOLEAN["+0.ToString()+"];0",true).ValueScript =("True");
    }
    //Func_24524a6a0e294921b6d91ce246354a3f
    public ITagProperty[] GetTagsec33c4d5_0706_4ea5_b02b_72149efbfa06()
    {
        // The slot is allocated before the try, so if GetTagProperty throws, the exception is
        // swallowed and a one-element array holding null is returned.
        ITagProperty[] returnTagArray = new ITagProperty[1];
        try
        {
            // Same tag name that Button1_MouseUp writes and Button2_MouseUp clears.
            returnTagArray[0] = ViewerTagManager.GetTagProperty("TAGBOOLEAN["+0.ToString()+"];0",true);
        }
        catch(Exception)
        {
        }
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTagsec33c4d5_0706_4ea5_b02b_72149efbfa06()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_0adc1f23bd4f41afb88a82fd41f0a214
    public object Func____309b2725_2dbb_4455_ab64_18b5f03277dd(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same pattern as the other label functions, with the key "Run Boiler".
        return LanguageRuntime.GetValue("Run Boiler");
    }
    public ITagProperty[] GetTags309b2725_2dbb_4455_ab64_18b5f03277dd()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTags309b2725_2dbb_4455_ab64_18b5f03277dd()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public void Button2_MouseUp(ILogicalUnit sender)
    {
        // Writes "False" to the flag that Button1 sets and then the number 0 to "TAGSTEAM;0"; if
        // the first write throws, the second never runs.
        ViewerTagManager.GetTagProperty("TAGBOOLEAN["+0.ToString()+"];0",true).ValueScript =("False");
        ViewerTagManager.GetTagProperty("TAGSTEAM;0",true).ValueScript =(0);
    }
    //Func_287fba4cdd984b3083095be911ecab59
    public ITagProperty[] GetTagsf70b97ff_4f09_42e3_afc9_ed82789369f2()
    {
        // Two slots are filled in order. A throw on the first call leaves both null, and a throw
        // on the second leaves only slot 1 null; either way the array is still returned.
        ITagProperty[] returnTagArray = new ITagProperty[2];
        try
        {
            returnTagArray[0] = ViewerTagManager.GetTagProperty("TAGBOOLEAN["+0.ToString()+"];0",true);
            returnTagArray[1] = ViewerTagManager.GetTagProperty("TAGSTEAM;0",true);
        }
        catch(Exception)
        {
        }
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTagsf70b97ff_4f09_42e3_afc9_ed82789369f2()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    //Func_76b7ebca818743aa961700054ab0bb3b
    public object Func____afe4990a_fbe9_4859_8bcd_16807fa7329b(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // Same pattern as the other label functions, with the key "Stop Boiler".
        return LanguageRuntime.GetValue("Stop Boiler");
    }
    public ITagProperty[] GetTagsafe4990a_fbe9_4859_8bcd_16807fa7329b()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public ITagProperty[] GetScreenTagsafe4990a_fbe9_4859_8bcd_16807fa7329b()
    {
        ITagProperty[] returnTagArray = new ITagProperty[0];
        return returnTagArray;
    }
    public void ServicesSteam(ILogicalUnit sender)
    {
        // Passes the name "ServicesSteam" to RunServiceClientHelper.RunServiceClient; any
        // exception from it propagates to the caller.
        RunServiceClientHelper.RunServiceClient("ServicesSteam");
    }
    public void Startup(ILogicalUnit sender)
    {
        // Same helper call, with the name "Startup".
        RunServiceClientHelper.RunServiceClient("Startup");
    }
}




}

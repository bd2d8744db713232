/*
 * Binds a screen's named bitmaps, labels and symbols, and its window, to fields and exposes them
 * to screen scripts. It also supplies the callbacks the screen's objects use to read values, list
 * the tags they depend on and react to clicks. Document must be set first, because it fills the
 * fields the wrapper properties read and the static window that every window helper uses. Methods
 * sharing a suffix work as a group: GetTags... builds the tag array that the matching Func____...
 * reads by index. Screen-tag change events keep handler lists without duplicates, and Dispose
 * releases every bound object and the window.
 */
namespace SmartView.CustomLogic
{
  using System;
  using System.Linq;
  using System.Linq.Expressions;

  using Kernel;
  using Kernel.AppClient;
  using Kernel.Logic;
  using Kernel.Tag;

  using Graphics;
  using Graphics.Objects.ScriptObjects;

  using LanguageEditor;

  
  /// <summary>
  /// Implements IDocumentLogic for the hosting viewer and IDisposable so the bound graphic objects
  /// can be released. Instance fields belong to one screen, but the window field and IsRunningWeb
  /// are static and so shared by every instance.
  /// </summary>
  public class BoilerTemplate : IDocumentLogic, IDisposable
  {
    #region ScreenAPI

    /// <summary>
    /// Write-only: with no getter the wrapper cannot be read back, and only the objects pulled from
    /// it are kept.
    /// </summary>
    public IGDocumentWrapper Document
    {
       set
       {
          // The window goes into a static field, so setting Document on a second instance replaces
          // the window seen by the first.
          m_oWindow = value.getWindow();
          // Each lookup is by the object's name in the screen. The explicit cast leaves the field
          // null when the lookup yields null, but throws InvalidCastException when the named
          // object has another type, and then the remaining assignments are skipped.
          m_Bitmap1 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap1");
          m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
          m_Bitmap12 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap12");
          m_Bitmap14 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap14");
          m_Bitmap10 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap10");
          m_Bitmap11 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap11");
          m_Bitmap27 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap27");
          m_Bitmap21 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap21");
          m_Bitmap15 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap15");
          m_Bitmap16 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap16");
          m_Bitmap18 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap18");
          m_Bitmap28 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap28");
          m_Bitmap22 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap22");
          m_Bitmap26 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap26");
          m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
          m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
          m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
          m_Bitmap30 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap30");
          m_Bitmap31 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap31");
          m_Bitmap32 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap32");
          m_Bitmap5 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap5");
          m_Bitmap33 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap33");
          m_Bitmap34 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap34");
          m_Bitmap35 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap35");
          m_Symbol1 = (ISymbol)value.getScriptGraphicObjectByName("Symbol1");
          m_Symbol2 = (ISymbol)value.getScriptGraphicObjectByName("Symbol2");
          m_Symbol3 = (ISymbol)value.getScriptGraphicObjectByName("Symbol3");
       }
    }

    /// <summary>
    /// Shared by all instances. It is null until some Document is set and again after any
    /// instance's Dispose, and the helpers below dereference it unchecked, so calling them then
    /// throws NullReferenceException.
    /// </summary>
    static IGWindow m_oWindow = null;

    static IGWindow Window { get { return m_oWindow; } }

    static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }

    static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }

    static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }

    static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }

    static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }

    /// <summary>
    /// These helpers only forward to the window and keep no state of their own.
    /// </summary>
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

    /// <summary>
    /// Read-only wrappers over the fields set by Document; each returns null before Document is set
    /// and after Dispose.
    /// </summary>
    IBitmap Bitmap1
    {
       get
       {
          return m_Bitmap1;
       }
    }
    
    IBitmap Image2
    {
       get
       {
          return m_Image2;
       }
    }
    
    IBitmap Bitmap12
    {
       get
       {
          return m_Bitmap12;
       }
    }
    
    IBitmap Bitmap14
    {
       get
       {
          return m_Bitmap14;
       }
    }
    
    IBitmap Bitmap10
    {
       get
       {
          return m_Bitmap10;
       }
    }
    
    IBitmap Bitmap11
    {
       get
       {
          return m_Bitmap11;
       }
    }
    
    IBitmap Bitmap27
    {
       get
       {
          return m_Bitmap27;
       }
    }
    
    IBitmap Bitmap21
    {
       get
       {
          return m_Bitmap21;
       }
    }
    
    IBitmap Bitmap15
    {
       get
       {
          return m_Bitmap15;
       }
    }
    
    IBitmap Bitmap16
    {
       get
       {
          return m_Bitmap16;
       }
    }
    
    IBitmap Bitmap18
    {
       get
       {
          return m_Bitmap18;
       }
    }
    
    IBitmap Bitmap28
    {
       get
       {
          return m_Bitmap28;
       }
    }
    
    IBitmap Bitmap22
    {
       get
       {
          return m_Bitmap22;
       }
    }
    
    IBitmap Bitmap26
    {
       get
       {
          return m_Bitmap26;
       }
    }
    
    ILabel Label2
    {
       get
       {
          return m_Label2;
       }
    }
    
    ILabel Label3
    {
       get
       {
          return m_Label3;
       }
    }
    
    ILabel Label4
    {
       get
       {
          return m_Label4;
       }
    }
    
    IBitmap Bitmap30
    {
       get
       {
          return m_Bitmap30;
       }
    }
    
    IBitmap Bitmap31
    {
       get
       {
          return m_Bitmap31;
       }
    }
    
    IBitmap Bitmap32
    {
       get
       {
          return m_Bitmap32;
       }
    }
    
    IBitmap Bitmap5
    {
       get
       {
          return m_Bitmap5;
       }
    }
    
    IBitmap Bitmap33
    {
       get
       {
          return m_Bitmap33;
       }
    }
    
    IBitmap Bitmap34
    {
       get
       {
          return m_Bitmap34;
       }
    }
    
    IBitmap Bitmap35
    {
       get
       {
          return m_Bitmap35;
       }
    }
    
    ISymbol Symbol1
    {
       get
       {
          return m_Symbol1;
       }
    }
    
    ISymbol Symbol2
    {
       get
       {
          return m_Symbol2;
       }
    }
    
    ISymbol Symbol3
    {
       get
       {
          return m_Symbol3;
       }
    }


    #region IDocumentLogic Members

    public void setScreenTag(string varName, ScriptTagWrapper tag)
    {
      //empty body because when a viewer starts no other viewer exist
    }

    public ScriptTagWrapper getScreenTag(string varName)
    {
      //empty body because when a viewer starts no other viewer exist
      return null;
    }

    /// <summary>
    /// Turns a screen-tag expression into a runtime call string. The part before the first dot,
    /// with '#' removed, is resolved through getScreenTag. The last '/'-separated segment of that
    /// tag's _Name replaces it, and the remaining dot parts are appended back. Example: for
    /// "#Pump.Speed" and a tag whose _Name is "Area/Pump", s becomes ["#Pump","Speed"], the lookup
    /// uses "Pump", and strVal goes from "Pump" to "Pump.Speed" before normalising.
    /// </summary>
    public object getScreenTagValue(string screenTagExpr)
    {
      try
      {
        // Starting with a one-element array lets an expression without a dot skip the Split and
        // still index s[0].
        string[] s = { screenTagExpr };

        if (screenTagExpr.Contains('.'))
        {
          s = screenTagExpr.Split('.');
        }

        // Replace removes every '#' in the first part, not only a leading one. A null tag from
        // getScreenTag, or a null _Name, throws here and ends in the catch below.
        string strVal = (getScreenTag(s[0].Replace(('#').ToString(), ""))._Name.Split('/')).Last();
        if (s.Length > 1)
        {
          // Rejoining with '.' restores the path exactly, including empty parts: "A..B" splits
          // into ["A","","B"] and rebuilds as "A..B".
          for (int i = 1; i < s.Length; i++)
          {
            strVal += "." + s[i];
          }
        }

        return ScreenTagItem.NormalizeRuntimeCall(strVal);
      }
      catch { }
      // Reached only after an exception was swallowed, for example a null screenTagExpr failing at
      // Contains; callers get null instead of an exception.
      return null;
    }

    /// <summary>
    /// Occures when the user want to change the value of the screen tag
    /// </summary>
    public event ScreenTagChangingHandler ScreenTagChanging;

    /// <summary>
    /// Keeps at most one registration per method and target pair. When handlers exist, any with the
    /// same method on the same object is removed before the new one is added, so registering twice
    /// still calls the handler once per event.
    /// </summary>
    public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    {
      // With no handlers yet there is nothing to deduplicate, so the handler is added directly.
      if (ScreenTagChanging == null)
      {
        ScreenTagChanging += handler;
        return;
      }
      UnregisterOnScreenTagChanging(handler);
      ScreenTagChanging += handler;
    }

    /// <summary>
    /// Matches on Method and Target rather than delegate identity, so a newly created delegate for
    /// the same instance method removes the registered one. Every matching entry is removed, not
    /// just the first.
    /// </summary>
    public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    {
      if (ScreenTagChanging != null)
      {
        // GetInvocationList returns an array, so removing from the event inside the loop does not
        // disturb the enumeration.
        foreach (Delegate del in ScreenTagChanging.GetInvocationList())
        {
          if (del.Method == handler.Method && del.Target == handler.Target)
          {
            ScreenTagChanging -= (ScreenTagChangingHandler)del;
          }
        }
      }
    }

    /// <summary>
    /// Invokes the handlers synchronously in registration order. The null check skips the call when
    /// nothing is registered, since invoking a null event throws NullReferenceException.
    /// </summary>
    void OnScreenTagChanging(string screenTag)
    {
      if (ScreenTagChanging != null)
      {
        ScreenTagChanging(screenTag);
      }
    }

    public event ScreenTagChangedHandler ScreenTagChanged;

    /// <summary>
    /// Same deduplicating scheme as RegisterOnScreenTagChanging, applied to the changed event.
    /// </summary>
    public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    {
      if (ScreenTagChanged == null)
      {
        ScreenTagChanged += handler;
        return;
      }
      UnregisterOnScreenTagChanged(handler);
      ScreenTagChanged += handler;
    }

    /// <summary>
    /// Same Method and Target matching as UnregisterOnScreenTagChanging.
    /// </summary>
    public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    {
      if (ScreenTagChanged != null)
      {
        foreach (Delegate del in ScreenTagChanged.GetInvocationList())
        {
          if (del.Method == handler.Method && del.Target == handler.Target)
          {
            ScreenTagChanged -= (ScreenTagChangedHandler)del;
          }
        }
      }
    }

    /// <summary>
    /// Passes the tag name to every ScreenTagChanged handler and does nothing when none is
    /// registered.
    /// </summary>
    void OnScreenTagChanged(string screenTag)
    {
      if (ScreenTagChanged != null)
      {
        ScreenTagChanged(screenTag);
      }
    }
    #endregion
    #endregion

    static bool IsRunningWeb = false;

    IBitmap m_Bitmap1;
    
    IBitmap m_Image2;
    
    IBitmap m_Bitmap12;
    
    IBitmap m_Bitmap14;
    
    IBitmap m_Bitmap10;
    
    IBitmap m_Bitmap11;
    
    IBitmap m_Bitmap27;
    
    IBitmap m_Bitmap21;
    
    IBitmap m_Bitmap15;
    
    IBitmap m_Bitmap16;
    
    IBitmap m_Bitmap18;
    
    IBitmap m_Bitmap28;
    
    IBitmap m_Bitmap22;
    
    IBitmap m_Bitmap26;
    
    ILabel m_Label2;
    
    ILabel m_Label3;
    
    ILabel m_Label4;
    
    IBitmap m_Bitmap30;
    
    IBitmap m_Bitmap31;
    
    IBitmap m_Bitmap32;
    
    IBitmap m_Bitmap5;
    
    IBitmap m_Bitmap33;
    
    IBitmap m_Bitmap34;
    
    IBitmap m_Bitmap35;
    
    ISymbol m_Symbol1;
    
    ISymbol m_Symbol2;
    
    ISymbol m_Symbol3;
    
    /// <summary>
    /// Releases each bound object that is present and nulls its field, so a second call finds every
    /// field null and does nothing more. Because the window is static, disposing any instance also
    /// disposes and clears the window used by all others, after which the window helpers throw.
    /// </summary>
    public void Dispose()
    {
       
       if (m_Bitmap1 != null)
       {
          m_Bitmap1.Dispose();
          m_Bitmap1 = null;
       }
       
       if (m_Image2 != null)
       {
          m_Image2.Dispose();
          m_Image2 = null;
       }
       
       if (m_Bitmap12 != null)
       {
          m_Bitmap12.Dispose();
          m_Bitmap12 = null;
       }
       
       if (m_Bitmap14 != null)
       {
          m_Bitmap14.Dispose();
          m_Bitmap14 = null;
       }
       
       if (m_Bitmap10 != null)
       {
          m_Bitmap10.Dispose();
          m_Bitmap10 = null;
       }
       
       if (m_Bitmap11 != null)
       {
          m_Bitmap11.Dispose();
          m_Bitmap11 = null;
       }
       
       if (m_Bitmap27 != null)
       {
          m_Bitmap27.Dispose();
          m_Bitmap27 = null;
       }
       
       if (m_Bitmap21 != null)
       {
          m_Bitmap21.Dispose();
          m_Bitmap21 = null;
       }
       
       if (m_Bitmap15 != null)
       {
          m_Bitmap15.Dispose();
          m_Bitmap15 = null;
       }
       
       if (m_Bitmap16 != null)
       {
          m_Bitmap16.Dispose();
          m_Bitmap16 = null;
       }
       
       if (m_Bitmap18 != null)
       {
          m_Bitmap18.Dispose();
          m_Bitmap18 = null;
       }
       
       if (m_Bitmap28 != null)
       {
          m_Bitmap28.Dispose();
          m_Bitmap28 = null;
       }
       
       if (m_Bitmap22 != null)
       {
          m_Bitmap22.Dispose();
          m_Bitmap22 = null;
       }
       
       if (m_Bitmap26 != null)
       {
          m_Bitmap26.Dispose();
          m_Bitmap26 = null;
       }
       
       if (m_Label2 != null)
       {
          m_Label2.Dispose();
          m_Label2 = null;
       }
       
       if (m_Label3 != null)
       {
          m_Label3.Dispose();
          m_Label3 = null;
       }
       
       if (m_Label4 != null)
       {
          m_Label4.Dispose();
          m_Label4 = null;
       }
       
       if (m_Bitmap30 != null)
       {
          m_Bitmap30.Dispose();
          m_Bitmap30 = null;
       }
       
       if (m_Bitmap31 != null)
       {
          m_Bitmap31.Dispose();
          m_Bitmap31 = null;
       }
       
       if (m_Bitmap32 != null)
       {
          m_Bitmap32.Dispose();
          m_Bitmap32 = null;
       }
       
       if (m_Bitmap5 != null)
       {
          m_Bitmap5.Dispose();
          m_Bitmap5 = null;
       }
       
       if (m_Bitmap33 != null)
       {
          m_Bitmap33.Dispose();
          m_Bitmap33 = null;
       }
       
       if (m_Bitmap34 != null)
       {
          m_Bitmap34.Dispose();
          m_Bitmap34 = null;
       }
       
       if (m_Bitmap35 != null)
       {
          m_Bitmap35.Dispose();
          m_Bitmap35 = null;
       }
       
       if (m_Symbol1 != null)
       {
          m_Symbol1.Dispose();
          m_Symbol1 = null;
       }
       
       if (m_Symbol2 != null)
       {
          m_Symbol2.Dispose();
          m_Symbol2 = null;
       }
       
       if (m_Symbol3 != null)
       {
          m_Symbol3.Dispose();
          m_Symbol3 = null;
       }

       // The window is released last, after all the screen objects.
       if (m_oWindow != null)
       {
          m_oWindow.Dispose();
          m_oWindow = null;
       }
    }
    /// <summary>
    /// Ignores its argument and returns the runtime's value for the text key "Steam Outlet". Its
    /// GetTags and GetScreenTags partners return empty arrays, matching the fact that it reads no
    /// tag.
    /// </summary>
    public object Func____2c2857ee_4a98_4bb2_8d2a_3cca39470775(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
       
      return LanguageEditor.LanguageRuntime.GetValue("Steam Outlet");
    }
    
    /// <summary>
    /// Empty arrays, so this text binding lists no tag dependencies.
    /// </summary>
    public ITagProperty[] GetTags2c2857ee_4a98_4bb2_8d2a_3cca39470775()
    {
      return new ITagProperty[] { };
    }
    
    public ITagProperty[] GetScreenTags2c2857ee_4a98_4bb2_8d2a_3cca39470775()
    {
      return new ITagProperty[] { };
    }
    
    /// <summary>
    /// Same fixed-text pattern with the key "Water Pump ON/OFF"; the argument is unused.
    /// </summary>
    public object Func____97f25e04_9b12_4c40_8de9_7c1d3bfe261c(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
       
      return LanguageEditor.LanguageRuntime.GetValue("Water Pump ON/OFF");
    }
    
    public ITagProperty[] GetTags97f25e04_9b12_4c40_8de9_7c1d3bfe261c()
    {
      return new ITagProperty[] { };
    }
    
    public ITagProperty[] GetScreenTags97f25e04_9b12_4c40_8de9_7c1d3bfe261c()
    {
      return new ITagProperty[] { };
    }
    
    /// <summary>
    /// Same fixed-text pattern with the key "Fuel Pump ON/OFF".
    /// </summary>
    public object Func____53849106_de87_43af_9e7d_559d3c008267(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
       
      return LanguageEditor.LanguageRuntime.GetValue("Fuel Pump ON/OFF");
    }
    
    public ITagProperty[] GetTags53849106_de87_43af_9e7d_559d3c008267()
    {
      return new ITagProperty[] { };
    }
    
    public ITagProperty[] GetScreenTags53849106_de87_43af_9e7d_559d3c008267()
    {
      return new ITagProperty[] { };
    }
    
    /// <summary>
    /// Returns the current script value of the first tag passed in. The array must hold at least
    /// one element, or indexing throws IndexOutOfRangeException; GetTags3f7db060... supplies
    /// exactly one.
    /// </summary>
    public object Func____3f7db060_cd86_46b3_8dbf_4530c31d4fbb(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
       
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTags3f7db060_cd86_46b3_8dbf_4530c31d4fbb()
    {
      // The concatenation builds "TAGBOOLEAN[3];0", and true is passed through to GetTagProperty
      // unchanged.
      return new ITagProperty[]
      {
      ViewerTagManager.GetTagProperty("TAGBOOLEAN[" + 3.ToString() + "];0", true)
    
      };
    }
    
    public ITagProperty[] GetScreenTags3f7db060_cd86_46b3_8dbf_4530c31d4fbb()
    {
      return new ITagProperty[] { };
    }
    
    public void Bitmap31_MouseUp(ILogicalUnit sender)
    {
      // Toggles TAGBOOLEAN[1];0. It reads the current value, casts it to bool, negates it and
      // writes it back as a ScriptVar, so each mouse-up flips it: false becomes true, and the next
      // click returns it to false. The property is fetched twice, once to read and once to write.
      ViewerTagManager.GetTagProperty(
      "TAGBOOLEAN[" + 1.ToString() + "];0", true).ValueScript =
      (ScriptVar)!(bool)ViewerTagManager.GetTagProperty(
      "TAGBOOLEAN[" + 1.ToString() + "];0", true).ValueScript;
    }
    /// <summary>
    /// The array is sized before the lookup, so its length is always 1. If GetTagProperty throws,
    /// the exception is discarded and the slot stays null.
    /// </summary>
    public ITagProperty[] GetTags44efa823_9c0c_4023_ae43_b70aa099538d()
    {
      ITagProperty[] lst = new ITagProperty[1];
      try
      {
        lst[0] = ViewerTagManager.GetTagProperty(
        "TAGBOOLEAN[" + 1.ToString() + "];0", true);
      }catch(Exception e){}
      return lst;
    }
    
    public ITagProperty[] GetScreenTags44efa823_9c0c_4023_ae43_b70aa099538d()
    {
      return new ITagProperty[] { };
    }
    
    public object Func____b0c568da_0d9b_4db8_9a63_d3765aee962d(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
       
      // Fixed-text pattern with the key "ON/OFF"; Func____11916873... returns the same lookup.
      return LanguageEditor.LanguageRuntime.GetValue("ON/OFF");
    }
    
    public ITagProperty[] GetTagsb0c568da_0d9b_4db8_9a63_d3765aee962d()
    {
      return new ITagProperty[] { };
    }
    
    public ITagProperty[] GetScreenTagsb0c568da_0d9b_4db8_9a63_d3765aee962d()
    {
      return new ITagProperty[] { };
    }
    
    public object Func____8f467866_3785_4bf6_ad78_e58027c8eba4(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
       
      // Returns TAGBOOLEAN[1];0 as supplied by GetTags8f467866..., the same tag Bitmap31_MouseUp
      // flips.
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTags8f467866_3785_4bf6_ad78_e58027c8eba4()
    {
      // Builds "TAGBOOLEAN[1];0", matching the string used by Bitmap31_MouseUp and
      // GetTags44efa823....
      return new ITagProperty[]
      {
      ViewerTagManager.GetTagProperty("TAGBOOLEAN[" + 1.ToString() + "];0", true)
    
      };
    }
    
    public ITagProperty[] GetScreenTags8f467866_3785_4bf6_ad78_e58027c8eba4()
    {
      return new ITagProperty[] { };
    }
    
    public void Bitmap32_MouseUp(ILogicalUnit sender)
    {
      // Same read-negate-write toggle as Bitmap31_MouseUp, but on TAGBOOLEAN[2];0.
      ViewerTagManager.GetTagProperty(
      "TAGBOOLEAN[" + 2.ToString() + "];0", true).ValueScript =
      (ScriptVar)!(bool)ViewerTagManager.GetTagProperty(
      "TAGBOOLEAN[" + 2.ToString() + "];0", true).ValueScript;
    }
    /// <summary>
    /// Same length-one array as GetTags44efa823..., holding TAGBOOLEAN[2];0, or null if the lookup
    /// throws.
    /// </summary>
    public ITagProperty[] GetTagsee9e6987_83d6_4933_8ec5_502419f1b2d7()
    {
      ITagProperty[] lst = new ITagProperty[1];
      try
      {
        lst[0] = ViewerTagManager.GetTagProperty(
        "TAGBOOLEAN[" + 2.ToString() + "];0", true);
      }catch(Exception e){}
      return lst;
    }
    
    public ITagProperty[] GetScreenTagsee9e6987_83d6_4933_8ec5_502419f1b2d7()
    {
      return new ITagProperty[] { };
    }
    
    public object Func____11916873_56a9_4fe3_81c3_77b8ea6303be(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
       
      // Identical to Func____b0c568da...: ignores its argument and returns the "ON/OFF" text.
      return LanguageEditor.LanguageRuntime.GetValue("ON/OFF");
    }
    
    public ITagProperty[] GetTags11916873_56a9_4fe3_81c3_77b8ea6303be()
    {
      return new ITagProperty[] { };
    }
    
    public ITagProperty[] GetScreenTags11916873_56a9_4fe3_81c3_77b8ea6303be()
    {
      return new ITagProperty[] { };
    }
    
    public object Func____4e74c2ec_9773_4391_b5b5_20b90ab4f213(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
       
      // Returns TAGBOOLEAN[2];0 as supplied by GetTags4e74c2ec..., the tag Bitmap32_MouseUp flips;
      // it needs at least one element in the array.
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTags4e74c2ec_9773_4391_b5b5_20b90ab4f213()
    {
      return new ITagProperty[]
      {
      ViewerTagManager.GetTagProperty("TAGBOOLEAN[" + 2.ToString() + "];0", true)
    
      };
    }
    
    public ITagProperty[] GetScreenTags4e74c2ec_9773_4391_b5b5_20b90ab4f213()
    {
      return new ITagProperty[] { };
    }
    
    public void ServicesSteam(ILogicalUnit sender)
    {
      // Passes the fixed name "ServicesSteam" to RunServiceClientHelper.RunServiceClient; the
      // sender is not used.
      RunServiceClientHelper.RunServiceClient("ServicesSteam"
      );
    }
    
    public void Startup(ILogicalUnit sender)
    {
      // Same call with the name "Startup"; the sender is ignored here too.
      RunServiceClientHelper.RunServiceClient("Startup");      
    }
  }
}

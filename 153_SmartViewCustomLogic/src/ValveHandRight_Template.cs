/*
 * Screen logic for one graphic document that holds a valve symbol. When the host assigns Document,
 * the class captures the window and the symbol named "Symbol1". It then keeps a single screen-tag
 * slot, ValveState, which callers read and replace by name. Replacing the tag raises the changing
 * and changed events around the swap. A generated dynamic function turns the tag's value into 1 or
 * 0, and button handlers forward fixed service names to the application client.
 */
using System;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using AppClient = Kernel.AppClient;

using System.Linq;
using System;
using System.Dynamic;
using System.Linq;
using System.Windows;

namespace SmartView.CustomLogic
{
public class ValveHandRight_Template: IDocumentLogic, IDisposable
{
  /// <summary>
  /// Static, so every instance of this class shares one window: the latest Document assignment
  /// wins, and Dispose on any instance disposes it and clears it for all of them.
  /// </summary>
  private static IGWindow m_oWindow;
  private static bool IsRunningWeb;
  private ISymbol m_Symbol1;

  #region IDocumentLogic implementation
  
  // property Document
  public IGDocumentWrapper Document
  {
    set
    {
      // The static window helpers below dereference m_oWindow directly, so Document must be
      // assigned before any of them runs.
      m_oWindow = value.getWindow();

      // If the lookup returns null, the cast also gives null; an object that is not an ISymbol
      // throws InvalidCastException here.
      m_Symbol1 = (ISymbol)value.getScriptGraphicObjectByName("Symbol1"); //Symbol
    }
  }
  #endregion 

  #region Custom interface windows properties (written manually)

  #region Native interface windows properties and methods

   
    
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

    #endregion

  #endregion

  #region Properties

  // property Symbol1

  private ISymbol Symbol1
  {
    get
    {
      return this.m_Symbol1;
    }   
  }
  

  // property ValveState

  private ScriptTagWrapper ValveState
  {
    get
    {
      return m_ValveState;
    }
    set
    {
      // Tags are compared only by _Name, so a different wrapper with the same name is ignored and
      // no events fire; value must be non-null because its _Name is read.
      if(m_ValveState._Name !=  value._Name)
      {
        // Changing fires before the field is replaced and changed fires after it, so handlers see
        // the old tag first and the new tag second.
        OnScreenTagChanging("ValveState");
		m_ValveState = value;
        OnScreenTagChanged("ValveState");
      }
    }
  }

  /// <summary>
  /// Starts as Default so the _Name comparison in the setter has an object to read before the first
  /// setScreenTag call.
  /// </summary>
  ScriptTagWrapper m_ValveState = ScriptTagWrapper.Default;
  #endregion

  #region IDocumentLogic implementation

  // method setScreenTag
  public void setScreenTag(string varName, ScriptTagWrapper tag)
  {
    // The name match ignores case, so "valveState" also matches; any other name is dropped without
    // notice.
    if (varName.ToUpper() == "VALVESTATE")
    {
      ValveState = tag;
    }
  }

  // method getScreenTag
  public ScriptTagWrapper getScreenTag(string varName)
  {
    if (varName.ToUpper() == "VALVESTATE")
    {
      return ValveState;
    }
    // Any name other than ValveState yields null.
    return null;
  }

  // method getScreenTagValue
  public object getScreenTagValue(string screenTagExpr)
  {
    // Any failure, such as an unknown tag name giving null before ._Name is read, is swallowed and
    // the method returns null.
    try
    {
      string[] expr = new string[]{screenTagExpr};
      if (screenTagExpr.Contains('.'))
      {
        expr = screenTagExpr.Split('.');
      }
      // For example, "#ValveState.Value" splits into "#ValveState" and "Value"; the '#' is removed
      // and the tag is looked up; a _Name of "Area/Valve1" keeps "Valve1", and the loop then
      // builds "Valve1.Value".
      string result = ((ScriptTagWrapper)getScreenTag(expr[0].Replace('#'.ToString(), "")))._Name.Split('/').Last();
      if (expr.Length > 1)
      {
        for (int i = 1; i < expr.Length; i++)
        {
          result = result + '.' + expr[i];
        }
      }
      return ScreenTagItem.NormalizeRuntimeCall(result);
    }
    catch
    {
    }
    return null;
  }

  #endregion
  #region Events

  #region To handle ScreenTagChanging event

  // event ScreenTagChanging
  public event ScreenTagChangingHandler ScreenTagChanging;

  /// <summary>
  /// Any existing subscription with the same method and target is removed before adding, so
  /// registering the same handler twice leaves only one.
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
    if(ScreenTagChanging != null)
    {
      Delegate[] delegates = this.ScreenTagChanging.GetInvocationList();

      foreach (Delegate d in delegates)
      {
        // Matching compares method and target rather than delegate identity, so a new delegate
        // wrapping the same method on the same object counts as equal; every matching entry is
        // removed.
        if (d.Method == handler.Method && d.Target == handler.Target)
        {
          ScreenTagChanging -= (ScreenTagChangingHandler)d;
        }
      }
    }
  }

  void OnScreenTagChanging(string screenTag)  
  {
    // The event field is null when nothing is subscribed, so raising it without this check would
    // throw.
    if (ScreenTagChanging != null)
    {
      ScreenTagChanging(screenTag);
    }
  }

  #endregion

  #region To handle ScreenTagChanged event

  // event ScreenTagChanged
  public event ScreenTagChangedHandler ScreenTagChanged;

  /// <summary>
  /// Same de-duplicating registration as RegisterOnScreenTagChanging, applied to the changed event.
  /// </summary>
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
    if(ScreenTagChanged != null)
    {
      Delegate[] delegates = this.ScreenTagChanged.GetInvocationList();

      foreach (Delegate d in delegates)
      {
        if (d.Method == handler.Method && d.Target == handler.Target)
        {
          ScreenTagChanged -= (ScreenTagChangedHandler)d;
        }
      }
    }
  }

  void OnScreenTagChanged(string screenTag)  
  {
    if (ScreenTagChanged != null)
    {
      ScreenTagChanged(screenTag);
    }
  }

  #endregion

  #endregion

  #region IDisposable implementation

  /// <summary>
  /// The null checks make repeated calls harmless; because the window is static, this also removes
  /// it from other instances.
  /// </summary>
  public void Dispose()
  { 
    if (m_Symbol1 != null)
    {
      m_Symbol1.Dispose(); 
      m_Symbol1 = null; 
    }
    
    if(m_oWindow != null)
    {
      m_oWindow.Dispose();
      m_oWindow = null;
    }
  }

  #endregion

  #region Dynamic function

   /// <summary>
   /// Returns 1 when ValveState's value compares equal to true, otherwise 0; the tag is read
   /// through the property, not through the argument.
   /// </summary>
   public object Func____1c032b2e_5bef_4a8a_bd12_aba6721e47eb(ITagProperty[] Dynamic_Tag_Var_For_Script)
      {
      
        return ( ValveState.Value == true ? 1 : 0);
      
      }
      
   /// <summary>
   /// This function depends on no ordinary tags, only on the screen tag listed below; the shared
   /// GUID suffix links the three methods.
   /// </summary>
   public ITagProperty[] GetTags1c032b2e_5bef_4a8a_bd12_aba6721e47eb()
      {
        return new ITagProperty[] 
        {
          
        };
      }
      
    /// <summary>
    /// Lists the subscribed property of whichever tag currently sits in ValveState, which is the
    /// one the function above reads.
    /// </summary>
    public ITagProperty[] GetScreenTags1c032b2e_5bef_4a8a_bd12_aba6721e47eb()
      {
        return new ITagProperty[]
        {
          
          ValveState.GetSubscribedProperty(),
          
        };
      }
      

   /// <summary>
   /// Each service handler ignores sender and passes a fixed string, equal to its own method name,
   /// to RunServiceClient.
   /// </summary>
   public void Services_EmergencyStop(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_EmergencyStop");
    }
  

   public void Services_ProcessWashing(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_ProcessWashing");
    }
  

   public void Services_ResetTagValue(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_ResetTagValue");
    }
  

   public void Services_Step1_ProcessStart(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_Step1_ProcessStart");
    }
  

   public void Services_Step2_ProcessLoadTank1(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_Step2_ProcessLoadTank1");
    }
  

   public void Services_Step3_ProcessMixingTank1(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_Step3_ProcessMixingTank1");
    }
  

   public void Services_Step4_ProcessLoadTank2(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_Step4_ProcessLoadTank2");
    }
  

   public void Services_Step5_ProcessMixingTank2(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_Step5_ProcessMixingTank2");
    }
  

   public void Services_Step6_ProcessLoadTank3(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_Step6_ProcessLoadTank3");
    }
  

   public void Services_Step7_ProcessLoadTank4(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Services_Step7_ProcessLoadTank4");
    }
  

   /// <summary>
   /// Follows the same pattern, passing "Startup" as the service name.
   /// </summary>
   public void Startup(ILogicalUnit sender)
    {
      AppClient.RunServiceClientHelper.RunServiceClient("Startup");
    }
  
  #endregion
}

}

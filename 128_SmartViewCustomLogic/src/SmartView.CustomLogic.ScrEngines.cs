/*
 * Screen logic that lets the user pick an engine name from a combo box and stop, start or restart
 * it through SVApplications, with the outcome written to Label3. The Document setter must run
 * before anything else: it caches the window and looks up the seven named graphic objects that the
 * handlers and Dispose rely on. The window reference is static, so every instance shares it, and
 * Dispose clears it for all of them. Screen-tag lookups turn a dotted expression into a runtime
 * name. The remaining handlers each forward a fixed command name to RunServiceClient.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;


namespace SmartView.CustomLogic
{

  public class ScrEngines : IDocumentLogic, IDisposable
  {
    /// <summary>
    /// Static, so it is shared across instances. The Document setter sets it and Dispose clears it,
    /// and the window helpers below dereference it directly.
    /// </summary>
    private static IGWindow m_oWindow;
    private static bool IsRunningWeb = false;
    
    private IButton m_Button1;
    private IComboBox m_ComboBox1;
    private IButton m_Button2;
    private IButton m_Button3;
    private ILabel m_Label1;
    private IBitmap m_Image1;
    private ILabel m_Label3;

    public IGDocumentWrapper Document
    {
      set
        { 
          m_oWindow = value.getWindow(); 
          
          // A direct cast throws InvalidCastException if a name resolves to an object of another
          // type, while a null result simply leaves the field null.
          m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
          m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
          m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
          m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
          m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
          m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
          m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
        }
    }

    public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
    {
    }
    
    public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)  
    {
      return null;
    }
    
    /// <summary>
    /// Example: "#Tank.Value" splits into ["#Tank","Value"], and every '#' is stripped so "Tank"
    /// goes to getScreenTag. If that tag's _Name were "Group/Tank1", the part after the last '/'
    /// gives "Tank1", and the extra segments are re-appended to make "Tank1.Value" for
    /// NormalizeRuntimeCall. Any exception, including a null tag or a null expression, is swallowed
    /// and null is returned.
    /// </summary>
    public object getScreenTagValue(string screenTagExpr)
    {
      try
      { 
        string[] firstLevel = new string[] { screenTagExpr };

        if (screenTagExpr.Contains('.'))
        {
          firstLevel = screenTagExpr.Split('.');
        }

        string fullName = getScreenTag(firstLevel[0].Replace("#", ""))._Name.Split('/').Last();

        if (firstLevel.Length > 1)
        {
          for (int i = 1; i < firstLevel.Length; i++)
          {
            fullName += "." + firstLevel[i];
          }
        }

        return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(fullName);
      }
      catch { }

      return null;
    }
    
    public event ScreenTagChangingHandler ScreenTagChanging;
    
    /// <summary>
    /// Any existing subscription with the same method and target is removed before adding, so
    /// repeated registration leaves exactly one copy of the handler.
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

    public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
    {
      if (ScreenTagChanging != null)
      {
        // GetInvocationList returns a separate array, so unsubscribing inside the loop does not
        // change the sequence being iterated.
        foreach (var existingHandler in ScreenTagChanging.GetInvocationList())
        {
          // Handlers match when they call the same method on the same instance. For static
          // methods, both targets are null.
          if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
          {
            ScreenTagChanging -= (ScreenTagChangingHandler)existingHandler;
          }
        }
      }
    }
    
    /// <summary>
    /// The null check is needed because invoking an event that has no subscribers throws
    /// NullReferenceException.
    /// </summary>
    private void OnScreenTagChanging(string screenTag)
    {
      if (ScreenTagChanging != null)
      {
        ScreenTagChanging(screenTag);
      }
    }
    
    public event ScreenTagChangedHandler ScreenTagChanged;
    
    /// <summary>
    /// Same de-duplicating registration as for ScreenTagChanging, applied to the changed event.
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

    public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
    {
      if (ScreenTagChanged != null)
      {
        foreach (var existingHandler in ScreenTagChanged.GetInvocationList())
        {
          if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
          {
            ScreenTagChanged -= (ScreenTagChangedHandler)existingHandler;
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
    /// These static window wrappers forward to m_oWindow without a null check, so they only work
    /// after Document has been set and before Dispose.
    /// </summary>
    private static IGWindow Window
    {
      get { return m_oWindow; }
    }
    private static double Width
    {
      get { return m_oWindow.Width; }
      set { m_oWindow.Width=value;}
    }
    private static double Height
    {
      get { return m_oWindow.Height; }
      set { m_oWindow.Height=value;}
    }
    private static double Left
    {
      get { return m_oWindow.Left; }
      set { m_oWindow.Left=value;}
    }
    private static double Top
    {
      get { return m_oWindow.Top; }
      set { m_oWindow.Top=value;}
    }
  
    private static string Title
    {
      get { return m_oWindow.Title; }
      set { m_oWindow.Title=value;}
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
  
    private IButton Button1
    {
      get { return m_Button1; }
    }
    
    private IComboBox ComboBox1
    {
      get { return m_ComboBox1; }
    }
    
    private IButton Button2
    {
      get { return m_Button2; }
    }
    
    private IButton Button3
    {
      get { return m_Button3; }
    }
    
    private ILabel Label1
    {
      get { return m_Label1; }
    }
    
    private IBitmap Image1
    {
      get { return m_Image1; }
    }
    
    private ILabel Label3
    {
      get { return m_Label3; }
    }

    /// <summary>
    /// Only the controls that were found by name are disposed. Nulling the static window affects
    /// every instance, not just this one.
    /// </summary>
    public void Dispose()
    {
      if (Button1 != null)
        Button1.Dispose();
      if (ComboBox1 != null)
        ComboBox1.Dispose();
      if (Button2 != null)
        Button2.Dispose();
      if (Button3 != null)
        Button3.Dispose();
      if (Label1 != null)
        Label1.Dispose();
      if (Image1 != null)
        Image1.Dispose();
      if (Label3 != null)
        Label3.Dispose();

      m_oWindow = null;
    }

    /// <summary>
    /// The list is cleared first so that reopening the screen does not duplicate entries. The item
    /// text is passed verbatim as the engine name by the button handlers. "Driver" is preselected,
    /// so the buttons act on it until the user chooses another entry.
    /// </summary>
    public void OnOpen(ILogicalUnit sender)
    {
      ComboBox1.RemoveAllItems();
      ComboBox1.InsertItem("Alarms");
      ComboBox1.InsertItem("Database");
      ComboBox1.InsertItem("Driver");
      ComboBox1.InsertItem("Graphics");
      ComboBox1.InsertItem("History");
      ComboBox1.InsertItem("Trigger");
      ComboBox1.InsertItem("Recipe");
      ComboBox1.InsertItem("Report");
      ComboBox1.InsertItem("Service");
      ComboBox1.InsertItem("Simulation");
      ComboBox1.InsertItem("Tunneling");
      ComboBox1.InsertItem("OPC Client");
      ComboBox1.InsertItem("OPC UA Client");
      ComboBox1.InsertItem("OPC HDA Client");
      ComboBox1.SelectedText = "Driver";
    }

    /// <summary>
    /// Button1 stops the selected engine. The label reports the boolean result, for example "Driver
    /// has NOT been stopped" when StopEngine returns false.
    /// </summary>
    public void Button1_MouseUp(ILogicalUnit sender)
    {
      if (PHIFunctionLibrary.Libs.SVApplications.StopEngine(ComboBox1.SelectedText))
        Label3.Text = ComboBox1.SelectedText + " has been successfully stopped";
      else
        Label3.Text = ComboBox1.SelectedText + " has NOT been stopped";
    }

    /// <summary>
    /// Button2 starts the selected engine and reports the result in the same way as Button1.
    /// </summary>
    public void Button2_MouseUp(ILogicalUnit sender)
    {
      if (PHIFunctionLibrary.Libs.SVApplications.StartEngine(ComboBox1.SelectedText))
        Label3.Text = ComboBox1.SelectedText + " has been successfully started";
      else
        Label3.Text = ComboBox1.SelectedText + " has NOT been started";
    }

    /// <summary>
    /// Button3 restarts the selected engine. SelectedText is read again when the message is built,
    /// so the message reflects the current selection.
    /// </summary>
    public void Button3_MouseUp(ILogicalUnit sender)
    {
      if (PHIFunctionLibrary.Libs.SVApplications.RestartEngine(ComboBox1.SelectedText))
        Label3.Text = ComboBox1.SelectedText + " has been successfully restarted";
      else
        Label3.Text = ComboBox1.SelectedText + " has NOT been restarted";
    }
    
    /// <summary>
    /// Each of these handlers ignores sender and passes its own method name as the fixed command
    /// string to RunServiceClient.
    /// </summary>
    public void CreateDir(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("CreateDir");
    }

    public void DeleteAllFiles(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
    }

    public void DeleteAuxScreen(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
    }

    public void DeleteFile(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteFile");
    }

    public void DeleteScreen(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteScreen");
    }

    public void GetDir(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetDir");
    }

    public void GetFileNames(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetFileNames");
    }

    public void GetScreenNames(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetScreenNames");
    }

    public void SaveAuxScreen(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
    }

    public void SaveScreen(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveScreen");
    }

    public void Startup(ILogicalUnit sender)
    {
      Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
    }
  }
}

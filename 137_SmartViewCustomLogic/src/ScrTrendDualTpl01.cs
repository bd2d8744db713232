/*
 * Wires an operator screen to two trend charts, each driven by its own combo box of tag names and
 * its own buttons. The host assigns Document first, which caches the window and every named
 * control in fields. OnOpen then fills both combo boxes with the same tag list, and each MouseUp
 * handler acts on the name currently selected in its chart's combo box. The window reference is
 * static and so shared by every instance of the class, while the control fields belong to each
 * instance. The remaining public methods each pass one fixed command name to a service client and
 * touch no screen state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;



namespace SmartView.CustomLogic
{
public class ScrTrendDualTpl01 : IDocumentLogic
{
/// <summary>
/// Static, so the last instance given a Document sets the window for all instances, and any
/// instance's Dispose clears it for all.
/// </summary>
private static IGWindow m_oWindow;
private static bool IsRunningWeb = false;

#region Document
        /// <summary>
        /// Each control field stays null until the Document setter runs; the handlers below
        /// dereference them without checks, so they rely on that setter having run.
        /// </summary>
        IGTrend m_Trend1 = null;
        IComboBox m_ComboBox1 = null;
        IButton m_Button2 = null;
        IButton m_Button3 = null;
        IButton m_Button4 = null;
        IButton m_Button5 = null;
        IGTrend m_Trend2 = null;
        IComboBox m_ComboBox2 = null;
        IButton m_Button1 = null;
        IButton m_Button6 = null;
        IButton m_Button7 = null;
        IButton m_Button8 = null;
        IButton m_Button9 = null;
        IButton m_Button10 = null;

        /// <summary>
        /// Looks up each control by its name on the screen and casts it to the expected interface,
        /// so an object of another type under one of these names makes the setter throw
        /// InvalidCastException partway through, leaving later fields null.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                m_Trend1 = (IGTrend)value.getScriptGraphicObjectByName("Trend1");
                m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
                m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
                m_Trend2 = (IGTrend)value.getScriptGraphicObjectByName("Trend2");
                m_ComboBox2 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox2");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");
                m_Button7 = (IButton)value.getScriptGraphicObjectByName("Button7");
                m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");
                m_Button9 = (IButton)value.getScriptGraphicObjectByName("Button9");
                m_Button10 = (IButton)value.getScriptGraphicObjectByName("Button10");
            }
        }
#endregion
#region Window

        /// <summary>
        /// Every window helper reads the static field directly, so each throws
        /// NullReferenceException if called before Document is assigned or after Dispose has nulled
        /// the field.
        /// </summary>
        private static IGWindow Window
        {
            get { return m_oWindow; }
        }

        private static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }

        private static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }

        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }
        private static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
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
        
        private static void Print(String title)
        {
            m_oWindow.Print(title);
        }

#endregion
#region ObjectProperties
        /// <summary>
        /// Read-only wrappers over the cached fields, so handler code refers to controls by their
        /// screen names.
        /// </summary>
        IGTrend Trend1
        {
            get { return m_Trend1; }
        }
        IComboBox ComboBox1
        {
            get { return m_ComboBox1; }
        }
        IButton Button2
        {
            get { return m_Button2; }
        }
        IButton Button3
        {
            get { return m_Button3; }
        }
        IButton Button4
        {
            get { return m_Button4; }
        }
        IButton Button5
        {
            get { return m_Button5; }
        }
        IGTrend Trend2
        {
            get { return m_Trend2; }
        }
        IComboBox ComboBox2
        {
            get { return m_ComboBox2; }
        }
        IButton Button1
        {
            get { return m_Button1; }
        }
        IButton Button6
        {
            get { return m_Button6; }
        }
        IButton Button7
        {
            get { return m_Button7; }
        }
        IButton Button8
        {
            get { return m_Button8; }
        }
        IButton Button9
        {
            get { return m_Button9; }
        }
        IButton Button10
        {
            get { return m_Button10; }
        }

#endregion
#region Api
                public void setScreenTag(String varName, ScriptTagWrapper tag)
                {
                }
                public ScriptTagWrapper getScreenTag(String varName)
                {
                    return null;
                }
                /// <summary>
                /// Splits a dotted expression, strips '#' from the first part, resolves that part
                /// as a screen tag, keeps only the text after the last '/' in its name and
                /// re-appends the remaining parts. For example "#Speed.Value" becomes the looked-up
                /// short name followed by ".Value". Any exception along the way is swallowed and
                /// the method returns null.
                /// </summary>
                public object getScreenTagValue(String screenTagExpr)
                {
                    try
                    {
                        string[] aScTagExpr = { screenTagExpr };
                        // Without a dot the array keeps the single whole expression, so the loop
                        // below appends nothing.
                        if (screenTagExpr.Contains('.'))
                            aScTagExpr = screenTagExpr.Split('.');
                        string sScrTag = getScreenTag(aScTagExpr[0].Replace("#", ""))._Name.Split('/').Last();
                        if (aScTagExpr.Length > 1)
                            for (int i = 1; i < aScTagExpr.Length; i++)
                                sScrTag += "." + aScTagExpr[i];
                        return ScreenTagItem.NormalizeRuntimeCall(sScrTag);
                    }
                    catch {  }
                    return null;
                }
                public event ScreenTagChangingHandler ScreenTagChanging;

                /// <summary>
                /// Guarantees a handler appears at most once: if any handlers exist, copies with
                /// the same method and target are removed before it is added again.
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
                    // GetInvocationList returns a snapshot array, so removing entries from the
                    // event inside this loop does not disturb the iteration; every matching copy
                    // is removed, not just the first.
                    if (ScreenTagChanging != null)
                        foreach (Delegate d in ScreenTagChanging.GetInvocationList())
                            if (d.Method == handler.Method && d.Target == handler.Target)
                                ScreenTagChanging -= (ScreenTagChangingHandler)d;
                }

                /// <summary>
                /// Copies of this pattern raise the event only when at least one handler is
                /// registered, avoiding a call on a null delegate.
                /// </summary>
                private void OnScreenTagChanging(String screenTag)
                {
                    if (ScreenTagChanging != null)
                    {
                        ScreenTagChanging(screenTag); 
                    }
                }
                public event ScreenTagChangedHandler ScreenTagChanged;

                /// <summary>
                /// Same rule as RegisterOnScreenTagChanging: re-registering a handler replaces it
                /// rather than duplicating it.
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
                        foreach (Delegate d in ScreenTagChanged.GetInvocationList())
                            if (d.Method == handler.Method && d.Target == handler.Target)
                                ScreenTagChanged -= (ScreenTagChangedHandler)d;
                }

                private void OnScreenTagChanged(String screenTag)
                {
                    if (ScreenTagChanged != null)
                    {
                        ScreenTagChanged(screenTag); 
                    }

                }

#endregion

#region IDocumentLogic

/// <summary>
/// Disposes only controls that were found, so it also works when the Document setter never ran.
/// Clearing the static window afterwards affects every instance of the class.
/// </summary>
public void Dispose()
{
    if (Trend1 != null) Trend1.Dispose();
    if (ComboBox1 != null) ComboBox1.Dispose();
    if (Button2 != null) Button2.Dispose();
    if (Button3 != null) Button3.Dispose();
    if (Button4 != null) Button4.Dispose();
    if (Button5 != null) Button5.Dispose();
    if (Trend2 != null) Trend2.Dispose();
    if (ComboBox2 != null) ComboBox2.Dispose();
    if (Button1 != null) Button1.Dispose();
    if (Button6 != null) Button6.Dispose();
    if (Button7 != null) Button7.Dispose();
    if (Button8 != null) Button8.Dispose();
    if (Button9 != null) Button9.Dispose();
    if (Button10 != null) Button10.Dispose();
    m_oWindow = null;
}
#endregion

#region Logic

public void OnOpen(ILogicalUnit sender)
{
    // The filter maps the property "Name" to the single pattern "*"; the resulting tag list is
    // what fills both selectors.
    Dictionary<string, List<string>> dicFilter = new Dictionary<string, List<string>>();
    List<string> namePatterns = new List<string>();
    namePatterns.Add("*");
    dicFilter.Add("Name", namePatterns);

    List<string> liTagList = PHIFunctionLibrary.Libs.SVTags.Filter("Tags", dicFilter, false);
    // Clearing first keeps a repeated OnOpen from appending duplicate entries.
    ComboBox1.RemoveAllItems();
    ComboBox2.RemoveAllItems();
    foreach (string sTagName in liTagList)
    {
        // Only numeric or boolean tags are offered, since those are the only kinds the trends
        // plot; both combo boxes receive the same names in the same order.
        if (SVTagsUF.IsNumericOrBool(sTagName))
        {
            ComboBox1.InsertItem(sTagName);
            ComboBox2.InsertItem(sTagName);
        }
    }
    // Preselects the first tag so the add and remove buttons have a name to use without a prior
    // user choice.
    ComboBox1.SelectedIndex = 0;
    ComboBox2.SelectedIndex = 0;
}

/// <summary>
/// Adds the selected tag to the first trend, using the tag name both as the pen's key and as its
/// label, in blue.
/// </summary>
public void Button2_MouseUp(ILogicalUnit sender)
{
    Trend1.AddPen(ComboBox1.SelectedText, ComboBox1.SelectedText, "Blue");
    // A boolean pen is switched off interpolation so it jumps between values instead of sloping
    // between samples; numeric pens keep the trend's default.
    if (SVTagsUF.IsBoolean(ComboBox1.SelectedText))
    {
        Trend1.SetPenInterpolated(ComboBox1.SelectedText, false);
    }
}

/// <summary>
/// Removes the pen whose key equals the selected tag name, which matches the key AddPen was given,
/// so the user must reselect the same tag to remove it.
/// </summary>
public void Button3_MouseUp(ILogicalUnit sender)
{
    Trend1.RemovePen(ComboBox1.SelectedText);
}

/// <summary>
/// Play and Pause act on the first trend only; Button7 and Button8 do the same for the second.
/// </summary>
public void Button4_MouseUp(ILogicalUnit sender)
{
    Trend1.Play();
}

public void Button5_MouseUp(ILogicalUnit sender)
{
    Trend1.Pause();
}

/// <summary>
/// Mirror of Button2_MouseUp for the second trend and its own combo box, so the two charts choose
/// pens independently.
/// </summary>
public void Button1_MouseUp(ILogicalUnit sender)
{
    Trend2.AddPen(ComboBox2.SelectedText, ComboBox2.SelectedText, "Blue");
    if (SVTagsUF.IsBoolean(ComboBox2.SelectedText))
    {
        Trend2.SetPenInterpolated(ComboBox2.SelectedText, false);
    }
}

public void Button6_MouseUp(ILogicalUnit sender)
{
    Trend2.RemovePen(ComboBox2.SelectedText);
}

public void Button7_MouseUp(ILogicalUnit sender)
{
    Trend2.Play();
}

public void Button8_MouseUp(ILogicalUnit sender)
{
    Trend2.Pause();
}

/// <summary>
/// Clears every pen from the first trend regardless of the combo box selection; Button10 does the
/// same for the second trend.
/// </summary>
public void Button9_MouseUp(ILogicalUnit sender)
{
    Trend1.RemoveAllPens();
}

public void Button10_MouseUp(ILogicalUnit sender)
{
    Trend2.RemoveAllPens();
}

/// <summary>
/// Each service method sends one fixed command string and ignores the sender, so the result depends
/// only on how the service client handles that name.
/// </summary>
public void CreateDir(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("CreateDir");
}

public void DeleteAllFiles(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("DeleteAllFiles");
}

public void DeleteAuxScreen(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");
}

public void DeleteFile(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("DeleteFile");
}

public void DeleteScreen(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("DeleteScreen");
}

public void GetDir(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("GetDir");
}

public void GetFileNames(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("GetFileNames");
}

public void GetScreenNames(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("GetScreenNames");
}

public void SaveAuxScreen(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("SaveAuxScreen");
}

public void SaveScreen(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("SaveScreen");
}

/// <summary>
/// Forwards the command named "Sleep500" like the others; this class performs no waiting of its
/// own.
/// </summary>
public void Sleep500(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("Sleep500");
}

public void Startup(ILogicalUnit sender)
{
    RunServiceClientHelper.RunServiceClient("Startup");
}
#endregion

}
}

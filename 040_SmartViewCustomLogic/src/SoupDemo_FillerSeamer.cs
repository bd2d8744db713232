/*
 * Backs the filling and seaming operator screen. The Document setter binds the window and every
 * named graphic object to fields. Methods that share one suffix form a group: the GetTags method
 * supplies the tag, and the Func____ method hands that tag's value back to the screen. Mouse and
 * action handlers either write the screen-selection tag or start named server services. Document
 * must be assigned before any window member or screen object is used, because those fields are set
 * only there. Dispose releases the objects and clears the fields.
 */
using System;
using System.Linq;
using Kernel.Tag;
using Kernel.Logic;
using Graphics.Objects.ScriptObjects;
using Graphics.Objects;

namespace SmartView.CustomLogic
{
/// <summary>
/// Holds one window reference shared by every instance, plus one field per graphic object for each
/// instance. Both sets of fields are filled by the Document setter and cleared by Dispose.
/// </summary>
public class SoupDemo_FillerSeamer : Graphics.IDocumentLogic, IDisposable
{
    #region Window Exposed Methods and Properties
    /// <summary>
    /// Static, so every instance of this class shares one window reference. The most recent
    /// Document assignment wins, and Dispose on any instance clears it for all of them.
    /// </summary>
    static IGWindow m_oWindow;
    static bool IsRunningWeb = false;
    /// <summary>
    /// Read-only access to the shared window. It is null until Document is assigned and null again
    /// after Dispose.
    /// </summary>
    static IGWindow Window
    {
        get
        {
            return m_oWindow;
        }
    }

    /// <summary>
    /// This and the Height, Left, Top and Title properties below pass reads and writes straight to
    /// the shared window. Nothing is cached or checked, so any use before Document is set or after
    /// Dispose throws NullReferenceException.
    /// </summary>
    static double Width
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

    static double Height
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

    static double Left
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

    static double Top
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

    static string Title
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

    /// <summary>
    /// These window commands, through PrintTo, forward to the shared window with no null check.
    /// They carry the same precondition as the size and position properties: Document must be set
    /// first.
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

    /// <summary>
    /// The title argument is passed to the window's Print unchanged.
    /// </summary>
    static void Print(string title)
    {
        m_oWindow.Print(title);
    }

    /// <summary>
    /// The printer name is passed through as given. Choosing a printer and handling an unknown name
    /// are left to the window.
    /// </summary>
    static void PrintTo(string printerName)
    {
        m_oWindow.PrintTo(printerName);
    }
    #endregion

    #region Screen Objects
    /// <summary>
    /// Each m_ field below holds one graphic object, found by the name it carries without the m_
    /// prefix. Each paired private property only returns the field. All of them stay null until
    /// Document is assigned.
    /// </summary>
    private ILabel m_LblScreenTitle;
    private ILabel LblScreenTitle
    {
        get
        {
            return m_LblScreenTitle;
        }
    }
    private ILabel m_LblScreenSubtitle;
    private ILabel LblScreenSubtitle
    {
        get
        {
            return m_LblScreenSubtitle;
        }
    }
    private IBitmap m_ImgFillerSeamer;
    private IBitmap ImgFillerSeamer
    {
        get
        {
            return m_ImgFillerSeamer;
        }
    }
    private IRectangle m_CardState;
    private IRectangle CardState
    {
        get
        {
            return m_CardState;
        }
    }
    private ILabel m_LblState;
    private ILabel LblState
    {
        get
        {
            return m_LblState;
        }
    }
    private ITextBox m_ValState;
    private ITextBox ValState
    {
        get
        {
            return m_ValState;
        }
    }
    private ILabel m_HintState;
    private ILabel HintState
    {
        get
        {
            return m_HintState;
        }
    }
    private IRectangle m_CardProcessed;
    private IRectangle CardProcessed
    {
        get
        {
            return m_CardProcessed;
        }
    }
    private ILabel m_LblProcessed;
    private ILabel LblProcessed
    {
        get
        {
            return m_LblProcessed;
        }
    }
    private ITextBox m_ValProcessed;
    private ITextBox ValProcessed
    {
        get
        {
            return m_ValProcessed;
        }
    }
    private ILabel m_HintProcessed;
    private ILabel HintProcessed
    {
        get
        {
            return m_HintProcessed;
        }
    }
    private IRectangle m_CardRate;
    private IRectangle CardRate
    {
        get
        {
            return m_CardRate;
        }
    }
    private ILabel m_LblRate;
    private ILabel LblRate
    {
        get
        {
            return m_LblRate;
        }
    }
    private ITextBox m_ValRate;
    private ITextBox ValRate
    {
        get
        {
            return m_ValRate;
        }
    }
    private ILabel m_HintRate;
    private ILabel HintRate
    {
        get
        {
            return m_HintRate;
        }
    }
    private IRectangle m_CardRejects;
    private IRectangle CardRejects
    {
        get
        {
            return m_CardRejects;
        }
    }
    private ILabel m_LblRejects;
    private ILabel LblRejects
    {
        get
        {
            return m_LblRejects;
        }
    }
    private ITextBox m_ValRejects;
    private ITextBox ValRejects
    {
        get
        {
            return m_ValRejects;
        }
    }
    private ILabel m_HintRejects;
    private ILabel HintRejects
    {
        get
        {
            return m_HintRejects;
        }
    }
    private IRectangle m_ProcessPanel;
    private IRectangle ProcessPanel
    {
        get
        {
            return m_ProcessPanel;
        }
    }
    private ILabel m_LblProcessEvidence;
    private ILabel LblProcessEvidence
    {
        get
        {
            return m_LblProcessEvidence;
        }
    }
    private ILabel m_LblActualFill;
    private ILabel LblActualFill
    {
        get
        {
            return m_LblActualFill;
        }
    }
    private ITextBox m_ValActualFill;
    private ITextBox ValActualFill
    {
        get
        {
            return m_ValActualFill;
        }
    }
    private ILabel m_LblTargetFill;
    private ILabel LblTargetFill
    {
        get
        {
            return m_LblTargetFill;
        }
    }
    private ITextBox m_ValTargetFill;
    private ITextBox ValTargetFill
    {
        get
        {
            return m_ValTargetFill;
        }
    }
    private ILabel m_LblSeamerSpeed;
    private ILabel LblSeamerSpeed
    {
        get
        {
            return m_LblSeamerSpeed;
        }
    }
    private ITextBox m_ValSeamerSpeed;
    private ITextBox ValSeamerSpeed
    {
        get
        {
            return m_ValSeamerSpeed;
        }
    }
    private ILabel m_LblSeamResult;
    private ILabel LblSeamResult
    {
        get
        {
            return m_LblSeamResult;
        }
    }
    private ITextBox m_ValSeamResult;
    private ITextBox ValSeamResult
    {
        get
        {
            return m_ValSeamResult;
        }
    }
    private ILabel m_LblEvidenceText;
    private ILabel LblEvidenceText
    {
        get
        {
            return m_LblEvidenceText;
        }
    }
    private IRectangle m_TracePanel;
    private IRectangle TracePanel
    {
        get
        {
            return m_TracePanel;
        }
    }
    private ILabel m_LblTraceability;
    private ILabel LblTraceability
    {
        get
        {
            return m_LblTraceability;
        }
    }
    private ILabel m_LblContainerLot;
    private ILabel LblContainerLot
    {
        get
        {
            return m_LblContainerLot;
        }
    }
    private ITextBox m_ValContainerLot;
    private ITextBox ValContainerLot
    {
        get
        {
            return m_ValContainerLot;
        }
    }
    private ILabel m_LblSoupLot;
    private ILabel LblSoupLot
    {
        get
        {
            return m_LblSoupLot;
        }
    }
    private ITextBox m_ValSoupLot;
    private ITextBox ValSoupLot
    {
        get
        {
            return m_ValSoupLot;
        }
    }
    private ILabel m_LblBatch;
    private ILabel LblBatch
    {
        get
        {
            return m_LblBatch;
        }
    }
    private ITextBox m_ValBatch;
    private ITextBox ValBatch
    {
        get
        {
            return m_ValBatch;
        }
    }
    private ILabel m_LblPlanned;
    private ILabel LblPlanned
    {
        get
        {
            return m_LblPlanned;
        }
    }
    private ITextBox m_ValPlanned;
    private ITextBox ValPlanned
    {
        get
        {
            return m_ValPlanned;
        }
    }
    private ILabel m_LblTraceNote;
    private ILabel LblTraceNote
    {
        get
        {
            return m_LblTraceNote;
        }
    }
    private IRectangle m_FooterBand;
    private IRectangle FooterBand
    {
        get
        {
            return m_FooterBand;
        }
    }
    private ILabel m_LblFooter;
    private ILabel LblFooter
    {
        get
        {
            return m_LblFooter;
        }
    }
    private IButton m_BtnReturn;
    private IButton BtnReturn
    {
        get
        {
            return m_BtnReturn;
        }
    }
    /// <summary>
    /// A set-only property that performs all binding. It stores the window in the shared static
    /// field, then looks up each object by its literal name and casts it to the expected interface.
    /// An object whose actual type does not fit throws InvalidCastException, which stops the
    /// assignment at that point and leaves the fields after it unset. A null lookup result is
    /// stored as null, because casting null succeeds, and Dispose skips null fields. Renaming an
    /// object on the screen means changing its string here as well.
    /// </summary>
    public IGDocumentWrapper Document { set { m_oWindow = value.getWindow(); m_LblScreenTitle = (ILabel)value.getScriptGraphicObjectByName("LblScreenTitle"); m_LblScreenSubtitle = (ILabel)value.getScriptGraphicObjectByName("LblScreenSubtitle"); m_ImgFillerSeamer = (IBitmap)value.getScriptGraphicObjectByName("ImgFillerSeamer"); m_CardState = (IRectangle)value.getScriptGraphicObjectByName("CardState"); m_LblState = (ILabel)value.getScriptGraphicObjectByName("LblState"); m_ValState = (ITextBox)value.getScriptGraphicObjectByName("ValState"); m_HintState = (ILabel)value.getScriptGraphicObjectByName("HintState"); m_CardProcessed = (IRectangle)value.getScriptGraphicObjectByName("CardProcessed"); m_LblProcessed = (ILabel)value.getScriptGraphicObjectByName("LblProcessed"); m_ValProcessed = (ITextBox)value.getScriptGraphicObjectByName("ValProcessed"); m_HintProcessed = (ILabel)value.getScriptGraphicObjectByName("HintProcessed"); m_CardRate = (IRectangle)value.getScriptGraphicObjectByName("CardRate"); m_LblRate = (ILabel)value.getScriptGraphicObjectByName("LblRate"); m_ValRate = (ITextBox)value.getScriptGraphicObjectByName("ValRate"); m_HintRate = (ILabel)value.getScriptGraphicObjectByName("HintRate"); m_CardRejects = (IRectangle)value.getScriptGraphicObjectByName("CardRejects"); m_LblRejects = (ILabel)value.getScriptGraphicObjectByName("LblRejects"); m_ValRejects = (ITextBox)value.getScriptGraphicObjectByName("ValRejects"); m_HintRejects = (ILabel)value.getScriptGraphicObjectByName("HintRejects"); m_ProcessPanel = (IRectangle)value.getScriptGraphicObjectByName("ProcessPanel"); m_LblProcessEvidence = (ILabel)value.getScriptGraphicObjectByName("LblProcessEvidence"); m_LblActualFill = (ILabel)value.getScriptGraphicObjectByName("LblActualFill"); m_ValActualFill = (ITextBox)value.getScriptGraphicObjectByName("ValActualFill"); m_LblTargetFill = (ILabel)value.getScriptGraphicObjectByName("LblTargetFill"); m_ValTargetFill = (ITextBox)value.getScriptGraphicObjectByName("ValTargetFill"); m_LblSeamerSpeed = (ILabel)value.getScriptGraphicObjectByName("LblSeamerSpeed"); m_ValSeamerSpeed = (ITextBox)value.getScriptGraphicObjectByName("ValSeamerSpeed"); m_LblSeamResult = (ILabel)value.getScriptGraphicObjectByName("LblSeamResult"); m_ValSeamResult = (ITextBox)value.getScriptGraphicObjectByName("ValSeamResult"); m_LblEvidenceText = (ILabel)value.getScriptGraphicObjectByName("LblEvidenceText"); m_TracePanel = (IRectangle)value.getScriptGraphicObjectByName("TracePanel"); m_LblTraceability = (ILabel)value.getScriptGraphicObjectByName("LblTraceability"); m_LblContainerLot = (ILabel)value.getScriptGraphicObjectByName("LblContainerLot"); m_ValContainerLot = (ITextBox)value.getScriptGraphicObjectByName("ValContainerLot"); m_LblSoupLot = (ILabel)value.getScriptGraphicObjectByName("LblSoupLot"); m_ValSoupLot = (ITextBox)value.getScriptGraphicObjectByName("ValSoupLot"); m_LblBatch = (ILabel)value.getScriptGraphicObjectByName("LblBatch"); m_ValBatch = (ITextBox)value.getScriptGraphicObjectByName("ValBatch"); m_LblPlanned = (ILabel)value.getScriptGraphicObjectByName("LblPlanned"); m_ValPlanned = (ITextBox)value.getScriptGraphicObjectByName("ValPlanned"); m_LblTraceNote = (ILabel)value.getScriptGraphicObjectByName("LblTraceNote"); m_FooterBand = (IRectangle)value.getScriptGraphicObjectByName("FooterBand"); m_LblFooter = (ILabel)value.getScriptGraphicObjectByName("LblFooter"); m_BtnReturn = (IButton)value.getScriptGraphicObjectByName("BtnReturn"); } }
    #endregion

    #region Screen Tags/Variables functions
    /// <summary>
    /// Accepts a screen tag and discards it. No screen tags are kept by this class.
    /// </summary>
    public void setScreenTag(string varName, ScriptTagWrapper tag)
    {
    }
    /// <summary>
    /// Always returns null. getScreenTagValue depends on this result.
    /// </summary>
    public ScriptTagWrapper getScreenTag(string varName)
    {
        return null;
    }
    /// <summary>
    /// Turns an expression such as "#Tag.Prop" into a runtime call name. The first dotted part,
    /// stripped of every '#', is looked up as a screen tag. Only the last '/' segment of that tag's
    /// name is kept, and the remaining dotted parts are appended. Any exception along the way,
    /// including one from reading _Name on a null lookup result, is swallowed and the method
    /// returns null.
    /// </summary>
    public object getScreenTagValue(string screenTagExpr)
    {
        try
        {
            // The default is a single part, so an expression without a dot goes through the same
            // path as a dotted one.
            string[] screenTagParts = new string[] { screenTagExpr };
            // Split only when a dot is present. For "#Tag.Prop.Sub" this gives three parts:
            // "#Tag", "Prop" and "Sub".
            if (screenTagExpr.Contains('.'))
            {
                screenTagParts = screenTagExpr.Split('.');
            }
            // Replace removes every '#', not only a leading one, so "#Ta#g" is looked up as "Tag".
            // A null result from getScreenTag throws here, and the catch below turns that into a
            // null return.
            var sScreentagName = getScreenTag(screenTagParts[0].Replace('#'.ToString(), ""))._Name;
            // An empty or null tag name ends the method with null before any splitting or joining.
            if (String.IsNullOrEmpty(sScreentagName))
            {
                return null;
            }
            // Keeps only the text after the last '/'. A name such as "Folder/Tag" becomes "Tag",
            // and a name without '/' stays whole.
            sScreentagName = sScreentagName.Split('/').Last();
            // Puts back the parts that followed the first dot. With "Tag" and the parts "Prop" and
            // "Sub", the loop builds "Tag.Prop.Sub".
            if (screenTagParts.Length > 1)
            {
                for (int index = 1; index < screenTagParts.Length; index++)
                {
                    sScreentagName = sScreentagName + "." + screenTagParts[index];
                }
            }
            // The joined name goes to ScreenTagItem.NormalizeRuntimeCall, and its result is
            // returned unchanged.
            return ScreenTagItem.NormalizeRuntimeCall(sScreentagName);
        }
        catch (Exception)
        {

        }
        // Reached only after an exception has been caught. The caller gets null either way,
        // whether the tag is missing or the expression failed.
        return null;
    }

    #region Events
    /// <summary>
    /// Raised only through OnScreenTagChanging. Subscribers are meant to attach through the
    /// Register method so that each handler is held once.
    /// </summary>
    public event Graphics.ScreenTagChangingHandler ScreenTagChanging;

    /// <summary>
    /// Keeps at most one subscription per handler. When the event already has subscribers, every
    /// entry with the same method and target is removed before the handler is added. Registering
    /// one handler three times therefore leaves exactly one subscription.
    /// </summary>
    public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
    {
        // With no subscribers there is nothing to deduplicate, so the handler is added directly.
        if (ScreenTagChanging == null)
            ScreenTagChanging += handler;
        else
        {
            // Removing before adding is what prevents duplicates. Without this step each repeated
            // call would add another invocation and the handler would run several times.
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
        }
    }
    /// <summary>
    /// Removes every subscription whose method and target both match the handler. Duplicates added
    /// directly to the event, bypassing Register, are removed as well.
    /// </summary>
    public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
    {
        if (ScreenTagChanging != null)
        {
            // GetInvocationList returns a separate array, so taking entries off the event inside
            // this loop does not disturb the iteration.
            foreach (Delegate singleCast in ScreenTagChanging.GetInvocationList())
            {
                // Matching needs both the method and the target. The same method bound to a
                // different object is a different subscription and stays attached.
                if (singleCast.Method == handler.Method &&
                    singleCast.Target == handler.Target)
                {
                    ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)singleCast;
                }
            }
        }
    }

    /// <summary>
    /// Checks for subscribers before raising, because invoking an event with none throws
    /// NullReferenceException.
    /// </summary>
    private void OnScreenTagChanging(string screenTag)
    {
        if (ScreenTagChanging != null)
        {
            ScreenTagChanging(screenTag);
        }
    }

    /// <summary>
    /// Same registration rules as ScreenTagChanging: at most one subscription per handler, added
    /// through its Register method.
    /// </summary>
    public event Graphics.ScreenTagChangedHandler ScreenTagChanged;

    /// <summary>
    /// Mirrors RegisterOnScreenTagChanging: any existing copies of the handler are removed before
    /// it is added once.
    /// </summary>
    public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
    {
        if (ScreenTagChanged == null)
            ScreenTagChanged += handler;
        else
        {
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }
    }
    /// <summary>
    /// Removes every entry matching both method and target, iterating over a separate copy of the
    /// invocation list.
    /// </summary>
    public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
    {
        if (ScreenTagChanged != null)
        {
            foreach (Delegate singleCast in ScreenTagChanged.GetInvocationList())
            {
                if (singleCast.Method == handler.Method &&
                    singleCast.Target == handler.Target)
                {
                    ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)singleCast;
                }
            }
        }
    }
    /// <summary>
    /// Raises ScreenTagChanged only when there are subscribers, which avoids a null invocation.
    /// </summary>
    private void OnScreenTagChanged(string screenTag)
    {
        if (ScreenTagChanged != null)
        {
            ScreenTagChanged(screenTag);
        }
    }
    #endregion

    #endregion

    #region Screen Dispose
    /// <summary>
    /// Each graphic object is disposed, and its field is then set to null. A second call therefore
    /// skips every object instead of disposing it twice. The window is only cleared, not disposed.
    /// Because that field is static, clearing it also cuts off every other instance.
    /// </summary>
    public void Dispose()
    {
        // The null check covers an object whose lookup failed in Document and a repeated call to
        // Dispose. The same pattern repeats for every field below.
        if (m_LblScreenTitle != null)
        {
            m_LblScreenTitle.Dispose();
            m_LblScreenTitle = null;
        }
        if (m_LblScreenSubtitle != null)
        {
            m_LblScreenSubtitle.Dispose();
            m_LblScreenSubtitle = null;
        }
        if (m_ImgFillerSeamer != null)
        {
            m_ImgFillerSeamer.Dispose();
            m_ImgFillerSeamer = null;
        }
        if (m_CardState != null)
        {
            m_CardState.Dispose();
            m_CardState = null;
        }
        if (m_LblState != null)
        {
            m_LblState.Dispose();
            m_LblState = null;
        }
        if (m_ValState != null)
        {
            m_ValState.Dispose();
            m_ValState = null;
        }
        if (m_HintState != null)
        {
            m_HintState.Dispose();
            m_HintState = null;
        }
        if (m_CardProcessed != null)
        {
            m_CardProcessed.Dispose();
            m_CardProcessed = null;
        }
        if (m_LblProcessed != null)
        {
            m_LblProcessed.Dispose();
            m_LblProcessed = null;
        }
        if (m_ValProcessed != null)
        {
            m_ValProcessed.Dispose();
            m_ValProcessed = null;
        }
        if (m_HintProcessed != null)
        {
            m_HintProcessed.Dispose();
            m_HintProcessed = null;
        }
        if (m_CardRate != null)
        {
            m_CardRate.Dispose();
            m_CardRate = null;
        }
        if (m_LblRate != null)
        {
            m_LblRate.Dispose();
            m_LblRate = null;
        }
        if (m_ValRate != null)
        {
            m_ValRate.Dispose();
            m_ValRate = null;
        }
        if (m_HintRate != null)
        {
            m_HintRate.Dispose();
            m_HintRate = null;
        }
        if (m_CardRejects != null)
        {
            m_CardRejects.Dispose();
            m_CardRejects = null;
        }
        if (m_LblRejects != null)
        {
            m_LblRejects.Dispose();
            m_LblRejects = null;
        }
        if (m_ValRejects != null)
        {
            m_ValRejects.Dispose();
            m_ValRejects = null;
        }
        if (m_HintRejects != null)
        {
            m_HintRejects.Dispose();
            m_HintRejects = null;
        }
        if (m_ProcessPanel != null)
        {
            m_ProcessPanel.Dispose();
            m_ProcessPanel = null;
        }
        if (m_LblProcessEvidence != null)
        {
            m_LblProcessEvidence.Dispose();
            m_LblProcessEvidence = null;
        }
        if (m_LblActualFill != null)
        {
            m_LblActualFill.Dispose();
            m_LblActualFill = null;
        }
        if (m_ValActualFill != null)
        {
            m_ValActualFill.Dispose();
            m_ValActualFill = null;
        }
        if (m_LblTargetFill != null)
        {
            m_LblTargetFill.Dispose();
            m_LblTargetFill = null;
        }
        if (m_ValTargetFill != null)
        {
            m_ValTargetFill.Dispose();
            m_ValTargetFill = null;
        }
        if (m_LblSeamerSpeed != null)
        {
            m_LblSeamerSpeed.Dispose();
            m_LblSeamerSpeed = null;
        }
        if (m_ValSeamerSpeed != null)
        {
            m_ValSeamerSpeed.Dispose();
            m_ValSeamerSpeed = null;
        }
        if (m_LblSeamResult != null)
        {
            m_LblSeamResult.Dispose();
            m_LblSeamResult = null;
        }
        if (m_ValSeamResult != null)
        {
            m_ValSeamResult.Dispose();
            m_ValSeamResult = null;
        }
        if (m_LblEvidenceText != null)
        {
            m_LblEvidenceText.Dispose();
            m_LblEvidenceText = null;
        }
        if (m_TracePanel != null)
        {
            m_TracePanel.Dispose();
            m_TracePanel = null;
        }
        if (m_LblTraceability != null)
        {
            m_LblTraceability.Dispose();
            m_LblTraceability = null;
        }
        if (m_LblContainerLot != null)
        {
            m_LblContainerLot.Dispose();
            m_LblContainerLot = null;
        }
        if (m_ValContainerLot != null)
        {
            m_ValContainerLot.Dispose();
            m_ValContainerLot = null;
        }
        if (m_LblSoupLot != null)
        {
            m_LblSoupLot.Dispose();
            m_LblSoupLot = null;
        }
        if (m_ValSoupLot != null)
        {
            m_ValSoupLot.Dispose();
            m_ValSoupLot = null;
        }
        if (m_LblBatch != null)
        {
            m_LblBatch.Dispose();
            m_LblBatch = null;
        }
        if (m_ValBatch != null)
        {
            m_ValBatch.Dispose();
            m_ValBatch = null;
        }
        if (m_LblPlanned != null)
        {
            m_LblPlanned.Dispose();
            m_LblPlanned = null;
        }
        if (m_ValPlanned != null)
        {
            m_ValPlanned.Dispose();
            m_ValPlanned = null;
        }
        if (m_LblTraceNote != null)
        {
            m_LblTraceNote.Dispose();
            m_LblTraceNote = null;
        }
        if (m_FooterBand != null)
        {
            m_FooterBand.Dispose();
            m_FooterBand = null;
        }
        if (m_LblFooter != null)
        {
            m_LblFooter.Dispose();
            m_LblFooter = null;
        }
        if (m_BtnReturn != null)
        {
            m_BtnReturn.Dispose();
            m_BtnReturn = null;
        }
        // Only the reference is dropped. The window itself is left to whoever owns it, and after
        // this every window property and command throws until Document is set again.
        if (m_oWindow != null) { m_oWindow = null; }
    }
    #endregion

    #region Screen Tag Dependency Methods

    /// <summary>
    /// Returns the current value of the first tag passed in. The array is expected to come from the
    /// GetTags method with the same suffix, so index 0 is the only entry. An empty array throws
    /// IndexOutOfRangeException.
    /// </summary>
    public object Func____b34f555f_5a5c_4a8b_8dfc_7a8e5fcf9f00(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        // The value is passed through as is: no conversion, formatting or range check happens
        // here.
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    /// <summary>
    /// Supplies the single tag read by the Func____ method with the same suffix. A new array is
    /// built on every call.
    /// </summary>
    public ITagProperty[] GetTagsb34f555f_5a5c_4a8b_8dfc_7a8e5fcf9f00()
    {
        // The tag is addressed by its full name, including the ";0" part. Renaming the tag on the
        // server means changing this string.
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPFILLERSEAMER.OperatingState;0", true) };
    }

    /// <summary>
    /// Empty, because this group uses no screen tags, only the one server tag above.
    /// </summary>
    public ITagProperty[] GetScreenTagsb34f555f_5a5c_4a8b_8dfc_7a8e5fcf9f00()
    {
        return new ITagProperty[] {  };
    }

    /// <summary>
    /// Same pattern as the group above. It returns the value at index 0 of the array built by the
    /// GetTags method with the matching suffix.
    /// </summary>
    public object Func____3c4f7a5d_d2ac_4bf7_a86a_08dc8d2701f6(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTags3c4f7a5d_d2ac_4bf7_a86a_08dc8d2701f6()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPFILLERSEAMER.ProcessedCount;0", true) };
    }

    public ITagProperty[] GetScreenTags3c4f7a5d_d2ac_4bf7_a86a_08dc8d2701f6()
    {
        return new ITagProperty[] {  };
    }

    public object Func____d9b91000_73ed_43d6_8651_ae6f1b34e4ee(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsd9b91000_73ed_43d6_8651_ae6f1b34e4ee()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPFILLERSEAMER.FillRate;0", true) };
    }

    public ITagProperty[] GetScreenTagsd9b91000_73ed_43d6_8651_ae6f1b34e4ee()
    {
        return new ITagProperty[] {  };
    }

    public object Func____b899e365_06dd_4b22_b976_41f2a1bcd5aa(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsb899e365_06dd_4b22_b976_41f2a1bcd5aa()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPFILLERSEAMER.RejectCount;0", true) };
    }

    public ITagProperty[] GetScreenTagsb899e365_06dd_4b22_b976_41f2a1bcd5aa()
    {
        return new ITagProperty[] {  };
    }

    public object Func____e9ad4617_ba0b_4a87_97d7_593a4a556800(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagse9ad4617_ba0b_4a87_97d7_593a4a556800()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPFILLERSEAMER.ActualFillVolume;0", true) };
    }

    public ITagProperty[] GetScreenTagse9ad4617_ba0b_4a87_97d7_593a4a556800()
    {
        return new ITagProperty[] {  };
    }

    public object Func____56c49e2b_87fd_4b8a_8b92_733424f2013a(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    /// <summary>
    /// The tag for this group comes from SOUPLOT rather than SOUPFILLERSEAMER, so the value shown
    /// here follows that tag group.
    /// </summary>
    public ITagProperty[] GetTags56c49e2b_87fd_4b8a_8b92_733424f2013a()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPLOT.CanVolume;0", true) };
    }

    public ITagProperty[] GetScreenTags56c49e2b_87fd_4b8a_8b92_733424f2013a()
    {
        return new ITagProperty[] {  };
    }

    public object Func____61e885f8_413c_4633_8c78_dd053ca8c775(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTags61e885f8_413c_4633_8c78_dd053ca8c775()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPFILLERSEAMER.SeamerSpeed;0", true) };
    }

    public ITagProperty[] GetScreenTags61e885f8_413c_4633_8c78_dd053ca8c775()
    {
        return new ITagProperty[] {  };
    }

    public object Func____daaa0b5e_af90_4434_a83e_a2c11a943445(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsdaaa0b5e_af90_4434_a83e_a2c11a943445()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPFILLERSEAMER.SeamResult;0", true) };
    }

    public ITagProperty[] GetScreenTagsdaaa0b5e_af90_4434_a83e_a2c11a943445()
    {
        return new ITagProperty[] {  };
    }

    public object Func____a00675c9_5c55_403e_81f5_85e159842ee6(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    /// <summary>
    /// The tag for this group comes from SOUPTUNNEL, the only group on this screen read from that
    /// source.
    /// </summary>
    public ITagProperty[] GetTagsa00675c9_5c55_403e_81f5_85e159842ee6()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPTUNNEL.CanLot;0", true) };
    }

    public ITagProperty[] GetScreenTagsa00675c9_5c55_403e_81f5_85e159842ee6()
    {
        return new ITagProperty[] {  };
    }

    public object Func____6d11d65f_c4b1_47ff_848d_e19feccfcf7e(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTags6d11d65f_c4b1_47ff_848d_e19feccfcf7e()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPLOT.SoupCode;0", true) };
    }

    public ITagProperty[] GetScreenTags6d11d65f_c4b1_47ff_848d_e19feccfcf7e()
    {
        return new ITagProperty[] {  };
    }

    public object Func____ae6d4014_1e17_4c01_afbe_fb36f40dece6(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsae6d4014_1e17_4c01_afbe_fb36f40dece6()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPLOT.BatchCode;0", true) };
    }

    public ITagProperty[] GetScreenTagsae6d4014_1e17_4c01_afbe_fb36f40dece6()
    {
        return new ITagProperty[] {  };
    }

    public object Func____d3a126c8_7360_4c6c_8dfd_1b1cd7c028c2(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }

    public ITagProperty[] GetTagsd3a126c8_7360_4c6c_8dfd_1b1cd7c028c2()
    {
        return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPLOT.CanCount;0", true) };
    }

    public ITagProperty[] GetScreenTagsd3a126c8_7360_4c6c_8dfd_1b1cd7c028c2()
    {
        return new ITagProperty[] {  };
    }
    #endregion

    #region Screen Logic Methods

    /// <summary>
    /// Switches screens by writing the literal "SoupDemo_Home" into the SELECTEDSCREEN tag. Any
    /// change in that target name must match the home screen's name exactly. The sender is not
    /// used.
    /// </summary>
    public void BtnReturn_MouseUp(ILogicalUnit sender)
    {
        // The string is cast to ScriptVar before it is assigned, because the tag's value takes
        // that type.
        ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = (ScriptVar)"SoupDemo_Home";
    }

    /// <summary>
    /// Declares SELECTEDSCREEN as the tag that the return button touches. A fixed-size array is
    /// used so that the length stays 1 even when the lookup fails.
    /// </summary>
    public ITagProperty[] GetTags9ca0c392_5875_49ba_ba56_714fdeab00d7()
    {
        // Created before the try, so a failure leaves a one-element array whose only entry is null
        // instead of no array at all.
        ITagProperty[] aTagProp = new ITagProperty[1];
        try
        {
            // Any exception from the lookup is swallowed, and the caller receives the array with a
            // null entry.
            aTagProp[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
        }
        catch (Exception)
        {
        }
        // Always returns an array of length 1; callers must allow for its single entry being null.
        return aTagProp;
    }

    /// <summary>
    /// The return button touches no screen tags, so this stays empty.
    /// </summary>
    public ITagProperty[] GetScreenTags9ca0c392_5875_49ba_ba56_714fdeab00d7()
    {
        return new ITagProperty[] {  };
    }

    /// <summary>
    /// Starts the server-side run named "SoupSim_ConsecutiveAnomalies". The handlers below follow
    /// the same rule: each passes only its own name as a literal string, and the sender is not
    /// used.
    /// </summary>
    public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender)
    {
        // Nothing is returned and no exception is caught here. Whatever RunServiceClient does when
        // the name is unknown or the call fails reaches the caller as is.
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");
    }
    public void SoupSim_Conveyor(ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
    }
    public void SoupSim_Dryer(ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
    }
    public void SoupSim_Process(ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Process");
    }
    public void SoupSim_Pump(ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
    }
    public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
    }
    public void SoupSim_Recover(ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
    }
    /// <summary>
    /// Same pattern as the simulation handlers, with the literal "Startup" as the service name.
    /// </summary>
    public void Startup(ILogicalUnit sender)
    {
        Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
    }
    #endregion
}
}

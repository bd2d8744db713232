/*
 * Builds the code-behind for one operator screen. When the script engine assigns `Document`, every
 * named graphic object is looked up and stored in a field. The window is held in a static field,
 * so the last screen instance that receives a document decides which window the window helpers act
 * on. The read-only accessors, the screen-tag event plumbing and `Dispose` all depend on that
 * lookup having run first. `Dispose` releases each stored object and clears the references, which
 * makes the accessors return null afterwards.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;





namespace SmartView.CustomLogic
{
    public partial class SoupDemo_PumpP401 : IDocumentLogic, IDisposable
    {
        #region Variables
        #region Screen Objects
        /// <summary>
        /// Static, so it is shared by every instance of this class: a second screen that receives a
        /// document replaces it, and `Dispose` on any instance clears it for all of them.
        /// </summary>
        static private IGWindow m_oWindow;
        private static bool IsRunningWeb = false;
        /// <summary>
        /// These fields are filled only by the `Document` setter and released by `Dispose`; they
        /// stay null before the setter runs and after disposal.
        /// </summary>
        private ILabel m_LblHeading; 
        private ILabel m_LblSubheading; 
        private IRectangle m_CardMeasured; 
        private ILabel m_LblMeasured; 
        private ITextBox m_ValMeasured; 
        private ILabel m_HintMeasured; 
        private IRectangle m_CardForecast; 
        private ILabel m_LblForecast; 
        private ITextBox m_ValForecast; 
        private ILabel m_HintForecast; 
        private IRectangle m_CardLower; 
        private ILabel m_LblLower; 
        private ITextBox m_ValLower; 
        private ILabel m_HintLower; 
        private IRectangle m_CardReference; 
        private ILabel m_LblReference; 
        private ITextBox m_ValReference; 
        private ILabel m_HintReference; 
        private IRectangle m_ChartPanel; 
        private ILabel m_LblChart; 
        /// <summary>
        /// Scatter graph looked up under the name "ChartForecastProfile"; like every field here,
        /// only the reference is stored and no series data is set from this file.
        /// </summary>
        private IScatterGraph m_ChartForecastProfile; 
        private ILabel m_HintChart; 
        private IRectangle m_EvidencePanel; 
        private ILabel m_LblEvidence; 
        private ILabel m_LblStrainer; 
        private ITextBox m_ValStrainer; 
        private ILabel m_LblSpeed; 
        private ITextBox m_ValSpeed; 
        private ILabel m_LblUpper; 
        private ITextBox m_ValUpper; 
        private ILabel m_LblAdvisory; 
        private ITextBox m_ValAdvisory; 
        private ILabel m_LblScenarioControl; 
        private ITextBox m_ValScenarioControl; 
        private ILabel m_HintScenarioControl; 
        private IButton m_BtnRestriction; 
        private IButton m_BtnRecoverPump; 
        private IButton m_BtnThermalProcess; 
        private ILabel m_LblEvents; 
        /// <summary>
        /// Alarm viewer looked up under "EvtMaintenance"; it is typed `IGAlarmViewer` rather than a
        /// plain graphic, so a designer object of another type under that name makes the cast in
        /// the setter throw.
        /// </summary>
        private IGAlarmViewer m_EvtMaintenance; 
        private IRectangle m_FooterBand; 
        private ILabel m_LblFooter; 
        private IBitmap m_Image2; 
        private IButton m_BtnReturn; 
        /// <summary>
        /// `Label1` through `Label5` and `TextBox1`/`TextBox2` are bound by those exact object
        /// names, so renaming the designer objects breaks the lookup.
        /// </summary>
        private ILabel m_Label1; 
        private ITextBox m_TextBox1; 
        private ILabel m_Label2; 
        private ILabel m_Label3; 
        private ILabel m_Label4; 
        private ILabel m_Label5; 
        private ITextBox m_TextBox2; 

        #endregion

        /// <summary>
        /// Set-only: the engine pushes the document in and nothing in this class reads it back, so
        /// the document itself is never kept, only the objects taken from it.
        /// </summary>
        public IGDocumentWrapper Document
        {   // the value of "Document" is assigned by Script Engine; "Document" must be declared to support script actions registration.
            set
            {   // retrieve screen object reference(s) defined for the current screen.
              // The window is captured before any object lookup, so the static window helpers work
              // even if a later cast throws part way through the setter.
              m_oWindow = value.getWindow();
                // Each lookup is cast straight to the expected interface. A null result stays
                // null, because casting null to an interface gives null, but an object of the
                // wrong type throws `InvalidCastException` and leaves the remaining fields
                // unassigned.
                m_LblHeading = (ILabel)value.getScriptGraphicObjectByName("LblHeading"); 
                m_LblSubheading = (ILabel)value.getScriptGraphicObjectByName("LblSubheading"); 
                m_CardMeasured = (IRectangle)value.getScriptGraphicObjectByName("CardMeasured"); 
                m_LblMeasured = (ILabel)value.getScriptGraphicObjectByName("LblMeasured"); 
                m_ValMeasured = (ITextBox)value.getScriptGraphicObjectByName("ValMeasured"); 
                m_HintMeasured = (ILabel)value.getScriptGraphicObjectByName("HintMeasured"); 
                m_CardForecast = (IRectangle)value.getScriptGraphicObjectByName("CardForecast"); 
                m_LblForecast = (ILabel)value.getScriptGraphicObjectByName("LblForecast"); 
                m_ValForecast = (ITextBox)value.getScriptGraphicObjectByName("ValForecast"); 
                m_HintForecast = (ILabel)value.getScriptGraphicObjectByName("HintForecast"); 
                m_CardLower = (IRectangle)value.getScriptGraphicObjectByName("CardLower"); 
                m_LblLower = (ILabel)value.getScriptGraphicObjectByName("LblLower"); 
                m_ValLower = (ITextBox)value.getScriptGraphicObjectByName("ValLower"); 
                m_HintLower = (ILabel)value.getScriptGraphicObjectByName("HintLower"); 
                m_CardReference = (IRectangle)value.getScriptGraphicObjectByName("CardReference"); 
                m_LblReference = (ILabel)value.getScriptGraphicObjectByName("LblReference"); 
                m_ValReference = (ITextBox)value.getScriptGraphicObjectByName("ValReference"); 
                m_HintReference = (ILabel)value.getScriptGraphicObjectByName("HintReference"); 
                m_ChartPanel = (IRectangle)value.getScriptGraphicObjectByName("ChartPanel"); 
                m_LblChart = (ILabel)value.getScriptGraphicObjectByName("LblChart"); 
                // The chart is the only `IScatterGraph` lookup; a type mismatch here stops the
                // setter, so the later fields, including the buttons, stay null.
                m_ChartForecastProfile = (IScatterGraph)value.getScriptGraphicObjectByName("ChartForecastProfile"); 
                m_HintChart = (ILabel)value.getScriptGraphicObjectByName("HintChart"); 
                m_EvidencePanel = (IRectangle)value.getScriptGraphicObjectByName("EvidencePanel"); 
                m_LblEvidence = (ILabel)value.getScriptGraphicObjectByName("LblEvidence"); 
                m_LblStrainer = (ILabel)value.getScriptGraphicObjectByName("LblStrainer"); 
                m_ValStrainer = (ITextBox)value.getScriptGraphicObjectByName("ValStrainer"); 
                m_LblSpeed = (ILabel)value.getScriptGraphicObjectByName("LblSpeed"); 
                m_ValSpeed = (ITextBox)value.getScriptGraphicObjectByName("ValSpeed"); 
                m_LblUpper = (ILabel)value.getScriptGraphicObjectByName("LblUpper"); 
                m_ValUpper = (ITextBox)value.getScriptGraphicObjectByName("ValUpper"); 
                m_LblAdvisory = (ILabel)value.getScriptGraphicObjectByName("LblAdvisory"); 
                m_ValAdvisory = (ITextBox)value.getScriptGraphicObjectByName("ValAdvisory"); 
                m_LblScenarioControl = (ILabel)value.getScriptGraphicObjectByName("LblScenarioControl"); 
                m_ValScenarioControl = (ITextBox)value.getScriptGraphicObjectByName("ValScenarioControl"); 
                m_HintScenarioControl = (ILabel)value.getScriptGraphicObjectByName("HintScenarioControl"); 
                m_BtnRestriction = (IButton)value.getScriptGraphicObjectByName("BtnRestriction"); 
                m_BtnRecoverPump = (IButton)value.getScriptGraphicObjectByName("BtnRecoverPump"); 
                m_BtnThermalProcess = (IButton)value.getScriptGraphicObjectByName("BtnThermalProcess"); 
                m_LblEvents = (ILabel)value.getScriptGraphicObjectByName("LblEvents"); 
                m_EvtMaintenance = (IGAlarmViewer)value.getScriptGraphicObjectByName("EvtMaintenance"); 
                m_FooterBand = (IRectangle)value.getScriptGraphicObjectByName("FooterBand"); 
                m_LblFooter = (ILabel)value.getScriptGraphicObjectByName("LblFooter"); 
                // The name "Image2" must resolve to an `IBitmap`; the same cast rule applies as
                // for the other lookups.
                m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2"); 
                m_BtnReturn = (IButton)value.getScriptGraphicObjectByName("BtnReturn"); 
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1"); 
                m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1"); 
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2"); 
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3"); 
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4"); 
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5"); 
                m_TextBox2 = (ITextBox)value.getScriptGraphicObjectByName("TextBox2"); 
                }
        }
        #endregion

        #region Private Properties ( If have screen object )

        /// <summary>
        /// Returns the shared static window, which is null until some instance receives a document
        /// and again after any instance is disposed.
        /// </summary>
        static private IGWindow Window
        {
            get { return m_oWindow; }
        }
        /// <summary>
        /// Like the other window helpers below, this reads or writes straight through `m_oWindow`
        /// with no null check, so it throws `NullReferenceException` before `Document` is set or
        /// after `Dispose`.
        /// </summary>
        static private double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }
        static private double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }
        static private double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }
        static private double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }
        /// <summary>
        /// Reads and writes the window title directly; the change shows on the window that the last
        /// document assignment captured.
        /// </summary>
        static private string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }
        /// <summary>
        /// `Maximize`, `Minimize` and `Restore` only forward to the window, so their effect depends
        /// on the window's current state, and none of them check whether a window is present.
        /// </summary>
        static private void Maximize()
        {
            m_oWindow.Maximize();
        }
        static private void Minimize()
        {
            m_oWindow.Minimize();
        }
        static private void Restore()
        {
            m_oWindow.Restore();
        }
        /// <summary>
        /// Closes the shared window, which affects every instance that holds the same static
        /// reference.
        /// </summary>
        static private void Close()
        {
            m_oWindow.Close();
        }
        /// <summary>
        /// The title is passed unchanged to the window's print call.
        /// </summary>
        static private void Print(string title)
        {
            m_oWindow.Print(title);
        }
        /// <summary>
        /// Sends the window to the printer named by `printerName` without checking that name first.
        /// </summary>
        static private void PrintTo(string printerName)
        {
            m_oWindow.PrintTo(printerName);
        }
        #endregion

        #region Non-Screen Objects Bindings ( If have screen object )
        /// <summary>
        /// Each accessor below returns its backing field as it is: null before the `Document`
        /// setter runs, null after `Dispose`, and null when the named object was not found.
        /// </summary>
        private ILabel LblHeading
        {
            get { return m_LblHeading; }
        }
        private ILabel LblSubheading
        {
            get { return m_LblSubheading; }
        }
        private IRectangle CardMeasured
        {
            get { return m_CardMeasured; }
        }
        private ILabel LblMeasured
        {
            get { return m_LblMeasured; }
        }
        private ITextBox ValMeasured
        {
            get { return m_ValMeasured; }
        }
        private ILabel HintMeasured
        {
            get { return m_HintMeasured; }
        }
        private IRectangle CardForecast
        {
            get { return m_CardForecast; }
        }
        private ILabel LblForecast
        {
            get { return m_LblForecast; }
        }
        private ITextBox ValForecast
        {
            get { return m_ValForecast; }
        }
        private ILabel HintForecast
        {
            get { return m_HintForecast; }
        }
        private IRectangle CardLower
        {
            get { return m_CardLower; }
        }
        private ILabel LblLower
        {
            get { return m_LblLower; }
        }
        private ITextBox ValLower
        {
            get { return m_ValLower; }
        }
        private ILabel HintLower
        {
            get { return m_HintLower; }
        }
        private IRectangle CardReference
        {
            get { return m_CardReference; }
        }
        private ILabel LblReference
        {
            get { return m_LblReference; }
        }
        private ITextBox ValReference
        {
            get { return m_ValReference; }
        }
        private ILabel HintReference
        {
            get { return m_HintReference; }
        }
        private IRectangle ChartPanel
        {
            get { return m_ChartPanel; }
        }
        private ILabel LblChart
        {
            get { return m_LblChart; }
        }
        /// <summary>
        /// Gives the chart reference to logic that needs to work with the graph; nothing in this
        /// class writes to it.
        /// </summary>
        private IScatterGraph ChartForecastProfile
        {
            get { return m_ChartForecastProfile; }
        }
        private ILabel HintChart
        {
            get { return m_HintChart; }
        }
        private IRectangle EvidencePanel
        {
            get { return m_EvidencePanel; }
        }
        private ILabel LblEvidence
        {
            get { return m_LblEvidence; }
        }
        private ILabel LblStrainer
        {
            get { return m_LblStrainer; }
        }
        private ITextBox ValStrainer
        {
            get { return m_ValStrainer; }
        }
        private ILabel LblSpeed
        {
            get { return m_LblSpeed; }
        }
        private ITextBox ValSpeed
        {
            get { return m_ValSpeed; }
        }
        private ILabel LblUpper
        {
            get { return m_LblUpper; }
        }
        private ITextBox ValUpper
        {
            get { return m_ValUpper; }
        }
        private ILabel LblAdvisory
        {
            get { return m_LblAdvisory; }
        }
        private ITextBox ValAdvisory
        {
            get { return m_ValAdvisory; }
        }
        private ILabel LblScenarioControl
        {
            get { return m_LblScenarioControl; }
        }
        private ITextBox ValScenarioControl
        {
            get { return m_ValScenarioControl; }
        }
        private ILabel HintScenarioControl
        {
            get { return m_HintScenarioControl; }
        }
        private IButton BtnRestriction
        {
            get { return m_BtnRestriction; }
        }
        private IButton BtnRecoverPump
        {
            get { return m_BtnRecoverPump; }
        }
        private IButton BtnThermalProcess
        {
            get { return m_BtnThermalProcess; }
        }
        private ILabel LblEvents
        {
            get { return m_LblEvents; }
        }
        /// <summary>
        /// Returns the alarm viewer reference; this class does not filter it or call any of its
        /// members.
        /// </summary>
        private IGAlarmViewer EvtMaintenance
        {
            get { return m_EvtMaintenance; }
        }
        private IRectangle FooterBand
        {
            get { return m_FooterBand; }
        }
        private ILabel LblFooter
        {
            get { return m_LblFooter; }
        }
        private IBitmap Image2
        {
            get { return m_Image2; }
        }
        private IButton BtnReturn
        {
            get { return m_BtnReturn; }
        }
        private ILabel Label1
        {
            get { return m_Label1; }
        }
        private ITextBox TextBox1
        {
            get { return m_TextBox1; }
        }
        private ILabel Label2
        {
            get { return m_Label2; }
        }
        private ILabel Label3
        {
            get { return m_Label3; }
        }
        private ILabel Label4
        {
            get { return m_Label4; }
        }
        private ILabel Label5
        {
            get { return m_Label5; }
        }
        private ITextBox TextBox2
        {
            get { return m_TextBox2; }
        }
        #endregion

        #region Screen Tags
        /// <summary>
        /// Ignores both arguments, so writing a screen tag through this interface has no effect on
        /// this screen.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag) {}
        /// <summary>
        /// Returns null for every name; this screen defines no screen tags of its own.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }
        /// <summary>
        /// Turns an expression such as "#Flow.valuescript" into a runtime call string: it takes the
        /// part before the first dot, finds that screen tag, keeps the last '/' segment of the
        /// tag's name and re-appends the dotted suffix. Any exception in these steps is swallowed,
        /// and null is returned.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // With no dot in the expression, the single-element array lets the rest of the
                // method treat `expr[0]` the same way in both cases.
                string[] expr = new string[] { screenTagExpr };
                // `Contains('.')` uses the char overload from `System.Linq`, which is why that
                // namespace is imported.
                if (screenTagExpr.Contains('.'))
                {
                    // for '?varName.valuescript', do a split to retrieve the part 'varName' which is to be evaluated for finding the tag
                    expr = screenTagExpr.Split('.');
                }
                // Removes every '#' from the first segment before the lookup, so "#Flow" and
                // "Flow" find the same tag.
                string tagName = getScreenTag(expr[0].Replace('#'.ToString(), ""))._Name;
                if (string.IsNullOrEmpty(tagName))
                    return null;

                // Keeps only the text after the last '/'; for example "Area/Pump/Flow" becomes
                // "Flow", and a name with no '/' is kept as it is.
                tagName = tagName.Split('/').Last();

                //// if element at index 0 was varName and index 1 was valuescript, we can concatenate the index 0 and index 1 to get our tag for runtime call
                if (expr.Length > 1)
                {
                    // Rebuilds the suffix one segment at a time, so "Flow" plus ["valuescript"]
                    // gives "Flow.valuescript"; a segment left empty by two dots in a row is kept
                    // as an empty part.
                    for (int i = 1; i < expr.Length; i++)
                    {
                        tagName += '.' + expr[i];
                    }
                }

                // The trimmed name is passed to `ScreenTagItem.NormalizeRuntimeCall`, and its
                // result is returned as it is.
                return ScreenTagItem.NormalizeRuntimeCall(tagName);
            }
            catch { }
            
            // Reached when the `try` block throws, for example because the tag lookup gives
            // nothing; callers must handle null.
            return null;
        }
        /// <summary>
        /// Raised by `OnScreenTagChanging` with the screen tag's name; registration goes through
        /// `RegisterOnScreenTagChanging` so that the same handler is not added twice.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removes any existing subscription with the same method and target before adding, so
        /// repeated registration of one handler leaves exactly one copy and it is called once per
        /// change.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else
            {
                // Equal method and target count as a duplicate, so a different delegate instance
                // wrapping the same method on the same object is replaced rather than stacked.
                this.UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }

        }
        /// <summary>
        /// Compares by method and target instead of delegate reference, so it removes a matching
        /// handler even when the caller passes a new delegate instance; with no subscribers it does
        /// nothing.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // `GetInvocationList` returns an array, so removing delegates from the event
                // inside this loop does not change the sequence being walked.
                foreach (Delegate del in ScreenTagChanging.GetInvocationList())
                {
                    // Every matching entry is removed, not just the first, which also clears
                    // duplicates added by other means.
                    if (del.Method == handler.Method && del.Target == handler.Target)
                        ScreenTagChanging -= (ScreenTagChangingHandler)del;
                }
            }
        }
        /// <summary>
        /// Does nothing when no handler is registered; otherwise handlers run in the order they
        /// were added.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }
        /// <summary>
        /// Handled like `ScreenTagChanging`: `RegisterOnScreenTagChanged` removes any existing copy
        /// of the same method and target before adding it again.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Re-registering a handler moves it to the end of the invocation list, because it is
        /// removed first and then added.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else 
            {
                this.UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }

        }
        /// <summary>
        /// Removes every subscription whose method and target match the handler passed in.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate del in ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                        ScreenTagChanged -= (ScreenTagChangedHandler)del;
                }
            }
        }
        /// <summary>
        /// Raises the changed event only when at least one handler is registered.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }
        #endregion

        #region Methods Responsible for CC cleanup
        /// <summary>
        /// Releases each looked-up screen object and sets its field to null, so a second call finds
        /// nulls and skips them. The window is released differently, see the last step.
        /// </summary>
        public void Dispose()
        {
            // Dispose is called before the field is cleared, and the field is cleared even if the
            // object was shared with the document.
            if (m_LblHeading != null) { m_LblHeading.Dispose(); m_LblHeading = null; }
            if (m_LblSubheading != null) { m_LblSubheading.Dispose(); m_LblSubheading = null; }
            if (m_CardMeasured != null) { m_CardMeasured.Dispose(); m_CardMeasured = null; }
            if (m_LblMeasured != null) { m_LblMeasured.Dispose(); m_LblMeasured = null; }
            if (m_ValMeasured != null) { m_ValMeasured.Dispose(); m_ValMeasured = null; }
            if (m_HintMeasured != null) { m_HintMeasured.Dispose(); m_HintMeasured = null; }
            if (m_CardForecast != null) { m_CardForecast.Dispose(); m_CardForecast = null; }
            if (m_LblForecast != null) { m_LblForecast.Dispose(); m_LblForecast = null; }
            if (m_ValForecast != null) { m_ValForecast.Dispose(); m_ValForecast = null; }
            if (m_HintForecast != null) { m_HintForecast.Dispose(); m_HintForecast = null; }
            if (m_CardLower != null) { m_CardLower.Dispose(); m_CardLower = null; }
            if (m_LblLower != null) { m_LblLower.Dispose(); m_LblLower = null; }
            if (m_ValLower != null) { m_ValLower.Dispose(); m_ValLower = null; }
            if (m_HintLower != null) { m_HintLower.Dispose(); m_HintLower = null; }
            if (m_CardReference != null) { m_CardReference.Dispose(); m_CardReference = null; }
            if (m_LblReference != null) { m_LblReference.Dispose(); m_LblReference = null; }
            if (m_ValReference != null) { m_ValReference.Dispose(); m_ValReference = null; }
            if (m_HintReference != null) { m_HintReference.Dispose(); m_HintReference = null; }
            if (m_ChartPanel != null) { m_ChartPanel.Dispose(); m_ChartPanel = null; }
            if (m_LblChart != null) { m_LblChart.Dispose(); m_LblChart = null; }
            if (m_ChartForecastProfile != null) { m_ChartForecastProfile.Dispose(); m_ChartForecastProfile = null; }
            if (m_HintChart != null) { m_HintChart.Dispose(); m_HintChart = null; }
            if (m_EvidencePanel != null) { m_EvidencePanel.Dispose(); m_EvidencePanel = null; }
            if (m_LblEvidence != null) { m_LblEvidence.Dispose(); m_LblEvidence = null; }
            if (m_LblStrainer != null) { m_LblStrainer.Dispose(); m_LblStrainer = null; }
            if (m_ValStrainer != null) { m_ValStrainer.Dispose(); m_ValStrainer = null; }
            if (m_LblSpeed != null) { m_LblSpeed.Dispose(); m_LblSpeed = null; }
            if (m_ValSpeed != null) { m_ValSpeed.Dispose(); m_ValSpeed = null; }
            if (m_LblUpper != null) { m_LblUpper.Dispose(); m_LblUpper = null; }
            if (m_ValUpper != null) { m_ValUpper.Dispose(); m_ValUpper = null; }
            if (m_LblAdvisory != null) { m_LblAdvisory.Dispose(); m_LblAdvisory = null; }
            if (m_ValAdvisory != null) { m_ValAdvisory.Dispose(); m_ValAdvisory = null; }
            if (m_LblScenarioControl != null) { m_LblScenarioControl.Dispose(); m_LblScenarioControl = null; }
            if (m_ValScenarioControl != null) { m_ValScenarioControl.Dispose(); m_ValScenarioControl = null; }
            if (m_HintScenarioControl != null) { m_HintScenarioControl.Dispose(); m_HintScenarioControl = null; }
            if (m_BtnRestriction != null) { m_BtnRestriction.Dispose(); m_BtnRestriction = null; }
            if (m_BtnRecoverPump != null) { m_BtnRecoverPump.Dispose(); m_BtnRecoverPump = null; }
            if (m_BtnThermalProcess != null) { m_BtnThermalProcess.Dispose(); m_BtnThermalProcess = null; }
            if (m_LblEvents != null) { m_LblEvents.Dispose(); m_LblEvents = null; }
            if (m_EvtMaintenance != null) { m_EvtMaintenance.Dispose(); m_EvtMaintenance = null; }
            if (m_FooterBand != null) { m_FooterBand.Dispose(); m_FooterBand = null; }
            if (m_LblFooter != null) { m_LblFooter.Dispose(); m_LblFooter = null; }
            if (m_Image2 != null) { m_Image2.Dispose(); m_Image2 = null; }
            if (m_BtnReturn != null) { m_BtnReturn.Dispose(); m_BtnReturn = null; }
            if (m_Label1 != null) { m_Label1.Dispose(); m_Label1 = null; }
            if (m_TextBox1 != null) { m_TextBox1.Dispose(); m_TextBox1 = null; }
            if (m_Label2 != null) { m_Label2.Dispose(); m_Label2 = null; }
            if (m_Label3 != null) { m_Label3.Dispose(); m_Label3 = null; }
            if (m_Label4 != null) { m_Label4.Dispose(); m_Label4 = null; }
            if (m_Label5 != null) { m_Label5.Dispose(); m_Label5 = null; }
            if (m_TextBox2 != null) { m_TextBox2.Dispose(); m_TextBox2 = null; }
            // Only clears the static reference and does not call `Dispose` or `Close` on the
            // window; because the field is static, this also takes the window away from any other
            // live instance.
            if(m_oWindow != null) { m_oWindow = null; }  
        }
        #endregion
    }
}

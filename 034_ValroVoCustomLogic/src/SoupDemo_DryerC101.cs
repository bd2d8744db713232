/*
 * Binds a graphics document's named objects to typed fields, supplies the functions that turn
 * plant-tag values into what the screen displays, and handles the screen's button clicks. The host
 * must assign Document before anything else, because that setter fills every field and the window
 * that the other members read; Dispose later releases them all. Display functions come in sets
 * that share a suffix: GetTags names the tags to read, GetScreenTags names none, and Func reduces
 * the values to one result. Two button handlers write different numbers into the same simulation
 * tag, and a third writes a screen name into the tag that selects the screen. The remaining public
 * methods start named services, and the screen-tag events keep each handler registered at most
 * once.
 */
namespace ValroVo.CustomLogic
{
    using System;
    using System.Linq;
    using Graphics;
    using Graphics.Objects.ScriptObjects;
    using Kernel.AppClient;
    using Kernel.Logic;
    using Kernel.Tag;
    public class SoupDemo_DryerC101 : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance of this class shares one window: assigning Document on any
        /// instance replaces it for all, and Dispose on any instance clears it for all.
        /// </summary>
        private static IGWindow m_oWindow;
        
        private static bool IsRunningWeb;
        
        /// <summary>
        /// Each field below holds the graphic object whose name matches the field without its m_
        /// prefix. The Document setter fills it and Dispose releases it. It is null before the
        /// setter runs, after Dispose, or when the document has no object of that name.
        /// </summary>
        private IRectangle m_FooterBand;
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
        private IScatterGraph m_ChartForecastProfile;
        private ILabel m_HintChart;
        private IRectangle m_EvidencePanel;
        private ILabel m_LblEvidence;
        private ILabel m_LblStrainer;
        private ITextBox m_ValStrainer;
        private ILabel m_LblSpeed;
        private ITextBox m_ValSpeed;
        private ILabel m_LblAdvisory;
        private ITextBox m_ValAdvisory;
        private ILabel m_LblScenarioControl;
        private ITextBox m_ValScenarioControl;
        private ILabel m_HintScenarioControl;
        private IButton m_BtnRestriction;
        private IButton m_BtnRecoverPump;
        private ILabel m_LblFooter;
        private IButton m_BtnReturn;
        private IBitmap m_Image3;
        private ILabel m_LblEvents;
        private IGAlarmViewer m_EvtMaintenance;
        private ILabel m_Label1;
        private ITextBox m_TextBox1;
        private ILabel m_Label2;
        /// <summary>
        /// Write-only entry point the host uses to hand over the loaded document. It caches the
        /// window first and then looks up every graphic object by its exact designer name, so a
        /// renamed object in the document must be renamed in its string here too.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // Because the target is static, this line also changes what Width, Height, Title
                // and the other window helpers act on for every other instance.
                m_oWindow = value.getWindow();
                // Each explicit cast throws InvalidCastException if the object with that name has
                // a different type, which stops the setter partway with later fields still null; a
                // null result from the lookup casts to null without error, and Dispose allows for
                // that.
                this.m_FooterBand = ((IRectangle)(value.getScriptGraphicObjectByName("FooterBand")));
                this.m_LblHeading = ((ILabel)(value.getScriptGraphicObjectByName("LblHeading")));
                this.m_LblSubheading = ((ILabel)(value.getScriptGraphicObjectByName("LblSubheading")));
                this.m_CardMeasured = ((IRectangle)(value.getScriptGraphicObjectByName("CardMeasured")));
                this.m_LblMeasured = ((ILabel)(value.getScriptGraphicObjectByName("LblMeasured")));
                this.m_ValMeasured = ((ITextBox)(value.getScriptGraphicObjectByName("ValMeasured")));
                this.m_HintMeasured = ((ILabel)(value.getScriptGraphicObjectByName("HintMeasured")));
                this.m_CardForecast = ((IRectangle)(value.getScriptGraphicObjectByName("CardForecast")));
                this.m_LblForecast = ((ILabel)(value.getScriptGraphicObjectByName("LblForecast")));
                this.m_ValForecast = ((ITextBox)(value.getScriptGraphicObjectByName("ValForecast")));
                this.m_HintForecast = ((ILabel)(value.getScriptGraphicObjectByName("HintForecast")));
                this.m_CardLower = ((IRectangle)(value.getScriptGraphicObjectByName("CardLower")));
                this.m_LblLower = ((ILabel)(value.getScriptGraphicObjectByName("LblLower")));
                this.m_ValLower = ((ITextBox)(value.getScriptGraphicObjectByName("ValLower")));
                this.m_HintLower = ((ILabel)(value.getScriptGraphicObjectByName("HintLower")));
                this.m_CardReference = ((IRectangle)(value.getScriptGraphicObjectByName("CardReference")));
                this.m_LblReference = ((ILabel)(value.getScriptGraphicObjectByName("LblReference")));
                this.m_ValReference = ((ITextBox)(value.getScriptGraphicObjectByName("ValReference")));
                this.m_HintReference = ((ILabel)(value.getScriptGraphicObjectByName("HintReference")));
                this.m_ChartPanel = ((IRectangle)(value.getScriptGraphicObjectByName("ChartPanel")));
                this.m_LblChart = ((ILabel)(value.getScriptGraphicObjectByName("LblChart")));
                this.m_ChartForecastProfile = ((IScatterGraph)(value.getScriptGraphicObjectByName("ChartForecastProfile")));
                this.m_HintChart = ((ILabel)(value.getScriptGraphicObjectByName("HintChart")));
                this.m_EvidencePanel = ((IRectangle)(value.getScriptGraphicObjectByName("EvidencePanel")));
                this.m_LblEvidence = ((ILabel)(value.getScriptGraphicObjectByName("LblEvidence")));
                this.m_LblStrainer = ((ILabel)(value.getScriptGraphicObjectByName("LblStrainer")));
                this.m_ValStrainer = ((ITextBox)(value.getScriptGraphicObjectByName("ValStrainer")));
                this.m_LblSpeed = ((ILabel)(value.getScriptGraphicObjectByName("LblSpeed")));
                this.m_ValSpeed = ((ITextBox)(value.getScriptGraphicObjectByName("ValSpeed")));
                this.m_LblAdvisory = ((ILabel)(value.getScriptGraphicObjectByName("LblAdvisory")));
                this.m_ValAdvisory = ((ITextBox)(value.getScriptGraphicObjectByName("ValAdvisory")));
                this.m_LblScenarioControl = ((ILabel)(value.getScriptGraphicObjectByName("LblScenarioControl")));
                this.m_ValScenarioControl = ((ITextBox)(value.getScriptGraphicObjectByName("ValScenarioControl")));
                this.m_HintScenarioControl = ((ILabel)(value.getScriptGraphicObjectByName("HintScenarioControl")));
                this.m_BtnRestriction = ((IButton)(value.getScriptGraphicObjectByName("BtnRestriction")));
                this.m_BtnRecoverPump = ((IButton)(value.getScriptGraphicObjectByName("BtnRecoverPump")));
                this.m_LblFooter = ((ILabel)(value.getScriptGraphicObjectByName("LblFooter")));
                this.m_BtnReturn = ((IButton)(value.getScriptGraphicObjectByName("BtnReturn")));
                this.m_Image3 = ((IBitmap)(value.getScriptGraphicObjectByName("Image3")));
                this.m_LblEvents = ((ILabel)(value.getScriptGraphicObjectByName("LblEvents")));
                this.m_EvtMaintenance = ((IGAlarmViewer)(value.getScriptGraphicObjectByName("EvtMaintenance")));
                this.m_Label1 = ((ILabel)(value.getScriptGraphicObjectByName("Label1")));
                this.m_TextBox1 = ((ITextBox)(value.getScriptGraphicObjectByName("TextBox1")));
                this.m_Label2 = ((ILabel)(value.getScriptGraphicObjectByName("Label2")));
            }
        }
        
        /// <summary>
        /// The window helpers below read or write the shared static window directly, with no null
        /// check, so they throw NullReferenceException if called before Document is set or after
        /// Dispose has cleared the window.
        /// </summary>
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
        
        /// <summary>
        /// Maximize, Minimize, Restore, Close, Print and PrintTo pass straight through to the
        /// window, with the same null rule as the properties above.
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
        
        private static void PrintTo(string printerName)
        {
            m_oWindow.PrintTo(printerName);
        }
        
        /// <summary>
        /// Read-only wrappers over the cached fields. Each returns whatever the Document setter
        /// stored, which is null for a name the document lacks and also null after Dispose.
        /// </summary>
        private IRectangle FooterBand
        {
            get
            {
                return this.m_FooterBand;
            }
        }
        
        private ILabel LblHeading
        {
            get
            {
                return this.m_LblHeading;
            }
        }
        
        private ILabel LblSubheading
        {
            get
            {
                return this.m_LblSubheading;
            }
        }
        
        private IRectangle CardMeasured
        {
            get
            {
                return this.m_CardMeasured;
            }
        }
        
        private ILabel LblMeasured
        {
            get
            {
                return this.m_LblMeasured;
            }
        }
        
        private ITextBox ValMeasured
        {
            get
            {
                return this.m_ValMeasured;
            }
        }
        
        private ILabel HintMeasured
        {
            get
            {
                return this.m_HintMeasured;
            }
        }
        
        private IRectangle CardForecast
        {
            get
            {
                return this.m_CardForecast;
            }
        }
        
        private ILabel LblForecast
        {
            get
            {
                return this.m_LblForecast;
            }
        }
        
        private ITextBox ValForecast
        {
            get
            {
                return this.m_ValForecast;
            }
        }
        
        private ILabel HintForecast
        {
            get
            {
                return this.m_HintForecast;
            }
        }
        
        private IRectangle CardLower
        {
            get
            {
                return this.m_CardLower;
            }
        }
        
        private ILabel LblLower
        {
            get
            {
                return this.m_LblLower;
            }
        }
        
        private ITextBox ValLower
        {
            get
            {
                return this.m_ValLower;
            }
        }
        
        private ILabel HintLower
        {
            get
            {
                return this.m_HintLower;
            }
        }
        
        private IRectangle CardReference
        {
            get
            {
                return this.m_CardReference;
            }
        }
        
        private ILabel LblReference
        {
            get
            {
                return this.m_LblReference;
            }
        }
        
        private ITextBox ValReference
        {
            get
            {
                return this.m_ValReference;
            }
        }
        
        private ILabel HintReference
        {
            get
            {
                return this.m_HintReference;
            }
        }
        
        private IRectangle ChartPanel
        {
            get
            {
                return this.m_ChartPanel;
            }
        }
        
        private ILabel LblChart
        {
            get
            {
                return this.m_LblChart;
            }
        }
        
        private IScatterGraph ChartForecastProfile
        {
            get
            {
                return this.m_ChartForecastProfile;
            }
        }
        
        private ILabel HintChart
        {
            get
            {
                return this.m_HintChart;
            }
        }
        
        private IRectangle EvidencePanel
        {
            get
            {
                return this.m_EvidencePanel;
            }
        }
        
        private ILabel LblEvidence
        {
            get
            {
                return this.m_LblEvidence;
            }
        }
        
        private ILabel LblStrainer
        {
            get
            {
                return this.m_LblStrainer;
            }
        }
        
        private ITextBox ValStrainer
        {
            get
            {
                return this.m_ValStrainer;
            }
        }
        
        private ILabel LblSpeed
        {
            get
            {
                return this.m_LblSpeed;
            }
        }
        
        private ITextBox ValSpeed
        {
            get
            {
                return this.m_ValSpeed;
            }
        }
        
        private ILabel LblAdvisory
        {
            get
            {
                return this.m_LblAdvisory;
            }
        }
        
        private ITextBox ValAdvisory
        {
            get
            {
                return this.m_ValAdvisory;
            }
        }
        
        private ILabel LblScenarioControl
        {
            get
            {
                return this.m_LblScenarioControl;
            }
        }
        
        private ITextBox ValScenarioControl
        {
            get
            {
                return this.m_ValScenarioControl;
            }
        }
        
        private ILabel HintScenarioControl
        {
            get
            {
                return this.m_HintScenarioControl;
            }
        }
        
        private IButton BtnRestriction
        {
            get
            {
                return this.m_BtnRestriction;
            }
        }
        
        private IButton BtnRecoverPump
        {
            get
            {
                return this.m_BtnRecoverPump;
            }
        }
        
        private ILabel LblFooter
        {
            get
            {
                return this.m_LblFooter;
            }
        }
        
        private IButton BtnReturn
        {
            get
            {
                return this.m_BtnReturn;
            }
        }
        
        private IBitmap Image3
        {
            get
            {
                return this.m_Image3;
            }
        }
        
        private ILabel LblEvents
        {
            get
            {
                return this.m_LblEvents;
            }
        }
        
        private IGAlarmViewer EvtMaintenance
        {
            get
            {
                return this.m_EvtMaintenance;
            }
        }
        
        private ILabel Label1
        {
            get
            {
                return this.m_Label1;
            }
        }
        
        private ITextBox TextBox1
        {
            get
            {
                return this.m_TextBox1;
            }
        }
        
        private ILabel Label2
        {
            get
            {
                return this.m_Label2;
            }
        }
        /// <summary>
        /// Keeps no screen tags: any name and tag passed in are ignored.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }
        /// <summary>
        /// Returns null for every name, which matches the empty arrays that every GetScreenTags
        /// method returns.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }
        /// <summary>
        /// Turns a screen-tag expression into a runtime call. It keeps the first dotted part,
        /// strips every '#' from it, and looks up the screen tag. It keeps only the text after the
        /// last '/' in that tag's name and then reattaches the remaining dotted parts. Example:
        /// "#Foo.Bar.Baz" splits into "#Foo", "Bar" and "Baz"; the lookup uses "Foo"; if the tag's
        /// name is "Screen/Foo", the call built is "Foo.Bar.Baz". Any exception along the way ends
        /// in a null result.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Starts as a one-element array so that an expression without a dot still has its
                // whole text at index 0.
                string[] expressions = new string[] {
                        screenTagExpr};
                if (screenTagExpr.Contains("."))
                {
                    expressions = screenTagExpr.Split(new char[] {
                                '.'});
                }
                // The char-to-string conversion gives "#", so every '#' in the first part is
                // removed before the lookup, not just a leading one.
                string l_strName = getScreenTag(expressions[0].Replace(System.Convert.ToChar("#").ToString(), ""))._Name;
                // A null or empty tag name returns null before the split, so no runtime call is
                // ever built from an empty name.
                if (string.IsNullOrEmpty(l_strName))
                {
                    return null;
                }
                // With no '/' in the name, Split yields a single element and Last returns the
                // whole name unchanged.
                l_strName = l_strName.Split(new char[] {
                            '/'}).Last();
                // Members after the first dot are appended in their original order, each preceded
                // by a dot, so nested member paths survive the rename.
                if ((expressions.Length > 1))
                {
                    for (int i = 1; i < expressions.Length; i++)
                    {
                        l_strName = (l_strName + ("." + expressions[i]));
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(l_strName);
            }
            catch
            {
            }
            // Reached only when the try block throws, since every path through the try block
            // returns.
            return null;
        }
        /// <summary>
        /// Called when any screen's tag value is about to change.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;
        
        /// <summary>
        /// Adds a handler while keeping at most one copy of it. Any existing entries with the same
        /// method and target are removed first, so calling this twice with the same handler still
        /// invokes it once per event.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // With no subscribers there is nothing to remove, so the handler is added straight
            // away.
            if ((this.ScreenTagChanging == null))
            {
                this.ScreenTagChanging = (this.ScreenTagChanging + handler);
                return;
            }
            this.UnregisterOnScreenTagChanging(handler);
            this.ScreenTagChanging = (this.ScreenTagChanging + handler);
        }
        
        /// <summary>
        /// Matches on Method and Target rather than on delegate identity, so a handler passed as a
        /// new delegate instance still removes the entry made from the same method on the same
        /// object. Every matching entry is removed, not only the first.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if ((this.ScreenTagChanging != null))
            {
                // GetInvocationList returns an array, so removing entries from the event inside
                // the loop does not disturb the iteration.
                foreach (var handlerEntry in this.ScreenTagChanging.GetInvocationList())
                {
                    if ((handlerEntry.Method == handler.Method && handlerEntry.Target == handler.Target))
                    {
                        this.ScreenTagChanging = (ScreenTagChangingHandler)Delegate.Remove(this.ScreenTagChanging, handlerEntry);
                    }
                }
            }
        }
        /// <summary>
        /// The null check skips raising the event when nobody has subscribed, which would otherwise
        /// throw NullReferenceException.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if ((this.ScreenTagChanging != null))
            {
                this.ScreenTagChanging(screenTag);
            }
        }
        /// <summary>
        /// Called after any screen's tag value has been changed.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        
        /// <summary>
        /// Same single-registration rule as RegisterOnScreenTagChanging, applied to the changed
        /// event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((this.ScreenTagChanged == null))
            {
                this.ScreenTagChanged = (this.ScreenTagChanged + handler);
                return;
            }
            this.UnregisterOnScreenTagChanged(handler);
            this.ScreenTagChanged = (this.ScreenTagChanged + handler);
        }
        
        /// <summary>
        /// Removes every entry whose method and target match the handler, using the same array-copy
        /// iteration as above.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((this.ScreenTagChanged != null))
            {
                foreach (var handlerEntry in this.ScreenTagChanged.GetInvocationList())
                {
                    if ((handlerEntry.Method == handler.Method && handlerEntry.Target == handler.Target))
                    {
                        this.ScreenTagChanged = (ScreenTagChangedHandler)Delegate.Remove(this.ScreenTagChanged, handlerEntry);
                    }
                }
            }
        }
        /// <summary>
        /// Raises the changed event only when at least one handler is registered.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if ((this.ScreenTagChanged != null))
            {
                this.ScreenTagChanged(screenTag);
            }
        }
        /// <summary>
        /// Releases every cached graphic object and clears its field, then clears the shared
        /// window. Each step first checks for null, so a second call does nothing and an object
        /// missing from the document is skipped.
        /// </summary>
        public void Dispose()
        {
            // Clearing the field after Dispose makes the accessor return null and keeps a later
            // Dispose call from disposing the same object again.
            if ((this.m_FooterBand != null))
            {
                this.m_FooterBand.Dispose();
                this.m_FooterBand = null;
            }
            if ((this.m_LblHeading != null))
            {
                this.m_LblHeading.Dispose();
                this.m_LblHeading = null;
            }
            if ((this.m_LblSubheading != null))
            {
                this.m_LblSubheading.Dispose();
                this.m_LblSubheading = null;
            }
            if ((this.m_CardMeasured != null))
            {
                this.m_CardMeasured.Dispose();
                this.m_CardMeasured = null;
            }
            if ((this.m_LblMeasured != null))
            {
                this.m_LblMeasured.Dispose();
                this.m_LblMeasured = null;
            }
            if ((this.m_ValMeasured != null))
            {
                this.m_ValMeasured.Dispose();
                this.m_ValMeasured = null;
            }
            if ((this.m_HintMeasured != null))
            {
                this.m_HintMeasured.Dispose();
                this.m_HintMeasured = null;
            }
            if ((this.m_CardForecast != null))
            {
                this.m_CardForecast.Dispose();
                this.m_CardForecast = null;
            }
            if ((this.m_LblForecast != null))
            {
                this.m_LblForecast.Dispose();
                this.m_LblForecast = null;
            }
            if ((this.m_ValForecast != null))
            {
                this.m_ValForecast.Dispose();
                this.m_ValForecast = null;
            }
            if ((this.m_HintForecast != null))
            {
                this.m_HintForecast.Dispose();
                this.m_HintForecast = null;
            }
            if ((this.m_CardLower != null))
            {
                this.m_CardLower.Dispose();
                this.m_CardLower = null;
            }
            if ((this.m_LblLower != null))
            {
                this.m_LblLower.Dispose();
                this.m_LblLower = null;
            }
            if ((this.m_ValLower != null))
            {
                this.m_ValLower.Dispose();
                this.m_ValLower = null;
            }
            if ((this.m_HintLower != null))
            {
                this.m_HintLower.Dispose();
                this.m_HintLower = null;
            }
            if ((this.m_CardReference != null))
            {
                this.m_CardReference.Dispose();
                this.m_CardReference = null;
            }
            if ((this.m_LblReference != null))
            {
                this.m_LblReference.Dispose();
                this.m_LblReference = null;
            }
            if ((this.m_ValReference != null))
            {
                this.m_ValReference.Dispose();
                this.m_ValReference = null;
            }
            if ((this.m_HintReference != null))
            {
                this.m_HintReference.Dispose();
                this.m_HintReference = null;
            }
            if ((this.m_ChartPanel != null))
            {
                this.m_ChartPanel.Dispose();
                this.m_ChartPanel = null;
            }
            if ((this.m_LblChart != null))
            {
                this.m_LblChart.Dispose();
                this.m_LblChart = null;
            }
            if ((this.m_ChartForecastProfile != null))
            {
                this.m_ChartForecastProfile.Dispose();
                this.m_ChartForecastProfile = null;
            }
            if ((this.m_HintChart != null))
            {
                this.m_HintChart.Dispose();
                this.m_HintChart = null;
            }
            if ((this.m_EvidencePanel != null))
            {
                this.m_EvidencePanel.Dispose();
                this.m_EvidencePanel = null;
            }
            if ((this.m_LblEvidence != null))
            {
                this.m_LblEvidence.Dispose();
                this.m_LblEvidence = null;
            }
            if ((this.m_LblStrainer != null))
            {
                this.m_LblStrainer.Dispose();
                this.m_LblStrainer = null;
            }
            if ((this.m_ValStrainer != null))
            {
                this.m_ValStrainer.Dispose();
                this.m_ValStrainer = null;
            }
            if ((this.m_LblSpeed != null))
            {
                this.m_LblSpeed.Dispose();
                this.m_LblSpeed = null;
            }
            if ((this.m_ValSpeed != null))
            {
                this.m_ValSpeed.Dispose();
                this.m_ValSpeed = null;
            }
            if ((this.m_LblAdvisory != null))
            {
                this.m_LblAdvisory.Dispose();
                this.m_LblAdvisory = null;
            }
            if ((this.m_ValAdvisory != null))
            {
                this.m_ValAdvisory.Dispose();
                this.m_ValAdvisory = null;
            }
            if ((this.m_LblScenarioControl != null))
            {
                this.m_LblScenarioControl.Dispose();
                this.m_LblScenarioControl = null;
            }
            if ((this.m_ValScenarioControl != null))
            {
                this.m_ValScenarioControl.Dispose();
                this.m_ValScenarioControl = null;
            }
            if ((this.m_HintScenarioControl != null))
            {
                this.m_HintScenarioControl.Dispose();
                this.m_HintScenarioControl = null;
            }
            if ((this.m_BtnRestriction != null))
            {
                this.m_BtnRestriction.Dispose();
                this.m_BtnRestriction = null;
            }
            if ((this.m_BtnRecoverPump != null))
            {
                this.m_BtnRecoverPump.Dispose();
                this.m_BtnRecoverPump = null;
            }
            if ((this.m_LblFooter != null))
            {
                this.m_LblFooter.Dispose();
                this.m_LblFooter = null;
            }
            if ((this.m_BtnReturn != null))
            {
                this.m_BtnReturn.Dispose();
                this.m_BtnReturn = null;
            }
            if ((this.m_Image3 != null))
            {
                this.m_Image3.Dispose();
                this.m_Image3 = null;
            }
            if ((this.m_LblEvents != null))
            {
                this.m_LblEvents.Dispose();
                this.m_LblEvents = null;
            }
            if ((this.m_EvtMaintenance != null))
            {
                this.m_EvtMaintenance.Dispose();
                this.m_EvtMaintenance = null;
            }
            if ((this.m_Label1 != null))
            {
                this.m_Label1.Dispose();
                this.m_Label1 = null;
            }
            if ((this.m_TextBox1 != null))
            {
                this.m_TextBox1.Dispose();
                this.m_TextBox1 = null;
            }
            if ((this.m_Label2 != null))
            {
                this.m_Label2.Dispose();
                this.m_Label2 = null;
            }
            // The window is only dropped, not closed or disposed. Because the field is static,
            // this also clears the window for any other live instance.
            if ((m_oWindow != null))
            {
                m_oWindow = null;
            }
        }
        /// <summary>
        /// Returns the raw value of the first tag in the array it receives, so that array needs at
        /// least one element. The GetTags method with the same suffix lists exactly one tag.
        /// </summary>
        public object Func____b168b72a_249a_47ff_95e9_0585e1444724(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Lists the single plant tag the matching function reads. Passing true to GetTagProperty
        /// is the same for every lookup in this class.
        /// </summary>
        public ITagProperty[] GetTagsb168b72a_249a_47ff_95e9_0585e1444724()
        {
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty("SOUPDRYER.DewPoint;0", true)};
        }
        /// <summary>
        /// Every GetScreenTags method in this class returns an empty array: none of these displays
        /// depends on a screen tag.
        /// </summary>
        public ITagProperty[] GetScreenTagsb168b72a_249a_47ff_95e9_0585e1444724()
        {
            return new ITagProperty[0] {
                    };
        }
        public object Func____a4711dfc_50f1_4154_8088_11cd4b239de4(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTagsa4711dfc_50f1_4154_8088_11cd4b239de4()
        {
            // The index is built at run time as text. Convert.ToInt64(59).ToString() gives "59",
            // so the tag name becomes "DRYERC101FORECAST[59].Forecast;0".
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty((("DRYERC101FORECAST[" + Convert.ToInt64(59).ToString()) + "].Forecast;0"), true)};
        }
        public ITagProperty[] GetScreenTagsa4711dfc_50f1_4154_8088_11cd4b239de4()
        {
            return new ITagProperty[0] {
                    };
        }
        public object Func____5b84094e_b082_4a07_a144_c2e3e8f1d185(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags5b84094e_b082_4a07_a144_c2e3e8f1d185()
        {
            // Reads the Upper member of the same array element that the Forecast and Lower lookups
            // use, so all three values come from one entry.
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty((("DRYERC101FORECAST[" + Convert.ToInt64(59).ToString()) + "].Upper;0"), true)};
        }
        public ITagProperty[] GetScreenTags5b84094e_b082_4a07_a144_c2e3e8f1d185()
        {
            return new ITagProperty[0] {
                    };
        }
        public object Func____720dac6e_969c_476f_b111_423887f041c0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags720dac6e_969c_476f_b111_423887f041c0()
        {
            // The reference value is read from the same SOUPDRYER group as the measured dew point.
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty("SOUPDRYER.DewPointRef;0", true)};
        }
        public ITagProperty[] GetScreenTags720dac6e_969c_476f_b111_423887f041c0()
        {
            return new ITagProperty[0] {
                    };
        }
        public object Func____dc0fea14_2dc9_461c_924d_fc1af6059509(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTagsdc0fea14_2dc9_461c_924d_fc1af6059509()
        {
            // Same element-59 name construction as the Forecast lookup, but for the Lower member.
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty((("DRYERC101FORECAST[" + Convert.ToInt64(59).ToString()) + "].Lower;0"), true)};
        }
        public ITagProperty[] GetScreenTagsdc0fea14_2dc9_461c_924d_fc1af6059509()
        {
            return new ITagProperty[0] {
                    };
        }
        public object Func____841f0576_b687_4f3c_92a2_77d1ff284e6c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags841f0576_b687_4f3c_92a2_77d1ff284e6c()
        {
            // Reads the Loaded flag, which the activation rule text names as one of its
            // conditions.
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty("SOUPDRYER.Loaded;0", true)};
        }
        public ITagProperty[] GetScreenTags841f0576_b687_4f3c_92a2_77d1ff284e6c()
        {
            return new ITagProperty[0] {
                    };
        }
        /// <summary>
        /// True only when both tag values are true. For example, if the advisory is true and the
        /// other tag is false, the result is false; only true and true gives true. Each value is
        /// cast to bool, so a value that cannot convert throws instead of giving false.
        /// </summary>
        public object Func____fb1426ce_e255_4e86_a2bb_2ed05d95675a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (((bool)(Dynamic_Tag_Var_For_Script[0].ValueScript)) && ((bool)(Dynamic_Tag_Var_For_Script[1].ValueScript)));
        }
        public ITagProperty[] GetTagsfb1426ce_e255_4e86_a2bb_2ed05d95675a()
        {
            // The order of this array matters: index 0 is the advisory flag and index 1 is the
            // second tag, matching how the function above reads them.
            return new ITagProperty[2] {
                    ViewerTagManager.GetTagProperty("DRYERC101ADVISORY;0", true),
                    ViewerTagManager.GetTagProperty("BLINK750;0", true)};
        }
        public ITagProperty[] GetScreenTagsfb1426ce_e255_4e86_a2bb_2ed05d95675a()
        {
            return new ITagProperty[0] {
                    };
        }
        public object Func____36f93557_0d97_424f_afad_9b1c39f9951b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the advisory flag value unchanged, with no cast, unlike the combined
            // function above.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags36f93557_0d97_424f_afad_9b1c39f9951b()
        {
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty("DRYERC101ADVISORY;0", true)};
        }
        public ITagProperty[] GetScreenTags36f93557_0d97_424f_afad_9b1c39f9951b()
        {
            return new ITagProperty[0] {
                    };
        }
        public object Func____99623158_7738_4bbb_a5cc_ee9cedd5dc5b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Reads the same tag that the restriction and recover buttons write, so a click shows
            // up in whatever this value drives on its next read.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public ITagProperty[] GetTags99623158_7738_4bbb_a5cc_ee9cedd5dc5b()
        {
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true)};
        }
        public ITagProperty[] GetScreenTags99623158_7738_4bbb_a5cc_ee9cedd5dc5b()
        {
            return new ITagProperty[0] {
                    };
        }
        /// <summary>
        /// Click handler for the restriction button; the sender is not used.
        /// </summary>
        public void BtnRestriction_MouseUp(ILogicalUnit sender)
        {
            // Writes 45 into the simulation tag. The recover handler writes 0 into the same tag,
            // so whichever button was clicked last sets the value.
            ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true).ValueScript = ((Kernel.Tag.ScriptVar)(45));
        }
        public ITagProperty[] GetTagsc38fd12c_2da9_4aac_b53c_7d23435e7fae()
        {
            // If the tag lookup throws, the exception is swallowed and slot 0 stays null, so the
            // caller gets a one-element array that holds null instead of an exception.
            ITagProperty[] tagProperties = new ITagProperty[1];
            try
            {
                tagProperties[0] = ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true);
            }
            catch (Exception ex)
            {
            }
            return tagProperties;
        }
        public ITagProperty[] GetScreenTagsc38fd12c_2da9_4aac_b53c_7d23435e7fae()
        {
            return new ITagProperty[0] {
                    };
        }
        /// <summary>
        /// Click handler for the recover button; it resets the tag the restriction button raises.
        /// </summary>
        public void BtnRecoverPump_MouseUp(ILogicalUnit sender)
        {
            // Writes 0, undoing the restriction button's 45 on the same tag.
            ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true).ValueScript = ((Kernel.Tag.ScriptVar)(0));
        }
        public ITagProperty[] GetTags0d4e62a2_8257_4ab9_9085_3402ba774c34()
        {
            // Same error handling as the restriction button's tag list: a failed lookup leaves a
            // null entry.
            ITagProperty[] tagProperties = new ITagProperty[1];
            try
            {
                tagProperties[0] = ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true);
            }
            catch (Exception ex)
            {
            }
            return tagProperties;
        }
        public ITagProperty[] GetScreenTags0d4e62a2_8257_4ab9_9085_3402ba774c34()
        {
            return new ITagProperty[0] {
                    };
        }
        /// <summary>
        /// Click handler that switches the displayed screen by writing to the screen-selection tag.
        /// </summary>
        public void BtnReturn_MouseUp(ILogicalUnit sender)
        {
            // The string must match the name of the target screen exactly, because it is written
            // as the tag value with no check.
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = ((Kernel.Tag.ScriptVar)("SoupDemo_EquipmentHealth"));
        }
        public ITagProperty[] GetTags930a95c8_2c21_47cf_b6b9_6d7f003dc7dd()
        {
            ITagProperty[] tagProperties = new ITagProperty[1];
            try
            {
                // A failed lookup of the screen-selection tag leaves slot 0 null, just as in the
                // two button tag lists above.
                tagProperties[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception ex)
            {
            }
            return tagProperties;
        }
        public ITagProperty[] GetScreenTags930a95c8_2c21_47cf_b6b9_6d7f003dc7dd()
        {
            return new ITagProperty[0] {
                    };
        }
        /// <summary>
        /// Picks which rule text to show from the advisory flag alone. It does not evaluate the
        /// thresholds in the text; those conditions are applied wherever the flag itself is set.
        /// </summary>
        public object Func____d92bbccd_e925_4a5c_8b0d_b26a4a9bd46d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The comparison is against ScriptVar true. Any other value, including false, gives
            // the activation text. While the advisory is active, the screen shows the conditions
            // that reset it.
            if ((Dynamic_Tag_Var_For_Script[0].ValueScript == ((Kernel.Tag.ScriptVar)(true))))
            {
                return "Advisory resets when dew point ≤ -26 °C and both Forecast and Upper Bound are below -20 °C.";
            }
            return "Advisory activates when the dryer is loaded, measured dew point remains below -20 °C, and the +60 s Forecast reaches or exceeds -20 °C while rising above the measured value.";
        }
        public ITagProperty[] GetTagsd92bbccd_e925_4a5c_8b0d_b26a4a9bd46d()
        {
            return new ITagProperty[1] {
                    ViewerTagManager.GetTagProperty("DRYERC101ADVISORY;0", true)};
        }
        public ITagProperty[] GetScreenTagsd92bbccd_e925_4a5c_8b0d_b26a4a9bd46d()
        {
            return new ITagProperty[0] {
                    };
        }
        /// <summary>
        /// Each handler below passes a fixed service name to
        /// RunServiceClientHelper.RunServiceClient and ignores the sender. The string must match
        /// the service name exactly.
        /// </summary>
        public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");
        }
        public void SoupSim_Conveyor(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
        }
        public void SoupSim_Dryer(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
        }
        public void SoupSim_Process(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Process");
        }
        public void SoupSim_Pump(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
        }
        /// <summary>
        /// Starts the service with this exact name, passed the same way as the simulation handlers
        /// above it.
        /// </summary>
        public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
        }
        public void SoupSim_Recover(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }
        /// <summary>
        /// Starts the service named "Startup" the same way. Nothing in this class calls it
        /// directly.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

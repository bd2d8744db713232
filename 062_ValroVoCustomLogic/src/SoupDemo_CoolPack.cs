/*
 * Binds the graphic objects of the cool and pack screen by name and exposes the shared window
 * through static wrappers. It also supplies the script functions that fill each value box from a
 * process tag. The Document setter must run first, because it is the only place that fills the
 * fields read by the accessors, by Dispose and by the window wrappers. Each tag-driven value is
 * served by three methods that share one id suffix: GetTags names the tag, GetScreenTags declares
 * none, and Func____ returns the value of the tag handed back to it. Button handlers write the
 * selected screen tag or pass a service name to RunServiceClient, and Dispose releases every bound
 * object and clears the window reference. The screen tag events keep each handler registered at
 * most once, though this screen stores no screen tags.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic and IDisposable. Its only state is the shared static window, the
    /// bound graphic objects and the two screen tag event lists; nothing else is cached between
    /// calls.
    /// </summary>
    public class SoupDemo_CoolPack : IDocumentLogic, IDisposable
    {
        #region Fields
        
        /// <summary>
        /// Static, so every instance of this class shares one window. The latest Document set
        /// replaces it, and Dispose on any instance clears it for all of them. The static wrappers
        /// below read it directly and throw NullReferenceException while it is null.
        /// </summary>
        private static IGWindow m_oWindow;
        
        private static bool IsRunningWeb;
        
        /// <summary>
        /// This field and every graphic field after it is assigned only in the Document setter, and
        /// released and set to null only in Dispose. Each is therefore null before binding and
        /// after disposal.
        /// </summary>
        private ILabel m_LblTitle;
        
        private ILabel m_LblSubtitle;
        
        private IBitmap m_ImgCoolPack;
        
        /// <summary>
        /// Each card pairs a background rectangle, a caption label and a value box. The rectangles
        /// and captions have no script function in this class; the value text comes from the tag
        /// functions further down.
        /// </summary>
        private IRectangle m_CardState;
        
        private ILabel m_LblState;
        
        private ITextBox m_ValState;
        
        private IRectangle m_CardCooled;
        
        private ILabel m_LblCooled;
        
        private ITextBox m_ValCooled;
        
        private IRectangle m_CardPacked;
        
        private ILabel m_LblPacked;
        
        private ITextBox m_ValPacked;
        
        private IRectangle m_CardRejects;
        
        private ILabel m_LblRejects;
        
        private ITextBox m_ValRejects;
        
        /// <summary>
        /// Evidence panel: the discharge temperature, cooling reference, pack rate, inspection and
        /// disposition values each have a script function below. The panel rectangle, the
        /// disposition banner rectangle and the note label do not.
        /// </summary>
        private IRectangle m_PanelEvidence;
        
        private ILabel m_LblEvidenceTitle;
        
        private ILabel m_LblDischargeTemp;
        
        private ITextBox m_ValDischargeTemp;
        
        private ILabel m_LblCoolingRef;
        
        private ITextBox m_ValCoolingRef;
        
        private ILabel m_LblPackRate;
        
        private ITextBox m_ValPackRate;
        
        private ILabel m_LblInspection;
        
        private ITextBox m_ValInspection;
        
        private IRectangle m_DispositionBanner;
        
        private ILabel m_LblDisposition;
        
        private ITextBox m_ValDisposition;
        
        private ILabel m_LblEvidenceNote;
        
        /// <summary>
        /// Traceability panel: package format reads a SOUPCOOLPACK tag. The container lot, soup lot
        /// and batch boxes read tags from the SOUPTUNNEL and SOUPLOT groups instead.
        /// </summary>
        private IRectangle m_PanelTraceability;
        
        private ILabel m_LblTraceTitle;
        
        private ILabel m_LblContainerLot;
        
        private ITextBox m_ValContainerLot;
        
        private ILabel m_LblSoupLot;
        
        private ITextBox m_ValSoupLot;
        
        private ILabel m_LblBatch;
        
        private ITextBox m_ValBatch;
        
        private ILabel m_LblPackageFormat;
        
        private ITextBox m_ValPackageFormat;
        
        private ILabel m_LblTraceLine;
        
        private IRectangle m_FooterBar;
        
        private ILabel m_LblFooter;
        
        /// <summary>
        /// The only button bound to a field; its MouseUp handler further down writes the
        /// SELECTEDSCREEN tag.
        /// </summary>
        private IButton m_BtnReturn;
        #endregion
        #region Properties
        
        /// <summary>
        /// Binds the window and every named object of the screen.
        /// </summary>
        public IGDocumentWrapper Document
        {
            // Must run before any other member that reads a field or the window. Each object is
            // looked up by its exact name and cast directly, so an object of another type throws
            // InvalidCastException and leaves the bindings after it unfilled. A null lookup result
            // casts to null without error and is skipped later by Dispose.
            set
            {
                // Stored in the static field, so binding a second instance replaces the window
                // that the first instance's wrappers see.
                m_oWindow = value.getWindow();
                // Each string must match the object's name in the screen document character for
                // character. Renaming an object there without changing the string here leaves the
                // field null or breaks the cast.
                m_LblTitle = ((ILabel)(value.getScriptGraphicObjectByName("LblTitle")));
                m_LblSubtitle = ((ILabel)(value.getScriptGraphicObjectByName("LblSubtitle")));
                m_ImgCoolPack = ((IBitmap)(value.getScriptGraphicObjectByName("ImgCoolPack")));
                m_CardState = ((IRectangle)(value.getScriptGraphicObjectByName("CardState")));
                m_LblState = ((ILabel)(value.getScriptGraphicObjectByName("LblState")));
                m_ValState = ((ITextBox)(value.getScriptGraphicObjectByName("ValState")));
                m_CardCooled = ((IRectangle)(value.getScriptGraphicObjectByName("CardCooled")));
                m_LblCooled = ((ILabel)(value.getScriptGraphicObjectByName("LblCooled")));
                m_ValCooled = ((ITextBox)(value.getScriptGraphicObjectByName("ValCooled")));
                m_CardPacked = ((IRectangle)(value.getScriptGraphicObjectByName("CardPacked")));
                m_LblPacked = ((ILabel)(value.getScriptGraphicObjectByName("LblPacked")));
                m_ValPacked = ((ITextBox)(value.getScriptGraphicObjectByName("ValPacked")));
                m_CardRejects = ((IRectangle)(value.getScriptGraphicObjectByName("CardRejects")));
                m_LblRejects = ((ILabel)(value.getScriptGraphicObjectByName("LblRejects")));
                m_ValRejects = ((ITextBox)(value.getScriptGraphicObjectByName("ValRejects")));
                m_PanelEvidence = ((IRectangle)(value.getScriptGraphicObjectByName("PanelEvidence")));
                m_LblEvidenceTitle = ((ILabel)(value.getScriptGraphicObjectByName("LblEvidenceTitle")));
                m_LblDischargeTemp = ((ILabel)(value.getScriptGraphicObjectByName("LblDischargeTemp")));
                m_ValDischargeTemp = ((ITextBox)(value.getScriptGraphicObjectByName("ValDischargeTemp")));
                m_LblCoolingRef = ((ILabel)(value.getScriptGraphicObjectByName("LblCoolingRef")));
                m_ValCoolingRef = ((ITextBox)(value.getScriptGraphicObjectByName("ValCoolingRef")));
                m_LblPackRate = ((ILabel)(value.getScriptGraphicObjectByName("LblPackRate")));
                m_ValPackRate = ((ITextBox)(value.getScriptGraphicObjectByName("ValPackRate")));
                m_LblInspection = ((ILabel)(value.getScriptGraphicObjectByName("LblInspection")));
                m_ValInspection = ((ITextBox)(value.getScriptGraphicObjectByName("ValInspection")));
                m_DispositionBanner = ((IRectangle)(value.getScriptGraphicObjectByName("DispositionBanner")));
                m_LblDisposition = ((ILabel)(value.getScriptGraphicObjectByName("LblDisposition")));
                m_ValDisposition = ((ITextBox)(value.getScriptGraphicObjectByName("ValDisposition")));
                m_LblEvidenceNote = ((ILabel)(value.getScriptGraphicObjectByName("LblEvidenceNote")));
                m_PanelTraceability = ((IRectangle)(value.getScriptGraphicObjectByName("PanelTraceability")));
                m_LblTraceTitle = ((ILabel)(value.getScriptGraphicObjectByName("LblTraceTitle")));
                m_LblContainerLot = ((ILabel)(value.getScriptGraphicObjectByName("LblContainerLot")));
                m_ValContainerLot = ((ITextBox)(value.getScriptGraphicObjectByName("ValContainerLot")));
                m_LblSoupLot = ((ILabel)(value.getScriptGraphicObjectByName("LblSoupLot")));
                m_ValSoupLot = ((ITextBox)(value.getScriptGraphicObjectByName("ValSoupLot")));
                m_LblBatch = ((ILabel)(value.getScriptGraphicObjectByName("LblBatch")));
                m_ValBatch = ((ITextBox)(value.getScriptGraphicObjectByName("ValBatch")));
                m_LblPackageFormat = ((ILabel)(value.getScriptGraphicObjectByName("LblPackageFormat")));
                m_ValPackageFormat = ((ITextBox)(value.getScriptGraphicObjectByName("ValPackageFormat")));
                m_LblTraceLine = ((ILabel)(value.getScriptGraphicObjectByName("LblTraceLine")));
                m_FooterBar = ((IRectangle)(value.getScriptGraphicObjectByName("FooterBar")));
                m_LblFooter = ((ILabel)(value.getScriptGraphicObjectByName("LblFooter")));
                // Last binding. Dispose releases the objects in this same declaration order.
                m_BtnReturn = ((IButton)(value.getScriptGraphicObjectByName("BtnReturn")));
            }
        }
        
        /// <summary>
        /// Gets the Window
        /// </summary>
        /// <value>
        /// The window
        /// </value>
        private static IGWindow Window
        {
            // Returns the shared window as stored: null before Document is set and again after any
            // instance's Dispose.
            get
            {
                return m_oWindow;
            }
        }
        
        /// <summary>
        /// Sets/Gets the width of the window.
        /// </summary>
        /// <value>
        /// The width of the window value.
        /// </value>
        private static double Width
        {
            // Width, Height, Left, Top and Title each forward straight to the shared window with
            // no null check. Every getter and setter throws NullReferenceException while the
            // window is unbound.
            get
            {
                return m_oWindow.Width;
            }
            set
            {
                // The value is passed through unchanged. Any limit on size or position is applied
                // by the window object, not by this class.
                m_oWindow.Width = value;
            }
        }
        
        /// <summary>
        /// Sets/Gets the height of the window
        /// </summary>
        /// <value>
        /// The height of the window value.
        /// </value>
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
        
        /// <summary>
        /// Sets/Gets the left position of the window
        /// </summary>
        /// <value>
        /// The left position of the window value.
        /// </value>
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
        
        /// <summary>
        /// Sets/Gets the top position of the window
        /// </summary>
        /// <value>
        /// The top position of the window value.
        /// </value>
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
        
        /// <summary>
        /// Sets/Gets the title of the window
        /// </summary>
        /// <value>
        /// The title of the window value.
        /// </value>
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
        /// Maximize, Minimize, Restore, Close, Print and PrintTo each forward exactly one call to
        /// the shared window, with no check and no extra step. Their effect is whatever the window
        /// implementation does with the call.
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

        /// <summary>
        /// The title string is handed to the window's Print as given; this class neither checks nor
        /// builds it.
        /// </summary>
        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        private static void PrintTo(string printerName)
        {
            m_oWindow.PrintTo(printerName);
        }

        /// <summary>
        /// These read-only accessors return the fields as they stand. Each returns null before
        /// Document is set and after Dispose, so a caller outside that window of time must check.
        /// </summary>
        private ILabel LblTitle
        {
            get { return m_LblTitle; }
        }

        private ILabel LblSubtitle
        {
            get { return m_LblSubtitle; }
        }

        private IBitmap ImgCoolPack
        {
            get { return m_ImgCoolPack; }
        }

        private IRectangle CardState
        {
            get { return m_CardState; }
        }

        private ILabel LblState
        {
            get { return m_LblState; }
        }

        private ITextBox ValState
        {
            get { return m_ValState; }
        }

        private IRectangle CardCooled
        {
            get { return m_CardCooled; }
        }

        private ILabel LblCooled
        {
            get { return m_LblCooled; }
        }

        private ITextBox ValCooled
        {
            get { return m_ValCooled; }
        }

        private IRectangle CardPacked
        {
            get { return m_CardPacked; }
        }

        private ILabel LblPacked
        {
            get { return m_LblPacked; }
        }

        private ITextBox ValPacked
        {
            get { return m_ValPacked; }
        }

        private IRectangle CardRejects
        {
            get { return m_CardRejects; }
        }

        private ILabel LblRejects
        {
            get { return m_LblRejects; }
        }

        private ITextBox ValRejects
        {
            get { return m_ValRejects; }
        }

        private IRectangle PanelEvidence
        {
            get { return m_PanelEvidence; }
        }

        private ILabel LblEvidenceTitle
        {
            get { return m_LblEvidenceTitle; }
        }

        private ILabel LblDischargeTemp
        {
            get { return m_LblDischargeTemp; }
        }

        private ITextBox ValDischargeTemp
        {
            get { return m_ValDischargeTemp; }
        }

        private ILabel LblCoolingRef
        {
            get { return m_LblCoolingRef; }
        }

        private ITextBox ValCoolingRef
        {
            get { return m_ValCoolingRef; }
        }

        private ILabel LblPackRate
        {
            get { return m_LblPackRate; }
        }

        private ITextBox ValPackRate
        {
            get { return m_ValPackRate; }
        }

        private ILabel LblInspection
        {
            get { return m_LblInspection; }
        }

        private ITextBox ValInspection
        {
            get { return m_ValInspection; }
        }

        private IRectangle DispositionBanner
        {
            get { return m_DispositionBanner; }
        }

        private ILabel LblDisposition
        {
            get { return m_LblDisposition; }
        }

        private ITextBox ValDisposition
        {
            get { return m_ValDisposition; }
        }

        private ILabel LblEvidenceNote
        {
            get { return m_LblEvidenceNote; }
        }

        private IRectangle PanelTraceability
        {
            get { return m_PanelTraceability; }
        }

        private ILabel LblTraceTitle
        {
            get { return m_LblTraceTitle; }
        }

        private ILabel LblContainerLot
        {
            get { return m_LblContainerLot; }
        }

        private ITextBox ValContainerLot
        {
            get { return m_ValContainerLot; }
        }

        private ILabel LblSoupLot
        {
            get { return m_LblSoupLot; }
        }

        private ITextBox ValSoupLot
        {
            get { return m_ValSoupLot; }
        }

        private ILabel LblBatch
        {
            get { return m_LblBatch; }
        }

        private ITextBox ValBatch
        {
            get { return m_ValBatch; }
        }

        private ILabel LblPackageFormat
        {
            get { return m_LblPackageFormat; }
        }

        private ITextBox ValPackageFormat
        {
            get { return m_ValPackageFormat; }
        }

        private ILabel LblTraceLine
        {
            get { return m_LblTraceLine; }
        }

        private IRectangle FooterBar
        {
            get { return m_FooterBar; }
        }

        private ILabel LblFooter
        {
            get { return m_LblFooter; }
        }

        private IButton BtnReturn
        {
            get { return m_BtnReturn; }
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Sets a screen tag. This screen has none, so nothing is stored.
        /// </summary>
        public void setScreenTag(
                    string varName, 
                    ScriptTagWrapper tag)
        {
        }
        
        /// <summary>
        /// Gets a screen tag. This screen has none, so it returns null.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            // This screen keeps no screen tags, so every name, including null, yields null.
            // getScreenTagValue depends on this result.
            return null;
        }
        
        /// <summary>
        /// Resolves a screen tag expression to its normalized runtime call.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            // The try covers the whole resolution, and any exception makes the method return null
            // at the end. Because getScreenTag always returns null here, reading _Name below
            // throws NullReferenceException on every call, which lands in the empty catch.
            try
            {
                // An expression without a dot is treated as a bare tag name with no property path,
                // so the loop further down is skipped.
                string[] screenTagExprSplits = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    // Example: "#Tank.Value.Text" splits into "#Tank", "Value" and "Text". The
                    // first piece names the screen tag and the rest form the property path.
                    screenTagExprSplits = screenTagExpr.Split('.');
                }
                // Every '#' in the first piece is removed before lookup, so "#Tank" is looked up
                // as "Tank". A null expression has already thrown at Contains and been caught.
                string screenTagProperties = this.getScreenTag(screenTagExprSplits[0].Replace('#'.ToString(), "")).
                            _Name;
                // A tag whose name is null or empty yields no runtime call.
                if (string.IsNullOrEmpty(screenTagProperties))
                {
                    return null;
                }
                // Keeps only the text after the last '/', so a name such as "Area/Line/Tank"
                // becomes "Tank". A name without '/' is kept whole.
                screenTagProperties = screenTagProperties.Split('/').Last();
                if (screenTagExprSplits.Length > 1)
                {
                    // Re-attaches the property pieces in their original order, so the example
                    // gives "Tank.Value.Text". Empty pieces from doubled dots are kept, so
                    // "Tank.Value..Text" comes back with the doubled dot intact.
                    for (int i = 1; (i < screenTagExprSplits.Length); i = (i + 1))
                    {
                        screenTagProperties = (screenTagProperties + ("." + screenTagExprSplits[i]));
                    }
                }
                // The joined path is handed to ScreenTagItem.NormalizeRuntimeCall, and its result
                // is returned without further change.
                return ScreenTagItem.NormalizeRuntimeCall(screenTagProperties);
            }
            catch
            {
            }
            // Reached only after an exception, since every successful path returns earlier.
            return null;
        }
        
        /// <summary>
        /// Raised when this screen changes one of its screen tags.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;
        
        /// <summary>
        /// Registers a handler to call when this screen changes one of its screen
        /// tags.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // When no handler is attached, the new one is added at once. Otherwise every existing
            // copy with the same method and target is removed first, so a handler registered twice
            // is still called only once per raise.
            if ((this.ScreenTagChanging == null))
            {
                this.ScreenTagChanging += handler;
                return;
            }
            // Removing before adding also moves a re-registered handler to the end of the
            // invocation order, because delegate combination appends.
            this.UnregisterOnScreenTagChanging(handler);
            this.ScreenTagChanging += handler;
        }
        
        /// <summary>
        /// Removes a handler to call when this screen changes one of its screen tags.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // A null event means no handlers are attached, so there is nothing to remove and the
            // call does nothing.
            if ((this.ScreenTagChanging != null))
            {
                // GetInvocationList returns a snapshot array, so removing delegates from the event
                // inside the loop does not disturb this iteration.
                Delegate[] currentDelegates = this.ScreenTagChanging.GetInvocationList();
                for (int i = 0; (i < currentDelegates.Length); i = (i + 1))
                {
                    // Matches on method and target rather than delegate identity. A fresh delegate
                    // built for the same instance method therefore still removes the registered
                    // one, and every match is removed, not just the first. A null handler throws
                    // here whenever the list is not empty.
                    if (((currentDelegates[i].Method == handler.Method) 
                                && (currentDelegates[i].Target == handler.Target)))
                    {
                        this.ScreenTagChanging -= ((ScreenTagChangingHandler)(currentDelegates[i]));
                    }
                }
            }
        }
        
        /// <summary>
        /// Invokes all the handlers registered to trigger when this screen changes
        /// one of its screen tags.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            // Raises the event only when at least one handler is attached. Handlers run in
            // registration order on the calling thread, and an exception in one stops the rest.
            if ((this.ScreenTagChanging != null))
            {
                this.ScreenTagChanging(screenTag);
            }
        }
        
        /// <summary>
        /// Raised when a screen tag of this screen has changed.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        
        /// <summary>
        /// Registers a handler to call when this screen screen tag changed.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            // Same rule as the changing event: add at once when the list is empty, otherwise
            // remove matching copies first, so each method and target pair appears at most once.
            if ((this.ScreenTagChanged == null))
            {
                this.ScreenTagChanged += handler;
                return;
            }
            this.UnregisterOnScreenTagChanged(handler);
            this.ScreenTagChanged += handler;
        }
        
        /// <summary>
        /// Removes a handler to call when this screen screen tag changed.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((this.ScreenTagChanged != null))
            {
                // Snapshot of the current handlers, taken once, so removals during the loop are
                // safe for the iteration.
                Delegate[] currentDelegates = this.ScreenTagChanged.GetInvocationList();
                for (int i = 0; (i < currentDelegates.Length); i = (i + 1))
                {
                    // Method plus target decides a match. A static handler has a null target and
                    // matches any other delegate of the same static method.
                    if (((currentDelegates[i].Method == handler.Method) 
                                && (currentDelegates[i].Target == handler.Target)))
                    {
                        this.ScreenTagChanged -= ((ScreenTagChangedHandler)(currentDelegates[i]));
                    }
                }
            }
        }
        
        /// <summary>
        /// Invoke all the handlers registered to trigger when this screen screen
        /// tag changed.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            // Calls every attached handler with the screen tag name. With no handlers the call is
            // a no-op rather than a NullReferenceException.
            if ((this.ScreenTagChanged != null))
            {
                this.ScreenTagChanged(screenTag);
            }
        }
        
        /// <summary>
        /// Releases every graphic object of the screen and the window handle.
        /// </summary>
        public void Dispose()
        {
            // Each object is disposed and then its field nulled, so a second Dispose call finds
            // only nulls and does nothing. The null check also skips objects whose lookup came
            // back null in the Document setter.
            if ((this.m_LblTitle != null))
            {
                this.m_LblTitle.Dispose();
                this.m_LblTitle = null;
            }
            if ((this.m_LblSubtitle != null))
            {
                this.m_LblSubtitle.Dispose();
                this.m_LblSubtitle = null;
            }
            if ((this.m_ImgCoolPack != null))
            {
                this.m_ImgCoolPack.Dispose();
                this.m_ImgCoolPack = null;
            }
            if ((this.m_CardState != null))
            {
                this.m_CardState.Dispose();
                this.m_CardState = null;
            }
            if ((this.m_LblState != null))
            {
                this.m_LblState.Dispose();
                this.m_LblState = null;
            }
            if ((this.m_ValState != null))
            {
                this.m_ValState.Dispose();
                this.m_ValState = null;
            }
            if ((this.m_CardCooled != null))
            {
                this.m_CardCooled.Dispose();
                this.m_CardCooled = null;
            }
            if ((this.m_LblCooled != null))
            {
                this.m_LblCooled.Dispose();
                this.m_LblCooled = null;
            }
            if ((this.m_ValCooled != null))
            {
                this.m_ValCooled.Dispose();
                this.m_ValCooled = null;
            }
            if ((this.m_CardPacked != null))
            {
                this.m_CardPacked.Dispose();
                this.m_CardPacked = null;
            }
            if ((this.m_LblPacked != null))
            {
                this.m_LblPacked.Dispose();
                this.m_LblPacked = null;
            }
            if ((this.m_ValPacked != null))
            {
                this.m_ValPacked.Dispose();
                this.m_ValPacked = null;
            }
            if ((this.m_CardRejects != null))
            {
                this.m_CardRejects.Dispose();
                this.m_CardRejects = null;
            }
            if ((this.m_LblRejects != null))
            {
                this.m_LblRejects.Dispose();
                this.m_LblRejects = null;
            }
            if ((this.m_ValRejects != null))
            {
                this.m_ValRejects.Dispose();
                this.m_ValRejects = null;
            }
            // Panel rectangles are disposed in field order along with the labels and boxes they
            // frame, with no special order between a container and its contents.
            if ((this.m_PanelEvidence != null))
            {
                this.m_PanelEvidence.Dispose();
                this.m_PanelEvidence = null;
            }
            if ((this.m_LblEvidenceTitle != null))
            {
                this.m_LblEvidenceTitle.Dispose();
                this.m_LblEvidenceTitle = null;
            }
            if ((this.m_LblDischargeTemp != null))
            {
                this.m_LblDischargeTemp.Dispose();
                this.m_LblDischargeTemp = null;
            }
            if ((this.m_ValDischargeTemp != null))
            {
                this.m_ValDischargeTemp.Dispose();
                this.m_ValDischargeTemp = null;
            }
            if ((this.m_LblCoolingRef != null))
            {
                this.m_LblCoolingRef.Dispose();
                this.m_LblCoolingRef = null;
            }
            if ((this.m_ValCoolingRef != null))
            {
                this.m_ValCoolingRef.Dispose();
                this.m_ValCoolingRef = null;
            }
            if ((this.m_LblPackRate != null))
            {
                this.m_LblPackRate.Dispose();
                this.m_LblPackRate = null;
            }
            if ((this.m_ValPackRate != null))
            {
                this.m_ValPackRate.Dispose();
                this.m_ValPackRate = null;
            }
            if ((this.m_LblInspection != null))
            {
                this.m_LblInspection.Dispose();
                this.m_LblInspection = null;
            }
            if ((this.m_ValInspection != null))
            {
                this.m_ValInspection.Dispose();
                this.m_ValInspection = null;
            }
            if ((this.m_DispositionBanner != null))
            {
                this.m_DispositionBanner.Dispose();
                this.m_DispositionBanner = null;
            }
            if ((this.m_LblDisposition != null))
            {
                this.m_LblDisposition.Dispose();
                this.m_LblDisposition = null;
            }
            if ((this.m_ValDisposition != null))
            {
                this.m_ValDisposition.Dispose();
                this.m_ValDisposition = null;
            }
            if ((this.m_LblEvidenceNote != null))
            {
                this.m_LblEvidenceNote.Dispose();
                this.m_LblEvidenceNote = null;
            }
            if ((this.m_PanelTraceability != null))
            {
                this.m_PanelTraceability.Dispose();
                this.m_PanelTraceability = null;
            }
            if ((this.m_LblTraceTitle != null))
            {
                this.m_LblTraceTitle.Dispose();
                this.m_LblTraceTitle = null;
            }
            if ((this.m_LblContainerLot != null))
            {
                this.m_LblContainerLot.Dispose();
                this.m_LblContainerLot = null;
            }
            if ((this.m_ValContainerLot != null))
            {
                this.m_ValContainerLot.Dispose();
                this.m_ValContainerLot = null;
            }
            if ((this.m_LblSoupLot != null))
            {
                this.m_LblSoupLot.Dispose();
                this.m_LblSoupLot = null;
            }
            if ((this.m_ValSoupLot != null))
            {
                this.m_ValSoupLot.Dispose();
                this.m_ValSoupLot = null;
            }
            if ((this.m_LblBatch != null))
            {
                this.m_LblBatch.Dispose();
                this.m_LblBatch = null;
            }
            if ((this.m_ValBatch != null))
            {
                this.m_ValBatch.Dispose();
                this.m_ValBatch = null;
            }
            if ((this.m_LblPackageFormat != null))
            {
                this.m_LblPackageFormat.Dispose();
                this.m_LblPackageFormat = null;
            }
            if ((this.m_ValPackageFormat != null))
            {
                this.m_ValPackageFormat.Dispose();
                this.m_ValPackageFormat = null;
            }
            if ((this.m_LblTraceLine != null))
            {
                this.m_LblTraceLine.Dispose();
                this.m_LblTraceLine = null;
            }
            if ((this.m_FooterBar != null))
            {
                this.m_FooterBar.Dispose();
                this.m_FooterBar = null;
            }
            if ((this.m_LblFooter != null))
            {
                this.m_LblFooter.Dispose();
                this.m_LblFooter = null;
            }
            // The button is released last among the graphic objects, after which its MouseUp
            // handler can no longer be reached through this field.
            if ((this.m_BtnReturn != null))
            {
                this.m_BtnReturn.Dispose();
                this.m_BtnReturn = null;
            }
            // The window is only cleared, never closed or disposed here. Because the field is
            // static, this also removes the window from every other instance, and the window
            // wrappers throw from then on.
            if ((m_oWindow != null))
            {
                m_oWindow = null;
            }
        }
        #region Script functions


        /// <summary>
        /// SCRIPTCS , 
        ///_LblState.Value 
        /// </summary>
        public object Func____a4a81e2c_218a_4587_9185_3bffcf6d5a44(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the value of the first tag as is, with no formatting or conversion. The caller must
 // pass the array built by the GetTags method with the same id suffix. An empty array throws
 // IndexOutOfRangeException and a null one NullReferenceException.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of Label
        /// _LblState.Value
        /// </summary>
        public ITagProperty[] GetTagsa4a81e2c_218a_4587_9185_3bffcf6d5a44()
        {
             // Declares the single tag whose value the Func____ with this suffix returns. Index 0
             // here is index 0 there, so adding a tag means appending it here and reading the new
             // index in the function.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.OperatingState;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of Label
        /// _LblState.Value
        /// </summary>
        public ITagProperty[] GetScreenTagsa4a81e2c_218a_4587_9185_3bffcf6d5a44()
        {
            // No screen tags feed this value, so the array is empty rather than null.
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValCooled.Value 
        /// </summary>
        public object Func____cdf0cd3b_6563_4f01_b9dd_ecf230ef5ba3(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Same pass-through: the cooled count is returned exactly as the tag supplies it, so any rounding
 // or separators would have to come from outside this function.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValCooled.Value
        /// </summary>
        public ITagProperty[] GetTagscdf0cd3b_6563_4f01_b9dd_ecf230ef5ba3()
        {
             // GetTagProperty is called afresh on every call of this method. The tag path string
             // must match a tag defined in the project exactly.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.CooledCount;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValCooled.Value
        /// </summary>
        public ITagProperty[] GetScreenTagscdf0cd3b_6563_4f01_b9dd_ecf230ef5ba3()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValPacked.Value 
        /// </summary>
        public object Func____bcc31006_8768_43e7_b912_fb9378d10e5c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the packed count tag unchanged; the value type is whatever ValueScript holds, since the
 // return type is object.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValPacked.Value
        /// </summary>
        public ITagProperty[] GetTagsbcc31006_8768_43e7_b912_fb9378d10e5c()
        {
             // Packed count comes from the same SOUPCOOLPACK group as the cooled count, so both
             // counters move with that one group's tags.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.PackedCount;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValPacked.Value
        /// </summary>
        public ITagProperty[] GetScreenTagsbcc31006_8768_43e7_b912_fb9378d10e5c()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValRejects.Value 
        /// </summary>
        public object Func____3a1b39d2_6501_475b_a439_74a3d84090ed(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the reject count tag unchanged. No comparison with the packed or cooled counts is made
 // here.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValRejects.Value
        /// </summary>
        public ITagProperty[] GetTags3a1b39d2_6501_475b_a439_74a3d84090ed()
        {
             // Index 0 of this array is the only element Func____ with the same suffix reads; a
             // tag appended after it would be ignored until the function reads it.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.RejectCount;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValRejects.Value
        /// </summary>
        public ITagProperty[] GetScreenTags3a1b39d2_6501_475b_a439_74a3d84090ed()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValDischargeTemp.Value 
        /// </summary>
        public object Func____5ab692eb_847d_4a94_8763_bdca1511444d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the discharge temperature as the tag holds it, with no unit added and no conversion
 // applied.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValDischargeTemp.Value
        /// </summary>
        public ITagProperty[] GetTags5ab692eb_847d_4a94_8763_bdca1511444d()
        {
             // Like every tag path here, this one is built from a group, a tag name and a suffix
             // after the semicolon, and must be kept as one exact string.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.DischargeTemp;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValDischargeTemp.Value
        /// </summary>
        public ITagProperty[] GetScreenTags5ab692eb_847d_4a94_8763_bdca1511444d()
        {
            // Empty on purpose of its shape: each GetScreenTags in this class returns a new empty
            // array, so no screen tag ever drives these values.
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValCoolingRef.Value 
        /// </summary>
        public object Func____cd80fb78_74ed_4dce_ad02_ea857cd8b061(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the cooling reference value unchanged. Nothing here compares it with the discharge
 // temperature; the two boxes only sit side by side.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValCoolingRef.Value
        /// </summary>
        public ITagProperty[] GetTagscd80fb78_74ed_4dce_ad02_ea857cd8b061()
        {
             // Separate tag from the discharge temperature, so the reference and the measured
             // value can change independently.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.CoolingTempRef;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValCoolingRef.Value
        /// </summary>
        public ITagProperty[] GetScreenTagscd80fb78_74ed_4dce_ad02_ea857cd8b061()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValPackRate.Value 
        /// </summary>
        public object Func____ca421452_c434_4665_866f_8708b6bd7d84(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the pack rate tag unchanged, without scaling or averaging.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValPackRate.Value
        /// </summary>
        public ITagProperty[] GetTagsca421452_c434_4665_866f_8708b6bd7d84()
        {
             // One tag, one element. Func____ with this suffix reads only index 0.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.PackRate;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValPackRate.Value
        /// </summary>
        public ITagProperty[] GetScreenTagsca421452_c434_4665_866f_8708b6bd7d84()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValInspection.Value 
        /// </summary>
        public object Func____111a0a86_77ef_407d_8d53_3bd5e9d1ac0b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the inspection result exactly as the tag holds it. Any mapping of that value to text or
 // colour is not done in this class.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValInspection.Value
        /// </summary>
        public ITagProperty[] GetTags111a0a86_77ef_407d_8d53_3bd5e9d1ac0b()
        {
             // The inspection tag is independent of the disposition tag below. This class sets no
             // link between them; each box shows its own tag.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.InspectionResult;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValInspection.Value
        /// </summary>
        public ITagProperty[] GetScreenTags111a0a86_77ef_407d_8d53_3bd5e9d1ac0b()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValDisposition.Value 
        /// </summary>
        public object Func____5f5308af_057b_4a5e_a0b3_d7c8383554d8(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the disposition status tag unchanged. The banner rectangle's look is not set by this
 // function.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValDisposition.Value
        /// </summary>
        public ITagProperty[] GetTags5f5308af_057b_4a5e_a0b3_d7c8383554d8()
        {
             // Read through the same group as the other stage values, so it stays in step with
             // that group's tags only.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.DispositionStatus;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValDisposition.Value
        /// </summary>
        public ITagProperty[] GetScreenTags5f5308af_057b_4a5e_a0b3_d7c8383554d8()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValContainerLot.Value 
        /// </summary>
        public object Func____69884df5_1155_4352_8c3b_3eb5e89c6bd9(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the container lot tag unchanged.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValContainerLot.Value
        /// </summary>
        public ITagProperty[] GetTags69884df5_1155_4352_8c3b_3eb5e89c6bd9()
        {
             // Reads from the SOUPTUNNEL group, not SOUPCOOLPACK, so this box follows a tag
             // outside this stage's own group. Renaming that group breaks only this binding.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPTUNNEL.CanLot;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValContainerLot.Value
        /// </summary>
        public ITagProperty[] GetScreenTags69884df5_1155_4352_8c3b_3eb5e89c6bd9()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValSoupLot.Value 
        /// </summary>
        public object Func____a6ad5b10_dbf6_4df6_97ea_f1a52f058c47(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the soup lot code unchanged.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValSoupLot.Value
        /// </summary>
        public ITagProperty[] GetTagsa6ad5b10_dbf6_4df6_97ea_f1a52f058c47()
        {
             // The soup lot and batch boxes both read the SOUPLOT group, so they show values from
             // one shared source.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPLOT.SoupCode;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValSoupLot.Value
        /// </summary>
        public ITagProperty[] GetScreenTagsa6ad5b10_dbf6_4df6_97ea_f1a52f058c47()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValBatch.Value 
        /// </summary>
        public object Func____7a141843_6ef9_4c04_b246_eb87e6a12919(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the batch code unchanged.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValBatch.Value
        /// </summary>
        public ITagProperty[] GetTags7a141843_6ef9_4c04_b246_eb87e6a12919()
        {
             // Second tag from the SOUPLOT group; it differs from the soup lot binding only in the
             // tag name.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPLOT.BatchCode;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValBatch.Value
        /// </summary>
        public ITagProperty[] GetScreenTags7a141843_6ef9_4c04_b246_eb87e6a12919()
        {
            return new ITagProperty[] { };
        }
        /// <summary>
        /// SCRIPTCS , 
        ///_ValPackageFormat.Value 
        /// </summary>
        public object Func____1e3ad0d4_cb33_46fb_a344_656a61afaf4f(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            #region Code
 // Returns the package format tag unchanged.
 return (Dynamic_Tag_Var_For_Script[0].ValueScript); 
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of TextBox
        /// _ValPackageFormat.Value
        /// </summary>
        public ITagProperty[] GetTags1e3ad0d4_cb33_46fb_a344_656a61afaf4f()
        {
             // Package format is read from this stage's SOUPCOOLPACK group, unlike the lot and
             // batch codes beside it.
             return new ITagProperty[]
                    {
                        (ViewerTagManager.GetTagProperty("SOUPCOOLPACK.PackageFormat;0", true))
                    };
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of TextBox
        /// _ValPackageFormat.Value
        /// </summary>
        public ITagProperty[] GetScreenTags1e3ad0d4_cb33_46fb_a344_656a61afaf4f()
        {
            return new ITagProperty[] { };
        }

        /// <summary>
        /// SCRIPTCS Button: BtnReturn, selects the home screen.
        /// </summary>
        public void BtnReturn_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code

// Writes the literal screen name into SELECTEDSCREEN, and that write is all the handler does. The
// string must match the home screen's document name exactly, and nothing checks that the write
// succeeded.
ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_Home";
            #endregion

        }
        /// <summary>
        /// Declaration of Tags in Custom Script expression of Button
        /// ScriptCS Function
        /// </summary>
        public ITagProperty[] GetTagsb5b4da4a_ab60_438d_b371_eaf5b0f5d4c0()
        {
            // The array always has one slot. If GetTagProperty throws, the exception is swallowed
            // and the array comes back with a null element rather than empty, so callers must
            // check element 0.
            ITagProperty[] result = new ITagProperty[1];
            try
            {
                result[0] = (ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true));
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Declaration of Screen Tags in Custom Script expression of Button
        /// ScriptCS Function
        /// </summary>
        public ITagProperty[] GetScreenTagsb5b4da4a_ab60_438d_b371_eaf5b0f5d4c0()
        {
            // No screen tags are involved in the button's action, so the array is empty.
            return new ITagProperty[] { };
        }

        /// <summary>
        /// SCRIPTCS Button: SoupSim_ConsecutiveAnomalies
        /// </summary>
        public void SoupSim_ConsecutiveAnomalies(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code
// Passes this exact name to RunServiceClient. No result is read, and any exception propagates to
// the caller because there is no try.
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");
            #endregion

        }

        /// <summary>
        /// SCRIPTCS Button: SoupSim_Conveyor
        /// </summary>
        public void SoupSim_Conveyor(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code
// The service name string is the only link between this handler and the service it starts, so both
// must be renamed together.
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
            #endregion

        }

        /// <summary>
        /// SCRIPTCS Button: SoupSim_Dryer
        /// </summary>
        public void SoupSim_Dryer(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code
// Same one-call pattern. The sender argument is not used, so any logical unit can trigger it.
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
            #endregion

        }

        /// <summary>
        /// SCRIPTCS Button: SoupSim_Process
        /// </summary>
        public void SoupSim_Process(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code
// Passes the process service name. Nothing on this screen is updated directly; any change reaches
// it only through the tags read above.
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Process");
            #endregion

        }

        /// <summary>
        /// SCRIPTCS Button: SoupSim_Pump
        /// </summary>
        public void SoupSim_Pump(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code
// Starts the service by name only; no tag is written and no screen object is touched.
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
            #endregion

        }

        /// <summary>
        /// SCRIPTCS Button: SoupSim_PumpForecastEvidence
        /// </summary>
        public void SoupSim_PumpForecastEvidence(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code
// Same one-call pattern with its own exact service name.
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
            #endregion

        }

        /// <summary>
        /// SCRIPTCS Button: SoupSim_Recover
        /// </summary>
        public void SoupSim_Recover(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code
// Passes the recover service name. Calling it repeatedly makes one RunServiceClient call each
// time, with no guard here against repeats.
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
            #endregion

        }

        /// <summary>
        /// SCRIPTCS Startup
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            #region Code
// Runs the service named Startup. Despite the handler's name, nothing in it touches this screen's
// objects or window.
Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
            #endregion

        }
        #endregion
        #endregion
    }
}

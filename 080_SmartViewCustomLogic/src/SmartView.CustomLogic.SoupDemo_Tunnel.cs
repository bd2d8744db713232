/*
 * Binds the tunnel screen's named graphic objects when the host sets Document, exposes them and
 * the host window through private accessors, and releases them in Dispose. Tag-driven values come
 * in GetTags/Func pairs: each GetTags method builds an array of tag properties, and the Func
 * method with the same suffix reads element 0 of that array, so the two must be kept in step. The
 * button handlers either write the screen-selection tag or open the report screen. Each service
 * method starts one service by passing a fixed name to RunServiceClientHelper. The window
 * reference is static and shared by every instance, and Dispose clears it.
 */
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using System;
using System.Linq;
using Kernel.Logic;
using Kernel.AppClient;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic; every graphic-object field stays null until the host assigns
    /// Document, so that must happen before any accessor or handler that touches a bound object is
    /// used.
    /// </summary>
    public class SoupDemo_Tunnel : IDocumentLogic
    {
        /// <summary>
        /// Static, so whichever instance had its Document set last decides the window for all of
        /// them, and Dispose on any instance nulls it for all; after that the window helpers below
        /// throw NullReferenceException.
        /// </summary>
        private static IGWindow m_oWindow;
        private ILabel m_LblHeading;
        private ILabel m_LblSubheading;
        private IRectangle m_FooterBand;
        private ILabel m_LblFooter;
        private IButton m_BtnReturn;
        private IRectangle m_CardZone;
        private ILabel m_LblZone;
        private ITextBox m_ValZone;
        private ILabel m_HintZone;
        private IRectangle m_CardRef;
        private ILabel m_LblRef;
        private ITextBox m_ValRef;
        private ILabel m_HintRef;
        private IRectangle m_CardResidence;
        private ILabel m_LblResidence;
        private ITextBox m_ValResidence;
        private ILabel m_HintResidence;
        private IRectangle m_CardSpeed;
        private ILabel m_LblSpeed;
        private ITextBox m_ValSpeed;
        private ILabel m_HintSpeed;
        private IGTrendScottPlot m_TrdTemperature;
        private IRectangle m_Evidence;
        private ILabel m_LblEvidence;
        private ILabel m_LblEvidence0;
        private ILabel m_LblEvidence1;
        private ILabel m_LblEvidence2;
        private ILabel m_LblEvidence3;
        private ILabel m_LblEvidence4;
        private IButton m_BtnReport;
        private static bool IsRunningWeb = false;

        /// <summary>
        /// Write-only: the wrapper itself is not kept, only the window and the named objects it
        /// hands out.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();

                // Each lookup is by the object's name in the drawing and is cast to the expected
                // interface. An object found under that name but of another type makes the cast
                // throw InvalidCastException, which stops the setter and leaves the later fields
                // unset. A null result casts to null and leaves the field null, which the null
                // checks in Dispose allow for.
                this.m_LblHeading = (ILabel)value.getScriptGraphicObjectByName("LblHeading");
                this.m_LblSubheading = (ILabel)value.getScriptGraphicObjectByName("LblSubheading");
                this.m_FooterBand = (IRectangle)value.getScriptGraphicObjectByName("FooterBand");
                this.m_LblFooter = (ILabel)value.getScriptGraphicObjectByName("LblFooter");
                this.m_BtnReturn = (IButton)value.getScriptGraphicObjectByName("BtnReturn");
                this.m_CardZone = (IRectangle)value.getScriptGraphicObjectByName("CardZone");
                this.m_LblZone = (ILabel)value.getScriptGraphicObjectByName("LblZone");
                this.m_ValZone = (ITextBox)value.getScriptGraphicObjectByName("ValZone");
                this.m_HintZone = (ILabel)value.getScriptGraphicObjectByName("HintZone");
                this.m_CardRef = (IRectangle)value.getScriptGraphicObjectByName("CardRef");
                this.m_LblRef = (ILabel)value.getScriptGraphicObjectByName("LblRef");
                this.m_ValRef = (ITextBox)value.getScriptGraphicObjectByName("ValRef");
                this.m_HintRef = (ILabel)value.getScriptGraphicObjectByName("HintRef");
                this.m_CardResidence = (IRectangle)value.getScriptGraphicObjectByName("CardResidence");
                this.m_LblResidence = (ILabel)value.getScriptGraphicObjectByName("LblResidence");
                this.m_ValResidence = (ITextBox)value.getScriptGraphicObjectByName("ValResidence");
                this.m_HintResidence = (ILabel)value.getScriptGraphicObjectByName("HintResidence");
                this.m_CardSpeed = (IRectangle)value.getScriptGraphicObjectByName("CardSpeed");
                this.m_LblSpeed = (ILabel)value.getScriptGraphicObjectByName("LblSpeed");
                this.m_ValSpeed = (ITextBox)value.getScriptGraphicObjectByName("ValSpeed");
                this.m_HintSpeed = (ILabel)value.getScriptGraphicObjectByName("HintSpeed");
                this.m_TrdTemperature = (IGTrendScottPlot)value.getScriptGraphicObjectByName("TrdTemperature");
                this.m_Evidence = (IRectangle)value.getScriptGraphicObjectByName("Evidence");
                this.m_LblEvidence = (ILabel)value.getScriptGraphicObjectByName("LblEvidence");
                this.m_LblEvidence0 = (ILabel)value.getScriptGraphicObjectByName("LblEvidence0");
                this.m_LblEvidence1 = (ILabel)value.getScriptGraphicObjectByName("LblEvidence1");
                this.m_LblEvidence2 = (ILabel)value.getScriptGraphicObjectByName("LblEvidence2");
                this.m_LblEvidence3 = (ILabel)value.getScriptGraphicObjectByName("LblEvidence3");
                this.m_LblEvidence4 = (ILabel)value.getScriptGraphicObjectByName("LblEvidence4");
                this.m_BtnReport = (IButton)value.getScriptGraphicObjectByName("BtnReport");
            }
        }

        /// <summary>
        /// These static members forward straight to m_oWindow with no null check, so they need
        /// Document set and Dispose not yet run.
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

        private static String Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }

        /// <summary>
        /// Window commands are passed through unchanged; Print forwards a title and PrintTo a
        /// printer name exactly as given.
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

        private static void Print(String title)
        {
            m_oWindow.Print(title);
        }

        private static void PrintTo(String printerName)
        {
            m_oWindow.PrintTo(printerName);
        }

        /// <summary>
        /// Read-only accessors for the bound objects; each returns null before Document is set,
        /// after Dispose, or when the named object was not found.
        /// </summary>
        private ILabel LblHeading
        {
            get { return this.m_LblHeading; }
        }

        private ILabel LblSubheading
        {
            get { return this.m_LblSubheading; }
        }

        private IRectangle FooterBand
        {
            get { return this.m_FooterBand; }
        }

        private ILabel LblFooter
        {
            get { return this.m_LblFooter; }
        }

        private IButton BtnReturn
        {
            get { return this.m_BtnReturn; }
        }

        private IRectangle CardZone
        {
            get { return this.m_CardZone; }
        }

        private ILabel LblZone
        {
            get { return this.m_LblZone; }
        }

        private ITextBox ValZone
        {
            get { return this.m_ValZone; }
        }

        private ILabel HintZone
        {
            get { return this.m_HintZone; }
        }

        private IRectangle CardRef
        {
            get { return this.m_CardRef; }
        }

        private ILabel LblRef
        {
            get { return this.m_LblRef; }
        }

        private ITextBox ValRef
        {
            get { return this.m_ValRef; }
        }

        private ILabel HintRef
        {
            get { return this.m_HintRef; }
        }

        private IRectangle CardResidence
        {
            get { return this.m_CardResidence; }
        }

        private ILabel LblResidence
        {
            get { return this.m_LblResidence; }
        }

        private ITextBox ValResidence
        {
            get { return this.m_ValResidence; }
        }

        private ILabel HintResidence
        {
            get { return this.m_HintResidence; }
        }

        private IRectangle CardSpeed
        {
            get { return this.m_CardSpeed; }
        }

        private ILabel LblSpeed
        {
            get { return this.m_LblSpeed; }
        }

        private ITextBox ValSpeed
        {
            get { return this.m_ValSpeed; }
        }

        private ILabel HintSpeed
        {
            get { return this.m_HintSpeed; }
        }

        private IGTrendScottPlot TrdTemperature
        {
            get { return this.m_TrdTemperature; }
        }

        private IRectangle Evidence
        {
            get { return this.m_Evidence; }
        }

        private ILabel LblEvidence
        {
            get { return this.m_LblEvidence; }
        }

        private ILabel LblEvidence0
        {
            get { return this.m_LblEvidence0; }
        }

        private ILabel LblEvidence1
        {
            get { return this.m_LblEvidence1; }
        }

        private ILabel LblEvidence2
        {
            get { return this.m_LblEvidence2; }
        }

        private ILabel LblEvidence3
        {
            get { return this.m_LblEvidence3; }
        }

        private ILabel LblEvidence4
        {
            get { return this.m_LblEvidence4; }
        }

        private IButton BtnReport
        {
            get { return this.m_BtnReport; }
        }

        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Returns null for every name, so this screen resolves no screen tags of its own.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Resolves an expression such as "#Zone.Temp.Max". The part before the first dot has every
        /// '#' removed and is looked up through getScreenTag. The tag's name is cut to its last '/'
        /// segment, and the remaining dot parts are appended back. So a tag named "Area/Zone" gives
        /// "Zone.Temp.Max", which is then passed to ScreenTagItem.NormalizeRuntimeCall. Any
        /// exception on the way is swallowed and null is returned.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            string tagName;

            try
            {
                string[] screenTagArray;

                // Starts as the whole expression, so a name with no dot still has an element 0 to
                // look up.
                screenTagArray = new string[] { screenTagExpr };

                if (screenTagExpr.Contains('.'))
                {
                    // Split keeps empty parts, so "A..B" gives three elements and the rebuilt name
                    // carries the double dot through unchanged.
                    screenTagArray = screenTagExpr.Split('.');
                }

                // Replace strips every '#' in the first part, not only a leading one. If
                // getScreenTag returns null, reading _Name throws, and the catch below turns that
                // into a null result.
                tagName = getScreenTag(screenTagArray[0].Replace('#'.ToString(), ""))._Name;

                // A null or empty name ends here with null, before any splitting or appending.
                if (string.IsNullOrEmpty(tagName))
                {
                    return null;
                }

                // Keeps only the text after the last '/', e.g. "Plant/Line1/ZoneTemp" becomes
                // "ZoneTemp"; a name without '/' is left as is.
                tagName = tagName.Split('/').Last();

                if (screenTagArray.Length > 1)
                {
                    // Re-adds parts 1 onward in their original order, each after a '.', so
                    // everything after the first dot is restored exactly.
                    for (int i = 1; i < screenTagArray.Length; i++)
                    {
                        tagName = tagName + "." + screenTagArray[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(tagName);
            }
            catch
            {
            }
            // Reached only when an exception was caught above.
            return null;
        }


        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// The first handler is added directly. Once handlers exist, any entry with the same method
        /// and target is removed before the handler is added. So registering the same handler twice
        /// still leaves one subscription, and the event fires it only once.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler) { if (ScreenTagChanging == null) { ScreenTagChanging += handler; } else { this.UnregisterOnScreenTagChanging(handler); ScreenTagChanging += handler;} } 
        /// <summary>
        /// Matches on Method and Target rather than delegate identity, so a fresh delegate built
        /// from the same instance method still matches. It iterates the snapshot from
        /// GetInvocationList, which allows removing entries during the loop, and every matching
        /// entry is removed.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler) { if (ScreenTagChanging != null) { foreach (Delegate p in ScreenTagChanging.GetInvocationList()) { if (p.Method == handler.Method && p.Target == handler.Target) { ScreenTagChanging -= (ScreenTagChangingHandler)p; } } } } 
        /// <summary>
        /// Raises the event only when at least one handler is subscribed, passing the screen tag
        /// name as given.
        /// </summary>
        void OnScreenTagChanging(string screenTag) { if (ScreenTagChanging != null) { ScreenTagChanging(screenTag); } } 
        /// <summary>
        /// ScreenTagChanged uses the same register, unregister and raise pattern as
        /// ScreenTagChanging, with its own handler type.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler) { if (ScreenTagChanged == null) { ScreenTagChanged += handler; } else { this.UnregisterOnScreenTagChanged(handler); ScreenTagChanged += handler;} } 
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler) { if (ScreenTagChanged != null) { foreach (Delegate p in ScreenTagChanged.GetInvocationList()) { if (p.Method == handler.Method && p.Target == handler.Target) { ScreenTagChanged -= (ScreenTagChangedHandler)p; } } } } 
        void OnScreenTagChanged(string screenTag) { if (ScreenTagChanged != null) { ScreenTagChanged(screenTag); } } 

        /// <summary>
        /// Disposes each bound object and nulls its field, so a second call finds only nulls and
        /// does nothing, and objects that were never found are skipped. The window is not closed or
        /// disposed, only dereferenced. Because that reference is static, it is cleared for every
        /// instance.
        /// </summary>
        public void Dispose()
        {
            if (m_LblHeading != null)
            {
                m_LblHeading.Dispose();
                m_LblHeading = null;
            }

            if (m_LblSubheading != null)
            {
                m_LblSubheading.Dispose();
                m_LblSubheading = null;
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

            if (m_CardZone != null)
            {
                m_CardZone.Dispose();
                m_CardZone = null;
            }

            if (m_LblZone != null)
            {
                m_LblZone.Dispose();
                m_LblZone = null;
            }

            if (m_ValZone != null)
            {
                m_ValZone.Dispose();
                m_ValZone = null;
            }

            if (m_HintZone != null)
            {
                m_HintZone.Dispose();
                m_HintZone = null;
            }

            if (m_CardRef != null)
            {
                m_CardRef.Dispose();
                m_CardRef = null;
            }

            if (m_LblRef != null)
            {
                m_LblRef.Dispose();
                m_LblRef = null;
            }

            if (m_ValRef != null)
            {
                m_ValRef.Dispose();
                m_ValRef = null;
            }

            if (m_HintRef != null)
            {
                m_HintRef.Dispose();
                m_HintRef = null;
            }

            if (m_CardResidence != null)
            {
                m_CardResidence.Dispose();
                m_CardResidence = null;
            }

            if (m_LblResidence != null)
            {
                m_LblResidence.Dispose();
                m_LblResidence = null;
            }

            if (m_ValResidence != null)
            {
                m_ValResidence.Dispose();
                m_ValResidence = null;
            }

            if (m_HintResidence != null)
            {
                m_HintResidence.Dispose();
                m_HintResidence = null;
            }

            if (m_CardSpeed != null)
            {
                m_CardSpeed.Dispose();
                m_CardSpeed = null;
            }

            if (m_LblSpeed != null)
            {
                m_LblSpeed.Dispose();
                m_LblSpeed = null;
            }

            if (m_ValSpeed != null)
            {
                m_ValSpeed.Dispose();
                m_ValSpeed = null;
            }

            if (m_HintSpeed != null)
            {
                m_HintSpeed.Dispose();
                m_HintSpeed = null;
            }

            if (m_TrdTemperature != null)
            {
                m_TrdTemperature.Dispose();
                m_TrdTemperature = null;
            }

            if (m_Evidence != null)
            {
                m_Evidence.Dispose();
                m_Evidence = null;
            }

            if (m_LblEvidence != null)
            {
                m_LblEvidence.Dispose();
                m_LblEvidence = null;
            }

            if (m_LblEvidence0 != null)
            {
                m_LblEvidence0.Dispose();
                m_LblEvidence0 = null;
            }

            if (m_LblEvidence1 != null)
            {
                m_LblEvidence1.Dispose();
                m_LblEvidence1 = null;
            }

            if (m_LblEvidence2 != null)
            {
                m_LblEvidence2.Dispose();
                m_LblEvidence2 = null;
            }

            if (m_LblEvidence3 != null)
            {
                m_LblEvidence3.Dispose();
                m_LblEvidence3 = null;
            }

            if (m_LblEvidence4 != null)
            {
                m_LblEvidence4.Dispose();
                m_LblEvidence4 = null;
            }

            if (m_BtnReport != null)
            {
                m_BtnReport.Dispose();
                m_BtnReport = null;
            }

            if (m_oWindow != null)
            {
                m_oWindow = null;
            }

        }


        //Logical Blockly Code
        public void BtnReturn_MouseUp(ILogicalUnit sender)
        {
            // Switches screens by writing the constant screen name into the SELECTEDSCREEN tag;
            // the string is cast to ScriptVar so it can be assigned to ValueScript.
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = (ScriptVar /*SETTER Type was CONSTANT*/)"SoupDemo_Home";    
        }

        /// <summary>
        /// Returns the tag that BtnReturn_MouseUp writes, as a one-element array. If the lookup
        /// throws, the exception is swallowed and the array comes back with a null element, so
        /// callers must allow for that.
        /// </summary>
        public ITagProperty[] GetTagsaebfaefd_3ee1_4441_9d51_e02b117f6ba6()
        {
            ITagProperty[] nameVarTags_0 = new ITagProperty[1 /*GETTER parent length*/ ];                                    // 1 for real tags, +1 for (possibly) screenTag

            try
            {
                nameVarTags_0[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e) { }

            return nameVarTags_0;
        }

        /// <summary>
        /// Empty array: this tag set depends on no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTagsaebfaefd_3ee1_4441_9d51_e02b117f6ba6()
        {
            ITagProperty[] nameVarTags_0 = new ITagProperty[0 /*GETTER parent length*/];

            return nameVarTags_0;
        }

        /// <summary>
        /// Reads ValueScript of element 0, which must be the SOUPTUNNEL.ZoneTemp property built by
        /// the GetTags method with the same suffix. An empty array throws IndexOutOfRangeException
        /// and a null element throws NullReferenceException. The value comes back unconverted, as
        /// object.
        /// </summary>
        public object Func____936b1eff_6164_40ed_8f63_377f140eea49(ITagProperty[]  Dynamic_Tag_Var_For_Script )
        {
        /**** Get all tags value in variables****/
        /*TAGVAR0*/ object tagValue = Dynamic_Tag_Var_For_Script[0].ValueScript; /*TAGINFO_VARINFO;SOUPTUNNEL.ZoneTemp*/

        return tagValue;
        }

        /// <summary>
        /// Unlike the SELECTEDSCREEN getter there is no try here, so a failing lookup throws to the
        /// caller instead of leaving a null element.
        /// </summary>
        public ITagProperty[] GetTags936b1eff_6164_40ed_8f63_377f140eea49()
        {
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPTUNNEL.ZoneTemp;0", true) };
        }

        /// <summary>
        /// No screen tags feed the ZoneTemp value, so the returned array is always empty.
        /// </summary>
        public ITagProperty[] GetScreenTags936b1eff_6164_40ed_8f63_377f140eea49()
        {
            ITagProperty[] nameVarTags_0 = new ITagProperty[0 /*GETTER parent length*/];

            return nameVarTags_0;
        }

        /// <summary>
        /// Same read as the ZoneTemp reader, over the SOUPTUNNEL.MinRef property from the GetTags
        /// method with the matching suffix; whatever ValueScript holds is returned unconverted.
        /// </summary>
        public object Func____15856255_9733_45a8_bf17_1eafde1d62b5(ITagProperty[]  Dynamic_Tag_Var_For_Script )
        {
        /**** Get all tags value in variables****/
        /*TAGVAR0*/ object tagValue = Dynamic_Tag_Var_For_Script[0].ValueScript; /*TAGINFO_VARINFO;SOUPTUNNEL.MinRef*/

        return tagValue;
        }

        /// <summary>
        /// One-element array holding the MinRef property, in the slot its reader expects; a lookup
        /// failure is not caught here.
        /// </summary>
        public ITagProperty[] GetTags15856255_9733_45a8_bf17_1eafde1d62b5()
        {
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPTUNNEL.MinRef;0", true) };
        }

        public ITagProperty[] GetScreenTags15856255_9733_45a8_bf17_1eafde1d62b5()
        {
            ITagProperty[] nameVarTags_0 = new ITagProperty[0 /*GETTER parent length*/];

            return nameVarTags_0;
        }

        /// <summary>
        /// Same single-element read as the other readers, here over SOUPTUNNEL.Residence; the array
        /// must come from the GetTags method with this suffix.
        /// </summary>
        public object Func____6af97aff_730c_421f_a9e7_da8f38b389ee(ITagProperty[]  Dynamic_Tag_Var_For_Script )
        {
        /**** Get all tags value in variables****/
        /*TAGVAR0*/ object tagValue = Dynamic_Tag_Var_For_Script[0].ValueScript; /*TAGINFO_VARINFO;SOUPTUNNEL.Residence*/

        return tagValue;
        }

        /// <summary>
        /// Builds the Residence array that the reader above indexes at 0; no try, so a failing
        /// lookup propagates.
        /// </summary>
        public ITagProperty[] GetTags6af97aff_730c_421f_a9e7_da8f38b389ee()
        {
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPTUNNEL.Residence;0", true) };
        }

        public ITagProperty[] GetScreenTags6af97aff_730c_421f_a9e7_da8f38b389ee()
        {
            ITagProperty[] nameVarTags_0 = new ITagProperty[0 /*GETTER parent length*/];

            return nameVarTags_0;
        }

        /// <summary>
        /// Same single-element read, over SOUPTUNNEL.BeltSpeed; an empty or mismatched array fails
        /// or returns another tag's value.
        /// </summary>
        public object Func____bb36ff64_ac36_4cab_8b5f_57732c8d58cd(ITagProperty[]  Dynamic_Tag_Var_For_Script )
        {
        /**** Get all tags value in variables****/
        /*TAGVAR0*/ object tagValue = Dynamic_Tag_Var_For_Script[0].ValueScript; /*TAGINFO_VARINFO;SOUPTUNNEL.BeltSpeed*/

        return tagValue;
        }

        /// <summary>
        /// Builds the BeltSpeed array for the reader above; the tag name and the reader's element 0
        /// must stay in step.
        /// </summary>
        public ITagProperty[] GetTagsbb36ff64_ac36_4cab_8b5f_57732c8d58cd()
        {
            return new ITagProperty[] { ViewerTagManager.GetTagProperty("SOUPTUNNEL.BeltSpeed;0", true) };
        }

        /// <summary>
        /// No screen tags feed the BeltSpeed value, so the returned array is always empty.
        /// </summary>
        public ITagProperty[] GetScreenTagsbb36ff64_ac36_4cab_8b5f_57732c8d58cd()
        {
            ITagProperty[] nameVarTags_0 = new ITagProperty[0 /*GETTER parent length*/];

            return nameVarTags_0;
        }

        public void BtnReport_MouseUp(ILogicalUnit sender)
        {
            // Opens the can report screen by name through SVGraphics, instead of writing the
            // SELECTEDSCREEN tag as the return button does.
            SVGraphics.Open("SoupDemo_CanReport");
        }

        /// <summary>
        /// This function is a SERVICE
        /// </summary>
        public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender)
        {
            // Ignores sender; the string passed, not the method name, selects the service, so
            // renaming the method does not change which service runs.
            RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");
        }
	
        /// <summary>
        /// This function is a SERVICE
        /// </summary>
        public void SoupSim_Conveyor(ILogicalUnit sender)
        {
            // Same pattern: a fixed service name is passed through, and sender is unused.
            RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
        }
	
        /// <summary>
        /// This function is a SERVICE
        /// </summary>
        public void SoupSim_Dryer(ILogicalUnit sender)
        {
            // Starts the service named SoupSim_Dryer with no arguments taken from the screen.
            RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
        }
	
        /// <summary>
        /// This function is a SERVICE
        /// </summary>
        public void SoupSim_Process(ILogicalUnit sender)
        {
            // Starts SoupSim_Process the same way, with nothing read from the bound objects.
            RunServiceClientHelper.RunServiceClient("SoupSim_Process");
        }
	
        /// <summary>
        /// This function is a SERVICE
        /// </summary>
        public void SoupSim_Pump(ILogicalUnit sender)
        {
            // Starts SoupSim_Pump; like the others, it passes no tag values to the service.
            RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
        }
	
        /// <summary>
        /// This function is a SERVICE
        /// </summary>
        public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
        {
            // Starts SoupSim_PumpForecastEvidence by its fixed name, independent of the evidence
            // labels on this screen.
            RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
        }
	
        /// <summary>
        /// This function is a SERVICE
        /// </summary>
        public void SoupSim_Recover(ILogicalUnit sender)
        {
            // Starts SoupSim_Recover the same way; no screen state is checked before the call.
            RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }
	
        /// <summary>
        /// This function is a SERVICE
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            // Starts the service named Startup like the simulation services, with nothing from
            // sender or the screen passed along.
            RunServiceClientHelper.RunServiceClient("Startup");
        }
	
    }
}

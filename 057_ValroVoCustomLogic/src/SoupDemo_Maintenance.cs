/*
 * Backs the soup demo maintenance screen. The Document setter binds each named graphic object on
 * the screen to a field, and binds the window to a static field that every instance shares. The
 * four GetTags and Func____ pairs that share a suffix each hand one live tag value (conveyor
 * vibration, bearing temperature, pump flow, dryer dew point) out of element 0 of the tag array
 * they receive. The MouseUp handlers write fixed values into the SOUPSIM tick tags or into
 * SELECTEDSCREEN, and the service methods start simulation services by name. Screen tags are not
 * kept on this screen, and Dispose releases every bound object and clears the shared window, so
 * Document must be set again before any handler or window helper is used.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Graphics.Objects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;

namespace ValroVo.CustomLogic
{
    /// <summary>
    /// Graphic objects live in instance fields, but the window lives in a static field. The last
    /// instance to receive Document therefore decides which window every instance's window helpers
    /// act on, and Dispose on any instance clears that window for all of them.
    /// </summary>
    public class SoupDemo_Maintenance : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Null until the Document setter runs and null again after Dispose; every window helper
        /// below dereferences it with no null check.
        /// </summary>
        private static IGWindow m_oWindow = null;
        private static bool IsRunningWeb = false;

		/// <summary>
		/// Like every field down to m_Button1, this is bound by the Document setter from the
		/// graphic object whose name is the field name without the m_ prefix. It stays null until
		/// then and is reset to null in Dispose.
		/// </summary>
		private ILabel m_LblHeading = null;
        private ILabel m_LblSubheading = null;
        private IRectangle m_FooterBand = null;
        private ILabel m_LblFooter = null;
        private IButton m_BtnReturn = null;
        private IRectangle m_CardVibration = null;
        private ILabel m_LblVibration = null;
        private ITextBox m_ValVibration = null;
        private ILabel m_HintVibration = null;
        private IRectangle m_CardBearing = null;
        private ILabel m_LblBearing = null;
        private ITextBox m_ValBearing = null;
        private ILabel m_HintBearing = null;
        private IRectangle m_CardFlow = null;
        private ILabel m_LblFlow = null;
        private ITextBox m_ValFlow = null;
        private ILabel m_HintFlow = null;
        private IRectangle m_CardDryer = null;
        private ILabel m_LblDryer = null;
        private ITextBox m_ValDryer = null;
        private ILabel m_HintDryer = null;
        private IGTrendScottPlot m_TrdMotor = null;
        private IGTrendScottPlot m_TrdFlow = null;
        private IButton m_BtnMotorStart = null;
        private IButton m_BtnMotorFault = null;
        private IButton m_BtnPumpFault = null;
        private IButton m_BtnDryerFault = null;
        private IGAlarmViewer m_AlarmEvent1 = null;
        private IButton m_Button1 = null;

		///<summary>
		///Sets the window and all of the graphics objects of this document.
        ///</summary>
        public IGDocumentWrapper Document
        {
            set
            {   
                // The window is bound first, then each object is looked up by its designer name.
                // An explicit cast throws InvalidCastException if the object found under a name
                // has another type; that aborts the setter and leaves the later fields with their
                // previous values.
                m_oWindow = value.getWindow();
                m_LblHeading = (ILabel)value.getScriptGraphicObjectByName("LblHeading");
                m_LblSubheading = (ILabel)value.getScriptGraphicObjectByName("LblSubheading");
                m_FooterBand = (IRectangle)value.getScriptGraphicObjectByName("FooterBand");
                m_LblFooter = (ILabel)value.getScriptGraphicObjectByName("LblFooter");
                m_BtnReturn = (IButton)value.getScriptGraphicObjectByName("BtnReturn");
                m_CardVibration = (IRectangle)value.getScriptGraphicObjectByName("CardVibration");
                m_LblVibration = (ILabel)value.getScriptGraphicObjectByName("LblVibration");
                m_ValVibration = (ITextBox)value.getScriptGraphicObjectByName("ValVibration");
                m_HintVibration = (ILabel)value.getScriptGraphicObjectByName("HintVibration");
                m_CardBearing = (IRectangle)value.getScriptGraphicObjectByName("CardBearing");
                m_LblBearing = (ILabel)value.getScriptGraphicObjectByName("LblBearing");
                m_ValBearing = (ITextBox)value.getScriptGraphicObjectByName("ValBearing");
                m_HintBearing = (ILabel)value.getScriptGraphicObjectByName("HintBearing");
                m_CardFlow = (IRectangle)value.getScriptGraphicObjectByName("CardFlow");
                m_LblFlow = (ILabel)value.getScriptGraphicObjectByName("LblFlow");
                m_ValFlow = (ITextBox)value.getScriptGraphicObjectByName("ValFlow");
                m_HintFlow = (ILabel)value.getScriptGraphicObjectByName("HintFlow");
                m_CardDryer = (IRectangle)value.getScriptGraphicObjectByName("CardDryer");
                m_LblDryer = (ILabel)value.getScriptGraphicObjectByName("LblDryer");
                m_ValDryer = (ITextBox)value.getScriptGraphicObjectByName("ValDryer");
                m_HintDryer = (ILabel)value.getScriptGraphicObjectByName("HintDryer");
                m_TrdMotor = (IGTrendScottPlot)value.getScriptGraphicObjectByName("TrdMotor");
                m_TrdFlow = (IGTrendScottPlot)value.getScriptGraphicObjectByName("TrdFlow");
                m_BtnMotorStart = (IButton)value.getScriptGraphicObjectByName("BtnMotorStart");
                m_BtnMotorFault = (IButton)value.getScriptGraphicObjectByName("BtnMotorFault");
                m_BtnPumpFault = (IButton)value.getScriptGraphicObjectByName("BtnPumpFault");
                m_BtnDryerFault = (IButton)value.getScriptGraphicObjectByName("BtnDryerFault");
                m_AlarmEvent1 = (IGAlarmViewer)value.getScriptGraphicObjectByName("AlarmEvent1");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
            }
        }

        ///<summary>
        ///Contains the IGraphicsObject of the window, which is this document itself.
        ///</summary>
        private static IGWindow Window
        {
            // Returns the shared static window, not a per-instance one, so it can be null before
            // Document is set or after Dispose on any instance.
            get { return m_oWindow; }
        }

		///<summary>
		///Sets and returns the width of the window
		///</summary>
        private static double Width
        {
            // Like Height, Left, Top, Title and the window commands below, this reads m_oWindow
            // directly, so it throws NullReferenceException when no Document has been set.
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

		///<summary>
		///Sets and returns the height of the window
		///</summary>
        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }

		///<summary>
		///Sets and returns the left coordinate of the window
		///</summary>
        private static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }  

		///<summary>
		///Sets and returns the top coordinate of the window
		///</summary>
        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }   

		///<summary>
		///Sets and returns the title of the window
		///</summary>
        private static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }   
	
		///<summary>
		///Causes the window execute operations of maximization.
		/// </summary>
        private static void Maximize()
        {
            m_oWindow.Maximize();
        }  
	
		///<summary>
		///Causes the window execute operations of minimization. 
		/// </summary>
        private static void Minimize()
        {
            m_oWindow.Minimize();
        }  
	
		///<summary>
		///Causes the window execute operations of reestablishment.
		///Use this command when the window is minimized or maximized
		/// </summary>
        private static void Restore()
        {
            m_oWindow.Restore();
        } 
	
		///<summary>
		///Causes the window to execute the close operation.
		/// </summary>
        private static void Close()
        {
            // Only forwards the close request to the window; it does not call Dispose, so the
            // bound fields stay set until Dispose runs.
            m_oWindow.Close();
        } 
		
		///<summary>
		///Command sends window to the default printer
		///</summary>
		///<param name="title">Window title</param> 
        private static void Print(String title)
        {
            // Passes the title straight to the window, which handles the printing; PrintTo below
            // differs only in naming the printer to use.
            m_oWindow.Print(title);
        }  
	
		///<summary>
		///Sends the document to a printer selected by the user in a window printing
		///</summary>	
		///<param name="printerName">Printer name to send the window</param>  
        private static void PrintTo(string printerName)
        {
            m_oWindow.PrintTo(printerName);
        }  
        /// <summary>
        /// These read-only accessors, down to Button1, only return the matching fields, so each
        /// yields null before the Document setter runs and after Dispose.
        /// </summary>
        private ILabel LblHeading
        {
            get { return m_LblHeading; }
        }   
        private ILabel LblSubheading
        {
            get { return m_LblSubheading; }
        }   
        private IRectangle FooterBand
        {
            get { return m_FooterBand; }
        }   
        private ILabel LblFooter
        {
            get { return m_LblFooter; }
        }   
        private IButton BtnReturn
        {
            get { return m_BtnReturn; }
        }   
        private IRectangle CardVibration
        {
            get { return m_CardVibration; }
        }   
        private ILabel LblVibration
        {
            get { return m_LblVibration; }
        }   
        private ITextBox ValVibration
        {
            get { return m_ValVibration; }
        }   
        private ILabel HintVibration
        {
            get { return m_HintVibration; }
        }   
        private IRectangle CardBearing
        {
            get { return m_CardBearing; }
        }   
        private ILabel LblBearing
        {
            get { return m_LblBearing; }
        }   
        private ITextBox ValBearing
        {
            get { return m_ValBearing; }
        }   
        private ILabel HintBearing
        {
            get { return m_HintBearing; }
        }   
        private IRectangle CardFlow
        {
            get { return m_CardFlow; }
        }   
        private ILabel LblFlow
        {
            get { return m_LblFlow; }
        }   
        private ITextBox ValFlow
        {
            get { return m_ValFlow; }
        }   
        private ILabel HintFlow
        {
            get { return m_HintFlow; }
        }   
        private IRectangle CardDryer
        {
            get { return m_CardDryer; }
        }   
        private ILabel LblDryer
        {
            get { return m_LblDryer; }
        }   
        private ITextBox ValDryer
        {
            get { return m_ValDryer; }
        }   
        private ILabel HintDryer
        {
            get { return m_HintDryer; }
        }   
        private IGTrendScottPlot TrdMotor
        {
            get { return m_TrdMotor; }
        }   
        private IGTrendScottPlot TrdFlow
        {
            get { return m_TrdFlow; }
        }   
        private IButton BtnMotorStart
        {
            get { return m_BtnMotorStart; }
        }   
        private IButton BtnMotorFault
        {
            get { return m_BtnMotorFault; }
        }   
        private IButton BtnPumpFault
        {
            get { return m_BtnPumpFault; }
        }   
        private IButton BtnDryerFault
        {
            get { return m_BtnDryerFault; }
        }   
        private IGAlarmViewer AlarmEvent1
        {
            get { return m_AlarmEvent1; }
        }   
        private IButton Button1
        {
            get { return m_Button1; }
        }   

        /// <summary>
        /// Ignores both arguments, so nothing written here is stored, and no ScreenTagChanging or
        /// ScreenTagChanged event is raised from it.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag) 
        {
        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            // Always null for any name; getScreenTagValue reads _Name from this result inside its
            // try block.
            return null;            
        }

		///<summary>
        ///Gets the screen tag value
        ///</summary>
        ///<param name="screenTagExpr">Screen tag name</param>
        ///<returns>Screen tag value (Type depends on screen tag type)</returns> 
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Starts as a one-element array so that a plain name such as MYTAG takes the same
                // path as a dotted one.
                string[] vars = new string[] { screenTagExpr };

                //If we want to access the properties of the tag ex : MYTAG.HiHiLimit
                if (screenTagExpr.Contains('.'))
                {
                    // Example: #MYTAG.HiHiLimit becomes ["#MYTAG", "HiHiLimit"]; a name with
                    // several dots splits into more parts, and the loop below appends all of them
                    // again.
                    vars = screenTagExpr.Split('.');
                }

                // Every '#' is removed from the first part before the lookup, so #MYTAG is looked
                // up as MYTAG. From here on the tag's _Name, not the requested name, is carried
                // forward.
                string strValue = getScreenTag(vars[0].Replace('#'.ToString(), ""))._Name;
                // A resolved tag with a null or empty name yields null without reaching the
                // normalisation call.
                if (string.IsNullOrEmpty(strValue))
                {
                    return null;
                }

                // Keeps only the text after the last '/', so Area/Line/TAGNAME gives TAGNAME; a
                // name with no '/' is kept whole.
                strValue = strValue.Split('/').Last();

                // Only dotted expressions reach this loop; index 0 is skipped because it was
                // replaced by the resolved tag name above.
                if (vars.Length > 1)
                {
                    //We leave the loop in 1 because we already have the name of the tag
                    for (int i = 1; i < vars.Length; i++)
                    {
                        // Rebuilds the property path on the resolved name: TAGNAME plus the part
                        // HiHiLimit gives TAGNAME.HiHiLimit.
                        strValue += "." + vars[i];
                    }
                }
                // The rebuilt string, not the caller's original expression, is what
                // NormalizeRuntimeCall receives, and its result is returned as is.
                return ScreenTagItem.NormalizeRuntimeCall(strValue);
            }
            catch { }
            // Reached after any exception in the block above, such as a null screenTagExpr failing
            // at Contains or a null tag from getScreenTag failing at _Name. Callers therefore get
            // null, never an exception.
            return null;
        }

        ///<summary>
        ///Event fired when a screen tag is changing.
        ///</summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        ///<summary>
        ///Method to register a screen tag changing event. 
        ///</summary>
        ///<param name="handler">Handled EventHandler</param> 
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // With no subscribers the handler is simply added. Otherwise any earlier copy is
            // removed first, so registering the same method and target twice leaves a single
            // subscription.
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                // Matching is done on Method and Target, so a new delegate instance for a method
                // that is already registered replaces the old entry instead of adding a second
                // call.
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        ///<summary>
        ///Method to unregister a screen tag changing event. 
        ///</summary>
        ///<param name="handler">Handled EventHandler</param> 
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // GetInvocationList returns a separate array, so removing entries while looping over
            // it is allowed, and every entry with the same method and target is removed. With at
            // least one subscriber, a null handler throws NullReferenceException at
            // handler.Method.
            if (ScreenTagChanging != null)
                foreach (ScreenTagChangingHandler existingHandler in ScreenTagChanging.GetInvocationList())
                    if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
                        ScreenTagChanging -= existingHandler;
        }

        ///<summary>
        ///Fires the screen tag changing event.
        ///</summary>
        ///<param name="screenTag">Screen tag which fired the event.</param>
        private void OnScreenTagChanging(string screenTag)
        {
            // Subscribers run in the order they were added; an exception in one of them stops the
            // rest and reaches the caller. Does nothing when there are no subscribers.
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }

        ///<summary>
        ///Event fired when a screen tag is changed.
        ///</summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        ///<summary>
        ///Method to register a screen tag changed event. 
        ///</summary>
        ///<param name="handler">Handled EventHandler</param>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            // Same single-subscription rule as RegisterOnScreenTagChanging, applied to
            // ScreenTagChanged: an existing copy is removed before the handler is added.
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

        ///<summary>
        ///Method to unregister a screen tag changed event. 
        ///</summary>
        ///<param name="handler">Handled EventHandler</param>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            // Removes every subscriber whose method and target both match, iterating over a
            // snapshot of the invocation list.
            if (ScreenTagChanged != null)
                foreach (ScreenTagChangedHandler existingHandler in ScreenTagChanged.GetInvocationList())
                    if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
                        ScreenTagChanged -= existingHandler;
        }

        ///<summary>
        ///Fires the screen tag changed event.
        ///</summary>
        ///<param name="screenTag">Screen tag which fired the event.</param>
        private void OnScreenTagChanged(string screenTag)
        {
            // Runs subscribers in subscription order and passes the screen tag name to each; does
            // nothing when none are registered.
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        ///<summary>
        ///Clears all used objects of the screen.
        ///</summary>
        public void Dispose()
        {
            // Each object is disposed once and its field set to null, so a second call to Dispose
            // skips every branch and does nothing.
            if (m_LblHeading != null)
                {m_LblHeading.Dispose(); m_LblHeading = null;}
            if (m_LblSubheading != null)
                {m_LblSubheading.Dispose(); m_LblSubheading = null;}
            if (m_FooterBand != null)
                {m_FooterBand.Dispose(); m_FooterBand = null;}
            if (m_LblFooter != null)
                {m_LblFooter.Dispose(); m_LblFooter = null;}
            if (m_BtnReturn != null)
                {m_BtnReturn.Dispose(); m_BtnReturn = null;}
            if (m_CardVibration != null)
                {m_CardVibration.Dispose(); m_CardVibration = null;}
            if (m_LblVibration != null)
                {m_LblVibration.Dispose(); m_LblVibration = null;}
            if (m_ValVibration != null)
                {m_ValVibration.Dispose(); m_ValVibration = null;}
            if (m_HintVibration != null)
                {m_HintVibration.Dispose(); m_HintVibration = null;}
            if (m_CardBearing != null)
                {m_CardBearing.Dispose(); m_CardBearing = null;}
            if (m_LblBearing != null)
                {m_LblBearing.Dispose(); m_LblBearing = null;}
            if (m_ValBearing != null)
                {m_ValBearing.Dispose(); m_ValBearing = null;}
            if (m_HintBearing != null)
                {m_HintBearing.Dispose(); m_HintBearing = null;}
            if (m_CardFlow != null)
                {m_CardFlow.Dispose(); m_CardFlow = null;}
            if (m_LblFlow != null)
                {m_LblFlow.Dispose(); m_LblFlow = null;}
            if (m_ValFlow != null)
                {m_ValFlow.Dispose(); m_ValFlow = null;}
            if (m_HintFlow != null)
                {m_HintFlow.Dispose(); m_HintFlow = null;}
            if (m_CardDryer != null)
                {m_CardDryer.Dispose(); m_CardDryer = null;}
            if (m_LblDryer != null)
                {m_LblDryer.Dispose(); m_LblDryer = null;}
            if (m_ValDryer != null)
                {m_ValDryer.Dispose(); m_ValDryer = null;}
            if (m_HintDryer != null)
                {m_HintDryer.Dispose(); m_HintDryer = null;}
            if (m_TrdMotor != null)
                {m_TrdMotor.Dispose(); m_TrdMotor = null;}
            if (m_TrdFlow != null)
                {m_TrdFlow.Dispose(); m_TrdFlow = null;}
            if (m_BtnMotorStart != null)
                {m_BtnMotorStart.Dispose(); m_BtnMotorStart = null;}
            if (m_BtnMotorFault != null)
                {m_BtnMotorFault.Dispose(); m_BtnMotorFault = null;}
            if (m_BtnPumpFault != null)
                {m_BtnPumpFault.Dispose(); m_BtnPumpFault = null;}
            if (m_BtnDryerFault != null)
                {m_BtnDryerFault.Dispose(); m_BtnDryerFault = null;}
            if (m_AlarmEvent1 != null)
                {m_AlarmEvent1.Dispose(); m_AlarmEvent1 = null;}
            if (m_Button1 != null)
                {m_Button1.Dispose(); m_Button1 = null;}
            // The window is only released, never disposed. Because the field is static, this
            // clears it for every instance, and later window helper calls throw
            // NullReferenceException until Document is set again.
            if (m_oWindow != null)
                {m_oWindow = null;}
        }
		
        ///<summary>
        ///Event handler for the MouseUp event on BtnReturn.
        /// </summary>
        /// <param name="sender">Sender object which triggers the event.</param>
        public void BtnReturn_MouseUp(ILogicalUnit sender)
        {
            // Navigation works only through the tag: writing the home screen's name into
            // SELECTEDSCREEN on mouse release is this handler's single action.
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = (ScriptVar)"SoupDemo_Home";
        }		

        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTagsf2bd8d92_d6af_4c93_a9e9_89f88bf23ccf()
        {
            // The array is sized before the lookup, so if GetTagProperty throws, the caller still
            // gets a one-slot array whose entry is null instead of an exception.
            ITagProperty[] dynArrTag = new ITagProperty[1];
            try
            {
                dynArrTag[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception Ex){}
            return dynArrTag;
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTagsf2bd8d92_d6af_4c93_a9e9_89f88bf23ccf()
        {
            // Empty because the return handler uses no screen tags, only the SELECTEDSCREEN tag
            // listed above.
            return new ITagProperty[]{};
        }
        /// <summary/>
        /// This is the generated delegate function call from the tag script dll (MUST NOT BE CHANGED)
        /// 
        /// <param name="Dynamic_Tag_Var_For_Script">Tags</param>
        /// <returns>Script call return with type of the function's inputted return</returns>
        public object Func____e8ef9993_b1a7_4f56_8721_f63d8ff2eb1b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Reads only index 0, matching the one-tag array that
            // GetTagse8ef9993_b1a7_4f56_8721_f63d8ff2eb1b builds. An empty array throws
            // IndexOutOfRangeException, and a null entry throws NullReferenceException.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTagse8ef9993_b1a7_4f56_8721_f63d8ff2eb1b()
        {
            // Unlike the handler tag lists, this lookup has no try/catch, so a failing
            // GetTagProperty reaches the caller rather than leaving a null slot.
            return new ITagProperty[] {ViewerTagManager.GetTagProperty("SOUPCONVEYOR.Vibration;0", true)};        
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTagse8ef9993_b1a7_4f56_8721_f63d8ff2eb1b()
        {
            // No screen tags feed the vibration value, so the list is always empty.
            return new ITagProperty[]{};
        }
        /// <summary/>
        /// This is the generated delegate function call from the tag script dll (MUST NOT BE CHANGED)
        /// 
        /// <param name="Dynamic_Tag_Var_For_Script">Tags</param>
        /// <returns>Script call return with type of the function's inputted return</returns>
        public object Func____8d6961ec_b242_411e_97f5_2922bcf1318a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the ValueScript of index 0, which is the SOUPCONVEYOR.BearingTemp tag when
            // the array comes from GetTags8d6961ec_b242_411e_97f5_2922bcf1318a.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTags8d6961ec_b242_411e_97f5_2922bcf1318a()
        {
            // Builds the array in a single expression with no try/catch, so a lookup failure
            // propagates.
            return new ITagProperty[] {ViewerTagManager.GetTagProperty("SOUPCONVEYOR.BearingTemp;0", true)};        
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTags8d6961ec_b242_411e_97f5_2922bcf1318a()
        {
            return new ITagProperty[]{};
        }
        /// <summary/>
        /// This is the generated delegate function call from the tag script dll (MUST NOT BE CHANGED)
        /// 
        /// <param name="Dynamic_Tag_Var_For_Script">Tags</param>
        /// <returns>Script call return with type of the function's inputted return</returns>
        public object Func____27c8a9d8_9c9a_43f1_8e02_4043c3f9f19a(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns element 0 unchanged, so its type is whatever ValueScript holds for
            // SOUPPUMP.CirculationFlow, with no conversion or formatting here.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTags27c8a9d8_9c9a_43f1_8e02_4043c3f9f19a()
        {
            // Supplies the single pump flow tag that the paired Func____ reads at index 0.
            return new ITagProperty[] {ViewerTagManager.GetTagProperty("SOUPPUMP.CirculationFlow;0", true)};        
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTags27c8a9d8_9c9a_43f1_8e02_4043c3f9f19a()
        {
            return new ITagProperty[]{};
        }
        /// <summary/>
        /// This is the generated delegate function call from the tag script dll (MUST NOT BE CHANGED)
        /// 
        /// <param name="Dynamic_Tag_Var_For_Script">Tags</param>
        /// <returns>Script call return with type of the function's inputted return</returns>
        public object Func____30985ce8_4c15_4604_abd8_2d415dbe8342(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the ValueScript of index 0, the dryer dew point when the array comes from
            // the matching GetTags method.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTags30985ce8_4c15_4604_abd8_2d415dbe8342()
        {
            // Dew point tag lookup without a try/catch, in the same form as the other three value
            // lookups.
            return new ITagProperty[] {ViewerTagManager.GetTagProperty("SOUPDRYER.DewPoint;0", true)};        
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTags30985ce8_4c15_4604_abd8_2d415dbe8342()
        {
            return new ITagProperty[]{};
        }
        ///<summary>
        ///Event handler for the MouseUp event on BtnMotorStart.
        /// </summary>
        /// <param name="sender">Sender object which triggers the event.</param>
        public void BtnMotorStart_MouseUp(ILogicalUnit sender)
        {
            // Writes 5 into SOUPSIM.MotorTicks. BtnMotorFault writes 30 and Button1 writes 0 to
            // the same tag, so whichever of these buttons is released last decides its value.
            ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true).ValueScript = (ScriptVar)5;
        }		

        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTagsff308885_9f93_42a2_8f51_7b33191f2a0a()
        {
            // Same one-slot pattern as the return button: a lookup failure is swallowed and leaves
            // a null entry.
            ITagProperty[] dynArrTag = new ITagProperty[1];
            try
            {
                dynArrTag[0] = ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true);
            }
            catch (Exception Ex){}
            return dynArrTag;
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTagsff308885_9f93_42a2_8f51_7b33191f2a0a()
        {
            return new ITagProperty[]{};
        }
        ///<summary>
        ///Event handler for the MouseUp event on BtnMotorFault.
        /// </summary>
        /// <param name="sender">Sender object which triggers the event.</param>
        public void BtnMotorFault_MouseUp(ILogicalUnit sender)
        {
            // Same tag as BtnMotorStart with a different count; nothing on this screen reads the
            // tag back, so this write is the button's whole effect.
            ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true).ValueScript = (ScriptVar)30;
        }		

        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTags9ca1d705_076f_4229_ba37_b7229b76465e()
        {
            // Lists the one tag that BtnMotorFault_MouseUp writes, with the same null-slot
            // behaviour when the lookup throws.
            ITagProperty[] dynArrTag = new ITagProperty[1];
            try
            {
                dynArrTag[0] = ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true);
            }
            catch (Exception Ex){}
            return dynArrTag;
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTags9ca1d705_076f_4229_ba37_b7229b76465e()
        {
            return new ITagProperty[]{};
        }
        ///<summary>
        ///Event handler for the MouseUp event on BtnPumpFault.
        /// </summary>
        /// <param name="sender">Sender object which triggers the event.</param>
        public void BtnPumpFault_MouseUp(ILogicalUnit sender)
        {
           // The pump fault has its own tick tag, so setting it leaves the motor and dryer tags
           // unchanged; the same count, 45, is also used for the dryer.
           ViewerTagManager.GetTagProperty("SOUPSIM.PumpTicks;0", true).ValueScript = (ScriptVar)45;
        }		

        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTags19f4a487_57e3_4ec3_98f7_cca0da2a9999()
        {
            // Lists SOUPSIM.PumpTicks, the only tag BtnPumpFault_MouseUp writes.
            ITagProperty[] dynArrTag = new ITagProperty[1];
            try
            {
                dynArrTag[0] = ViewerTagManager.GetTagProperty("SOUPSIM.PumpTicks;0", true);
            }
            catch (Exception Ex){}
            return dynArrTag;
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTags19f4a487_57e3_4ec3_98f7_cca0da2a9999()
        {
            return new ITagProperty[]{};
        }
        ///<summary>
        ///Event handler for the MouseUp event on BtnDryerFault.
        /// </summary>
        /// <param name="sender">Sender object which triggers the event.</param>
        public void BtnDryerFault_MouseUp(ILogicalUnit sender)
        {
           // Writes only SOUPSIM.DryerTicks; that tag is also written by Button1 to 0, which
           // undoes this write.
           ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true).ValueScript = (ScriptVar)45;
        }		

        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTagsf765cf8d_18f9_4d27_a173_824f25830f92()
        {
            // Lists SOUPSIM.DryerTicks, the only tag BtnDryerFault_MouseUp writes.
            ITagProperty[] dynArrTag = new ITagProperty[1];
            try
            {
                dynArrTag[0] = ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true);
            }
            catch (Exception Ex){}
            return dynArrTag;
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTagsf765cf8d_18f9_4d27_a173_824f25830f92()
        {
            return new ITagProperty[]{};
        }
        ///<summary>
        ///Event handler for the MouseUp event on Button1.
        /// </summary>
        /// <param name="sender">Sender object which triggers the event.</param>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
           // Resets motor, pump and dryer in that order with three separate writes; if one lookup
           // throws, the later tags keep their old values.
           ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true).ValueScript = (ScriptVar)0;
           ViewerTagManager.GetTagProperty("SOUPSIM.PumpTicks;0", true).ValueScript = (ScriptVar)0;
           ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true).ValueScript = (ScriptVar)0;
        }		

        ///For VIEW ONLY, TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetTagsf9edaab0_1266_4294_ad55_43af5549351c()
        {
            // Three slots in the same order Button1_MouseUp writes them. One try covers all three
            // lookups, so a failure leaves that slot and every later slot null.
            ITagProperty[] dynArrTag = new ITagProperty[3];
            try
            {
                dynArrTag[0] = ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true);
                dynArrTag[1] = ViewerTagManager.GetTagProperty("SOUPSIM.PumpTicks;0", true);
                dynArrTag[2] = ViewerTagManager.GetTagProperty("SOUPSIM.DryerTicks;0", true);
            }
            catch (Exception Ex){}
            return dynArrTag;
        }
        ///For VIEW ONLY, SCREEN TAGS SET LIKE THIS WILL BE CALLED TO GET THE TAG BEFORE ENTERING THE METHOD METHOD (VisialExpr)
        public Kernel.Tag.ITagProperty[] GetScreenTagsf9edaab0_1266_4294_ad55_43af5549351c()
        {
            // Empty: the reset depends on no screen tags, only on the three SOUPSIM tags.
            return new ITagProperty[]{};
        }
        /// For HOST CLIENT RUN SERVICE EVENTS
        public void SoupSim_Conveyor(ILogicalUnit sender)
        {
            // The sender argument is ignored and only the fixed service name is passed, so this
            // method can be wired to any object's event.
            RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
        }
        /// For HOST CLIENT RUN SERVICE EVENTS
        public void SoupSim_Dryer(ILogicalUnit sender)
        {
            // Starts the SoupSim_Dryer service the same way; no tag is written and nothing is
            // returned.
            RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
        }
        /// For HOST CLIENT RUN SERVICE EVENTS
        public void SoupSim_Process(ILogicalUnit sender)
        {
            // Requests the SoupSim_Process service by name; the sender is unused.
            RunServiceClientHelper.RunServiceClient("SoupSim_Process");
        }
        /// For HOST CLIENT RUN SERVICE EVENTS
        public void SoupSim_Pump(ILogicalUnit sender)
        {
            // Requests the SoupSim_Pump service by name; the sender is unused.
            RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
        }
        /// For HOST CLIENT RUN SERVICE EVENTS
        public void SoupSim_Recover(ILogicalUnit sender)
        {
            // Requests the SoupSim_Recover service by name. Unlike Button1_MouseUp, it writes no
            // tick tags directly.
            RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }
        /// For HOST CLIENT RUN SERVICE EVENTS
        public void Startup(ILogicalUnit sender)
        {
            // Requests the service named Startup, with the same fixed-name call as the simulation
            // services above.
            RunServiceClientHelper.RunServiceClient("Startup");
        }
	}
}

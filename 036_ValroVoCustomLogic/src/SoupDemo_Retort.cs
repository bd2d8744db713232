/*
 * Backs a retort operator screen by binding named graphic objects, exposing four live tag values
 * to bindings, and writing tags or starting named service clients from button and script handlers.
 * The Document setter must run first: it stores the window in a static field shared by every
 * instance and looks up each control by name once. Until then, and again after Dispose, every
 * window helper throws and every control wrapper returns null. The screen-tag lookup holds no
 * tags, so getScreenTagValue always ends in its catch and returns null. Each GetTags method and
 * the Func method with the same suffix form a pair.
 */
using System;
using System.Linq;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using Graphics;

namespace ValroVo.CustomLogic
{
    /// <summary>
    /// Screen logic object; it owns the control references it binds and releases them in Dispose.
    /// </summary>
    public class SoupDemo_Retort : Graphics.IDocumentLogic, System.IDisposable
    {
	    #region Document attribute declaration
        /// <summary>
        /// Static, so one window reference is shared by all instances of this class. A later
        /// Document assignment replaces it for every instance, and Dispose on any instance clears
        /// it for all of them.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
        #endregion


        #region Document wrapper
    	/// <summary>
    	/// Write-only entry point that binds the window and every control. Assigning it again
    	/// rebinds all fields from the new wrapper.
    	/// </summary>
    	public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
    	{
    		set
    		{
                // The window is taken first so the static window helpers work as soon as the
                // setter returns.
                m_oWindow = value.getWindow();

    			// Each lookup uses the exact object name from the screen, so renaming an object on
    			// the screen means changing its string here too. The explicit cast throws
    			// InvalidCastException if the named object has another type, while a null lookup
    			// result simply leaves the field null.
    			m_LblHeading = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LblHeading");
    			m_LblSubheading = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LblSubheading");
    			m_FooterBand = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("FooterBand");
    			m_LblFooter = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LblFooter");
    			m_BtnReturn = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BtnReturn");
    			m_CardTemp = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("CardTemp");
    			m_LblTemp = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LblTemp");
    			m_ValTemp = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("ValTemp");
    			m_HintTemp = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("HintTemp");
    			m_CardLimit = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("CardLimit");
    			m_LblLimit = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LblLimit");
    			m_ValLimit = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("ValLimit");
    			m_HintLimit = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("HintLimit");
    			m_CardPressure = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("CardPressure");
    			m_LblPressure = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LblPressure");
    			m_ValPressure = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("ValPressure");
    			m_HintPressure = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("HintPressure");
    			m_CardStatus = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("CardStatus");
    			m_LblStatus = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("LblStatus");
    			m_ValStatus = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("ValStatus");
    			m_HintStatus = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("HintStatus");
    			// The trend chart is bound through the IGTrendScottPlot interface. Like the other
    			// controls, it is later released by Dispose.
    			m_TrdRetort = (Graphics.Objects.ScriptObjects.IGTrendScottPlot)value.getScriptGraphicObjectByName("TrdRetort");
    			m_BtnDeviation = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BtnDeviation");
    			m_BtnQA = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BtnQA");
    			m_BtnReport = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BtnReport");
    			m_BtnPumpForecast = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("BtnPumpForecast");
    		}
    	}
        #endregion


        #region Window property
        /// <summary>
        /// Returns null before Document is set and after Dispose.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get	{ return m_oWindow; }
        }


		/// <summary>
		/// These accessors forward straight to the stored window with no null check, so they throw
		/// NullReferenceException when no window is bound.
		/// </summary>
		private static double Width
		{
			get	{ return m_oWindow.Width; }
			set {  m_oWindow.Width = value; }
		}
		
		private static double Height
		{
			get	{ return m_oWindow.Height; }
			set {  m_oWindow.Height = value; }
		}

		private static double Left
		{
			get	{ return m_oWindow.Left; }
			set {  m_oWindow.Left = value; }
		}
		
		private static double Top
		{
			get	{ return m_oWindow.Top; }
			set {  m_oWindow.Top = value; }
		}

		private static string Title
		{
			get	{ return m_oWindow.Title; }
			set {  m_oWindow.Title = value; }
		}

		/// <summary>
		/// Maximize, Minimize, Restore, Close, Print and PrintTo each make one direct call on the
		/// shared window and have the same precondition as the accessors above.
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

        private static bool IsRunningWeb = false;
        #endregion

        #region Object properties
		/// <summary>
		/// Control references are assigned only in the Document setter and set back to null in
		/// Dispose, so the null checks in Dispose also cover a setter that never ran.
		/// </summary>
		private Graphics.Objects.ScriptObjects.ILabel m_LblHeading;
		private Graphics.Objects.ScriptObjects.ILabel m_LblSubheading;
		private Graphics.Objects.ScriptObjects.IRectangle m_FooterBand;
		private Graphics.Objects.ScriptObjects.ILabel m_LblFooter;
		private Graphics.Objects.ScriptObjects.IButton m_BtnReturn;
		private Graphics.Objects.ScriptObjects.IRectangle m_CardTemp;
		private Graphics.Objects.ScriptObjects.ILabel m_LblTemp;
		private Graphics.Objects.ScriptObjects.ITextBox m_ValTemp;
		private Graphics.Objects.ScriptObjects.ILabel m_HintTemp;
		private Graphics.Objects.ScriptObjects.IRectangle m_CardLimit;
		private Graphics.Objects.ScriptObjects.ILabel m_LblLimit;
		private Graphics.Objects.ScriptObjects.ITextBox m_ValLimit;
		private Graphics.Objects.ScriptObjects.ILabel m_HintLimit;
		private Graphics.Objects.ScriptObjects.IRectangle m_CardPressure;
		private Graphics.Objects.ScriptObjects.ILabel m_LblPressure;
		private Graphics.Objects.ScriptObjects.ITextBox m_ValPressure;
		private Graphics.Objects.ScriptObjects.ILabel m_HintPressure;
		private Graphics.Objects.ScriptObjects.IRectangle m_CardStatus;
		private Graphics.Objects.ScriptObjects.ILabel m_LblStatus;
		private Graphics.Objects.ScriptObjects.ITextBox m_ValStatus;
		private Graphics.Objects.ScriptObjects.ILabel m_HintStatus;
		private Graphics.Objects.ScriptObjects.IGTrendScottPlot m_TrdRetort;
		private Graphics.Objects.ScriptObjects.IButton m_BtnDeviation;
		private Graphics.Objects.ScriptObjects.IButton m_BtnQA;
		private Graphics.Objects.ScriptObjects.IButton m_BtnReport;
		private Graphics.Objects.ScriptObjects.IButton m_BtnPumpForecast;
        #endregion
        #region Objects wrappers
    	/// <summary>
    	/// Each wrapper casts its field to the field's own declared type, so it returns exactly the
    	/// stored reference, null included.
    	/// </summary>
    	private Graphics.Objects.ScriptObjects.ILabel LblHeading
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_LblHeading; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel LblSubheading
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_LblSubheading; }
    	}
    	private Graphics.Objects.ScriptObjects.IRectangle FooterBand
    	{
    		get { return (Graphics.Objects.ScriptObjects.IRectangle)m_FooterBand; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel LblFooter
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_LblFooter; }
    	}
    	private Graphics.Objects.ScriptObjects.IButton BtnReturn
    	{
    		get { return (Graphics.Objects.ScriptObjects.IButton)m_BtnReturn; }
    	}
    	private Graphics.Objects.ScriptObjects.IRectangle CardTemp
    	{
    		get { return (Graphics.Objects.ScriptObjects.IRectangle)m_CardTemp; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel LblTemp
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_LblTemp; }
    	}
    	private Graphics.Objects.ScriptObjects.ITextBox ValTemp
    	{
    		get { return (Graphics.Objects.ScriptObjects.ITextBox)m_ValTemp; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel HintTemp
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_HintTemp; }
    	}
    	private Graphics.Objects.ScriptObjects.IRectangle CardLimit
    	{
    		get { return (Graphics.Objects.ScriptObjects.IRectangle)m_CardLimit; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel LblLimit
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_LblLimit; }
    	}
    	private Graphics.Objects.ScriptObjects.ITextBox ValLimit
    	{
    		get { return (Graphics.Objects.ScriptObjects.ITextBox)m_ValLimit; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel HintLimit
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_HintLimit; }
    	}
    	private Graphics.Objects.ScriptObjects.IRectangle CardPressure
    	{
    		get { return (Graphics.Objects.ScriptObjects.IRectangle)m_CardPressure; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel LblPressure
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_LblPressure; }
    	}
    	private Graphics.Objects.ScriptObjects.ITextBox ValPressure
    	{
    		get { return (Graphics.Objects.ScriptObjects.ITextBox)m_ValPressure; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel HintPressure
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_HintPressure; }
    	}
    	private Graphics.Objects.ScriptObjects.IRectangle CardStatus
    	{
    		get { return (Graphics.Objects.ScriptObjects.IRectangle)m_CardStatus; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel LblStatus
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_LblStatus; }
    	}
    	private Graphics.Objects.ScriptObjects.ITextBox ValStatus
    	{
    		get { return (Graphics.Objects.ScriptObjects.ITextBox)m_ValStatus; }
    	}
    	private Graphics.Objects.ScriptObjects.ILabel HintStatus
    	{
    		get { return (Graphics.Objects.ScriptObjects.ILabel)m_HintStatus; }
    	}
    	private Graphics.Objects.ScriptObjects.IGTrendScottPlot TrdRetort
    	{
    		get { return (Graphics.Objects.ScriptObjects.IGTrendScottPlot)m_TrdRetort; }
    	}
    	private Graphics.Objects.ScriptObjects.IButton BtnDeviation
    	{
    		get { return (Graphics.Objects.ScriptObjects.IButton)m_BtnDeviation; }
    	}
    	private Graphics.Objects.ScriptObjects.IButton BtnQA
    	{
    		get { return (Graphics.Objects.ScriptObjects.IButton)m_BtnQA; }
    	}
    	private Graphics.Objects.ScriptObjects.IButton BtnReport
    	{
    		get { return (Graphics.Objects.ScriptObjects.IButton)m_BtnReport; }
    	}
    	private Graphics.Objects.ScriptObjects.IButton BtnPumpForecast
    	{
    		get { return (Graphics.Objects.ScriptObjects.IButton)m_BtnPumpForecast; }
    	}
        #endregion

                #region GetScreenTags
        /// <summary>
        /// Discards both arguments, so no screen tag can be stored through this method.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }
		
		/// <summary>
		/// Returns null for every name, which getScreenTagValue relies on when it resolves a name.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

		/// <summary>
		/// Resolves an expression such as "#Tank.Level". The part before the first dot, with every
		/// '#' removed, names a screen tag. That tag's path is cut to its last '/' segment, the
		/// remaining dotted parts are appended again, and the result is passed to
		/// NormalizeRuntimeCall. For example, a tag named "Area/Tank" would give "Tank.Level".
		/// </summary>
		public object getScreenTagValue(String screenTagExpr)
        {
	        try
			{
				// A single-element array is the default for expressions with no dot; splitting
				// those would give the same one element.
				string[] splitted = new string[] { screenTagExpr };
				if(screenTagExpr.Contains('.'))
					splitted = screenTagExpr.Split('.');
				
				// getScreenTag returns null here, so reading _Name throws NullReferenceException
				// and control passes to the catch. A null screenTagExpr fails earlier, at
				// Contains, and ends the same way.
				string tagName = getScreenTag(splitted[0].Replace('#'.ToString(), ""))._Name;
				if(string.IsNullOrEmpty(tagName)) return null;
				
				// Only the text after the last '/' is kept, and a name with no '/' is kept whole.
				tagName = tagName.Split('/').Last();
				if(splitted.Length > 1)
				{
					// Starts at 1 because element 0 has already been replaced by the resolved tag
					// name.
					for(int i = 1; i < splitted.Length; i++)
					{
						tagName += "." + splitted[i];
					}
				}

				return ScreenTagItem.NormalizeRuntimeCall(tagName);
			}
			catch
			{}
			// Reached both when the catch swallows an exception and never on a normal return.
			// Callers therefore get null for lookup failures and for malformed input alike.
			return null;
        }
        #endregion


        #region Event declaration
        /// <summary>
        /// Occurs before changing tag
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;


        /// <summary>
        /// Adds the handler so that at most one copy with the same method and target is subscribed.
        /// Registering the same handler twice leaves a single entry.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
         	if(ScreenTagChanging == null)
         	{
         		ScreenTagChanging += handler;
         	}
         	else
         	{
         		// Any existing copy is removed before the add, which is what prevents duplicates.
         		// If handler is null, reading handler.Method in Unregister throws at this point.
         		UnregisterOnScreenTagChanging(handler);
         		ScreenTagChanging += handler;
         	}
        }


        /// <summary>
        /// Matches entries by method and target rather than by delegate equality, and removes every
        /// entry that matches.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
         	if(ScreenTagChanging != null)
         	{
				// GetInvocationList returns a separate array, so removing entries from the event
				// inside the loop does not disturb the iteration.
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
        /// Raises the event only when at least one handler is subscribed, passing the tag name
        /// through unchanged.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
         	if(ScreenTagChanging != null) ScreenTagChanging(screenTag);
        }


        /// <summary>
        /// Occurs after changing tag
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;


        /// <summary>
        /// Same single-copy rule as RegisterOnScreenTagChanging, applied to the after-change event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
         	if(ScreenTagChanged == null)
         	{
         		ScreenTagChanged += handler;
         	}
         	else
         	{
         		UnregisterOnScreenTagChanged(handler);
         		ScreenTagChanged += handler;
         	}
        }


        /// <summary>
        /// Same method-and-target matching as UnregisterOnScreenTagChanging.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
         	if(ScreenTagChanged != null)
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


        private void OnScreenTagChanged(string screenTag)
        {
         	if(ScreenTagChanged != null) ScreenTagChanged(screenTag);
        }


        #endregion


        #region Disposing
        /// <summary>
        /// Disposes each bound control and then nulls its field, so a second call to Dispose skips
        /// them all. Afterwards the wrappers return null, and any handler touching a control needs
        /// Document to be set again first.
        /// </summary>
        public void Dispose()
        {
		    if(m_LblHeading != null)
		    {
		    	m_LblHeading.Dispose();
		    	m_LblHeading = null;
		    }
		    if(m_LblSubheading != null)
		    {
		    	m_LblSubheading.Dispose();
		    	m_LblSubheading = null;
		    }
		    if(m_FooterBand != null)
		    {
		    	m_FooterBand.Dispose();
		    	m_FooterBand = null;
		    }
		    if(m_LblFooter != null)
		    {
		    	m_LblFooter.Dispose();
		    	m_LblFooter = null;
		    }
		    if(m_BtnReturn != null)
		    {
		    	m_BtnReturn.Dispose();
		    	m_BtnReturn = null;
		    }
		    if(m_CardTemp != null)
		    {
		    	m_CardTemp.Dispose();
		    	m_CardTemp = null;
		    }
		    if(m_LblTemp != null)
		    {
		    	m_LblTemp.Dispose();
		    	m_LblTemp = null;
		    }
		    if(m_ValTemp != null)
		    {
		    	m_ValTemp.Dispose();
		    	m_ValTemp = null;
		    }
		    if(m_HintTemp != null)
		    {
		    	m_HintTemp.Dispose();
		    	m_HintTemp = null;
		    }
		    if(m_CardLimit != null)
		    {
		    	m_CardLimit.Dispose();
		    	m_CardLimit = null;
		    }
		    if(m_LblLimit != null)
		    {
		    	m_LblLimit.Dispose();
		    	m_LblLimit = null;
		    }
		    if(m_ValLimit != null)
		    {
		    	m_ValLimit.Dispose();
		    	m_ValLimit = null;
		    }
		    if(m_HintLimit != null)
		    {
		    	m_HintLimit.Dispose();
		    	m_HintLimit = null;
		    }
		    if(m_CardPressure != null)
		    {
		    	m_CardPressure.Dispose();
		    	m_CardPressure = null;
		    }
		    if(m_LblPressure != null)
		    {
		    	m_LblPressure.Dispose();
		    	m_LblPressure = null;
		    }
		    if(m_ValPressure != null)
		    {
		    	m_ValPressure.Dispose();
		    	m_ValPressure = null;
		    }
		    if(m_HintPressure != null)
		    {
		    	m_HintPressure.Dispose();
		    	m_HintPressure = null;
		    }
		    if(m_CardStatus != null)
		    {
		    	m_CardStatus.Dispose();
		    	m_CardStatus = null;
		    }
		    if(m_LblStatus != null)
		    {
		    	m_LblStatus.Dispose();
		    	m_LblStatus = null;
		    }
		    if(m_ValStatus != null)
		    {
		    	m_ValStatus.Dispose();
		    	m_ValStatus = null;
		    }
		    if(m_HintStatus != null)
		    {
		    	m_HintStatus.Dispose();
		    	m_HintStatus = null;
		    }
		    if(m_TrdRetort != null)
		    {
		    	m_TrdRetort.Dispose();
		    	m_TrdRetort = null;
		    }
		    if(m_BtnDeviation != null)
		    {
		    	m_BtnDeviation.Dispose();
		    	m_BtnDeviation = null;
		    }
		    if(m_BtnQA != null)
		    {
		    	m_BtnQA.Dispose();
		    	m_BtnQA = null;
		    }
		    if(m_BtnReport != null)
		    {
		    	m_BtnReport.Dispose();
		    	m_BtnReport = null;
		    }
		    if(m_BtnPumpForecast != null)
		    {
		    	m_BtnPumpForecast.Dispose();
		    	m_BtnPumpForecast = null;
		    }
        
            // The shared window is only released, not closed or disposed. Because the field is
            // static, this also unbinds the window for every other instance.
            if (m_oWindow != null)
            {
                m_oWindow = null;
            }
        }


        #endregion
        #region Script methods
    	/// <summary>
    	/// Writing the screen name to the SELECTEDSCREEN tag is the whole action of this handler,
    	/// and the sender is ignored. The string must match the target screen's name exactly.
    	/// </summary>
    	public void BtnReturn_MouseUp(Kernel.Logic.ILogicalUnit sender)
    	{
    		ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_Home"; 
    	}
    	
    	/// <summary>
    	/// Lists the tags the return-button script uses, here only SELECTEDSCREEN.
    	/// </summary>
    	public Kernel.Tag.ITagProperty[] GetTags0e4cfd02_6390_499a_9303_de0843fd1d2e()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];
   		
    		// If the lookup throws, the exception is swallowed and retVal[0] stays null, so
    		// callers always get a one-element array.
    		try
    		{
    			retVal[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
    		}
    		catch (Exception exc)
    		{ 
    		}
    
    		
    		return retVal;
    	}

    	/// <summary>
    	/// Returns an empty array because the return-button script uses no screen tags.
    	/// </summary>
    	public Kernel.Tag.ITagProperty[] GetScreenTags0e4cfd02_6390_499a_9303_de0843fd1d2e()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

		/// <summary>
		/// Returns the raw script value of the first tag. The array must be non-null and hold at
		/// least one element, or indexing throws. GetTags834cf8e1… returns exactly one element, the
		/// recorder temperature tag.
		/// </summary>
		public object Func____834cf8e1_e967_4c61_988f_726b375ed8a9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (object)Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
    	/// <summary>
    	/// Unlike the button tag lists, this lookup has no try/catch, so any exception from
    	/// GetTagProperty reaches the caller.
    	/// </summary>
    	public Kernel.Tag.ITagProperty[] GetTags834cf8e1_e967_4c61_988f_726b375ed8a9()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];

    		    		retVal[0] = ViewerTagManager.GetTagProperty("SOUPRETORT.RecorderTemp;0", true);
    		
    		return retVal;
    	}

    	public Kernel.Tag.ITagProperty[] GetScreenTags834cf8e1_e967_4c61_988f_726b375ed8a9()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

		/// <summary>
		/// Same pass-through as the recorder temperature function; its paired GetTags method
		/// supplies the hold reference tag.
		/// </summary>
		public object Func____063d1a31_0be0_4797_b5a1_10798588bdfb(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (object)Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
    	public Kernel.Tag.ITagProperty[] GetTags063d1a31_0be0_4797_b5a1_10798588bdfb()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];

    		    		retVal[0] = ViewerTagManager.GetTagProperty("SOUPRETORT.HoldRef;0", true);
    		
    		return retVal;
    	}

    	public Kernel.Tag.ITagProperty[] GetScreenTags063d1a31_0be0_4797_b5a1_10798588bdfb()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

		/// <summary>
		/// Same pass-through; its paired GetTags method supplies the overpressure tag.
		/// </summary>
		public object Func____ecd4907d_bb5a_4061_876f_9a68697b34dc(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (object)Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
    	public Kernel.Tag.ITagProperty[] GetTagsecd4907d_bb5a_4061_876f_9a68697b34dc()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];

    		    		retVal[0] = ViewerTagManager.GetTagProperty("SOUPRETORT.Overpressure;0", true);
    		
    		return retVal;
    	}

    	public Kernel.Tag.ITagProperty[] GetScreenTagsecd4907d_bb5a_4061_876f_9a68697b34dc()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

		/// <summary>
		/// Same pass-through; its paired GetTags method supplies the lot quality status tag, which
		/// comes from SOUPLOT rather than SOUPRETORT.
		/// </summary>
		public object Func____46d97aef_bfcc_4406_b912_c7b3c4f0f935(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (object)Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
    	public Kernel.Tag.ITagProperty[] GetTags46d97aef_bfcc_4406_b912_c7b3c4f0f935()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];

    		    		retVal[0] = ViewerTagManager.GetTagProperty("SOUPLOT.QualityStatus;0", true);
    		
    		return retVal;
    	}

    	public Kernel.Tag.ITagProperty[] GetScreenTags46d97aef_bfcc_4406_b912_c7b3c4f0f935()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

    	/// <summary>
    	/// Starts the simulated deviation by writing to a SOUPSIM tag. The same fixed value is
    	/// written on every press rather than added to the current one.
    	/// </summary>
    	public void BtnDeviation_MouseUp(Kernel.Logic.ILogicalUnit sender)
    	{
    		// 18 calls of SoupSim_Process, which counts DeviationTicks down by one per call; the
    		// retort temperature dips to its low at 10.
    		ViewerTagManager.GetTagProperty("SOUPSIM.DeviationTicks;0", true).ValueScript = 18; 
    	}
    	
    	/// <summary>
    	/// Tag list for the deviation script. A failed lookup leaves element 0 null, as in the
    	/// return-button list.
    	/// </summary>
    	public Kernel.Tag.ITagProperty[] GetTags45a9e58a_5b9a_4db1_9612_c8061dd9f703()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];
   		
    		try
    		{
    			retVal[0] = ViewerTagManager.GetTagProperty("SOUPSIM.DeviationTicks;0", true);
    		}
    		catch (Exception exc)
    		{ 
    		}
    
    		
    		return retVal;
    	}

    	public Kernel.Tag.ITagProperty[] GetScreenTags45a9e58a_5b9a_4db1_9612_c8061dd9f703()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

    	/// <summary>
    	/// Writes the quality screen's name to SELECTEDSCREEN, in the same way as the return
    	/// button.
    	/// </summary>
    	public void BtnQA_MouseUp(Kernel.Logic.ILogicalUnit sender)
    	{
    		ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_Quality"; 
    	}
    	
    	/// <summary>
    	/// SELECTEDSCREEN is the only tag this handler writes.
    	/// </summary>
    	public Kernel.Tag.ITagProperty[] GetTags69751be7_4041_44ce_9e4d_a9969f344445()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];
   		
    		try
    		{
    			retVal[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
    		}
    		catch (Exception exc)
    		{ 
    		}
    
    		
    		return retVal;
    	}

    	public Kernel.Tag.ITagProperty[] GetScreenTags69751be7_4041_44ce_9e4d_a9969f344445()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

    	/// <summary>
    	/// Writes the report screen's name to SELECTEDSCREEN. The string must match that screen's
    	/// name exactly.
    	/// </summary>
    	public void BtnReport_MouseUp(Kernel.Logic.ILogicalUnit sender)
    	{
    		ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_RetortReport"; 
    	}
    	
    	/// <summary>
    	/// SELECTEDSCREEN is the only tag this handler writes.
    	/// </summary>
    	public Kernel.Tag.ITagProperty[] GetTagse1343e4b_0e0c_4e58_9d81_150d1485b49e()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];
   		
    		try
    		{
    			retVal[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
    		}
    		catch (Exception exc)
    		{ 
    		}
    
    		
    		return retVal;
    	}

    	public Kernel.Tag.ITagProperty[] GetScreenTagse1343e4b_0e0c_4e58_9d81_150d1485b49e()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

    	/// <summary>
    	/// Writes the pump screen's name, SoupDemo_PumpP401, to SELECTEDSCREEN.
    	/// </summary>
    	public void BtnPumpForecast_MouseUp(Kernel.Logic.ILogicalUnit sender)
    	{
    		ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_PumpP401"; 
    	}
    	
    	/// <summary>
    	/// SELECTEDSCREEN is the only tag this handler writes.
    	/// </summary>
    	public Kernel.Tag.ITagProperty[] GetTags2d035bd1_a992_4f0b_a9b3_5188c9545e5f()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[1];
   		
    		try
    		{
    			retVal[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
    		}
    		catch (Exception exc)
    		{ 
    		}
    
    		
    		return retVal;
    	}

    	public Kernel.Tag.ITagProperty[] GetScreenTags2d035bd1_a992_4f0b_a9b3_5188c9545e5f()
    	{
    		Kernel.Tag.ITagProperty[] retVal = new Kernel.Tag.ITagProperty[0];

    
    		
    		return retVal;
    	}

    	/// <summary>
    	/// Each of these handlers ignores its sender and passes one fixed service name to
    	/// RunServiceClient. That string must match a defined service exactly.
    	/// </summary>
    	public void SoupSim_ConsecutiveAnomalies(Kernel.Logic.ILogicalUnit sender)
    	{
    				Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies"); 
    	}
    	
    	public void SoupSim_Conveyor(Kernel.Logic.ILogicalUnit sender)
    	{
    				Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor"); 
    	}
    	
    	public void SoupSim_Dryer(Kernel.Logic.ILogicalUnit sender)
    	{
    				Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Dryer"); 
    	}
    	
    	public void SoupSim_Process(Kernel.Logic.ILogicalUnit sender)
    	{
    				Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Process"); 
    	}
    	
    	public void SoupSim_Pump(Kernel.Logic.ILogicalUnit sender)
    	{
    				Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Pump"); 
    	}
    	
    	public void SoupSim_PumpForecastEvidence(Kernel.Logic.ILogicalUnit sender)
    	{
    				Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence"); 
    	}
    	
    	public void SoupSim_Recover(Kernel.Logic.ILogicalUnit sender)
    	{
    				Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Recover"); 
    	}
    	
    	/// <summary>
    	/// Runs the service named "Startup" through the same helper as the simulation handlers.
    	/// </summary>
    	public void Startup(Kernel.Logic.ILogicalUnit sender)
    	{
    				Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup"); 
    	}
    	
        #endregion
    }
}

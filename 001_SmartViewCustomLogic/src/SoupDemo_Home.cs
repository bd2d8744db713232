/*
 * Backs the soup line home screen: the Document setter binds the screen's window and named graphic
 * objects into fields, and Dispose releases them again in the same order. Button MouseUp handlers
 * change screens by writing a screen name into the SELECTEDSCREEN tag. The SoupSim_ and Startup
 * handlers each hand one fixed service name to RunServiceClientHelper. Methods sharing a GUID-like
 * suffix form tag bindings: GetTags lists the tags, GetScreenTags lists none, and where present
 * Func____ returns the first tag's current value. The screen-tag members at the end keep no screen
 * tags, so lookups through them yield null.
 */
using System;
using System.Linq;

using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic and IDisposable. Each instance holds its own bound screen objects,
    /// but the window reference is static and so is shared by every instance of the class.
    /// </summary>
    public class SoupDemo_Home : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Disposes each bound object that was found and nulls its field, so a second call does
        /// nothing and the private getters return null afterwards. The window is only dropped, not
        /// disposed. Because m_oWindow is static, this clears it for every instance, and after that
        /// Width, Height, Maximize and the other window members throw NullReferenceException until
        /// Document is set again.
        /// </summary>
        public void Dispose()
        {
            // Objects the Document setter couldn't find or cast are null here, which is why every
            // step is guarded by its own null check.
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
	        if (m_ProcessBand != null)
            {
                m_ProcessBand.Dispose();
                m_ProcessBand = null;
            }
	        if (m_LblProcess != null)
            {
                m_LblProcess.Dispose();
                m_LblProcess = null;
            }
	        if (m_ConveyorRail != null)
            {
                m_ConveyorRail.Dispose();
                m_ConveyorRail = null;
            }
	        if (m_LblCodeFeed != null)
            {
                m_LblCodeFeed.Dispose();
                m_LblCodeFeed = null;
            }
	        if (m_BtnHeat != null)
            {
                m_BtnHeat.Dispose();
                m_BtnHeat = null;
            }
	        if (m_LblCodeHeat != null)
            {
                m_LblCodeHeat.Dispose();
                m_LblCodeHeat = null;
            }
	        if (m_LblCodeFill != null)
            {
                m_LblCodeFill.Dispose();
                m_LblCodeFill = null;
            }
	        if (m_BtnCook != null)
            {
                m_BtnCook.Dispose();
                m_BtnCook = null;
            }
	        if (m_LblCodeCook != null)
            {
                m_LblCodeCook.Dispose();
                m_LblCodeCook = null;
            }
	        if (m_LblCodePack != null)
            {
                m_LblCodePack.Dispose();
                m_LblCodePack = null;
            }
	        if (m_CardLotStatus != null)
            {
                m_CardLotStatus.Dispose();
                m_CardLotStatus = null;
            }
	        if (m_LblLotStatus != null)
            {
                m_LblLotStatus.Dispose();
                m_LblLotStatus = null;
            }
	        if (m_ValLotStatus != null)
            {
                m_ValLotStatus.Dispose();
                m_ValLotStatus = null;
            }
	        if (m_HintLotStatus != null)
            {
                m_HintLotStatus.Dispose();
                m_HintLotStatus = null;
            }
	        if (m_CardTunnelStatus != null)
            {
                m_CardTunnelStatus.Dispose();
                m_CardTunnelStatus = null;
            }
	        if (m_LblTunnelStatus != null)
            {
                m_LblTunnelStatus.Dispose();
                m_LblTunnelStatus = null;
            }
	        if (m_ValTunnelStatus != null)
            {
                m_ValTunnelStatus.Dispose();
                m_ValTunnelStatus = null;
            }
	        if (m_HintTunnelStatus != null)
            {
                m_HintTunnelStatus.Dispose();
                m_HintTunnelStatus = null;
            }
	        if (m_CardPumpStatus != null)
            {
                m_CardPumpStatus.Dispose();
                m_CardPumpStatus = null;
            }
	        if (m_LblPumpStatus != null)
            {
                m_LblPumpStatus.Dispose();
                m_LblPumpStatus = null;
            }
	        if (m_ValPumpStatus != null)
            {
                m_ValPumpStatus.Dispose();
                m_ValPumpStatus = null;
            }
	        if (m_HintPumpStatus != null)
            {
                m_HintPumpStatus.Dispose();
                m_HintPumpStatus = null;
            }
	        if (m_StoryPanel != null)
            {
                m_StoryPanel.Dispose();
                m_StoryPanel = null;
            }
	        if (m_LblStory != null)
            {
                m_LblStory.Dispose();
                m_LblStory = null;
            }
	        if (m_LblStoryFlow != null)
            {
                m_LblStoryFlow.Dispose();
                m_LblStoryFlow = null;
            }
	        if (m_Button1 != null)
            {
                m_Button1.Dispose();
                m_Button1 = null;
            }
	        if (m_Button2 != null)
            {
                m_Button2.Dispose();
                m_Button2 = null;
            }
	        if (m_Button3 != null)
            {
                m_Button3.Dispose();
                m_Button3 = null;
            }
	        if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }
	        if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }
	        if (m_Label2 != null)
            {
                m_Label2.Dispose();
                m_Label2 = null;
            }
	        if (m_Image1 != null)
            {
                m_Image1.Dispose();
                m_Image1 = null;
            }
	        if (m_Image2 != null)
            {
                m_Image2.Dispose();
                m_Image2 = null;
            }
	        if (m_Image3 != null)
            {
                m_Image3.Dispose();
                m_Image3 = null;
            }
	        if (m_Image4 != null)
            {
                m_Image4.Dispose();
                m_Image4 = null;
            }
	        if (m_Image5 != null)
            {
                m_Image5.Dispose();
                m_Image5 = null;
            }
	        if (m_Label3 != null)
            {
                m_Label3.Dispose();
                m_Label3 = null;
            }
	        if (m_Label4 != null)
            {
                m_Label4.Dispose();
                m_Label4 = null;
            }
	        if (m_Label5 != null)
            {
                m_Label5.Dispose();
                m_Label5 = null;
            }
	        if (m_Label6 != null)
            {
                m_Label6.Dispose();
                m_Label6 = null;
            }
	        if (m_Label7 != null)
            {
                m_Label7.Dispose();
                m_Label7 = null;
            }
            if (m_oWindow != null)
                m_oWindow = null;
        }
        
        /// <summary>
        /// Writes the target screen's name into the SELECTEDSCREEN tag. The tag is looked up again
        /// on every click; nothing is cached between clicks.
        /// </summary>
        public void BtnHeat_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_Tunnel";
        }
        
        /// <summary>
        /// Same pattern as BtnHeat_MouseUp. The string literal alone selects the target, so
        /// renaming the method or the button has no effect on which screen name is written.
        /// </summary>
        public void BtnCook_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_Retort";
        }
        
        /// <summary>
        /// Returns a one-element array holding the SELECTEDSCREEN tag. If the lookup throws, the
        /// exception is swallowed and the array still comes back, with a null first element, so
        /// whatever reads it has to allow for that.
        /// </summary>
        public ITagProperty[] GetTags645a51d1_6aac_41ec_9359_4cf282036f3d()
        {
            ITagProperty[] o_return = new ITagProperty[1];
            try
            {
            o_return[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e)
            {
            }
            return o_return;
        }
        
        /// <summary>
        /// Paired with the GetTags method of the same suffix; the empty array means this binding
        /// uses no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTags645a51d1_6aac_41ec_9359_4cf282036f3d()
        {
            return new ITagProperty[] {};
        }
        
        /// <summary>
        /// Returns the first element's ValueScript as it is, with no formatting or conversion. It
        /// assumes a non-empty array with a non-null first element: an empty array throws
        /// IndexOutOfRangeException and a null element throws NullReferenceException.
        /// GetTagsae832f71 puts SOUPLOT.QualityStatus in that slot.
        /// </summary>
        public object Func____ae832f71_37bd_4da1_b81d_e80a98c8672c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public ITagProperty[] GetTagsae832f71_37bd_4da1_b81d_e80a98c8672c()
        {
            // Unlike the SELECTEDSCREEN lookups, this one isn't wrapped in try, so an exception
            // from the lookup reaches the caller.
            return new ITagProperty[] {ViewerTagManager.GetTagProperty("SOUPLOT.QualityStatus;0", true)};
        }
        
        public ITagProperty[] GetScreenTagsae832f71_37bd_4da1_b81d_e80a98c8672c()
        {
            return new ITagProperty[] {};
        }
        
        /// <summary>
        /// Same read as Func____ae832f71; the matching suffix GetTags738b6395 provides
        /// SOUPTUNNEL.ZoneTemp as element 0.
        /// </summary>
        public object Func____738b6395_328d_40be_b15b_d326f5995704(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public ITagProperty[] GetTags738b6395_328d_40be_b15b_d326f5995704()
        {
            // A single-element array, so element 0 is the only index Func____738b6395 can read.
            return new ITagProperty[] {ViewerTagManager.GetTagProperty("SOUPTUNNEL.ZoneTemp;0", true)};
        }
        
        public ITagProperty[] GetScreenTags738b6395_328d_40be_b15b_d326f5995704()
        {
            return new ITagProperty[] {};
        }
        
        /// <summary>
        /// Returns the current ValueScript of slot 0, which GetTags1049b967 fills with
        /// SOUPPUMP.CirculationFlow.
        /// </summary>
        public object Func____1049b967_7d1c_41fd_b8c1_c90381a38af5(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        public ITagProperty[] GetTags1049b967_7d1c_41fd_b8c1_c90381a38af5()
        {
            // Like the other value bindings, this lookup isn't guarded, so a failing lookup
            // propagates.
            return new ITagProperty[] {ViewerTagManager.GetTagProperty("SOUPPUMP.CirculationFlow;0", true)};
        }
        
        public ITagProperty[] GetScreenTags1049b967_7d1c_41fd_b8c1_c90381a38af5()
        {
            return new ITagProperty[] {};
        }
        
        /// <summary>
        /// Sends the viewer to SoupDemo_CanFeed through the SELECTEDSCREEN tag; Button2 and Button3
        /// below do the same for SoupDemo_FillerSeamer and SoupDemo_CoolPack.
        /// </summary>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_CanFeed";
        }
        
        /// <summary>
        /// Same guarded one-tag lookup as GetTags645a51d1; the suffix only ties it to its
        /// GetScreenTags partner.
        /// </summary>
        public ITagProperty[] GetTagsc53c2195_d705_4661_80f8_43e3c6380d08()
        {
            ITagProperty[] o_return = new ITagProperty[1];
            try
            {
            o_return[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e)
            {
            }
            return o_return;
        }
        
        public ITagProperty[] GetScreenTagsc53c2195_d705_4661_80f8_43e3c6380d08()
        {
            return new ITagProperty[] {};
        }
        
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_FillerSeamer";
        }
        
        /// <summary>
        /// Identical guarded SELECTEDSCREEN lookup; on failure element 0 stays null.
        /// </summary>
        public ITagProperty[] GetTags1d711163_2d49_414d_b127_97575dca6fd7()
        {
            ITagProperty[] o_return = new ITagProperty[1];
            try
            {
            o_return[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e)
            {
            }
            return o_return;
        }
        
        public ITagProperty[] GetScreenTags1d711163_2d49_414d_b127_97575dca6fd7()
        {
            return new ITagProperty[] {};
        }
        
        public void Button3_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_CoolPack";
        }
        
        /// <summary>
        /// Identical guarded SELECTEDSCREEN lookup; on failure element 0 stays null.
        /// </summary>
        public ITagProperty[] GetTags6dbaad24_0651_4080_a46f_552a1436f98c()
        {
            ITagProperty[] o_return = new ITagProperty[1];
            try
            {
            o_return[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e)
            {
            }
            return o_return;
        }
        
        public ITagProperty[] GetScreenTags6dbaad24_0651_4080_a46f_552a1436f98c()
        {
            return new ITagProperty[] {};
        }
        
        /// <summary>
        /// Each handler of this kind passes a fixed service name to
        /// RunServiceClientHelper.RunServiceClient and returns. The sender argument is ignored, and
        /// the string literal, not the method name, decides which service is requested.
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
        
        public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
        }
        
        /// <summary>
        /// Requests SoupSim_Recover the same way; nothing here stops or waits for the simulations
        /// that the other handlers request.
        /// </summary>
        public void SoupSim_Recover(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }
        
        /// <summary>
        /// Passes the name Startup exactly like the simulation handlers; sender is unused here too.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
        
	    /// <summary>
	    /// Static, so the last Document set on any instance decides the window that every
	    /// instance's window members use, and Dispose on any instance clears it for all.
	    /// </summary>
	    private static IGWindow m_oWindow;
        private static bool IsRunningWeb;
	    /// <summary>
	    /// Each of these fields holds the screen object bound by the Document setter under the same
	    /// name without the m_ prefix. It is null when the screen has no object of that name and
	    /// type, and again after Dispose.
	    /// </summary>
	    private IRectangle m_FooterBand;
	    private ILabel m_LblFooter;
	    private IRectangle m_ProcessBand;
	    private ILabel m_LblProcess;
	    private IRectangle m_ConveyorRail;
	    private ILabel m_LblCodeFeed;
	    private IButton m_BtnHeat;
	    private ILabel m_LblCodeHeat;
	    private ILabel m_LblCodeFill;
	    private IButton m_BtnCook;
	    private ILabel m_LblCodeCook;
	    private ILabel m_LblCodePack;
	    private IRectangle m_CardLotStatus;
	    private ILabel m_LblLotStatus;
	    private ITextBox m_ValLotStatus;
	    private ILabel m_HintLotStatus;
	    private IRectangle m_CardTunnelStatus;
	    private ILabel m_LblTunnelStatus;
	    private ITextBox m_ValTunnelStatus;
	    private ILabel m_HintTunnelStatus;
	    private IRectangle m_CardPumpStatus;
	    private ILabel m_LblPumpStatus;
	    private ITextBox m_ValPumpStatus;
	    private ILabel m_HintPumpStatus;
	    private IRectangle m_StoryPanel;
	    private ILabel m_LblStory;
	    private ILabel m_LblStoryFlow;
	    private IButton m_Button1;
	    private IButton m_Button2;
	    private IButton m_Button3;
	    private IRectangle m_Rectangle1;
	    private ILabel m_Label1;
	    private ILabel m_Label2;
	    private IBitmap m_Image1;
	    private IBitmap m_Image2;
	    private IBitmap m_Image3;
	    private IBitmap m_Image4;
	    private IBitmap m_Image5;
	    private ILabel m_Label3;
	    private ILabel m_Label4;
	    private ILabel m_Label5;
	    private ILabel m_Label6;
	    private ILabel m_Label7;

	
	    /// <summary>
	    /// Write-only: binds the window and every named object in one pass. Each lookup casts with
	    /// 'as', so a missing name or an object of another type leaves the field null instead of
	    /// throwing. A null value throws NullReferenceException at getWindow before any field is
	    /// set. Setting it again rebinds every field from the new document.
	    /// </summary>
	    public IGDocumentWrapper Document
	    {
		    set
		    {
			    m_oWindow = value.getWindow();
                m_FooterBand = value.getScriptGraphicObjectByName("FooterBand") as IRectangle;
                m_LblFooter = value.getScriptGraphicObjectByName("LblFooter") as ILabel;
                m_ProcessBand = value.getScriptGraphicObjectByName("ProcessBand") as IRectangle;
                m_LblProcess = value.getScriptGraphicObjectByName("LblProcess") as ILabel;
                m_ConveyorRail = value.getScriptGraphicObjectByName("ConveyorRail") as IRectangle;
                m_LblCodeFeed = value.getScriptGraphicObjectByName("LblCodeFeed") as ILabel;
                m_BtnHeat = value.getScriptGraphicObjectByName("BtnHeat") as IButton;
                m_LblCodeHeat = value.getScriptGraphicObjectByName("LblCodeHeat") as ILabel;
                m_LblCodeFill = value.getScriptGraphicObjectByName("LblCodeFill") as ILabel;
                m_BtnCook = value.getScriptGraphicObjectByName("BtnCook") as IButton;
                m_LblCodeCook = value.getScriptGraphicObjectByName("LblCodeCook") as ILabel;
                m_LblCodePack = value.getScriptGraphicObjectByName("LblCodePack") as ILabel;
                m_CardLotStatus = value.getScriptGraphicObjectByName("CardLotStatus") as IRectangle;
                m_LblLotStatus = value.getScriptGraphicObjectByName("LblLotStatus") as ILabel;
                m_ValLotStatus = value.getScriptGraphicObjectByName("ValLotStatus") as ITextBox;
                m_HintLotStatus = value.getScriptGraphicObjectByName("HintLotStatus") as ILabel;
                m_CardTunnelStatus = value.getScriptGraphicObjectByName("CardTunnelStatus") as IRectangle;
                m_LblTunnelStatus = value.getScriptGraphicObjectByName("LblTunnelStatus") as ILabel;
                m_ValTunnelStatus = value.getScriptGraphicObjectByName("ValTunnelStatus") as ITextBox;
                m_HintTunnelStatus = value.getScriptGraphicObjectByName("HintTunnelStatus") as ILabel;
                m_CardPumpStatus = value.getScriptGraphicObjectByName("CardPumpStatus") as IRectangle;
                m_LblPumpStatus = value.getScriptGraphicObjectByName("LblPumpStatus") as ILabel;
                m_ValPumpStatus = value.getScriptGraphicObjectByName("ValPumpStatus") as ITextBox;
                m_HintPumpStatus = value.getScriptGraphicObjectByName("HintPumpStatus") as ILabel;
                m_StoryPanel = value.getScriptGraphicObjectByName("StoryPanel") as IRectangle;
                m_LblStory = value.getScriptGraphicObjectByName("LblStory") as ILabel;
                m_LblStoryFlow = value.getScriptGraphicObjectByName("LblStoryFlow") as ILabel;
                m_Button1 = value.getScriptGraphicObjectByName("Button1") as IButton;
                m_Button2 = value.getScriptGraphicObjectByName("Button2") as IButton;
                m_Button3 = value.getScriptGraphicObjectByName("Button3") as IButton;
                m_Rectangle1 = value.getScriptGraphicObjectByName("Rectangle1") as IRectangle;
                m_Label1 = value.getScriptGraphicObjectByName("Label1") as ILabel;
                m_Label2 = value.getScriptGraphicObjectByName("Label2") as ILabel;
                m_Image1 = value.getScriptGraphicObjectByName("Image1") as IBitmap;
                m_Image2 = value.getScriptGraphicObjectByName("Image2") as IBitmap;
                m_Image3 = value.getScriptGraphicObjectByName("Image3") as IBitmap;
                m_Image4 = value.getScriptGraphicObjectByName("Image4") as IBitmap;
                m_Image5 = value.getScriptGraphicObjectByName("Image5") as IBitmap;
                m_Label3 = value.getScriptGraphicObjectByName("Label3") as ILabel;
                m_Label4 = value.getScriptGraphicObjectByName("Label4") as ILabel;
                m_Label5 = value.getScriptGraphicObjectByName("Label5") as ILabel;
                m_Label6 = value.getScriptGraphicObjectByName("Label6") as ILabel;
                m_Label7 = value.getScriptGraphicObjectByName("Label7") as ILabel;
		    }
	    }

	    /// <summary>
	    /// Returns the shared static window, which is null before Document is set and after
	    /// Dispose.
	    /// </summary>
	    private static IGWindow Window
	    {
		    get {
                    return m_oWindow;
                }
	    }
	    /// <summary>
	    /// Width and the Height, Left, Top and Title properties below pass straight through to
	    /// m_oWindow with no null check, so they throw NullReferenceException until Document has
	    /// been set.
	    /// </summary>
	    private static double Width
	    {
		    get {
                    return m_oWindow.Width;
                }
		    set {
                    m_oWindow.Width = value;
                }
	    }

	    private static double Height
	    {
		    get {
                    return m_oWindow.Height;
                }
		    set {
                    m_oWindow.Height = value;
                }
	    }
	    private static double Left
	    {
		    set
		    {
			    m_oWindow.Left = value;
		    }
		    get {
                    return m_oWindow.Left;
                }
	    }

	    private static double Top
	    {
		    set
		    {
			    m_oWindow.Top = value;
		    }
		    get {
                    return m_oWindow.Top;
                }
	    }

	    private static string Title
	    {
		    set
		    {
			    m_oWindow.Title = value;
		    }
		    get {
                    return m_oWindow.Title;
                }
	    }

	    ////////////////////////////////////
	    // Functions
	    ////////////////////////////////////


	    private static void Maximize()
	    {
		    // The window actions from here on forward directly to m_oWindow and carry the same
		    // need for Document to have been set first.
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

	    /// <summary>
	    /// Passes the printer name through unchanged, whereas Print hands over a title.
	    /// </summary>
	    private static void PrintTo(string printerName)
	    {
		    m_oWindow.PrintTo(printerName);
	    }
	    /// <summary>
	    /// These read-only accessors return the fields as they stand, so each may be null when the
	    /// screen lacks that object, and is null after Dispose.
	    /// </summary>
	    private IRectangle FooterBand
	    {
		    get { return m_FooterBand; }
	    }
	    private ILabel LblFooter
	    {
		    get { return m_LblFooter; }
	    }
	    private IRectangle ProcessBand
	    {
		    get { return m_ProcessBand; }
	    }
	    private ILabel LblProcess
	    {
		    get { return m_LblProcess; }
	    }
	    private IRectangle ConveyorRail
	    {
		    get { return m_ConveyorRail; }
	    }
	    private ILabel LblCodeFeed
	    {
		    get { return m_LblCodeFeed; }
	    }
	    private IButton BtnHeat
	    {
		    get { return m_BtnHeat; }
	    }
	    private ILabel LblCodeHeat
	    {
		    get { return m_LblCodeHeat; }
	    }
	    private ILabel LblCodeFill
	    {
		    get { return m_LblCodeFill; }
	    }
	    private IButton BtnCook
	    {
		    get { return m_BtnCook; }
	    }
	    private ILabel LblCodeCook
	    {
		    get { return m_LblCodeCook; }
	    }
	    private ILabel LblCodePack
	    {
		    get { return m_LblCodePack; }
	    }
	    private IRectangle CardLotStatus
	    {
		    get { return m_CardLotStatus; }
	    }
	    private ILabel LblLotStatus
	    {
		    get { return m_LblLotStatus; }
	    }
	    private ITextBox ValLotStatus
	    {
		    get { return m_ValLotStatus; }
	    }
	    private ILabel HintLotStatus
	    {
		    get { return m_HintLotStatus; }
	    }
	    private IRectangle CardTunnelStatus
	    {
		    get { return m_CardTunnelStatus; }
	    }
	    private ILabel LblTunnelStatus
	    {
		    get { return m_LblTunnelStatus; }
	    }
	    private ITextBox ValTunnelStatus
	    {
		    get { return m_ValTunnelStatus; }
	    }
	    private ILabel HintTunnelStatus
	    {
		    get { return m_HintTunnelStatus; }
	    }
	    private IRectangle CardPumpStatus
	    {
		    get { return m_CardPumpStatus; }
	    }
	    private ILabel LblPumpStatus
	    {
		    get { return m_LblPumpStatus; }
	    }
	    private ITextBox ValPumpStatus
	    {
		    get { return m_ValPumpStatus; }
	    }
	    private ILabel HintPumpStatus
	    {
		    get { return m_HintPumpStatus; }
	    }
	    private IRectangle StoryPanel
	    {
		    get { return m_StoryPanel; }
	    }
	    private ILabel LblStory
	    {
		    get { return m_LblStory; }
	    }
	    private ILabel LblStoryFlow
	    {
		    get { return m_LblStoryFlow; }
	    }
	    private IButton Button1
	    {
		    get { return m_Button1; }
	    }
	    private IButton Button2
	    {
		    get { return m_Button2; }
	    }
	    private IButton Button3
	    {
		    get { return m_Button3; }
	    }
	    private IRectangle Rectangle1
	    {
		    get { return m_Rectangle1; }
	    }
	    private ILabel Label1
	    {
		    get { return m_Label1; }
	    }
	    private ILabel Label2
	    {
		    get { return m_Label2; }
	    }
	    private IBitmap Image1
	    {
		    get { return m_Image1; }
	    }
	    private IBitmap Image2
	    {
		    get { return m_Image2; }
	    }
	    private IBitmap Image3
	    {
		    get { return m_Image3; }
	    }
	    private IBitmap Image4
	    {
		    get { return m_Image4; }
	    }
	    private IBitmap Image5
	    {
		    get { return m_Image5; }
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
	    private ILabel Label6
	    {
		    get { return m_Label6; }
	    }
	    private ILabel Label7
	    {
		    get { return m_Label7; }
	    }
	    /// <summary>
	    /// Ignores both arguments; this screen keeps no screen tags to update.
	    /// </summary>
	    public void setScreenTag(string varName, ScriptTagWrapper tag)
	    {
	    }
	
	    /// <summary>
	    /// Always returns null, which is what makes getScreenTagValue below return null for every
	    /// input.
	    /// </summary>
	    public ScriptTagWrapper getScreenTag(string varName)
	    {
		    return null;
	    }
	
        /// <summary>
        /// Turns an expression such as #Lot.Value into a runtime tag call: split on '.', strip '#'
        /// from the first part, look up that screen tag's name, keep the part after the last '/',
        /// re-append the other parts and pass the result to NormalizeRuntimeCall. With a tag named
        /// Area/Lot this would give Lot.Value. Any exception on the way ends in null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // An expression without a dot is kept as a single segment, so the loop below adds
                // nothing to the name.
                string[] arr = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.')) arr = screenTagExpr.Split('.');
                // Removes every '#' from the first segment before the lookup. Since getScreenTag
                // here returns null, reading _Name throws at this point and control goes to the
                // catch.
                string name = getScreenTag(arr[0].Replace('#'.ToString(), ""))._Name;
                // An empty or null tag name stops here with null, before the split below.
                if (string.IsNullOrEmpty(name)) return null;
                // Keeps only the text after the last '/', so Line/Tunnel/Temp becomes Temp, and a
                // name without '/' stays whole.
                name = name.Split('/').Last();
                if (arr.Length > 1)
                {
                    // Re-appends each remaining segment with a dot, so the segments Lot and Value
                    // rebuild as Lot.Value.
                    for (int i = 1; i < arr.Length; i++) name = name + "." + arr[i];
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(name);
            }
            catch { }
            // Reached after any exception, including a null screenTagExpr failing at Contains, and
            // after a lookup that produced no result.
            return null;
        }

        /// <summary>
        /// Raised through OnScreenTagChanging; subscribe through RegisterOnScreenTagChanging to
        /// avoid double subscriptions.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Keeps at most one subscription per method-and-target pair. When the event already has
        /// handlers, earlier matching subscriptions are removed before the new one is added, so
        /// re-registering moves the handler to the end of the invocation order instead of adding a
        /// second call.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            { ScreenTagChanging += handler; }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        /// <summary>
        /// Walks a snapshot taken by GetInvocationList, so removing entries doesn't disturb the
        /// loop. Matching on Method and Target means a new delegate built from the same method on
        /// the same object still removes the old one, and every matching copy is removed. With
        /// subscribers present, a null handler throws NullReferenceException at handler.Method.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (Delegate d in ScreenTagChanging.GetInvocationList())
                    if (d.Method == handler.Method && d.Target == handler.Target) { ScreenTagChanging -= (ScreenTagChangingHandler)d; }
            }
        }
            
        /// <summary>
        /// Raises ScreenTagChanging with the tag name; the null check skips the call when nobody is
        /// subscribed.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null) { ScreenTagChanging(screenTag); }
        }

        /// <summary>
        /// Follows the same register and unregister rules as ScreenTagChanging above.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Re-registering the same method on the same target removes the earlier subscription
        /// first, so the handler runs once per change.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            { ScreenTagChanged += handler; }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        /// <summary>
        /// Matches on Method and Target and removes all matching copies, exactly like
        /// UnregisterOnScreenTagChanging.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate d in ScreenTagChanged.GetInvocationList())
                    if (d.Method == handler.Method && d.Target == handler.Target) { ScreenTagChanged -= (ScreenTagChangedHandler)d; }
            }
        }
            
        /// <summary>
        /// Raises ScreenTagChanged only when at least one handler is subscribed.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null) { ScreenTagChanged(screenTag); }
        }

        /// <summary>
        /// Another guarded SELECTEDSCREEN lookup that behaves like GetTags645a51d1, returning a
        /// null element if the lookup throws.
        /// </summary>
        public ITagProperty[] GetTags572ecdc7_f4c3_4eb3_aa88_2b0d4ebfecd4()
        {
            ITagProperty[] o_return = new ITagProperty[1];
            try
            {
            o_return[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e)
            {
            }
            return o_return;
        }
        
        /// <summary>
        /// Empty, so this binding, like the others in this class, depends on no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTags572ecdc7_f4c3_4eb3_aa88_2b0d4ebfecd4()
        {
            return new ITagProperty[] {};
        }
    }
}

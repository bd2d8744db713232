/*
 * Drives a soup-line can report screen by binding named controls from the screen document, then
 * reacting to viewer events. On open it fills the two date pickers with a morning time range. Its
 * button handlers write plant tags to switch screens or toggle the empty-can report flag, or
 * reload the embedded browser. Each GetTags and GetScreenTags method lists the tags used by the
 * handler or binding function that shares its suffix. Control fields are filled once through the
 * Document setter, and everything else reads them until Dispose releases them and sets them to
 * null.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Screen logic object: the viewer hands it a document, calls OnOpen, routes control events to
    /// the public handlers by name, and finally calls Dispose.
    /// </summary>
    public class SoupDemo_CanReport : IDocumentLogic, IDisposable
    {
        #region DocumentVirtualProperties
        /// <summary>
        /// Write-only hook that runs once per screen load and fills every control field before any
        /// handler runs. Each lookup is cast straight to its interface, so a control whose type
        /// differs from the cast throws InvalidCastException here. If a lookup yields null, the
        /// cast of null does not throw and that field simply stays null.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set 
            { 
                // The window goes into a static field, so every instance of this class shares it
                // and the last document assigned decides which window the static wrappers act on.
                m_oWindow = value.getWindow(); 
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_LblHeading = (ILabel)value.getScriptGraphicObjectByName("LblHeading");
                m_LblSubheading = (ILabel)value.getScriptGraphicObjectByName("LblSubheading");
                m_FooterBand = (IRectangle)value.getScriptGraphicObjectByName("FooterBand");
                m_LblFooter = (ILabel)value.getScriptGraphicObjectByName("LblFooter");
                m_BtnReturn = (IButton)value.getScriptGraphicObjectByName("BtnReturn");
                m_CardCan = (IRectangle)value.getScriptGraphicObjectByName("CardCan");
                m_LblCan = (ILabel)value.getScriptGraphicObjectByName("LblCan");
                m_ValCan = (ITextBox)value.getScriptGraphicObjectByName("ValCan");
                m_HintCan = (ILabel)value.getScriptGraphicObjectByName("HintCan");
                m_CardTemp = (IRectangle)value.getScriptGraphicObjectByName("CardTemp");
                m_LblTemp = (ILabel)value.getScriptGraphicObjectByName("LblTemp");
                m_ValTemp = (ITextBox)value.getScriptGraphicObjectByName("ValTemp");
                m_CardResidence = (IRectangle)value.getScriptGraphicObjectByName("CardResidence");
                m_LblResidence = (ILabel)value.getScriptGraphicObjectByName("LblResidence");
                m_ValResidence = (ITextBox)value.getScriptGraphicObjectByName("ValResidence");
                m_CardRef = (IRectangle)value.getScriptGraphicObjectByName("CardRef");
                m_LblRef = (ILabel)value.getScriptGraphicObjectByName("LblRef");
                m_ValRef = (ITextBox)value.getScriptGraphicObjectByName("ValRef");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_WebBrowser1 = (IBrowser)value.getScriptGraphicObjectByName("WebBrowser1");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_DateTimePicker1 = (IDateTimePicker)value.getScriptGraphicObjectByName("DateTimePicker1");
                m_DateTimePicker2 = (IDateTimePicker)value.getScriptGraphicObjectByName("DateTimePicker2");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
            }
        }
        #endregion DocumentVirtualProperties
      
        /// <summary>
        /// Shared by all instances and set to null by any instance's Dispose. Until a Document is
        /// assigned, and after Dispose, every window wrapper below throws NullReferenceException.
        /// </summary>
        private static IGWindow m_oWindow;
        #region WindowVirtualMethod
        #region WindowVirtualProperties
        /// <summary>
        /// Thin static pass-throughs to the current window; they add no checks or state of their
        /// own.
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
        #endregion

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
        #endregion WindowVirtualMethod
        private static bool IsRunningWeb;        

        #region Variables
        /// <summary>
        /// Control references resolved by name in the Document setter; each stays null if that
        /// setter was never run, and returns to null after Dispose.
        /// </summary>
        private IRectangle m_Rectangle1;
        private ILabel m_LblHeading;
        private ILabel m_LblSubheading;
        private IRectangle m_FooterBand;
        private ILabel m_LblFooter;
        private IButton m_BtnReturn;
        private IRectangle m_CardCan;
        private ILabel m_LblCan;
        private ITextBox m_ValCan;
        private ILabel m_HintCan;
        private IRectangle m_CardTemp;
        private ILabel m_LblTemp;
        private ITextBox m_ValTemp;
        private IRectangle m_CardResidence;
        private ILabel m_LblResidence;
        private ITextBox m_ValResidence;
        private IRectangle m_CardRef;
        private ILabel m_LblRef;
        private ITextBox m_ValRef;
        private IButton m_Button1;
        private IBrowser m_WebBrowser1;
        private IButton m_Button2;
        private ILabel m_Label1;
        private ILabel m_Label2;
        private ILabel m_Label3;
        private IBitmap m_Image1;
        private IDateTimePicker m_DateTimePicker1;
        private IDateTimePicker m_DateTimePicker2;
        private ILabel m_Label4;
        private ILabel m_Label5;
        #endregion Variables

        #region ControlsVirtualProperties
        /// <summary>
        /// Read-only accessors over the control fields; they return whatever the Document setter
        /// stored, including null.
        /// </summary>
        private IRectangle Rectangle1
        {
            get { return m_Rectangle1; }
        }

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

        private IRectangle CardCan
        {
            get { return m_CardCan; }
        }

        private ILabel LblCan
        {
            get { return m_LblCan; }
        }

        private ITextBox ValCan
        {
            get { return m_ValCan; }
        }

        private ILabel HintCan
        {
            get { return m_HintCan; }
        }

        private IRectangle CardTemp
        {
            get { return m_CardTemp; }
        }

        private ILabel LblTemp
        {
            get { return m_LblTemp; }
        }

        private ITextBox ValTemp
        {
            get { return m_ValTemp; }
        }

        private IRectangle CardResidence
        {
            get { return m_CardResidence; }
        }

        private ILabel LblResidence
        {
            get { return m_LblResidence; }
        }

        private ITextBox ValResidence
        {
            get { return m_ValResidence; }
        }

        private IRectangle CardRef
        {
            get { return m_CardRef; }
        }

        private ILabel LblRef
        {
            get { return m_LblRef; }
        }

        private ITextBox ValRef
        {
            get { return m_ValRef; }
        }

        private IButton Button1
        {
            get { return m_Button1; }
        }

        private IBrowser WebBrowser1
        {
            get { return m_WebBrowser1; }
        }

        private IButton Button2
        {
            get { return m_Button2; }
        }

        private ILabel Label1
        {
            get { return m_Label1; }
        }

        private ILabel Label2
        {
            get { return m_Label2; }
        }

        private ILabel Label3
        {
            get { return m_Label3; }
        }

        private IBitmap Image1
        {
            get { return m_Image1; }
        }

        private IDateTimePicker DateTimePicker1
        {
            get { return m_DateTimePicker1; }
        }

        private IDateTimePicker DateTimePicker2
        {
            get { return m_DateTimePicker2; }
        }

        private ILabel Label4
        {
            get { return m_Label4; }
        }

        private ILabel Label5
        {
            get { return m_Label5; }
        }
        #endregion

        #region DocumentVirtualMethods
        /// <summary>
        /// No screen tags are kept by this screen, so the setter discards its input and the getter
        /// below always returns null.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Parses an expression such as "#Tank.Level": it splits on '.', removes '#' from the first
        /// part to get the screen tag name, and looks that name up. It keeps only the text after
        /// the last '/' of the found tag's name, then adds back the remaining parts, giving e.g.
        /// "Level" appended as ".Level". Any exception on the way, including an empty input or a
        /// null lookup result, is swallowed and null is returned.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] scrTagToken = new string[] { screenTagExpr };
                // Without a '.' the whole expression is the single token, so the loop below adds
                // nothing.
                if (screenTagExpr.Contains('.'))
                {
                    scrTagToken = screenTagExpr.Split('.');
                }

                string scrTagObj = getScreenTag(scrTagToken[0].Replace('#'.ToString(), ""))._Name;
                if (string.IsNullOrEmpty(scrTagObj)) return null;

                // Drops any path prefix; for "A/B/Tank" only "Tank" is kept.
                scrTagObj = scrTagObj.Split('/').Last();

                if (scrTagToken.Length > 1)
                {
                    for (int i = 1; i < scrTagToken.Length; i++)
                    {
                        scrTagObj = scrTagObj + "." + scrTagToken[i];
                    }
                }

                // The rebuilt dotted name is handed to NormalizeRuntimeCall, and its result is
                // returned as is.
                return ScreenTagItem.NormalizeRuntimeCall(scrTagObj);
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Raised through OnScreenTagChanging; handlers are managed only through the Register and
        /// Unregister pair below.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;
        #region IDoc Members

        /// <summary>
        /// add in the end of handlers
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // Keeps each handler at most once: if an entry with the same method and target already
            // exists it is removed first, so re-registering moves it to the end of the invocation
            // order.
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }
        /// <summary>
        /// Removes every entry whose method and target both match, not just the first one. Removing
        /// inside the loop is allowed because GetInvocationList returns a separate array.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (var oHandler in ScreenTagChanging.GetInvocationList())
                {
                    if (oHandler.Method == handler.Method && oHandler.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)oHandler;
                    }
                }
            }
        }
        #endregion
        

        /// <summary>
        /// The null check avoids invoking an event with no subscribers; handlers run in
        /// registration order on the caller's thread.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        /// <summary>
        /// Mirrors ScreenTagChanging with the same once-only, move-to-end registration rules.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        #region IDoc Members

        /// <summary>
        /// add in the end of handlers
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            // Same de-duplication as RegisterOnScreenTagChanging: a matching method and target
            // pair is removed before being added again at the end.
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }
        
        /// <summary>
        /// Matches on both Method and Target, so two instances of one class, each registering the
        /// same method, are handled apart.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (var oHandler in ScreenTagChanged.GetInvocationList())
                {
                    if (oHandler.Method == handler.Method && oHandler.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)oHandler;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Raised only when handlers are attached; the tag name is passed through unchanged.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }

        #endregion DocumentVirtualMethods

        /// <summary>
        /// Disposes each control that was found, then sets its field to null, so a second Dispose
        /// call does nothing. The window is not disposed, only released, and because it is static
        /// this detaches the window from every instance.
        /// </summary>
        public void Dispose()
        {
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }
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
            if (m_CardCan != null)
            {
                m_CardCan.Dispose();
                m_CardCan = null;
            }
            if (m_LblCan != null)
            {
                m_LblCan.Dispose();
                m_LblCan = null;
            }
            if (m_ValCan != null)
            {
                m_ValCan.Dispose();
                m_ValCan = null;
            }
            if (m_HintCan != null)
            {
                m_HintCan.Dispose();
                m_HintCan = null;
            }
            if (m_CardTemp != null)
            {
                m_CardTemp.Dispose();
                m_CardTemp = null;
            }
            if (m_LblTemp != null)
            {
                m_LblTemp.Dispose();
                m_LblTemp = null;
            }
            if (m_ValTemp != null)
            {
                m_ValTemp.Dispose();
                m_ValTemp = null;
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
            if (m_Button1 != null)
            {
                m_Button1.Dispose();
                m_Button1 = null;
            }
            if (m_WebBrowser1 != null)
            {
                m_WebBrowser1.Dispose();
                m_WebBrowser1 = null;
            }
            if (m_Button2 != null)
            {
                m_Button2.Dispose();
                m_Button2 = null;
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
            if (m_Label3 != null)
            {
                m_Label3.Dispose();
                m_Label3 = null;
            }
            if (m_Image1 != null)
            {
                m_Image1.Dispose();
                m_Image1 = null;
            }
            if (m_DateTimePicker1 != null)
            {
                m_DateTimePicker1.Dispose();
                m_DateTimePicker1 = null;
            }
            if (m_DateTimePicker2 != null)
            {
                m_DateTimePicker2.Dispose();
                m_DateTimePicker2 = null;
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
            if (m_oWindow != null) m_oWindow = null;
        }
        /// <summary>
        /// Runs when the screen opens; the date pickers must already be bound by the Document
        /// setter, or this throws NullReferenceException.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            // DateTime.Today is local midnight, so adding 8h20m and 8h24m gives 08:20:00 and
            // 08:24:00 of the current day, a four-minute window.
            DateTime oToday = DateTime.Today;
            DateTime oBeforeEndDt = oToday.Add(new TimeSpan(8, 20, 0));
            DateTime oEndDt = oToday.Add(new TimeSpan(8, 24, 0));

            // The first picker takes the earlier time and the second the later one, so the range
            // starts out in order.
            DateTimePicker1.SelectedValue = oBeforeEndDt;
            DateTimePicker2.SelectedValue = oEndDt;
        }

        /// <summary>
        /// Switches the viewer to the home screen by writing its name into the SELECTEDSCREEN tag;
        /// the second argument passed to GetTagProperty is true here, as in every call in this
        /// class.
        /// </summary>
        public void BtnReturn_MouseUp(ILogicalUnit sender)
{ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = ("SoupDemo_Home");}
/// <summary>
/// Lists the single tag written by BtnReturn_MouseUp. If the lookup throws, the error is swallowed
/// and the array still has length 1 with a null element.
/// </summary>
public ITagProperty[] GetTagsb6db9a79_2d83_4d30_8e15_54aa9ef81983(){ITagProperty[] oProperties = new ITagProperty[1];try{oProperties[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);}catch (Exception){}return oProperties;}
/// <summary>
/// The return handler uses no screen tags, so an empty array is returned rather than null.
/// </summary>
public ITagProperty[] GetScreenTagsb6db9a79_2d83_4d30_8e15_54aa9ef81983(){ITagProperty[] oProperties = new ITagProperty[0];return oProperties;}
/// <summary>
/// Binding expression that returns the current value of the first dependency tag as is, with no
/// conversion. Its dependencies come from the matching GetTags method below.
/// </summary>
public object Func____77c2ca69_d3cb_417d_bf25_b1556955179f(ITagProperty[] Dynamic_Tag_Var_For_Script){return Dynamic_Tag_Var_For_Script[0].ValueScript;}
/// <summary>
/// Supplies SOUPTUNNEL.CanLot as element 0 for the binding function above. This one has no
/// try/catch, so a lookup failure reaches the caller.
/// </summary>
public ITagProperty[] GetTags77c2ca69_d3cb_417d_bf25_b1556955179f(){ITagProperty[] oProperties = new ITagProperty[1]{ViewerTagManager.GetTagProperty("SOUPTUNNEL.CanLot;0", true)};return oProperties;}
public ITagProperty[] GetScreenTags77c2ca69_d3cb_417d_bf25_b1556955179f(){ITagProperty[] oProperties = new ITagProperty[0];return oProperties;}
/// <summary>
/// Toggles the empty-can report flag by reading the tag, unboxing it as bool, negating it and
/// writing it back. A value that is not a boxed bool throws InvalidCastException, and a null value
/// throws NullReferenceException. The read and the write are separate lookups, so a change made
/// between them is overwritten.
/// </summary>
public void Button1_MouseUp(ILogicalUnit sender)
{ViewerTagManager.GetTagProperty("GENERATEREPORTEMPTYCAN;0", true).ValueScript = (!(bool)(ViewerTagManager.GetTagProperty("GENERATEREPORTEMPTYCAN;0", true).ValueScript));}
/// <summary>
/// Lists the flag tag that Button1_MouseUp reads and writes; a lookup failure leaves a null element
/// instead of throwing.
/// </summary>
public ITagProperty[] GetTags31e1596c_6a31_4b9a_9256_d0813f042ea7(){ITagProperty[] oProperties = new ITagProperty[1];try{oProperties[0] = ViewerTagManager.GetTagProperty("GENERATEREPORTEMPTYCAN;0", true);}catch (Exception){}return oProperties;}
/// <summary>
/// Button1's handler uses no screen tags.
/// </summary>
public ITagProperty[] GetScreenTags31e1596c_6a31_4b9a_9256_d0813f042ea7(){ITagProperty[] oProperties = new ITagProperty[0];return oProperties;}
/// <summary>
/// Reloads the embedded browser's current content and does not change the time range or navigate
/// anywhere.
/// </summary>
public void Button2_MouseUp(ILogicalUnit sender)
{WebBrowser1.Reload();}
/// <summary>
/// Each SoupSim handler starts the service client whose name matches its string exactly, so
/// renaming a service means changing this string too.
/// </summary>
public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender)
{Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");}
/// <summary>
/// Starts the service client named SoupSim_Conveyor.
/// </summary>
public void SoupSim_Conveyor(ILogicalUnit sender)
{Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");}
/// <summary>
/// Starts the service client named SoupSim_Dryer.
/// </summary>
public void SoupSim_Dryer(ILogicalUnit sender)
{Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");}
/// <summary>
/// Starts the service client named SoupSim_Process.
/// </summary>
public void SoupSim_Process(ILogicalUnit sender)
{Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Process");}
/// <summary>
/// Starts the service client named SoupSim_Pump.
/// </summary>
public void SoupSim_Pump(ILogicalUnit sender)
{Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Pump");}
/// <summary>
/// Starts the service client named SoupSim_PumpForecastEvidence.
/// </summary>
public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
{Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");}
/// <summary>
/// Starts the service client named SoupSim_Recover.
/// </summary>
public void SoupSim_Recover(ILogicalUnit sender)
{Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Recover");}
/// <summary>
/// Starts the service client named Startup; like the handlers above, it does not read or change
/// this screen's controls.
/// </summary>
public void Startup(ILogicalUnit sender)
{Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");}
    }
}

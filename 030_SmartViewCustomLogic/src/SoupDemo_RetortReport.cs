/*
 * Connects a batch-report screen's named graphic objects to typed fields and then serves the host
 * through event handlers and small tag-binding methods. The host must set Document first, because
 * every window helper and handler reads the fields that setter fills. The window reference is
 * static, so all instances share it. OnOpen seeds both date pickers and a window tag with the same
 * 09:05 to 09:28 range, and the button handlers write tags or reload the browser. Each Func method
 * returns the value of the single tag supplied by the GetTags method with the same suffix, and
 * Dispose releases every control and clears the shared window.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using Tag = Kernel.Tag.ViewerTagManager;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDisposable so that Dispose can release the controls the Document setter looks
    /// up.
    /// </summary>
    public class SoupDemo_RetortReport : IDocumentLogic, IDisposable
    {
        #region Module level variables

        /// <summary>
        /// Static, so the last Document set on any instance replaces the window for all of them,
        /// and Dispose on any instance clears it for all of them.
        /// </summary>
        static IGWindow m_oWindow = null;
        static bool IsRunningWeb;
        IRectangle m_Rectangle2;
        IRectangle m_Rectangle1;
        ILabel m_LblHeading;
        ILabel m_LblSubheading;
        IRectangle m_FooterBand;
        ILabel m_LblFooter;
        IButton m_BtnReturn;
        IRectangle m_CardCount;
        ILabel m_LblCount;
        ITextBox m_ValCount;
        ILabel m_HintCount;
        IRectangle m_CardStartTemp;
        ILabel m_LblStartTemp;
        ITextBox m_ValStartTemp;
        ILabel m_HintStartTemp;
        IRectangle m_CardDeviation;
        ILabel m_LblDeviation;
        ITextBox m_ValDeviation;
        ILabel m_HintDeviation;
        IRectangle m_CardReview;
        ILabel m_LblReview;
        ITextBox m_ValReview;
        ILabel m_HintReview;
        IBrowser m_WebBrowser1;
        IButton m_Button2;
        IButton m_Button3;
        IBitmap m_Image1;
        IDateTimePicker m_DateTimePicker1;
        IDateTimePicker m_DateTimePicker2;
        ILabel m_Label4;
        ILabel m_Label5;

        #endregion Module level variables

        #region Properties

        /// <summary>
        /// Write-only: the host hands over the document once, and this setter fills every field by
        /// looking up each graphic object by its exact name.
        /// </summary>
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                // The window is taken first, so the static window helpers work as soon as the
                // setter has run.
                m_oWindow = value.getWindow();
                // A name that is absent casts to null and leaves the field null. An object of a
                // different type makes the explicit cast throw InvalidCastException and aborts the
                // rest of the setter.
                m_Rectangle2 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle2");
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_LblHeading = (ILabel)value.getScriptGraphicObjectByName("LblHeading");
                m_LblSubheading = (ILabel)value.getScriptGraphicObjectByName("LblSubheading");
                m_FooterBand = (IRectangle)value.getScriptGraphicObjectByName("FooterBand");
                m_LblFooter = (ILabel)value.getScriptGraphicObjectByName("LblFooter");
                m_BtnReturn = (IButton)value.getScriptGraphicObjectByName("BtnReturn");
                m_CardCount = (IRectangle)value.getScriptGraphicObjectByName("CardCount");
                m_LblCount = (ILabel)value.getScriptGraphicObjectByName("LblCount");
                m_ValCount = (ITextBox)value.getScriptGraphicObjectByName("ValCount");
                m_HintCount = (ILabel)value.getScriptGraphicObjectByName("HintCount");
                m_CardStartTemp = (IRectangle)value.getScriptGraphicObjectByName("CardStartTemp");
                m_LblStartTemp = (ILabel)value.getScriptGraphicObjectByName("LblStartTemp");
                m_ValStartTemp = (ITextBox)value.getScriptGraphicObjectByName("ValStartTemp");
                m_HintStartTemp = (ILabel)value.getScriptGraphicObjectByName("HintStartTemp");
                m_CardDeviation = (IRectangle)value.getScriptGraphicObjectByName("CardDeviation");
                m_LblDeviation = (ILabel)value.getScriptGraphicObjectByName("LblDeviation");
                m_ValDeviation = (ITextBox)value.getScriptGraphicObjectByName("ValDeviation");
                m_HintDeviation = (ILabel)value.getScriptGraphicObjectByName("HintDeviation");
                m_CardReview = (IRectangle)value.getScriptGraphicObjectByName("CardReview");
                m_LblReview = (ILabel)value.getScriptGraphicObjectByName("LblReview");
                m_ValReview = (ITextBox)value.getScriptGraphicObjectByName("ValReview");
                m_HintReview = (ILabel)value.getScriptGraphicObjectByName("HintReview");
                m_WebBrowser1 = (IBrowser)value.getScriptGraphicObjectByName("WebBrowser1");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_DateTimePicker1 = (IDateTimePicker)value.getScriptGraphicObjectByName("DateTimePicker1");
                m_DateTimePicker2 = (IDateTimePicker)value.getScriptGraphicObjectByName("DateTimePicker2");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
            }
        }

        #region Window members

        /// <summary>
        /// Exposes the shared static window; it returns null before any Document is set and after
        /// Dispose.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

        /// <summary>
        /// This and the Height, Left, Top and Title properties forward directly to the shared
        /// window, so they throw NullReferenceException while it is null.
        /// </summary>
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
        /// The window commands that follow pass straight through to the shared window and carry the
        /// same null precondition as the properties above.
        /// </summary>
        private static void Maximize()
        {
            m_oWindow.Maximize(); ;
        }

        private static void Minimize()
        {
            m_oWindow.Minimize(); ;
        }

        private static void Restore()
        {
            m_oWindow.Restore(); ;
        }

        private static void Close()
        {
            m_oWindow.Close();
        }

        /// <summary>
        /// The title string is passed on unchanged to the window's Print call.
        /// </summary>
        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        private static void PrintTo(string printerName)
        {
            m_oWindow.PrintTo(printerName);
        }

        #endregion Window members

        #region Graphic Objects

        /// <summary>
        /// The read-only accessors that follow return the fields filled by the Document setter;
        /// each is null until then and again after Dispose.
        /// </summary>
        private IRectangle Rectangle2
        {
            get
            {
                return m_Rectangle2;
            }
        }

        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }

        private ILabel LblHeading
        {
            get
            {
                return m_LblHeading;
            }
        }

        private ILabel LblSubheading
        {
            get
            {
                return m_LblSubheading;
            }
        }

        private IRectangle FooterBand
        {
            get
            {
                return m_FooterBand;
            }
        }

        private ILabel LblFooter
        {
            get
            {
                return m_LblFooter;
            }
        }

        private IButton BtnReturn
        {
            get
            {
                return m_BtnReturn;
            }
        }

        private IRectangle CardCount
        {
            get
            {
                return m_CardCount;
            }
        }

        private ILabel LblCount
        {
            get
            {
                return m_LblCount;
            }
        }

        private ITextBox ValCount
        {
            get
            {
                return m_ValCount;
            }
        }

        private ILabel HintCount
        {
            get
            {
                return m_HintCount;
            }
        }

        private IRectangle CardStartTemp
        {
            get
            {
                return m_CardStartTemp;
            }
        }

        private ILabel LblStartTemp
        {
            get
            {
                return m_LblStartTemp;
            }
        }

        private ITextBox ValStartTemp
        {
            get
            {
                return m_ValStartTemp;
            }
        }

        private ILabel HintStartTemp
        {
            get
            {
                return m_HintStartTemp;
            }
        }

        private IRectangle CardDeviation
        {
            get
            {
                return m_CardDeviation;
            }
        }

        private ILabel LblDeviation
        {
            get
            {
                return m_LblDeviation;
            }
        }

        private ITextBox ValDeviation
        {
            get
            {
                return m_ValDeviation;
            }
        }

        private ILabel HintDeviation
        {
            get
            {
                return m_HintDeviation;
            }
        }

        private IRectangle CardReview
        {
            get
            {
                return m_CardReview;
            }
        }

        private ILabel LblReview
        {
            get
            {
                return m_LblReview;
            }
        }

        private ITextBox ValReview
        {
            get
            {
                return m_ValReview;
            }
        }

        private ILabel HintReview
        {
            get
            {
                return m_HintReview;
            }
        }

        private IBrowser WebBrowser1
        {
            get
            {
                return m_WebBrowser1;
            }
        }

        private IButton Button2
        {
            get
            {
                return m_Button2;
            }
        }

        private IButton Button3
        {
            get
            {
                return m_Button3;
            }
        }

        private IBitmap Image1
        {
            get
            {
                return m_Image1;
            }
        }

        private IDateTimePicker DateTimePicker1
        {
            get
            {
                return m_DateTimePicker1;
            }
        }

        private IDateTimePicker DateTimePicker2
        {
            get
            {
                return m_DateTimePicker2;
            }
        }

        private ILabel Label4
        {
            get
            {
                return m_Label4;
            }
        }

        private ILabel Label5
        {
            get
            {
                return m_Label5;
            }
        }

        #endregion Graphic Objects

        #endregion Properties

        #region Module level methods

        /// <summary>
        /// Ignores both arguments and stores nothing.
        /// </summary>
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Always returns null, because this class keeps no screen tags.
        /// </summary>
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Resolves a screen-tag expression into a runtime tag call. For example, "#Foo.Bar.Baz"
        /// looks up "Foo"; if its name is "a/b/Tag1", the text becomes "Tag1.Bar.Baz" and is passed
        /// to NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Without a dot, the expression stays a single part, so there is no member path to
                // append.
                String[] parts = new String[] { screenTagExpr };
                if (screenTagExpr.Contains('.')) parts = screenTagExpr.Split('.');

                // Every '#' in the first part is removed before the lookup. An empty or null tag
                // name ends the method with null.
                String tagName = getScreenTag(parts[0].Replace('#'.ToString(), ""))._Name;
                if (String.IsNullOrEmpty(tagName)) return null;

                // Keeps only the text after the last '/', so a path-style name becomes its final
                // segment.
                tagName = tagName.Split('/').Last();

                // Appends the remaining parts in order, putting back the dots that Split removed.
                if (parts.Length > 1)
                {
                    for (int i = 1; i < parts.Length; i++)
                    {
                        tagName += "." + parts[i];
                    }
                }

                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(tagName);
            }
            catch { }
            // Any exception in the steps above is swallowed, so every failure shows up as a null
            // return.
            return null;
        }

        #region ScreenTagChanging Handler

        /// <summary>
        /// Raised through OnScreenTagChanging with the screen-tag name. Registration goes through
        /// the two methods below, which keep each method and target pair subscribed at most once.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// If handlers already exist, any copies of this handler are removed before it is added, so
        /// calling this twice still leaves one subscription.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        /// <summary>
        /// Removes every subscribed delegate whose method and target both match, not just the first
        /// match.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // GetInvocationList returns a separate array, so removing delegates inside the loop
            // does not disturb the iteration.
            if (ScreenTagChanging != null)
                foreach (var existingHandler in ScreenTagChanging.GetInvocationList())
                {
                    if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)existingHandler;
                    }
                }
        }

        /// <summary>
        /// With no subscribers the event is null, and the check makes the call a no-op instead of a
        /// NullReferenceException.
        /// </summary>
        private void OnScreenTagChanging(String screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }

        #endregion ScreenTagChanging Handler

        #region ScreenTagChanged Handler

        /// <summary>
        /// Mirrors the ScreenTagChanging event: same registration rules, raised through
        /// OnScreenTagChanged.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Removing matches before adding ensures that repeated registration never causes double
        /// invocation.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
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

        /// <summary>
        /// Matches on both Method and Target, so the same method on a different instance stays
        /// subscribed.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
                foreach (var existingHandler in ScreenTagChanged.GetInvocationList())
                {
                    if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)existingHandler;
                    }
                }
        }

        private void OnScreenTagChanged(String screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        #endregion ScreenTagChanged Handler

        #region IDisposable Impelementation

        /// <summary>
        /// Disposes each control the Document setter obtained and nulls its field, so a second call
        /// skips them all.
        /// </summary>
        public void Dispose()
        {
            // Null checks let Dispose run even when the setter never ran or some names were
            // absent.
            if (m_Rectangle2 != null)
            {
                m_Rectangle2.Dispose();
                m_Rectangle2 = null;
            }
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
            if (m_CardCount != null)
            {
                m_CardCount.Dispose();
                m_CardCount = null;
            }
            if (m_LblCount != null)
            {
                m_LblCount.Dispose();
                m_LblCount = null;
            }
            if (m_ValCount != null)
            {
                m_ValCount.Dispose();
                m_ValCount = null;
            }
            if (m_HintCount != null)
            {
                m_HintCount.Dispose();
                m_HintCount = null;
            }
            if (m_CardStartTemp != null)
            {
                m_CardStartTemp.Dispose();
                m_CardStartTemp = null;
            }
            if (m_LblStartTemp != null)
            {
                m_LblStartTemp.Dispose();
                m_LblStartTemp = null;
            }
            if (m_ValStartTemp != null)
            {
                m_ValStartTemp.Dispose();
                m_ValStartTemp = null;
            }
            if (m_HintStartTemp != null)
            {
                m_HintStartTemp.Dispose();
                m_HintStartTemp = null;
            }
            if (m_CardDeviation != null)
            {
                m_CardDeviation.Dispose();
                m_CardDeviation = null;
            }
            if (m_LblDeviation != null)
            {
                m_LblDeviation.Dispose();
                m_LblDeviation = null;
            }
            if (m_ValDeviation != null)
            {
                m_ValDeviation.Dispose();
                m_ValDeviation = null;
            }
            if (m_HintDeviation != null)
            {
                m_HintDeviation.Dispose();
                m_HintDeviation = null;
            }
            if (m_CardReview != null)
            {
                m_CardReview.Dispose();
                m_CardReview = null;
            }
            if (m_LblReview != null)
            {
                m_LblReview.Dispose();
                m_LblReview = null;
            }
            if (m_ValReview != null)
            {
                m_ValReview.Dispose();
                m_ValReview = null;
            }
            if (m_HintReview != null)
            {
                m_HintReview.Dispose();
                m_HintReview = null;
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
            if (m_Button3 != null)
            {
                m_Button3.Dispose();
                m_Button3 = null;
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
            // The window is only cleared, not disposed. Because the field is static, this also
            // cuts off every other instance's window helpers.
            if (m_oWindow != null)
            {
                m_oWindow = null;
            }
        }
        #endregion		
        #endregion  Module level methods

        /// <summary>
        /// Seeds the report range when the screen opens. The pickers and the window tag are written
        /// separately, so a change to the times must be made in both places.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            // DateTime.Today is midnight of the current local date, so the added hours and minutes
            // give times on that day.
            var today = DateTime.Today;

            // Midnight plus 9 hours plus 5 minutes gives 09:05; the end time below adds 28 minutes
            // instead and gives 09:28.
            DateTime start = today.AddHours(9).AddMinutes(5);
            DateTime end = today.AddHours(9).AddMinutes(28);

            DateTimePicker1.SelectedValue = start;
            DateTimePicker2.SelectedValue = end;

            // Writes the range as fixed text with an en dash. It is not formatted from start and
            // end, so it only matches them while both keep these values.
            Tag.GetTagProperty("AUXRECORDEDWINDOW;0", true).ValueScript = (ScriptVar)"09:05–09:28";
        }

        #region -- [CTO] -------------------------------

        /// <summary>
        /// Supplies the one tag that the OnOpen handler writes. If the lookup throws, the error is
        /// swallowed and the single slot stays null.
        /// </summary>
        public ITagProperty[] GetTags74458d35_9c48_45c2_adc6_dde6e41c9ad9()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[1];
            try
            {
                Local_TempTagPropArray[0] = Tag.GetTagProperty("AUXRECORDEDWINDOW;0", true);
            }
            catch (Exception ex)
            {

            }
            return Local_TempTagPropArray;
        }
        /// <summary>
        /// Returns an empty array rather than null, meaning this binding uses no screen tags; the
        /// other GetScreenTags methods follow the same pattern.
        /// </summary>
        public ITagProperty[] GetScreenTags74458d35_9c48_45c2_adc6_dde6e41c9ad9()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[0];
            return Local_TempTagPropArray;
        }

        #endregion // end CTO

        /// <summary>
        /// Writes the fixed screen name to the screen-selection tag; that write is the whole action
        /// of this button.
        /// </summary>
        public void BtnReturn_MouseUp(ILogicalUnit sender)
        {
            Tag.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = (ScriptVar)"SoupDemo_Home";
        }

        #region -- [CTO] -------------------------------

        /// <summary>
        /// Supplies the screen-selection tag written by the return button, with the same
        /// swallow-and-leave-null behaviour on a failed lookup.
        /// </summary>
        public ITagProperty[] GetTagsa4ae167c_8fb0_4e7f_a0b3_11b69499a0af()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[1];
            try
            {
                Local_TempTagPropArray[0] = Tag.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception ex)
            {

            }
            return Local_TempTagPropArray;
        }
        public ITagProperty[] GetScreenTagsa4ae167c_8fb0_4e7f_a0b3_11b69499a0af()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[0];
            return Local_TempTagPropArray;
        }

        #endregion // end CTO

        /// <summary>
        /// Returns the current value of element 0, which is the can-count tag when the array comes
        /// from the GetTags method with the same suffix.
        /// </summary>
        public object Func____2c550dc0_31ad_4bb7_8fe3_d65180bcfa34(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        #region -- [CTO] -------------------------------

        /// <summary>
        /// Has no try block, so a failed lookup here throws to the caller instead of leaving a null
        /// slot.
        /// </summary>
        public ITagProperty[] GetTags2c550dc0_31ad_4bb7_8fe3_d65180bcfa34()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[1];
            Local_TempTagPropArray[0] = Tag.GetTagProperty("SOUPLOT.CanCount;0", true);
            return Local_TempTagPropArray;
        }
        public ITagProperty[] GetScreenTags2c550dc0_31ad_4bb7_8fe3_d65180bcfa34()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[0];
            return Local_TempTagPropArray;
        }

        #endregion // end CTO

        /// <summary>
        /// Returns the product temperature value supplied by the GetTags method with the same
        /// suffix.
        /// </summary>
        public object Func____caa9df8c_e38d_417d_b78a_78936788d446(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        #region -- [CTO] -------------------------------

        /// <summary>
        /// Like the can-count binding, this lookup is unguarded, so any exception reaches the
        /// caller.
        /// </summary>
        public ITagProperty[] GetTagscaa9df8c_e38d_417d_b78a_78936788d446()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[1];
            Local_TempTagPropArray[0] = Tag.GetTagProperty("SOUPRETORT.ProductTemp;0", true);
            return Local_TempTagPropArray;
        }
        public ITagProperty[] GetScreenTagscaa9df8c_e38d_417d_b78a_78936788d446()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[0];
            return Local_TempTagPropArray;
        }

        #endregion // end CTO

        /// <summary>
        /// Returns the window-range text that OnOpen wrote, read through the GetTags method with
        /// the same suffix.
        /// </summary>
        public object Func____205c78b3_293d_4cbc_992f_6d8adf280381(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        #region -- [CTO] -------------------------------

        public ITagProperty[] GetTags205c78b3_293d_4cbc_992f_6d8adf280381()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[1];
            Local_TempTagPropArray[0] = Tag.GetTagProperty("AUXRECORDEDWINDOW;0", true);
            return Local_TempTagPropArray;
        }
        public ITagProperty[] GetScreenTags205c78b3_293d_4cbc_992f_6d8adf280381()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[0];
            return Local_TempTagPropArray;
        }

        #endregion // end CTO

        /// <summary>
        /// Each release flips the report-generation flag: false becomes true and true becomes
        /// false.
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            // Reads the tag, casts its value to bool, negates it and writes it back through a
            // second lookup of the same tag name.
            Tag.GetTagProperty("GENERATEREPORTRETORTBATCH;0", true).ValueScript = (ScriptVar)!(bool)Tag.GetTagProperty("GENERATEREPORTRETORTBATCH;0", true).ValueScript;
        }

        #region -- [CTO] -------------------------------

        /// <summary>
        /// Supplies the report-generation flag that Button2 toggles; a failed lookup leaves the
        /// slot null.
        /// </summary>
        public ITagProperty[] GetTagsecb7cee9_7250_41c3_97e4_229f1186ceda()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[1];
            try
            {
                Local_TempTagPropArray[0] = Tag.GetTagProperty("GENERATEREPORTRETORTBATCH;0", true);
            }
            catch (Exception ex)
            {

            }
            return Local_TempTagPropArray;
        }
        public ITagProperty[] GetScreenTagsecb7cee9_7250_41c3_97e4_229f1186ceda()
        {
            ITagProperty[] Local_TempTagPropArray = new ITagProperty[0];
            return Local_TempTagPropArray;
        }

        #endregion // end CTO

        /// <summary>
        /// Reloads the embedded browser so the report view picks up output produced after it last
        /// loaded.
        /// </summary>
        public void Button3_MouseUp(ILogicalUnit sender)
        {
            WebBrowser1.Reload();
        }

        /// <summary>
        /// Each of these handlers passes its own method name, unchanged, to RunServiceClient, so
        /// renaming a handler also requires changing its string.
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

        public void SoupSim_Recover(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }

        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }

    }
}

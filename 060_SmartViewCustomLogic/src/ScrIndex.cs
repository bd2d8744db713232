/*
 * Acts as the code-behind for one screen. The Document setter stores the host window in a static
 * field and looks up every named button, bitmap and label, casting each one to its expected
 * interface. The window helpers and the per-control properties read that cached state, so Document
 * must be set before they or OnOpen are used. After Dispose, all of it is released and set to
 * null. The MouseUp handlers open other graphics by name or stop the application, and the Func____
 * methods build label text from the runtime tags that their matching GetTags methods list. The
 * screen-tag events are kept free of duplicate handlers by removing a handler before adding it
 * again.
 */
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.Tag;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Holds references to the screen's graphic objects from the moment Document is set until
    /// Dispose is called, so those references are only valid in between.
    /// </summary>
    public class ScrIndex : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance of this class shares one window reference: setting Document on
        /// any instance replaces it, and Dispose on any instance clears it for all.
        /// </summary>
        private static IGWindow m_oWindow = null;
        // Fields for each Object.
        private IButton m_Button4;
        private IBitmap m_Image1;
        private IButton m_Button1;
        private IButton m_Button3;
        private IButton m_Button5;
        private IButton m_Button6;
        private IButton m_Button7;
        private IButton m_Button8;
        private IButton m_Button9;
        private IButton m_Button11;
        private IButton m_Button13;
        private IBitmap m_Bitmap1;
        private ILabel m_Label3;
        private IButton m_Button20;
        private IButton m_Button17;
        private ILabel m_Label1;
        private ILabel m_Label5;
        private IButton m_Button14;
        private IButton m_Button2;
        private IBitmap m_Bitmap2;
        private ILabel m_Label13;
        private IButton m_Button12;
        private IButton m_Button15;
        private IButton m_Button10;
        private IButton m_Button18;
        private ILabel m_Label2;
        private IButton m_Button16;
        private IButton m_Button19;
        private IButton m_Button21;
        private IButton m_Button22;
        /// <summary>
        /// The property can only be written. Each cast throws InvalidCastException if the named
        /// object exists but has a different type, while a null lookup result casts to null and
        /// leaves that field null.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // Stored before the object lookups, so the window is cached even if a later cast
                // throws part way through the setter.
                m_oWindow = value.getWindow();
                // Using Named Getters.
                m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
                m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");
                m_Button7 = (IButton)value.getScriptGraphicObjectByName("Button7");
                m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");
                m_Button9 = (IButton)value.getScriptGraphicObjectByName("Button9");
                m_Button11 = (IButton)value.getScriptGraphicObjectByName("Button11");
                m_Button13 = (IButton)value.getScriptGraphicObjectByName("Button13");
                m_Bitmap1 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap1");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Button20 = (IButton)value.getScriptGraphicObjectByName("Button20");
                m_Button17 = (IButton)value.getScriptGraphicObjectByName("Button17");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Button14 = (IButton)value.getScriptGraphicObjectByName("Button14");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Bitmap2 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap2");
                m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
                m_Button12 = (IButton)value.getScriptGraphicObjectByName("Button12");
                m_Button15 = (IButton)value.getScriptGraphicObjectByName("Button15");
                m_Button10 = (IButton)value.getScriptGraphicObjectByName("Button10");
                m_Button18 = (IButton)value.getScriptGraphicObjectByName("Button18");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Button16 = (IButton)value.getScriptGraphicObjectByName("Button16");
                m_Button19 = (IButton)value.getScriptGraphicObjectByName("Button19");
                m_Button21 = (IButton)value.getScriptGraphicObjectByName("Button21");
                m_Button22 = (IButton)value.getScriptGraphicObjectByName("Button22");
            }
        }
        /// <summary>
        /// This property and the static members after it forward straight to the shared window, so
        /// they throw NullReferenceException if they are called before Document is set or after
        /// Dispose.
        /// </summary>
        private static IGWindow Window
        {
            get { return m_oWindow; }
        }
        private static double Width
        {
            get { return m_oWindow.Width;  }
            set { m_oWindow.Width = value;  }
        }
        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value;  }
        }
        private static double Left
        {
            get { return m_oWindow.Left;  }
            set { m_oWindow.Left = value;  }
        }
        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value;  }
        }
        private static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value;  }
        }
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
        private IButton Button4
        {
            get { return m_Button4;  }
        }
        private IBitmap Image1
        {
            get { return m_Image1;  }
        }
        private IButton Button1
        {
            get { return m_Button1;  }
        }
        private IButton Button3
        {
            get { return m_Button3;  }
        }
        private IButton Button5
        {
            get { return m_Button5;  }
        }
        private IButton Button6
        {
            get { return m_Button6;  }
        }
        private IButton Button7
        {
            get { return m_Button7;  }
        }
        private IButton Button8
        {
            get { return m_Button8;  }
        }
        private IButton Button9
        {
            get { return m_Button9;  }
        }
        private IButton Button11
        {
            get { return m_Button11;  }
        }
        private IButton Button13
        {
            get { return m_Button13;  }
        }
        private IBitmap Bitmap1
        {
            get { return m_Bitmap1;  }
        }
        private ILabel Label3
        {
            get { return m_Label3;  }
        }
        private IButton Button20
        {
            get { return m_Button20;  }
        }
        private IButton Button17
        {
            get { return m_Button17;  }
        }
        private ILabel Label1
        {
            get { return m_Label1;  }
        }
        private ILabel Label5
        {
            get { return m_Label5;  }
        }
        private IButton Button14
        {
            get { return m_Button14;  }
        }
        private IButton Button2
        {
            get { return m_Button2;  }
        }
        private IBitmap Bitmap2
        {
            get { return m_Bitmap2;  }
        }
        private ILabel Label13
        {
            get { return m_Label13;  }
        }
        private IButton Button12
        {
            get { return m_Button12;  }
        }
        private IButton Button15
        {
            get { return m_Button15;  }
        }
        private IButton Button10
        {
            get { return m_Button10;  }
        }
        private IButton Button18
        {
            get { return m_Button18;  }
        }
        private ILabel Label2
        {
            get { return m_Label2;  }
        }
        private IButton Button16
        {
            get { return m_Button16;  }
        }
        private IButton Button19
        {
            get { return m_Button19;  }
        }
        private IButton Button21
        {
            get { return m_Button21;  }
        }
        private IButton Button22
        {
            get { return m_Button22;  }
        }
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            ;
        }
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }
        /// <summary>
        /// Turns an expression such as "#Motor.Speed" into a runtime call string. The first
        /// segment, with "#" removed, is looked up as a screen tag. For example, if that tag's
        /// _Name were "Area/Line/Motor", only "Motor" is kept, ".Speed" is appended again, and
        /// "Motor.Speed" is passed to NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] varNames = new string[] { screenTagExpr };
                // Without a dot, the single-element array set just above stays in use, so the
                // member-path loop below never runs.
                if(screenTagExpr.Contains('.'))
                    varNames = screenTagExpr.Split(new[] { '.' }, System.StringSplitOptions.None);

                // Only the first segment has "#" stripped, and every occurrence in it is removed;
                // the later segments are appended exactly as they were written.
                string tagValue = getScreenTag(varNames[0].Replace('#'.ToString(), ""))._Name;

                // An empty or null tag name ends the call with null instead of building a call
                // string.
                if (string.IsNullOrEmpty(tagValue))
                    return null;
                // Keeps only the text after the last '/'; a name with no '/' is kept whole.
                tagValue = tagValue.Split(new[] { '/' }, StringSplitOptions.None).Last();

                // Rejoins the remaining dot segments onto the shortened tag name in their original
                // order.
                if (varNames.Length > 1)
                    for (int i = 1; i < varNames.Length; i++)
                        tagValue += ("." + varNames[i]);
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(tagValue);
            }
            catch
            {
            }
            // Reached when the try block throws, including on a null expression or a null tag from
            // getScreenTag; every failure gives null rather than an exception.
            return null;
        }
        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Makes sure a handler is subscribed at most once: if any handler is already subscribed,
        /// matching copies are removed before this one is added.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging == null)
                this.ScreenTagChanging += handler;
            else
            {
                // Without this removal, calling Register twice with the same handler would make
                // the event call it twice per change.
                this.UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging == null)
                return;
            // GetInvocationList returns a snapshot array, so unsubscribing inside the loop does
            // not disturb the iteration.
            foreach (System.Delegate invocation in this.ScreenTagChanging.GetInvocationList())
            {
                // Matches by method and target rather than by delegate instance, so a newly
                // created delegate for the same method on the same object still removes the stored
                // one, and every duplicate is removed.
                if (invocation.Method == handler.Method && invocation.Target == handler.Target)
                    this.ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)invocation;
            }
        }
        /// <summary>
        /// The null check is needed because raising an event that has no subscribers would throw
        /// NullReferenceException.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (this.ScreenTagChanging == null)
                return;
            this.ScreenTagChanging(screenTag);
        }
        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Follows the same remove-then-add rule as RegisterOnScreenTagChanging, applied to the
        /// changed event.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
                this.ScreenTagChanged += handler;
            else
            {
                this.UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }
        /// <summary>
        /// Removes every subscribed delegate whose method and target match the given handler.
        /// </summary>
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
                return;
            foreach (System.Delegate invocation in this.ScreenTagChanged.GetInvocationList())
            {
                if (invocation.Method == handler.Method && invocation.Target == handler.Target)
                    this.ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)invocation;
            }
        }
        private void OnScreenTagChanged(string screenTag)
        {
            if (this.ScreenTagChanged == null)
                return;
            this.ScreenTagChanged(screenTag);
        }
        /// <summary>
        /// Disposes each cached object and sets its field to null, so a second call skips
        /// everything. Afterwards, the control properties return null.
        /// </summary>
        public void Dispose()
        {
        // Dispose each Object.
            if (m_Button4 != null)
            {
                m_Button4.Dispose();
                m_Button4 = null;
            }
            if (m_Image1 != null)
            {
                m_Image1.Dispose();
                m_Image1 = null;
            }
            if (m_Button1 != null)
            {
                m_Button1.Dispose();
                m_Button1 = null;
            }
            if (m_Button3 != null)
            {
                m_Button3.Dispose();
                m_Button3 = null;
            }
            if (m_Button5 != null)
            {
                m_Button5.Dispose();
                m_Button5 = null;
            }
            if (m_Button6 != null)
            {
                m_Button6.Dispose();
                m_Button6 = null;
            }
            if (m_Button7 != null)
            {
                m_Button7.Dispose();
                m_Button7 = null;
            }
            if (m_Button8 != null)
            {
                m_Button8.Dispose();
                m_Button8 = null;
            }
            if (m_Button9 != null)
            {
                m_Button9.Dispose();
                m_Button9 = null;
            }
            if (m_Button11 != null)
            {
                m_Button11.Dispose();
                m_Button11 = null;
            }
            if (m_Button13 != null)
            {
                m_Button13.Dispose();
                m_Button13 = null;
            }
            if (m_Bitmap1 != null)
            {
                m_Bitmap1.Dispose();
                m_Bitmap1 = null;
            }
            if (m_Label3 != null)
            {
                m_Label3.Dispose();
                m_Label3 = null;
            }
            if (m_Button20 != null)
            {
                m_Button20.Dispose();
                m_Button20 = null;
            }
            if (m_Button17 != null)
            {
                m_Button17.Dispose();
                m_Button17 = null;
            }
            if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }
            if (m_Label5 != null)
            {
                m_Label5.Dispose();
                m_Label5 = null;
            }
            if (m_Button14 != null)
            {
                m_Button14.Dispose();
                m_Button14 = null;
            }
            if (m_Button2 != null)
            {
                m_Button2.Dispose();
                m_Button2 = null;
            }
            if (m_Bitmap2 != null)
            {
                m_Bitmap2.Dispose();
                m_Bitmap2 = null;
            }
            if (m_Label13 != null)
            {
                m_Label13.Dispose();
                m_Label13 = null;
            }
            if (m_Button12 != null)
            {
                m_Button12.Dispose();
                m_Button12 = null;
            }
            if (m_Button15 != null)
            {
                m_Button15.Dispose();
                m_Button15 = null;
            }
            if (m_Button10 != null)
            {
                m_Button10.Dispose();
                m_Button10 = null;
            }
            if (m_Button18 != null)
            {
                m_Button18.Dispose();
                m_Button18 = null;
            }
            if (m_Label2 != null)
            {
                m_Label2.Dispose();
                m_Label2 = null;
            }
            if (m_Button16 != null)
            {
                m_Button16.Dispose();
                m_Button16 = null;
            }
            if (m_Button19 != null)
            {
                m_Button19.Dispose();
                m_Button19 = null;
            }
            if (m_Button21 != null)
            {
                m_Button21.Dispose();
                m_Button21 = null;
            }
            if (m_Button22 != null)
            {
                m_Button22.Dispose();
                m_Button22 = null;
            }
            // Clears the shared static window, which makes the window helpers throw for every
            // instance until Document is set again.
            if (m_oWindow != null)
                m_oWindow = null;
        }
        /// <summary>
        /// Static, so its value applies to every instance of this screen.
        /// </summary>
        private static bool IsRunningWeb = false;
        /// <summary>
        /// Reads Button16 through its property, so Document must already be set when IsRunningWeb
        /// is true, otherwise setting IsVisible throws NullReferenceException.
        /// </summary>
        public void OnOpen(Kernel.Logic.ILogicalUnit sender)
        {
            if (IsRunningWeb)
            {
                Button16.IsVisible = false;
            }
        }
        /// <summary>
        /// The handlers below each pass a fixed screen name; some call OpenGraphic and others call
        /// Open, and that choice is kept per button.
        /// </summary>
        public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrBoiler");
        }
        public void Button3_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.Open ("ScrMachine");
        }
        public void Button5_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrArchitecture01");
        }
        public void Button6_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrGaugesT");
        }
        public void Button8_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrObjects");
        }
        public void Button9_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            // The escaped backslash makes the name ScrReports\ScrReports, which points to a screen
            // inside a ScrReports subfolder.
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrReports\\ScrReports");
        }
        public void Button11_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrSymbols");
        }
        /// <summary>
        /// Shows a blocking Yes/No dialog; any answer other than Yes leaves both the application
        /// and the viewer running.
        /// </summary>
        public void Button20_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            if (MessageBox.Show ("Are you sure you want to stop this Application?", "Stopping App", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // The application is stopped first and the viewer second, in this order, within
                // the same click.
                PHIFunctionLibrary.Libs.SVApplications.StopApp ();
                PHIFunctionLibrary.Libs.SVApplications.StopViewer ();
            }
        }
        public void Button17_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrWindTurbine");
        }
        /// <summary>
        /// Builds the text "RT Started Time: " followed by the value of the first tag in the array.
        /// It expects the tag listed by GetTagsaecdcec0_7b52_4a8f_9b8d_70ecbba6a249 at index 0, and
        /// an empty array throws IndexOutOfRangeException.
        /// </summary>
        public object Func____aecdcec0_7b52_4a8f_9b8d_70ecbba6a249(Kernel.Tag.ITagProperty[]Dynamic_Tag_Var_For_Script)
        {
            return (Kernel.Tag.ScriptVar)"RT Started Time: " + Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public Kernel.Tag.ITagProperty[] GetTagsaecdcec0_7b52_4a8f_9b8d_70ecbba6a249()
        {
            // Lists exactly one tag, so index 0 is the only position that
            // Func____aecdcec0_7b52_4a8f_9b8d_70ecbba6a249 reads. Adding a tag here means the
            // matching function must read the new index.
            return new Kernel.Tag.ITagProperty[] { Kernel.Tag.ViewerTagManager.GetTagProperty("RUNTIMEACTIVATEDTIME;0",true) };
        }
        /// <summary>
        /// The expression with this suffix uses no screen tags, so the array is empty. This is the
        /// same for the other GetScreenTags methods.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsaecdcec0_7b52_4a8f_9b8d_70ecbba6a249()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }
        /// <summary>
        /// Prefixes "Seconds: " to the value at index 0, which is the single tag listed by
        /// GetTags2062175e_bb61_4199_bfb4_e0d868005458.
        /// </summary>
        public object Func____2062175e_bb61_4199_bfb4_e0d868005458(Kernel.Tag.ITagProperty[]Dynamic_Tag_Var_For_Script)
        {
            return (Kernel.Tag.ScriptVar)"Seconds: " + Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        public Kernel.Tag.ITagProperty[] GetTags2062175e_bb61_4199_bfb4_e0d868005458()
        {
            return new Kernel.Tag.ITagProperty[] { Kernel.Tag.ViewerTagManager.GetTagProperty("RUNTIMEACTIVETIME;0",true) };
        }
        public Kernel.Tag.ITagProperty[] GetScreenTags2062175e_bb61_4199_bfb4_e0d868005458()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }
        public void Button14_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.Open ("ScrDashboards");
        }
        public void Button2_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrFilling");
        }
        public void Button12_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.Open ("ScrGIFs");
        }
        public void Button15_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrCommunication");
        }
        public void Button18_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            PHIFunctionLibrary.Libs.SVGraphics.OpenGraphic ("ScrSilo");
        }
        /// <summary>
        /// Reads two positions. Index 0 is the first tag listed by
        /// GetTags7d1b1d59_d14f_4212_84f3_e16b8c701ce3 and index 1 is the second, so reordering
        /// that list swaps the two values in the text. An array with fewer than two elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        public object Func____7d1b1d59_d14f_4212_84f3_e16b8c701ce3(Kernel.Tag.ITagProperty[]Dynamic_Tag_Var_For_Script)
        {
            return (Kernel.Tag.ScriptVar)"Inactive Time: " + Dynamic_Tag_Var_For_Script[0].ValueScript + (Kernel.Tag.ScriptVar)" - Current User: " + Dynamic_Tag_Var_For_Script[1].ValueScript;
        }
        public Kernel.Tag.ITagProperty[] GetTags7d1b1d59_d14f_4212_84f3_e16b8c701ce3()
        {
            // The order here sets the indices used by
            // Func____7d1b1d59_d14f_4212_84f3_e16b8c701ce3: INACTIVETIME first, then CURRENTUSER.
            return new Kernel.Tag.ITagProperty[] { Kernel.Tag.ViewerTagManager.GetTagProperty("INACTIVETIME;0",true), Kernel.Tag.ViewerTagManager.GetTagProperty("CURRENTUSER;0",true) };
        }
        public Kernel.Tag.ITagProperty[] GetScreenTags7d1b1d59_d14f_4212_84f3_e16b8c701ce3()
        {
            return new Kernel.Tag.ITagProperty[] { };
        }
        /// <summary>
        /// Passes the fixed name "Startup" to RunServiceClient and does not inspect sender.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

/*
 * Binds a screen-tag variable named Screen to a button on a graphics document. The Document setter
 * captures the window and Button1. One script copies the tag's value into the button text, and the
 * button's mouse-up opens a dashboard screen whose path is built from that text. The Screen
 * property raises changing and changed events around each replacement, and the register methods
 * keep each handler subscribed at most once. getScreenTagValue turns a tag expression into a
 * runtime name, and the GetTags and GetScreenTags methods report which tag properties each script
 * needs subscribed.
 */
using System;
using System.Linq;

using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    public class BtnOpenScreen : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance shares the window last assigned through Document; the window
        /// wrappers below dereference it without a null check, so they throw NullReferenceException
        /// before Document is set or after Dispose.
        /// </summary>
        private static IGWindow m_oWindow;
        IButton m_Button1 = null;
        private static bool IsRunningWeb = false;
        private ScriptTagWrapper m_Screen = ScriptTagWrapper.Default;
        
        
        /// <summary>
        /// Write-only; setting it captures the document's window and looks up the graphic named
        /// Button1, which stays null if that object is missing or is not an IButton.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set { 
                m_oWindow = value.getWindow();
                
                 m_Button1 = value.getScriptGraphicObjectByName("Button1") as IButton;   
                
            }
        }
        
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

        private IButton Button1
        {
            get
            {  
                return m_Button1;
            }
        }
        
        private ScriptTagWrapper Screen
        {
            get
            {  
                return m_Screen;
            }
            // Replacement is keyed on _Name only, so a tag with the same name is ignored and
            // raises no events. Changing fires before the field is swapped and Changed after, both
            // with the text Screen.
            set
            {
                if (m_Screen._Name != value._Name)
                {
                    this.OnScreenTagChanging("Screen");
                    m_Screen = value;                  
                    this.OnScreenTagChanged("Screen");
                }
            }
        }               

        //This function is used to set the value of variable 'Screen'
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            // The name is matched case-insensitively, so screen and SCREEN both work; any other
            // name is silently ignored.
            if (varName.ToUpper() == "SCREEN")
                this.Screen = tag;      
        }

        //This function is used to get the value of variable 'Screen'
        public ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "SCREEN")
                return this.Screen;
            return null;
        }
         
        /// <summary>
        /// Example: #Screen.Value splits into #Screen and Value, and the # is removed. The Screen
        /// tag's _Name, such as Area/Pump1, is cut to its last path part Pump1, and the remaining
        /// parts are appended to give Pump1.Value for NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)      
        {
            try
            {   
                string[] arrTemp = new[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    arrTemp = screenTagExpr.Split('.');
                }
                // A name other than Screen makes getScreenTag return null, so the _Name access
                // throws and the catch below turns that into a null result.
                var sFilename = getScreenTag(arrTemp[0].Replace('#'.ToString(), ""))._Name.Split('/').Last<string>();
                if (arrTemp.Length > 1)
                {
                    for (int i = 1; i < arrTemp.Length; i++)
                    {
                        sFilename = sFilename + "." + arrTemp[i];
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(sFilename);

            }
            catch (Exception)
            {
                //Do nothing
            }
            return null;
        }


        public void Dispose()
        {
            // Button1 is null when the Document setter found no matching button, hence the check;
            // clearing the static window affects every instance.
            if (Button1 != null) ((IAbstractGObject)Button1).Dispose(); 
            m_oWindow = null;
        }

        /* YOUR SCRIPT FUNCTIONS CONVERTED GO HERE */
        public void Func____23527ad0_2be4_43a2_8f78_03da97711539(Kernel.Logic.ILogicalUnit sender)
        {
         PHIFunctionLibrary.Libs.SVApplications.Output("Open Button1");
         // The cast throws if the tag value is not a string; the text set here is what
         // Button1_MouseUp uses to build the screen path.
         Button1.Text = (string)Screen.Value;		

        }
        
        /// <summary>
        /// Returns an empty array, so no tags are pre-subscribed for this script beyond the screen
        /// tag reported by the matching GetScreenTags method.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags23527ad0_2be4_43a2_8f78_03da97711539()
        {
            // Scripts not using pre-subscribed tags. Nothing to return. 
            return new Kernel.Tag.ITagProperty[0];
       }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags23527ad0_2be4_43a2_8f78_03da97711539()
            { 
                // One slot for the Screen property; if GetSubscribedProperty throws, the slot
                // stays null and the array is still returned.
                Kernel.Tag.ITagProperty[] props1565248680 = new Kernel.Tag.ITagProperty[1];
                // GetScreenTag may return null if value is uninitialized (ScreenTag = _screen) which will throw an exception.
                // Catch it and continue otherwise compilation will fail.
                try
                {
                    // Get the screen property to be pre-subscribed.
                    props1565248680[0] = Screen.GetSubscribedProperty();
                }
                catch (Exception)
                {
                    // Do Nothing.
                }
                return props1565248680;	
            }
        
        
        
        public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
         // Example: button text Line1 opens ScrDashboards\Line1\ScrDashboard.
         PHIFunctionLibrary.Libs.SVGraphics.Open("ScrDashboards\\" + Button1.Text + "\\ScrDashboard");     
        }
        
        public object Func____80b8b772_0e82_48ae_927f_b0ad6cc256a8(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
          // Returns the tag value unchanged; the Dynamic_Tag_Var_For_Script argument is not read.
          return Screen.Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags80b8b772_0e82_48ae_927f_b0ad6cc256a8()
        {
            // Scripts not using pre-subscribed tags. Nothing to return. 
            return new Kernel.Tag.ITagProperty[0];
       }
        
        public Kernel.Tag.ITagProperty[] GetScreenTags80b8b772_0e82_48ae_927f_b0ad6cc256a8()
            { 
                // There is no try here, so an exception from GetSubscribedProperty reaches the
                // caller instead of leaving a null slot.
                Kernel.Tag.ITagProperty[] props1338075323 = new Kernel.Tag.ITagProperty[1];
                
                    // Get the screen property to be pre-subscribed.
                    props1338075323[0] = Screen.GetSubscribedProperty();
                
                return props1338075323;	
            }
        
        
        
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            // Hands the fixed text Startup to RunServiceClientHelper.RunServiceClient; sender is
            // not used.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
        
        /* EVENT GENERATORS */

        #region Screen Tag Variable: Screen

        public event ScreenTagChangingHandler ScreenTagChanging;
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // Any existing subscription with the same method and target is removed first, so
            // registering a handler twice leaves a single copy that is invoked once.
            if (this.ScreenTagChanging == null)
                this.ScreenTagChanging += handler;
            else
            {
                UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging != null)
            {
                // GetInvocationList returns an array snapshot, so removing from the event inside
                // the loop does not disturb the iteration.
                foreach (Delegate d in this.ScreenTagChanging.GetInvocationList())
                {
                    if ((d.Method == handler.Method) && (d.Target == handler.Target))
                        this.ScreenTagChanging -= (ScreenTagChangingHandler)d;
                }
            }
        }

        private void OnScreenTagChanging(String screenTag)
        {
            // Raised from the Screen setter before m_Screen changes, so handlers that read Screen
            // still get the old tag.
            if (this.ScreenTagChanging != null)
                this.ScreenTagChanging(screenTag);
        }

        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same at-most-once registration as RegisterOnScreenTagChanging, for the event raised
        /// after Screen has been replaced.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
                this.ScreenTagChanged += handler;
            else
            {
                UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged != null)
            {
                foreach (Delegate d in this.ScreenTagChanged.GetInvocationList())
                {
                    if ((d.Method == handler.Method) && (d.Target == handler.Target))
                        this.ScreenTagChanged -= (ScreenTagChangedHandler)d;
                }
            }
        }

        private void OnScreenTagChanged(String screenTag)
        {
            // Raised after the swap, so handlers that read Screen get the new tag.
            if (this.ScreenTagChanged != null)
                this.ScreenTagChanged(screenTag);
        }

        #endregion
    }
    
}

/*
 * Links a screen document's window and four named graphic objects to script code, and holds six
 * screen-tag slots that the host sets and reads by name through setScreenTag and getScreenTag.
 * Replacing a slot raises ScreenTagChanging before the swap and ScreenTagChanged after it. Groups
 * of members that share a GUID-like suffix work as sets: the Func returns a value taken from one
 * screen tag, and its GetTags and GetScreenTags companions return the plain tag properties and the
 * subscribed screen-tag properties for that same set. The Document setter fills the window and
 * object fields, so it must run before any accessor that reads them. A button handler copies the
 * device index into a viewer tag and then opens another screen, and Dispose releases the objects
 * and the window.
 */
namespace SmartView.CustomLogic
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Resources;
    using System.Windows.Controls;
    using System.Windows.Documents.Serialization;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows;
    using System.Windows.Resources;
    using System.Windows.Controls.Primitives;
    using Graphics.Objects;
    using Graphics.Objects.ScriptObjects;
    using Kernel.Logic;
    using Kernel.Tag;
    using Graphics;
    using Kernel;

    using PHIFunctionLibrary.Libs;
    using Kernel.AppClient;

    public class UPS_forMainScreen_Templates : Graphics.IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance shares one window: the most recent Document assignment
        /// replaces it for all of them, and Dispose on any instance disposes it and sets it to null
        /// for all of them.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;

        private static bool IsRunningWeb;
        private Graphics.Objects.ScriptObjects.ILabel m_Label1;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle1;
        private Graphics.Objects.ScriptObjects.ILabel m_Label7;
        private Graphics.Objects.ScriptObjects.IButton m_Button1;

        /// <summary>
        /// Each object is looked up by its name in the document and cast directly, so an object
        /// stored under one of these names with a different type makes the setter throw
        /// InvalidCastException.
        /// </summary>
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Rectangle1 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Button1 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1");
            }
        }

        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

        /// <summary>
        /// Width, Height, Left, Top and Title pass straight through to the shared window, so they
        /// throw NullReferenceException if Document was never set or after Dispose.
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
        /// These window commands forward to the shared window and have the same null rule as the
        /// size and position properties.
        /// </summary>
        private static
void Maximize()
        {
            m_oWindow.Maximize();
        }

        private static
void Minimize()
        {
            m_oWindow.Minimize();
        }

        private static
void Restore()
        {
            m_oWindow.Restore();
        }

        private static
void Close()
        {
            m_oWindow.Close();
        }

        private static
void Print(
string title)
        {
            m_oWindow.Print(title);
        }

        /// <summary>
        /// These object accessors return null after Dispose, because Dispose clears the fields.
        /// </summary>
        private Graphics.Objects.ScriptObjects.ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }

        private Graphics.Objects.ScriptObjects.IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }

        private Graphics.Objects.ScriptObjects.ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }

        private Graphics.Objects.ScriptObjects.IButton Button1
        {
            get
            {
                return m_Button1;
            }
        }
        /// <summary>
        /// Every slot starts as ScriptTagWrapper.Default, so the first assignment is compared
        /// against the Default wrapper's _Name.
        /// </summary>
        private Kernel.Tag.ScriptTagWrapper m_ScreenName = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper m_themeset = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper m_devindex = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper m_ups_name = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper m_ups_status = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper m_ups_totalalarm = Kernel.Tag.ScriptTagWrapper.Default;
        private Kernel.Tag.ScriptTagWrapper ScreenName
        {
            get
            {
                return m_ScreenName;
            }
            set
            {
                // Equality is by _Name only. A different wrapper instance with the same name is
                // dropped, the old instance stays, and no events fire: setting two wrappers both
                // named "A/B" in a row raises the event pair once.
                if ( m_ScreenName._Name != value._Name )
                {
                    // Changing fires while the old wrapper is still stored and Changed fires after
                    // the swap, so handlers see the old tag and then the new one.
                    OnScreenTagChanging( "ScreenName");
                    m_ScreenName = value;
                    OnScreenTagChanged( "ScreenName");
                }
            }
        }
        private Kernel.Tag.ScriptTagWrapper themeset
        {
            get
            {
                return m_themeset;
            }
            set
            {
                if ( m_themeset._Name != value._Name )
                {
                    OnScreenTagChanging( "themeset");
                    m_themeset = value;
                    OnScreenTagChanged( "themeset");
                }
            }
        }
        private Kernel.Tag.ScriptTagWrapper devindex
        {
            get
            {
                return m_devindex;
            }
            set
            {
                if ( m_devindex._Name != value._Name )
                {
                    OnScreenTagChanging( "devindex");
                    m_devindex = value;
                    OnScreenTagChanged( "devindex");
                }
            }
        }
        private Kernel.Tag.ScriptTagWrapper ups_name
        {
            get
            {
                return m_ups_name;
            }
            set
            {
                if ( m_ups_name._Name != value._Name )
                {
                    OnScreenTagChanging( "ups_name");
                    m_ups_name = value;
                    OnScreenTagChanged( "ups_name");
                }
            }
        }
        private Kernel.Tag.ScriptTagWrapper ups_status
        {
            get
            {
                return m_ups_status;
            }
            set
            {
                if ( m_ups_status._Name != value._Name )
                {
                    OnScreenTagChanging( "ups_status");
                    m_ups_status = value;
                    OnScreenTagChanged( "ups_status");
                }
            }
        }
        private Kernel.Tag.ScriptTagWrapper ups_totalalarm
        {
            get
            {
                return m_ups_totalalarm;
            }
            set
            {
                if ( m_ups_totalalarm._Name != value._Name )
                {
                    OnScreenTagChanging( "ups_totalalarm");
                    m_ups_totalalarm = value;
                    OnScreenTagChanged( "ups_totalalarm");
                }
            }
        }

        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        { 
            // Matching is case-insensitive because the name is upper-cased, so "ups_status" and
            // "UPS_Status" reach the same slot. Unknown names are ignored without error, and a
            // null name throws NullReferenceException.
            switch ( varName.ToUpper() )
            {
                case "SCREENNAME":
                	ScreenName = tag;
                	break;
                case "THEMESET":
                	themeset = tag;
                	break;
                case "DEVINDEX":
                	devindex = tag;
                	break;
                case "UPS_NAME":
                	ups_name = tag;
                	break;
                case "UPS_STATUS":
                	ups_status = tag;
                	break;
                case "UPS_TOTALALARM":
                	ups_totalalarm = tag;
                	break;
            }
        }
        
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            switch ( varName.ToUpper() )
            {
                case "SCREENNAME":
                	return ScreenName;
                case "THEMESET":
                	return themeset;
                case "DEVINDEX":
                	return devindex;
                case "UPS_NAME":
                	return ups_name;
                case "UPS_STATUS":
                	return ups_status;
                case "UPS_TOTALALARM":
                	return ups_totalalarm;
            }

            // Any name that matches no slot gives null, and callers that dereference the result
            // fail on it (see getScreenTagValue).
            return null;
        }
        
       /// <summary>
       /// Rewrites a screen-tag expression into a runtime call on the bound tag. For example,
       /// "#ups_status.Value" splits into "#ups_status" and "Value". Every '#' is removed from the
       /// first part, which gives "ups_status". The last '/' segment of that slot's _Name is taken,
       /// say "Status" from "Area/Dev/Status", and the remaining parts are appended, giving
       /// "Status.Value" for NormalizeRuntimeCall.
       /// </summary>
       public object getScreenTagValue(string screenTagExpr)
                {
            try
                    {
                string[] screenTagExprParts = new [] { screenTagExpr };
                if ( screenTagExpr.Contains( '.' ) )
                    screenTagExprParts = screenTagExpr.Split( '.' );

                // If the first part names no slot, getScreenTag returns null and this line throws.
                // The empty catch below then turns that into a null result.
                string outValueExpr = getScreenTag( screenTagExprParts[0].Replace( '#'.ToString(), "" ) )._Name.Split( '/' ).Last();

                // An expression with no dot keeps only the tag's short name, with nothing
                // appended.
                if (screenTagExprParts.Length > 1)
                {
                    for (int i = 1 ; i < screenTagExprParts.Length; i++)
                    {
                        outValueExpr = outValueExpr + "." + screenTagExprParts[i];
                    }

            }

                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(outValueExpr);
                    }
            catch { }

            // Reached only after an exception, so any failure in parsing, lookup or normalizing
            // shows up as null and not as an error.
            return null;
        }

        public  event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// The first handler is added directly. After that, any entries with the same method and
        /// target are removed before adding, so registering one handler three times leaves a single
        /// subscription.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (null == this.ScreenTagChanging)
            {
                this.ScreenTagChanging += handler;
                return;
            }

            this.UnregisterOnScreenTagChanging(handler);
            this.ScreenTagChanging += handler;
        }
        
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (null != ScreenTagChanging)
            {
                // GetInvocationList returns an array copy, so removing entries inside the loop
                // does not disturb the enumeration. Every matching entry is removed, not only the
                // first.
                foreach (Delegate currentSubscriber in ScreenTagChanging.GetInvocationList())
                {
                    // Matches on both Method and Target, so the same method bound to a different
                    // object instance is kept.
                    if (currentSubscriber.Method == handler.Method && currentSubscriber.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)currentSubscriber;
                    }
                }
            }
        }
        
        private void OnScreenTagChanging(string screenTag)
        {
            // Raised by each tag setter when a slot's name changes. Subscribers get only the slot
            // name, such as "ups_status", and not the wrapper.
            if (null != ScreenTagChanging)
                ScreenTagChanging(screenTag);
        }
        public  event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same register-once rule as RegisterOnScreenTagChanging, applied to the after-change
        /// event.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (null == this.ScreenTagChanged)
            {
                this.ScreenTagChanged += handler;
                return;
            }

            this.UnregisterOnScreenTagChanged(handler);
            this.ScreenTagChanged += handler;
        }
        
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (null != ScreenTagChanged)
            {
                // Iterates over a snapshot in the same way as the Changing unregister, so removal
                // during the loop is allowed.
                foreach (Delegate currentSubscriber in ScreenTagChanged.GetInvocationList())
                {
                    if (currentSubscriber.Method == handler.Method && currentSubscriber.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)currentSubscriber;
                    }
                }
            }
        }
        
        private void OnScreenTagChanged(string screenTag)
        {
            // Called after the field already holds the new wrapper, so a handler that reads the
            // slot sees the new tag.
            if (null != ScreenTagChanged)
                ScreenTagChanged(screenTag);
        }

        /// <summary>
        /// Each field is disposed and then set to null, so a second call skips everything. Because
        /// the window is static, this also disposes the window that other instances use.
        /// </summary>
        public void Dispose()
        {
            if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }
            if (m_Label7 != null)
            {
                m_Label7.Dispose();
                m_Label7 = null;
            }
            if (m_Button1 != null)
            {
                m_Button1.Dispose();
                m_Button1 = null;
            }
            if (m_oWindow != null)
            {
                m_oWindow.Dispose();
                m_oWindow = null;
            }
        }
        /// <summary>
        /// Returns the ups_name slot's Value unchanged. The Dynamic_Tag_Var_For_Script parameter is
        /// not read, here or in the other Func methods.
        /// </summary>
        public object Func____dae61c0e_0972_4fd2_a09e_83426d32d52b(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (ups_name.Value);
        }

        /// <summary>
        /// The empty array means this set uses no plain tags, only the screen tag returned by its
        /// GetScreenTags companion.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsdae61c0e_0972_4fd2_a09e_83426d32d52b()
        {
            return new Kernel.Tag.ITagProperty[0];
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsdae61c0e_0972_4fd2_a09e_83426d32d52b()
        {
            // Returns the same slot the Func reads, so the Func and its screen-tag list refer to
            // one tag.
            return new Kernel.Tag.ITagProperty[] { ups_name.GetSubscribedProperty() };
        }
        public object Func____d695519f_5943_4110_8e7d_b826d3761a24(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the ups_totalalarm slot's Value unchanged. Its two companions follow the
            // same empty-plain-tags pattern and return that slot's subscribed property.
            return (ups_totalalarm.Value);
        }

        public Kernel.Tag.ITagProperty[] GetTagsd695519f_5943_4110_8e7d_b826d3761a24()
        {
            return new Kernel.Tag.ITagProperty[0];
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsd695519f_5943_4110_8e7d_b826d3761a24()
        {
            return new Kernel.Tag.ITagProperty[] { ups_totalalarm.GetSubscribedProperty() };
        }
        public object Func____0de3db40_a55a_44d8_ae9b_f573e172c0f5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the raw ups_status Value. The next set reads the same slot and returns text
            // instead.
            return (ups_status.Value);
        }

        public Kernel.Tag.ITagProperty[] GetTags0de3db40_a55a_44d8_ae9b_f573e172c0f5()
        {
            return new Kernel.Tag.ITagProperty[0];
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags0de3db40_a55a_44d8_ae9b_f573e172c0f5()
        {
            return new Kernel.Tag.ITagProperty[] { ups_status.GetSubscribedProperty() };
        }
        /// <summary>
        /// Maps the status code to text: 0 gives "OFF", 1 gives "ON LINE", 2 gives "ON BATTERY" and
        /// 3 gives "ON BYPASS". Any other value, for example 7, falls through to "???".
        /// </summary>
        public object Func____0a03f1eb_007c_42ab_99c1_f24026ccaf9f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            if ( ups_status.Value == 0)
            {
                return ("OFF");
            }
            else if ( ups_status.Value == 1)
            {
                return("ON LINE");
            }
            else if ( ups_status.Value == 2)
            {
                return ("ON BATTERY");
            }
            else if ( ups_status.Value == 3)
            {
                return ("ON BYPASS");
            }
            else
            {
                return ("???");
            }
        }

        public Kernel.Tag.ITagProperty[] GetTags0a03f1eb_007c_42ab_99c1_f24026ccaf9f()
        {
            return new Kernel.Tag.ITagProperty[0];
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags0a03f1eb_007c_42ab_99c1_f24026ccaf9f()
        {
            // Lists ups_status again, because this set reads the same slot as the raw-status set.
            return new Kernel.Tag.ITagProperty[] { ups_status.GetSubscribedProperty() };
        }
         /// <summary>
         /// Writes the devindex slot's value into viewer tag "INDSCR;0" before opening "UPSScreen".
         /// Because of this order, the value is already stored when the screen opens. A getter that
         /// returns false from GetTagProperty for a missing tag would throw here before the screen
         /// opens.
         /// </summary>
         public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = devindex.Value;
            SVGraphics.Open("UPSScreen");
        }

        public Kernel.Tag.ITagProperty[] GetTagscb904e97_dff7_4935_8b04_a3104a2345ea()
        {
            // The array is sized to one slot before the lookup. If GetTagProperty throws, the
            // exception is discarded and the method returns an array holding a single null, not an
            // empty array.
            Kernel.Tag.ITagProperty[] tempTagsNeeded = new Kernel.Tag.ITagProperty[1];
            try
            {
                // The same tag name that Button1_MouseUp writes to, so this set's plain tag is the
                // one the handler changes.
                tempTagsNeeded[0] = ViewerTagManager.GetTagProperty("INDSCR;0", true);
            }
            catch (Exception)
            {
            }
            return tempTagsNeeded;
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagscb904e97_dff7_4935_8b04_a3104a2345ea()
        {
            Kernel.Tag.ITagProperty[] tempTagsNeeded = new Kernel.Tag.ITagProperty[1];
            try
            {
                // Same one-slot pattern: if devindex cannot give a subscribed property, the caller
                // gets a one-element array holding null.
                tempTagsNeeded[0] = devindex.GetSubscribedProperty();
            }
            catch (Exception)
            {
            }
            return tempTagsNeeded;
        }
         /// <summary>
         /// ConditionImitator, Startup and TotalAlarmScript each pass only their own name to
         /// RunServiceClientHelper.RunServiceClient and ignore the sender argument.
         /// </summary>
         public void ConditionImitator(Kernel.Logic.ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }
         public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
         public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }
    }
}

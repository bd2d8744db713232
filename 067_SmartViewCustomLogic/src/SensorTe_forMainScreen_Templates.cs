/*
 * Binds a screen template's two labels and button to five named screen tags, and supplies small
 * expression functions that read those tags. The Document setter must run first. It stores the
 * window in a static field shared by every instance, and the window helpers and Dispose depend on
 * it. The host assigns tags by name through setScreenTag. A tag is replaced only when its tag name
 * differs, and the replacement is wrapped in changing and changed events. getScreenTagValue turns
 * a "#Tag.suffix" expression into a runtime path. The three logic handlers forward their own names
 * to a run service client.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

using System.Data;

using Graphics; 

 
using Kernel; 
using Kernel.Tag;
using Kernel.Logic;


namespace SmartView.CustomLogic
{
    public class SensorTe_forMainScreen_Templates : IDocumentLogic, IDisposable
    
    {
        /// <summary>
        /// Static, so the most recent Document assignment on any instance sets the window for all
        /// instances, and Dispose on any instance clears it for all of them.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow = null;
        private static bool IsRunningWeb = false;

        private Graphics.Objects.ScriptObjects.ILabel m_Label1;
        private Graphics.Objects.ScriptObjects.ILabel m_Label2;
        private Graphics.Objects.ScriptObjects.IButton m_Button1;
            
        /// <summary>
        /// Each tag starts as ScriptTagWrapper.Default until setScreenTag supplies a real wrapper.
        /// </summary>
        private ScriptTagWrapper m_ScreenName = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_themeset = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_devindex = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_Te_name = ScriptTagWrapper.Default;
        private ScriptTagWrapper m_Te_Value = ScriptTagWrapper.Default;

        /// <summary>
        /// Looks up the graphic objects by name and casts them. A found object of another type
        /// throws InvalidCastException. A null lookup result stays null, which is why Dispose
        /// checks each field before disposing it.
        /// </summary>
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1"); 
                m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2"); 
                m_Button1 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1"); 
            }
        }

        private static Graphics.Objects.ScriptObjects.IGWindow Window
        {
            get { return m_oWindow; }
        }

        /// <summary>
        /// These static helpers dereference m_oWindow without a check. They need the Document
        /// setter to have run, and they throw NullReferenceException after Dispose has cleared the
        /// window.
        /// </summary>
        static private double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

        static private double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }

        static private double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }

        static private double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }

        static private string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }

        static private void Maximize()
        {
            m_oWindow.Maximize(); 
        }

        static private void Minimize()
        {
            m_oWindow.Minimize(); 
        }

        static private void Restore()
        {
            m_oWindow.Restore(); 
        }

        static private void Close()
        {
            m_oWindow.Close(); 
        }

        static private void Print(string title)
        {
            m_oWindow.Print(title); 
        }

        
        Graphics.Objects.ScriptObjects.ILabel Label1
        {
            get { return m_Label1; }
        }
        Graphics.Objects.ScriptObjects.ILabel Label2
        {
            get { return m_Label2; }
        }
        Graphics.Objects.ScriptObjects.IButton Button1
        {
            get { return m_Button1; }
        }


        /// <summary>
        /// The new wrapper is stored only when its _Name differs from the current one. Assigning
        /// another wrapper with the same name keeps the old instance and raises no events. The
        /// changing event fires before the swap, so handlers still read the old tag; the changed
        /// event fires after it.
        /// </summary>
        private ScriptTagWrapper ScreenName
        {
            get { return m_ScreenName; }
            set
            {
                if (m_ScreenName._Name != value._Name)
                {
                    OnScreenTagChanging("ScreenName");
                    m_ScreenName = value;
                    OnScreenTagChanged("ScreenName");
                }
            }
        }

        private ScriptTagWrapper themeset
        {
            get { return m_themeset; }
            set
            {
                if (m_themeset._Name != value._Name)
                {
                    OnScreenTagChanging("themeset");
                    m_themeset = value;
                    OnScreenTagChanged("themeset");
                }
            }
        }

        private ScriptTagWrapper devindex
        {
            get { return m_devindex; }
            set
            {
                if (m_devindex._Name != value._Name)
                {
                    OnScreenTagChanging("devindex");
                    m_devindex = value;
                    OnScreenTagChanged("devindex");
                }
            }
        }

        private ScriptTagWrapper Te_name
        {
            get { return m_Te_name; }
            set
            {
                if (m_Te_name._Name != value._Name)
                {
                    OnScreenTagChanging("Te_name");
                    m_Te_name = value;
                    OnScreenTagChanged("Te_name");
                }
            }
        }

        private ScriptTagWrapper Te_Value
        {
            get { return m_Te_Value; }
            set
            {
                if (m_Te_Value._Name != value._Name)
                {
                    OnScreenTagChanging("Te_Value");
                    m_Te_Value = value;
                    OnScreenTagChanged("Te_Value");
                }
            }
        }


        /// <summary>
        /// The name is upper-cased before matching, so "te_value" and "Te_Value" both set Te_Value.
        /// An unknown name is ignored without error. A null name throws.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {

            switch (varName.ToUpper())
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

                case "TE_NAME":
                    Te_name = tag;
                    break;

                case "TE_VALUE":
                    Te_Value = tag;
                    break;

            }
        }

        /// <summary>
        /// Upper-cases the name in the same way as setScreenTag, and returns null for any name it
        /// does not recognise.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
                case "SCREENNAME":
                    return ScreenName;

                case "THEMESET":
                    return themeset;

                case "DEVINDEX":
                    return devindex;

                case "TE_NAME":
                    return Te_name;

                case "TE_VALUE":
                    return Te_Value;
            }
            return null;
        }




        // Get value for Screen tags passed through script. Exmaple usage-> string strScreenTagVarValue = (string)getScreenTagValue("#ScreenTag.DP");
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Example: "#ScreenTag.DP" splits into ["#ScreenTag", "DP"]. A string with no dot
                // stays as a single element, and no suffix is appended later.
                string[] screenTagExprExt = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    screenTagExprExt = screenTagExpr.Split('.');
                }

                // Every '#' is removed, not only a leading one. The tag's _Name is cut at '/' and
                // its last segment is kept, so "a/b/Tag1" becomes "Tag1". An unknown tag makes
                // getScreenTag return null, and the member access then throws, which the catch
                // below absorbs.
                string value = getScreenTag(screenTagExprExt[0].Replace(('#').ToString(), ""))._Name.Split('/').Last();
                if (screenTagExprExt.Length > 1)
                {
                    // Appends the remaining parts with their dots restored. Example: "Tag1" plus
                    // "DP" gives "Tag1.DP", which is then passed to NormalizeRuntimeCall.
                    for (int idx = 1; idx < screenTagExprExt.Length; idx++)
                    {
                        value = value + "." + screenTagExprExt[idx];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(value);
            }
            catch { }
            return null;
        }


        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removes any existing subscription with the same method and target before adding the
        /// handler. Registering the same handler several times therefore leaves exactly one copy.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
                return;
            }
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
        }

        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a separate array, so removing delegates inside the
                // loop does not disturb the iteration. Method and Target are compared so that a
                // separately created delegate for the same method on the same object still
                // matches.
                foreach (var d in ScreenTagChanging.GetInvocationList())
                {
                    if (d.Method == handler.Method && d.Target == handler.Target)
                        ScreenTagChanging -= (ScreenTagChangingHandler)d;
                }
            }
        }

        /// <summary>
        /// Handlers run synchronously inside the tag setter, before the new wrapper is stored.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }


        public event ScreenTagChangedHandler ScreenTagChanged;
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
                return;
            }
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (var d in ScreenTagChanged.GetInvocationList())
                {
                    if (d.Method == handler.Method && d.Target == handler.Target)
                        ScreenTagChanged -= (ScreenTagChangedHandler)d;
                }
            }
        }

        /// <summary>
        /// Runs synchronously after the new wrapper is stored, so handlers see the replacement
        /// through getScreenTag.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        /// <summary>
        /// Each reference is disposed and then nulled, so a second call does nothing. Disposing the
        /// static window also removes it from every other instance of this class.
        /// </summary>
        public void Dispose()
        {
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
        /// Each Func/GetTags/GetScreenTags trio forms one expression. The Func ignores its argument
        /// and reads a screen tag directly. GetTags lists no ordinary tags, and GetScreenTags
        /// returns the subscribed property of the screen tag the Func reads.
        /// </summary>
        public object Func____dae61c0e_0972_4fd2_a09e_83426d32d52b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Te_name.Value;
        }
        public ITagProperty[] GetTagsdae61c0e_0972_4fd2_a09e_83426d32d52b(){
            return new ITagProperty[] {};
        }
        public ITagProperty[] GetScreenTagsdae61c0e_0972_4fd2_a09e_83426d32d52b(){
            return new ITagProperty[] { Te_name.GetSubscribedProperty() };
        }
        
        public object Func____75d40765_4da6_4f7a_af9a_4451f50f3868(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns 1 when the value is below 5 or above 30, and 0 otherwise. For example, 3
            // gives 1, 20 gives 0 and 31 gives 1. The boundary values 5 and 30 both give 0.
            return ((Te_Value.Value < 5) ? 1 : (Te_Value.Value > 30) ? 1 : 0);
        }
        public ITagProperty[] GetTags75d40765_4da6_4f7a_af9a_4451f50f3868(){
            return new ITagProperty[] {};
        }
        public ITagProperty[] GetScreenTags75d40765_4da6_4f7a_af9a_4451f50f3868(){
            return new ITagProperty[] { Te_Value.GetSubscribedProperty() };
        }
        
        public object Func____4e1186c8_66df_413e_a439_3ec885518b11(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the raw tag value unchanged, paired with the same Te_Value subscription as
            // the range check above.
            return Te_Value.Value;
        }
        public ITagProperty[] GetTags4e1186c8_66df_413e_a439_3ec885518b11(){
            return new ITagProperty[] {};
        }
        public ITagProperty[] GetScreenTags4e1186c8_66df_413e_a439_3ec885518b11(){
            return new ITagProperty[] { Te_Value.GetSubscribedProperty() };
        }
        
        public object Func____6d3c62b8_c985_4fb7_9d4b_263d2b2db870(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the language runtime's text for the key "Button". It reads no tags, so both
            // of its tag lists are empty.
            return LanguageEditor.LanguageRuntime.GetValue("Button");
        }
        public ITagProperty[] GetTags6d3c62b8_c985_4fb7_9d4b_263d2b2db870(){
            return new ITagProperty[] {};
        }
        public ITagProperty[] GetScreenTags6d3c62b8_c985_4fb7_9d4b_263d2b2db870(){
            return new ITagProperty[] { };
        }
        
        
        /// <summary>
        /// Each handler ignores its sender and passes its own name as the service string to
        /// RunServiceClient.
        /// </summary>
        public void ConditionImitator(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }
        public void Startup(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
        public void TotalAlarmScript(ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }

    }
}

/*
 * Binds a graphics document's window and its "Label1" label, and exposes one screen tag,
 * LabelText, whose value the generated function returns. Setting Document stores the window in a
 * static field shared by all instances, so the static window helpers act on whichever document was
 * assigned last. Tag updates arrive through setScreenTag and go to the LabelText setter, which
 * raises ScreenTagChanging and ScreenTagChanged around the swap. Document must be set before any
 * window helper runs, and Dispose releases the label and clears the shared window.
 */
using System;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using System.Linq;
using Graphics.Objects;
using Kernel.AppClient;
using static Kernel.Tag.TagProperty;

namespace ValroVo.CustomLogic {
    public class LabelTitle02 : Graphics.IDocumentLogic, System.IDisposable {

        /// <summary>
        /// Static, so assigning Document on any instance replaces it, and Dispose on any instance
        /// nulls it for every instance.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
       
        private Graphics.Objects.ScriptObjects.ILabel m_Label1=null;

        private static bool IsRunningWeb = false;

        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document { 
            set { 
                // A null value throws NullReferenceException here.
                m_oWindow = value.getWindow();	
                
                // The explicit cast throws InvalidCastException if the object found under that
                // name is not an ILabel, and yields null if the lookup returns null.
                this.m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
            } 
        }

        private static Graphics.Objects.ScriptObjects.IGWindow  Window {
            get{
                return m_oWindow;
            }
        }
        
        /// <summary>
        /// These static wrappers dereference m_oWindow directly, so they throw
        /// NullReferenceException before Document is set or after Dispose.
        /// </summary>
        private static double Width { 
            get{
                return m_oWindow.Width;
            } 
            set{
                m_oWindow.Width = value;
            }
        }
        private static double Height { 
            get{
                return m_oWindow.Height;
            } 
            set{
                m_oWindow.Height = value;
            }
        }
        private static double Left { 
            get{
                return m_oWindow.Left;
            } 
            set{
                m_oWindow.Left = value;
            }
        }
        private static double Top { 
            get{
                return m_oWindow.Top;
            } 
            set{
                m_oWindow.Top = value;
            }
        }
        private static string Title { 
            get{
                return m_oWindow.Title;
            } 
            set{
                m_oWindow.Title = value;
            }
        }
        private static void Maximize(){
            m_oWindow.Maximize();
        }
        
        private static void Minimize(){
            m_oWindow.Minimize();
        }
        
        private static void Restore(){
            m_oWindow.Restore();
        }
        
        private static void Close(){
            m_oWindow.Close();
        }
        
        private static void Print(string title){
            m_oWindow.Print(title);
        }
        private Graphics.Objects.ScriptObjects.ILabel Label1 {
            get{
                return m_Label1;
            } 
        }
        
        private Kernel.Tag.ScriptTagWrapper m_LabelText = Kernel.Tag.ScriptTagWrapper.Default;
               
        private Kernel.Tag.ScriptTagWrapper LabelText {
            get {
                return m_LabelText;
            }
            set {
                // Only the names are compared. A different wrapper with the same _Name is ignored
                // and raises no events, and a null value throws.
                if (m_LabelText._Name != value._Name) {
                    OnScreenTagChanging("LabelText");
                    m_LabelText = value;
                    OnScreenTagChanged("LabelText");
                }
            }
        }
        

        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag) {
            // Matching is case-insensitive through ToUpper. Any other name is ignored without
            // error, and a null varName throws.
            if (varName.ToUpper() == "LABELTEXT") {
                LabelText = tag;
            }
        }
        
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName) {
            if (varName.ToUpper() == "LABELTEXT") {
                return LabelText;
            }
            // An unknown name gives null. getScreenTagValue depends on this: dereferencing the
            // null throws, and its catch turns that into a null result.
            return null;
        }

        /// <summary>
        /// Example: "#LabelText.Value" splits into "#LabelText" and "Value". After '#' is removed,
        /// "LabelText" resolves to the tag. If its name is "A/B/Temp", the last segment "Temp"
        /// becomes "Temp.Value", which is passed to NormalizeRuntimeCall. Any exception returns
        /// null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr) {
            try{
                string[] fullTagNameAndField = new string[] { screenTagExpr };
                if(screenTagExpr.Contains('.')){
                    fullTagNameAndField = screenTagExpr.Split('.');
                }         
                // Replace removes every '#', not only a leading one.
                var tagName = getScreenTag(fullTagNameAndField[0].Replace('#'.ToString(),""))._Name.Split('/').Last();                
                if(fullTagNameAndField.Length > 1){
                    for(int i = 1 ; i < fullTagNameAndField.Length ; i++){
                        tagName = tagName + "." + fullTagNameAndField[i];
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(tagName);
            }catch{
            }
            return null;
        }
        
        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Any existing entry with the same method and target is removed before adding, so
        /// registering one handler twice leaves a single subscription.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler) {
            if (ScreenTagChanging == null) {
                ScreenTagChanging += handler;
            }
            else {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler) {
            if (ScreenTagChanging != null) {
                foreach (Delegate toRemove in ScreenTagChanging.GetInvocationList()) {
                    // Method and Target are compared instead of delegate equality, so a newly
                    // built delegate for the same method and object still matches.
                    if (toRemove.Method == handler.Method
                        && toRemove.Target == handler.Target) {
                        this.ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)toRemove;
                    }
                }
            }
        }

        /// <summary>
        /// Raised before m_LabelText is reassigned, so handlers still see the old tag through
        /// getScreenTag.
        /// </summary>
        private void OnScreenTagChanging(string screenTag) {
            if (ScreenTagChanging != null) {
                ScreenTagChanging(screenTag);
            }
        }
        
        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler) {
            if (ScreenTagChanged == null) {
                ScreenTagChanged += handler;
            }
            else {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler) {
            if (ScreenTagChanged != null) {
                foreach (Delegate toRemove in ScreenTagChanged.GetInvocationList()) {
                    if (toRemove.Method == handler.Method
                        && toRemove.Target == handler.Target) {
                        this.ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)toRemove;
                    }
                }
            }
        }

        /// <summary>
        /// Raised after the assignment, so handlers see the new tag.
        /// </summary>
        private void OnScreenTagChanged(string screenTag) {
            if (ScreenTagChanged != null) {
                ScreenTagChanged(screenTag);
            }
        }
        
        /// <summary>
        /// Clearing the static window also affects every other instance.
        /// </summary>
        public void Dispose() {
            if (m_Label1 != null) {
                 m_Label1.Dispose();
                 m_Label1 = null;
            }
            
            if (m_oWindow != null) {
                m_oWindow = null;
            }
        }

        /// <summary>
        /// The argument is ignored. The result is the Value of whichever tag LabelText holds at
        /// call time.
        /// </summary>
        public object Func____2e01bbac_6fa4_4162_9ffe_d9836387257f(ITagProperty[] Dynamic_Tag_Var_For_Script) {
           return LabelText.Value;
        }

        /// <summary>
        /// Empty, because the function above reads no tags directly.
        /// </summary>
        public ITagProperty[] GetTags2e01bbac_6fa4_4162_9ffe_d9836387257f() {
            return new ITagProperty[]{                  
            };
        }

        /// <summary>
        /// Lists the single screen tag that the function above reads.
        /// </summary>
        public ITagProperty[] GetScreenTags2e01bbac_6fa4_4162_9ffe_d9836387257f() {
            return new ITagProperty[]{
                LabelText.GetSubscribedProperty()  
            };
        }
        /// <summary>
        /// The sender is not used. The call only forwards "Startup" to RunServiceClientHelper.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender){
           RunServiceClientHelper.RunServiceClient("Startup"); 
        }
    }
}

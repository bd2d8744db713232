/*
 * Connects a screen to its document and manages three named screen tags for it. Setting Document
 * stores the document's window in a static field and looks up the screen's controls by name, so it
 * must run before any window helper is used. The three screen tags are set and read through
 * setScreenTag and getScreenTag, which match names without regard to case. A tag is replaced only
 * when the new one has a different _Name, and ScreenTagChanging and ScreenTagChanged are raised
 * around each replacement. The remaining methods return tag values, list the properties those
 * values depend on, and pass named script hooks to the run-service client.
 */
namespace SmartView.CustomLogic {
    using System.Linq;
    
    
    /// <summary>
    ///UpsSetting
    /// </summary>
    public class UPSSettingScreen : Graphics.IDocumentLogic {
        
        // Window controls
        static private Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
        // Graphic object controls
        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox1;
        private Graphics.Objects.ScriptObjects.ILabel m_Label2;
        private Graphics.Objects.ScriptObjects.ILabel m_Label7;
        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox1;
        private Graphics.Objects.ScriptObjects.IButton m_Button1;
        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox2;
        private Graphics.Objects.ScriptObjects.IButton m_Button2;
        // Document Logic Helpers
        // Window controls getters
        #region Window controls getters
        static private Graphics.Objects.ScriptObjects.IGWindow Window {
            get {
                return m_oWindow;
            }
        }
        
        // Window manipulation functions
        static private double Width {
            // Each window property and function passes straight through to m_oWindow. Because that
            // field is static, every instance uses whichever window was stored by the most recent
            // Document assignment. Before any assignment the field is null, so these members throw
            // NullReferenceException.
            get {
                return m_oWindow.Width;
            }
            set {
                m_oWindow.Width = value;
            }
        }
        
        static private double Height {
            get {
                return m_oWindow.Height;
            }
            set {
                m_oWindow.Height = value;
            }
        }
        
        static private double Left {
            get {
                return m_oWindow.Left;
            }
            set {
                m_oWindow.Left = value;
            }
        }
        
        static private double Top {
            get {
                return m_oWindow.Top;
            }
            set {
                m_oWindow.Top = value;
            }
        }
        
        static private string Title {
            get {
                return m_oWindow.Title;
            }
            set {
                m_oWindow.Title = value;
            }
        }
        #endregion
        // Window functions
        #region Window functions
        static private void Maximize() {
            m_oWindow.Maximize();
        }
        
        static private void Minimize() {
            m_oWindow.Minimize();
        }
        
        static private void Restore() {
            m_oWindow.Restore();
        }
        
        static private void Close() {
            m_oWindow.Close();
        }
        
        static private void Print(string title) {
            m_oWindow.Print(title);
        }
        #endregion
        // Document Logic
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document {
            set {
                // The window has to be captured here, since this setter is the only place that
                // writes m_oWindow.
                m_oWindow = value.getWindow();
                #region Graphic object controls
                // Obtain Graphic Controls from Document
                m_GroupBox1 = ((Graphics.Objects.ScriptObjects.IGroupbox)(value.getScriptGraphicObjectByName("GroupBox1")));
                m_Label2 = ((Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label2")));
                m_Label7 = ((Graphics.Objects.ScriptObjects.ILabel)(value.getScriptGraphicObjectByName("Label7")));
                m_TextBox1 = ((Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox1")));
                m_Button1 = ((Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button1")));
                m_TextBox2 = ((Graphics.Objects.ScriptObjects.ITextBox)(value.getScriptGraphicObjectByName("TextBox2")));
                m_Button2 = ((Graphics.Objects.ScriptObjects.IButton)(value.getScriptGraphicObjectByName("Button2")));
                #endregion
            }
        }
        #region Getters
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox1 {
            get {
                return (m_GroupBox1);
            }
        }
        
        private Graphics.Objects.ScriptObjects.ILabel Label2 {
            get {
                return (m_Label2);
            }
        }
        
        private Graphics.Objects.ScriptObjects.ILabel Label7 {
            get {
                return (m_Label7);
            }
        }
        
        private Graphics.Objects.ScriptObjects.ITextBox TextBox1 {
            get {
                return (m_TextBox1);
            }
        }
        
        private Graphics.Objects.ScriptObjects.IButton Button1 {
            get {
                return (m_Button1);
            }
        }
        
        private Graphics.Objects.ScriptObjects.ITextBox TextBox2 {
            get {
                return (m_TextBox2);
            }
        }
        
        private Graphics.Objects.ScriptObjects.IButton Button2 {
            get {
                return (m_Button2);
            }
        }
        #endregion
        #region ScreenTags Getter/Setters
        /// <summary>
        /// Each tag slot starts as ScriptTagWrapper.Default rather than null, so the _Name
        /// comparison in the setter works on the first assignment.
        /// </summary>
        private Kernel.Tag.ScriptTagWrapper m_IPAddressSet = Kernel.Tag.ScriptTagWrapper.Default;
        
        private Kernel.Tag.ScriptTagWrapper IPAddressSet {
            get {
                return (m_IPAddressSet);
            }
            set 
			{
                // Tags are compared only by _Name. Assigning a different wrapper with the same
                // _Name is ignored and raises no events. A null value throws here when its _Name
                // is read.
                if(m_IPAddressSet._Name != value._Name)
                {
                    // Subscribers are told before and after the swap. During ScreenTagChanging the
                    // old tag is still readable; during ScreenTagChanged the new tag is.
                    OnScreenTagChanging("IPAddressSet");
                    m_IPAddressSet = value;
                    OnScreenTagChanged("IPAddressSet");
                }
            }    
        }

        
        private Kernel.Tag.ScriptTagWrapper m_ConnectionStringSet = Kernel.Tag.ScriptTagWrapper.Default;
        
        private Kernel.Tag.ScriptTagWrapper ConnectionStringSet {
            get {
                return (m_ConnectionStringSet);
            }
            set 
			{
                if(m_ConnectionStringSet._Name != value._Name)
                {
                    OnScreenTagChanging("ConnectionStringSet");
                    m_ConnectionStringSet = value;
                    OnScreenTagChanged("ConnectionStringSet");
                }
            }    
        }

        
        private Kernel.Tag.ScriptTagWrapper m_DeviceName = Kernel.Tag.ScriptTagWrapper.Default;
        
        private Kernel.Tag.ScriptTagWrapper DeviceName {
            get {
                return (m_DeviceName);
            }
            set 
			{
                if(m_DeviceName._Name != value._Name)
                {
                    OnScreenTagChanging("DeviceName");
                    m_DeviceName = value;
                    OnScreenTagChanged("DeviceName");
                }
            }    
        }

        
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
		{
            // ToUpper makes the lookup case-insensitive, so "deviceName" and "DEVICENAME" both
            // reach the DeviceName setter. An unknown name changes nothing and reports nothing,
            // and a null varName throws.
            switch (varName.ToUpper()) {
				case "IPADDRESSSET": 
					IPAddressSet = tag;
					return;
				case "CONNECTIONSTRINGSET": 
					ConnectionStringSet = tag;
					return;
				case "DEVICENAME": 
					DeviceName = tag;
					return;
            }

        }
        
        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
		{
            // Uses the same case-insensitive matching as setScreenTag. Any name outside the three
            // known ones returns null.
            switch (varName.ToUpper()) {
				case "IPADDRESSSET": 
					return IPAddressSet;
				case "CONNECTIONSTRINGSET": 
					return ConnectionStringSet;
				case "DEVICENAME": 
					return DeviceName;
            }
            return null;
        }   
        
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // The text before the first dot names the screen tag, and any further dot segments
                // are kept as a member path. For example, "#DeviceName.Value" splits into
                // "#DeviceName" and "Value".
                string[] varName = new string[] { screenTagExpr };
                if(screenTagExpr.Contains('.'))
                {
                    varName = screenTagExpr.Split('.');
                }
                // Every '#' in the first segment is removed, not just a leading one. An unknown
                // name makes getScreenTag return null, and reading _Name on it throws into the
                // catch below.
                string ScreenTagVal = this.getScreenTag(varName[0].Replace('#'.ToString(), ""))._Name;
                // Only the part after the last '/' of the bound tag's name is kept; a name with no
                // '/' is kept whole. For example, "Area/Dev1" becomes "Dev1", and with the path
                // above the result is "Dev1.Value".
                string runTimeName = ScreenTagVal.Split('/').Last();
                
                if (varName.Length > 1)
                {
                    for (int i = 1; i < varName.Length; i++)
                    {
                        runTimeName += "." + varName[i];
                    }
                }
                
                // The assembled runtime name, such as "Dev1.Value", is handed to
                // NormalizeRuntimeCall, and whatever that returns becomes the method's result.
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(runTimeName);
            }
            catch
            {
                
            }
            // Any exception from parsing, lookup or normalization is swallowed, so callers see
            // null both for an unknown tag and for a failed evaluation.
            return null;
        }
        #endregion
        #region Screen Tag Changed
        // Use C# event keyword
        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            // If the event already has subscribers, entries matching this handler are removed
            // before it is added. Registering the same handler repeatedly therefore leaves a
            // single subscription.
            if (this.ScreenTagChanging == null)
            {
                this.ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }
        
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging != null)
            {
                foreach (var del in this.ScreenTagChanging.GetInvocationList())
                {
                    // Entries are matched by Method and Target rather than by delegate equality,
                    // so every entry for the same method on the same object is removed.
                    // GetInvocationList returns a separate array, so removing inside the loop does
                    // not disturb the enumeration.
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        this.ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)del;
                    }
                }
            }
        }
        
        private void OnScreenTagChanging(string screenTag)
        {
            // The event field is null when nobody is subscribed, so raising it is skipped then.
            // Handlers run synchronously in subscription order, and an exception thrown by one of
            // them propagates to the tag setter.
            if (this.ScreenTagChanging != null)
            {
                this.ScreenTagChanging(screenTag);
            }
        }
        
        // Use C# event keyword
        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            // Follows the same remove-then-add rule as RegisterOnScreenTagChanging, so each
            // handler appears at most once on ScreenTagChanged.
            if (this.ScreenTagChanged == null)
            {
                this.ScreenTagChanged += handler;
            }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }
        
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged != null)
            {
                foreach (var del in this.ScreenTagChanged.GetInvocationList())
                {
                    // Uses the same Method and Target matching as the changing event, removing
                    // every matching entry.
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        this.ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)del;
                    }
                }
            }
        }
        
        private void OnScreenTagChanged(string screenTag)
        {
            if (this.ScreenTagChanged != null)
            {
                this.ScreenTagChanged(screenTag);
            }
        }
        
        #endregion
        /// <summary>
        /// Returns the current value of the tag bound to DeviceName. The two methods that follow,
        /// sharing the same suffix, report what this value depends on: an empty list of plain tags,
        /// and DeviceName's property from GetSubscribedProperty(0).
        /// </summary>
        public object Func____b534ab07_8475_4128_9a00_81bcb12bb3d0(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return DeviceName.Value;
        }
        
        /// <summary>
        /// Returns an empty array because the value above reads no tags other than the screen tag.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsb534ab07_8475_4128_9a00_81bcb12bb3d0() {
            Kernel.Tag.ITagProperty[] tags = new Kernel.Tag.ITagProperty[] {
                    };
            return tags;
        }
        
        /// <summary>
        /// Built from whichever tag is bound when this is called. After setScreenTag replaces
        /// DeviceName, a later call reports the new tag's property.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsb534ab07_8475_4128_9a00_81bcb12bb3d0() {
            Kernel.Tag.ITagProperty[] screenTags = new Kernel.Tag.ITagProperty[] {
                        DeviceName.GetSubscribedProperty(0)};
            return screenTags;
        }
        
        /// <summary>
        /// Returns the value of the tag bound to IPAddressSet. It is paired with the next two
        /// methods that share its suffix, in the same way as the DeviceName group.
        /// </summary>
        public object Func____6dc10c3c_b020_4d78_98da_e0cdd0cb5d1d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return IPAddressSet.Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTags6dc10c3c_b020_4d78_98da_e0cdd0cb5d1d() {
            Kernel.Tag.ITagProperty[] tags = new Kernel.Tag.ITagProperty[] {
                    };
            return tags;
        }
        
        /// <summary>
        /// Reports IPAddressSet's property from GetSubscribedProperty(0), taken from the tag bound
        /// at the time of the call.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags6dc10c3c_b020_4d78_98da_e0cdd0cb5d1d() {
            Kernel.Tag.ITagProperty[] screenTags = new Kernel.Tag.ITagProperty[] {
                        IPAddressSet.GetSubscribedProperty(0)};
            return screenTags;
        }
        
        /// <summary>
        /// Returns the value of the tag bound to ConnectionStringSet, paired with the two methods
        /// below that share its suffix.
        /// </summary>
        public object Func____ab973e45_c065_4893_a6b1_833b1c7d087e(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return ConnectionStringSet.Value;
        }
        
        public Kernel.Tag.ITagProperty[] GetTagsab973e45_c065_4893_a6b1_833b1c7d087e() {
            Kernel.Tag.ITagProperty[] tags = new Kernel.Tag.ITagProperty[] {
                    };
            return tags;
        }
        
        /// <summary>
        /// Reports ConnectionStringSet's property from GetSubscribedProperty(0), taken from the tag
        /// bound at the time of the call.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsab973e45_c065_4893_a6b1_833b1c7d087e() {
            Kernel.Tag.ITagProperty[] screenTags = new Kernel.Tag.ITagProperty[] {
                        ConnectionStringSet.GetSubscribedProperty(0)};
            return screenTags;
        }
        
        public void ConditionImitator(Kernel.Logic.ILogicalUnit sender) {
            // Each hook ignores its sender and passes its own name as a string to
            // RunServiceClient, so the string must match the name that call expects.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }
        
        /// <summary>
        /// Passes "Startup" to RunServiceClient; renaming this method does not change the string
        /// sent.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender) {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
        
        /// <summary>
        /// Passes "TotalAlarmScript" to RunServiceClient, following the same rule as the other
        /// hooks.
        /// </summary>
        public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender) {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }
        
        private static bool IsRunningWeb = false;
    }
}

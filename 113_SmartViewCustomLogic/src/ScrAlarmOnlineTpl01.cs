/*
 * Drives an alarm-viewer screen. The host assigns Document to bind the window and the named
 * widgets, and passes the alarm tag in through setScreenTag. OnOpen then fills ComboBox1 with
 * every Integer, Float and Boolean tag, shows the alarm tag's short name and checks CheckBox1. The
 * recurring OnWhile script adds that tag to Alarm1 only while the box is checked, then unchecks
 * it, so the add happens once per check. Button2 and Button3 add or remove whichever tag is
 * selected in the combo box. Replacing the screen tag raises the Changing and Changed events to
 * the registered handlers.
 */
using Graphics;
using Graphics.Objects;
using Kernel.Tag;
using System;
using System.Collections.Generic;
using System.Linq;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.AppClient;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic {
    public class ScrAlarmOnlineTpl01 : IDocumentLogic, IDisposable {
        #region Screen Window Object
        /// <summary>
        /// Static, so every instance of this class shares one window: the latest Document
        /// assignment wins, and Dispose on any instance clears it. Until Document is set, and after
        /// Dispose, the window helpers below throw NullReferenceException.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb;
        private static IGWindow Window
        {
            get {
                return m_oWindow;
            }
        }
        private static Double Width
        {
            set
            {
                m_oWindow.Width = value;
            }
            get
            {
                return m_oWindow.Width;
            }
        }
        private static Double Height
        {
            set
            {
                m_oWindow.Height = value;
            }
            get
            {
                return m_oWindow.Height;
            }
        }
        private static Double Left
        {
            set
            {
                m_oWindow.Left = value;
            }
            get
            {
                return m_oWindow.Left;
            }
        }
        private static Double Top
        {
            set
            {
                m_oWindow.Top = value;
            }
            get
            {
                return m_oWindow.Top;
            }
        }
        private static String Title
        {
            set
            {
                m_oWindow.Title = value;
            }
            get
            {
                return m_oWindow.Title;
            }
        }
        private static void Maximize() {
            m_oWindow.Maximize();
        }

        private static void Minimize() {
            m_oWindow.Minimize();
        }

        private static void Restore() {
            m_oWindow.Restore();
        }

        private static void Close() {
            m_oWindow.Close();
        }

        private static void Print(String title) {
            m_oWindow.Print(title);
        }
        #endregion

        #region Screen Objects
        private ICheckBox m_CheckBox1;
        private IBitmap m_Image1;
        private ILabel m_Label8;
        private ILabel m_Label15;
        private ILabel m_Label20;
        private ILabel m_Label21;
        private IBitmap m_Image2;
        private IGAlarmViewer m_Alarm1;
        private IComboBox m_ComboBox1;
        private IButton m_Button2;
        private IButton m_Button3;
        private ILabel m_Label1;
        private ICheckBox CheckBox1 {
            get {
                return m_CheckBox1;
            }
        }
        private IBitmap Image1 {
            get {
                return m_Image1;
            }
        }
        private ILabel Label8 {
            get {
                return m_Label8;
            }
        }
        private ILabel Label15 {
            get {
                return m_Label15;
            }
        }
        private ILabel Label20 {
            get {
                return m_Label20;
            }
        }
        private ILabel Label21 {
            get {
                return m_Label21;
            }
        }
        private IBitmap Image2 {
            get {
                return m_Image2;
            }
        }
        private IGAlarmViewer Alarm1 {
            get {
                return m_Alarm1;
            }
        }
        private IComboBox ComboBox1 {
            get {
                return m_ComboBox1;
            }
        }
        private IButton Button2 {
            get {
                return m_Button2;
            }
        }
        private IButton Button3 {
            get {
                return m_Button3;
            }
        }
        private ILabel Label1 {
            get {
                return m_Label1;
            }
        }
        #endregion

        #region Screen Tags
        private ScriptTagWrapper m_tagAlarm = ScriptTagWrapper.Default;
        private ScriptTagWrapper tagAlarm {
            set
            {
                // Only the name is compared, so assigning another wrapper with the same _Name
                // changes nothing and raises no events.
                if (m_tagAlarm._Name != value._Name)
                {
                    // Changing fires before the field is replaced and Changed fires after it, so
                    // Changing handlers still see the old tag.
                    OnScreenTagChanging("tagAlarm");
                    m_tagAlarm = value;
                    OnScreenTagChanged("tagAlarm");
                }
            }
            get
            {
                return m_tagAlarm;
            }
        }

        public void setScreenTag(String varName, ScriptTagWrapper tag) {
            // The name match ignores case, so "tagAlarm" and "TAGALARM" both work; any other name
            // is silently ignored.
            if (varName.ToUpper() == "TAGALARM"){
                tagAlarm = tag;
            }
        }

        public ScriptTagWrapper getScreenTag(String varName) {
            if (varName.ToUpper() == "TAGALARM") {
                return tagAlarm;
            }
            // Unknown names give null, which getScreenTagValue turns into a caught exception and a
            // null result.
            return null;
        }

        /// <summary>
        /// Maps an expression to a runtime call. For example, "#tagAlarm.Value" splits into
        /// "#tagAlarm" and "Value" and the '#' is removed. If the tag's _Name is "a/b/X", only "X"
        /// is kept, and "X.Value" goes to NormalizeRuntimeCall. Any failure, such as an unknown
        /// tag, returns null.
        /// </summary>
        public object getScreenTagValue(String screenTagExpr) {
            try {
                String[] arrTagPara = { screenTagExpr };
                if (screenTagExpr.Contains('.')) {
                    arrTagPara = screenTagExpr.Split('.');
                }
                // Replace strips every '#' in the first segment, not only a leading one.
                String name = getScreenTag(arrTagPara[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                if (arrTagPara.Length > 1) {
                    for (int i = 1; i < arrTagPara.Length; i++) {
                        name = name + "." + arrTagPara[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(name);
            } catch {
            }
            return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // With no subscribers there is nothing to deduplicate, so the handler is added
            // directly.
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
                return;
            }
            // Any existing subscription with the same method and target is removed first, so
            // registering the same handler twice leaves it subscribed once.
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
        }
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so unsubscribing inside this loop
                // does not disturb the iteration, and every matching entry is removed.
                foreach (Delegate temp_delegate in ScreenTagChanging.GetInvocationList())
                {
                    if (temp_delegate.Method == handler.Method && temp_delegate.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)temp_delegate;
                    }
                }
            }
        }
        private void OnScreenTagChanging(String screenTag)
        {
            // The null check avoids invoking an event that has no subscribers.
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
            // This uses the same remove-then-add rule as RegisterOnScreenTagChanging, so the
            // handler ends up subscribed once.
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate temp_delegate in ScreenTagChanged.GetInvocationList())
                {
                    if (temp_delegate.Method == handler.Method && temp_delegate.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)temp_delegate;
                    }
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
        #endregion
        #region Screen Distructer
        /// <summary>
        /// Each widget is disposed only if it was bound. Clearing the static window afterwards
        /// affects every instance, not just this one.
        /// </summary>
        public void Dispose() {
            if (CheckBox1 != null) {
                CheckBox1.Dispose(); }
            if (Image1 != null) {
                Image1.Dispose(); }
            if (Label8 != null) {
                Label8.Dispose(); }
            if (Label15 != null) {
                Label15.Dispose(); }
            if (Label20 != null) {
                Label20.Dispose(); }
            if (Label21 != null) {
                Label21.Dispose(); }
            if (Image2 != null) {
                Image2.Dispose(); }
            if (Alarm1 != null) {
                Alarm1.Dispose(); }
            if (ComboBox1 != null) {
                ComboBox1.Dispose(); }
            if (Button2 != null) {
                Button2.Dispose(); }
            if (Button3 != null) {
                Button3.Dispose(); }
            if (Label1 != null) {
                Label1.Dispose(); }
            m_oWindow = null;
        }
        #endregion

        /// <summary>
        /// Set-only. It must run before OnOpen, OnWhile or the button handlers, because they all
        /// use these fields. Each direct cast throws InvalidCastException if the object found under
        /// that name does not implement the expected interface.
        /// </summary>
        public IGDocumentWrapper Document {
            set {
                m_oWindow = value.getWindow();
                m_CheckBox1 = (ICheckBox)value.getScriptGraphicObjectByName("CheckBox1");
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Label15 = (ILabel)value.getScriptGraphicObjectByName("Label15");
                m_Label20 = (ILabel)value.getScriptGraphicObjectByName("Label20");
                m_Label21 = (ILabel)value.getScriptGraphicObjectByName("Label21");
                m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
                m_Alarm1 = (IGAlarmViewer)value.getScriptGraphicObjectByName("Alarm1");
                m_ComboBox1 = (IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
            }
        }
        
        #region Logic Node
        #region Screen Entry Script
        public void OnOpen(ILogicalUnit sender)
        {
            // Reads the tag's ".Name" member. A null value would make the IndexOf call below
            // throw.
            String alarmName = (String)tagAlarm.GetMember(".Name").Value;
            int sepIndex = alarmName.IndexOf("/");
            // Keeps the text after the first '/', so "Srv/Tank1" becomes "Tank1". With no '/',
            // IndexOf gives -1 and Substring(0) keeps the whole name.
            String tagName = alarmName.Substring(sepIndex + 1);
            Dictionary<String, List<String>> filters = new Dictionary<string, List<string>>();
            List<String> tagTypes = new List<string>();
            tagTypes.Add("Integer");
            tagTypes.Add("Float");
            tagTypes.Add("Boolean");
            // The filter has a single "type" key whose list holds the three accepted tag types.
            filters.Add("type", tagTypes);
            foreach (String tag in SVTags.Filter("Tags", filters, false)) {
                ComboBox1.InsertItem(tag);
            }
            // Checking the box arms OnWhile, so the alarm tag is added to the viewer on the next
            // recurring run.
            CheckBox1.IsChecked = true;
            Label15.Text = tagName;
        }
        #endregion
        #region RecurringLogic0
        public ITagProperty[] GetTags8ce11e5c_705d_4cd9_9701_3750c6189094() {
            return new ITagProperty[]{
            };
        }

        /// <summary>
        /// The array always has one slot. If reading ".Name" or subscribing throws, the exception
        /// is swallowed and the slot stays null.
        /// </summary>
        public ITagProperty[] GetScreenTags8ce11e5c_705d_4cd9_9701_3750c6189094() {
            ITagProperty[] scriptScreenTags = new ITagProperty[1];
            try
            {
                scriptScreenTags[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
            }
            catch (Exception)
            {
            }
            return scriptScreenTags;
        }
        /// <summary>
        /// Runs repeatedly. Its subscriptions are the empty tag list and the alarm tag's ".Name"
        /// from the two methods above.
        /// </summary>
        public void OnWhile(ILogicalUnit sender)
        {
            if (CheckBox1.IsChecked)
            {
                String alarmName = (String)tagAlarm.GetMember(".Name").Value;
                int sepIndex = alarmName.IndexOf("/");
                String tageName = alarmName.Substring(sepIndex + 1);
                List<String> names = new List<string>();
                // The tag name alone decides which alarm kinds are requested: seven limit and
                // monitoring kinds when IsNumeric accepts it, otherwise only the two Boolean
                // states.
                if (SVTagsUF.IsNumeric(tageName))
                {
                    names.Add("HiHi");
                    names.Add("Hi");
                    names.Add("LoLo");
                    names.Add("Lo");
                    names.Add("Deviation");
                    names.Add("Freeze");
                    names.Add("WatchDog");
                }
                else
                {
                    names.Add("False");
                    names.Add("True");
                }
                Alarm1.AddTag(tageName, names);
                // Selecting the added tag in the combo box lets Button3 remove it without the user
                // choosing it first.
                ComboBox1.SelectedText = tageName;
            }
            // The box is unchecked on every run, checked or not, so a check from OnOpen or the
            // user causes exactly one add.
            CheckBox1.IsChecked = false;
        }

        #endregion
        #region RecurringLogic1
        /// <summary>
        /// These return the same subscriptions as RecurringLogic0: no ordinary tags, and the alarm
        /// tag's ".Name" in a one-slot array.
        /// </summary>
        public ITagProperty[] GetTagsfecc3f1c_e3df_4cc1_9925_05424beca300() {
            return new ITagProperty[]{
            };
        }

        public ITagProperty[] GetScreenTagsfecc3f1c_e3df_4cc1_9925_05424beca300() {
            ITagProperty[] scriptScreenTags = new ITagProperty[1];
            try
            {
                scriptScreenTags[0] = tagAlarm.GetMember(".Name").GetSubscribedProperty();
            }
            catch (Exception)
            {
            }
            return scriptScreenTags;
        }
        #endregion
        #region AssigmentLogic26
        /// <summary>
        /// Returns the alarm tag's current value and ignores the array it is given.
        /// </summary>
        public Object Func____145e74df_a57b_44eb_9419_292f3969a113(ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return tagAlarm.Value;
        }

        public ITagProperty[] GetTags145e74df_a57b_44eb_9419_292f3969a113() {
            return new ITagProperty[]{
            };
        }

        /// <summary>
        /// Subscribes to the alarm tag itself rather than its ".Name" member. Unlike the recurring
        /// blocks, this has no try/catch, so a failure here propagates.
        /// </summary>
        public ITagProperty[] GetScreenTags145e74df_a57b_44eb_9419_292f3969a113() {
            return new ITagProperty[]{
                tagAlarm.GetSubscribedProperty()
            };
        }
        #endregion
        #region ScriptLogic1785
        /// <summary>
        /// Applies the same kind selection as OnWhile, but to the combo box's selected text.
        /// Whatever text is selected, empty or not, is passed straight to AddTag.
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            List<String> names = new List<string>();
            if (SVTagsUF.IsNumeric(ComboBox1.SelectedText))
            {
                names.Add("HiHi");
                names.Add("Hi");
                names.Add("LoLo");
                names.Add("Lo");
                names.Add("Deviation");
                names.Add("Freeze");
                names.Add("WatchDog");
            }
            else
            {
                names.Add("False");
                names.Add("True");
            }
            Alarm1.AddTag(ComboBox1.SelectedText, names);
        }
        #endregion
        #region ScriptLogic1789
        public void Button3_MouseUp(ILogicalUnit sender)
        {
            // Removes the tag whose name is selected in the combo box.
            Alarm1.RemoveTag(ComboBox1.SelectedText);
        }
        #endregion
        #region ScriptLogic1880
        public void Startup(ILogicalUnit sender)
        {
            // Starts the service client, passing "Startup" as its argument.
            RunServiceClientHelper.RunServiceClient("Startup");
        }
        #endregion
        #endregion
    }
}

/*
 * Runs a configuration screen that creates and edits communication drivers of one driver family,
 * named by the fixed string OnOpen puts into LbDriverName. The host assigns Document, which looks
 * up every named control and keeps the window in a static field, and this has to happen before
 * OnOpen or any handler touches a control. OnOpen fills the combo boxes with tag types, models,
 * project tags and the driver files found on disk. Choosing a driver in CmBDriverName loads its
 * header and tag list into the form, and the button handlers create, delete or rewrite drivers and
 * tag bindings through SVDrivers and SVTags, writing "ok" or "*" into status labels. Several
 * handlers set CBUpdate, and OnClose restarts the driver engine when it is checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using Kernel.Logic;
using System.Reflection;
using Kernel.Tag;
using Graphics;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;



namespace SmartView.CustomLogic 
{
    // Represents the Screen
    public class ScrCreateDrvABTpl01 : IDocumentLogic, IDisposable
    {
		#region Private Members
        /// <summary>
        /// Static, so every instance of this screen shares one window reference: the latest
        /// Document assignment sets it, and any instance's Dispose clears it.
        /// </summary>
        static IGWindow m_oWindow;
        
        static 	bool IsRunningWeb = false;
        /// <summary>
        /// Each control field starts null and is filled by the Document setter. Dispose sets it
        /// back to null, so handlers must only run between those two points.
        /// </summary>
        private IGroupbox m_GroupBox2;
        private IGroupbox m_GroupBox5;
        private IGroupbox m_GroupBox3;
        private IGroupbox m_GroupBox1;
        private ITextBox m_TBDriverName;
        private ILabel m_Label1;
        private ICheckBox m_CBRefreshTime;
        private ITextBox m_TBRefreshTime;
        private ICheckBox m_CBTrigger;
        private IComboBox m_CmBCBTrigger;
        private IButton m_Button1;
        private IComboBox m_CmBDriverName;
        private ILabel m_Label2;
        private IButton m_Button2;
        private ILabel m_Label3;
        private ILabel m_Label5;
        private ILabel m_Label6;
        private IButton m_Button4;
        private IComboBox m_CmBTags;
        private ILabel m_Label9;
        private IButton m_Button5;
        private ILabel m_Label10;
        private IGroupbox m_GroupBox4;
        private IComboBox m_CmBModel;
        private ILabel m_Label12;
        private ILabel m_Label13;
        private ITextBox m_TBHostIP;
        private ICheckBox m_CBTagChanged;
        private ILabel m_Label15;
        private ILabel m_Label4;
        private IComboBox m_CmBTagTP;
        private ILabel m_Label7;
        private ITextBox m_TBAddress;
        private ILabel m_Label8;
        private IBitmap m_Image2;
        private IButton m_Button3;
        private ITextBox m_TBTimeout;
        private ILabel m_LbDriverName;
        private IGroupbox m_GroupBox6;
        private IButton m_Button8;
        private ILabel m_Label14;
        private IComboBox m_CmBInsertedTags;
        private ITextBox m_TBInsertedAddress;
        private IComboBox m_CmBInsertedTagTP;
        private IButton m_Button9;
        private ILabel m_Label16;
        private ILabel m_Label17;
        private ILabel m_Label19;
        private ILabel m_Label20;
        private IButton m_Button7;
        private ILabel m_Label18;
        private IButton m_Button6;
        private ICheckBox m_CBUpdate;
        private IButton m_BTImport;
		#endregion
		#region DocumentProperties
        /// <summary>
        /// Resolves every control by its name on the screen and casts it to the expected interface.
        /// A name whose object has another type makes the cast throw, and a name that resolves to
        /// null leaves the field null. OnOpen and all handlers depend on these fields, so this
        /// setter has to run first.
        /// </summary>
        public IGDocumentWrapper Document 
	    {
            set 
            {
                // The window is stored in the static field used by the Width, Height, Left, Top,
                // Title and window-action members below.
                m_oWindow = value.getWindow();
                m_GroupBox2 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox2");
                m_GroupBox5 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox5");
                m_GroupBox3 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox3");
                m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
                m_TBDriverName = (ITextBox)value.getScriptGraphicObjectByName("TBDriverName");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_CBRefreshTime = (ICheckBox)value.getScriptGraphicObjectByName("CBRefreshTime");
                m_TBRefreshTime = (ITextBox)value.getScriptGraphicObjectByName("TBRefreshTime");
                m_CBTrigger = (ICheckBox)value.getScriptGraphicObjectByName("CBTrigger");
                m_CmBCBTrigger = (IComboBox)value.getScriptGraphicObjectByName("CmBCBTrigger");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_CmBDriverName = (IComboBox)value.getScriptGraphicObjectByName("CmBDriverName");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
                m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
                m_CmBTags = (IComboBox)value.getScriptGraphicObjectByName("CmBTags");
                m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
                m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
                m_GroupBox4 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox4");
                m_CmBModel = (IComboBox)value.getScriptGraphicObjectByName("CmBModel");
                m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");
                m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
                m_TBHostIP = (ITextBox)value.getScriptGraphicObjectByName("TBHostIP");
                m_CBTagChanged = (ICheckBox)value.getScriptGraphicObjectByName("CBTagChanged");
                m_Label15 = (ILabel)value.getScriptGraphicObjectByName("Label15");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                m_CmBTagTP = (IComboBox)value.getScriptGraphicObjectByName("CmBTagTP");
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
                m_TBAddress = (ITextBox)value.getScriptGraphicObjectByName("TBAddress");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
                m_TBTimeout = (ITextBox)value.getScriptGraphicObjectByName("TBTimeout");
                m_LbDriverName = (ILabel)value.getScriptGraphicObjectByName("LbDriverName");
                m_GroupBox6 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox6");
                m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");
                m_Label14 = (ILabel)value.getScriptGraphicObjectByName("Label14");
                m_CmBInsertedTags = (IComboBox)value.getScriptGraphicObjectByName("CmBInsertedTags");
                m_TBInsertedAddress = (ITextBox)value.getScriptGraphicObjectByName("TBInsertedAddress");
                m_CmBInsertedTagTP = (IComboBox)value.getScriptGraphicObjectByName("CmBInsertedTagTP");
                m_Button9 = (IButton)value.getScriptGraphicObjectByName("Button9");
                m_Label16 = (ILabel)value.getScriptGraphicObjectByName("Label16");
                m_Label17 = (ILabel)value.getScriptGraphicObjectByName("Label17");
                m_Label19 = (ILabel)value.getScriptGraphicObjectByName("Label19");
                m_Label20 = (ILabel)value.getScriptGraphicObjectByName("Label20");
                m_Button7 = (IButton)value.getScriptGraphicObjectByName("Button7");
                m_Label18 = (ILabel)value.getScriptGraphicObjectByName("Label18");
                m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");
                m_CBUpdate = (ICheckBox)value.getScriptGraphicObjectByName("CBUpdate");
                m_BTImport = (IButton)value.getScriptGraphicObjectByName("BTImport");
            }
        }
        /// <summary>
        /// The static window members all forward to m_oWindow. They throw a null reference
        /// exception if Document has not been set or after Dispose has cleared the window.
        /// </summary>
        static IGWindow Window 
	    {
            get 
            {
                return m_oWindow;
            }
        }
        static double Width 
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
        static double Height 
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
        static double Left 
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
        static double Top 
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
        static string Title 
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
        /// <summary>
        /// Maximize, Minimize, Restore, Close and Print simply pass through to the shared window,
        /// with the same need for Document to have been set.
        /// </summary>
        static void Maximize()
        {
            m_oWindow.Maximize();
        }
        static void Minimize()
        {
            m_oWindow.Minimize();
        }
        static void Restore()
        {
            m_oWindow.Restore();
        }
        static void Close()
        {
            m_oWindow.Close();
        }
        static void Print(string title)
        {
            m_oWindow.Print(title);
        }
        
        /// <summary>
        /// The private control properties return the fields unchanged, so each one returns null
        /// after Dispose.
        /// </summary>
        private IGroupbox GroupBox2 
	    {
            get 
            {
                return m_GroupBox2;
            }
        }
        
        private IGroupbox GroupBox5 
	    {
            get 
            {
                return m_GroupBox5;
            }
        }
        
        private IGroupbox GroupBox3 
	    {
            get 
            {
                return m_GroupBox3;
            }
        }
        
        private IGroupbox GroupBox1 
	    {
            get 
            {
                return m_GroupBox1;
            }
        }
        
        private ITextBox TBDriverName 
	    {
            get 
            {
                return m_TBDriverName;
            }
        }
        
        private ILabel Label1 
	    {
            get 
            {
                return m_Label1;
            }
        }
        
        private ICheckBox CBRefreshTime 
	    {
            get 
            {
                return m_CBRefreshTime;
            }
        }
        
        private ITextBox TBRefreshTime 
	    {
            get 
            {
                return m_TBRefreshTime;
            }
        }
        
        private ICheckBox CBTrigger 
	    {
            get 
            {
                return m_CBTrigger;
            }
        }
        
        private IComboBox CmBCBTrigger 
	    {
            get 
            {
                return m_CmBCBTrigger;
            }
        }
        
        private IButton Button1 
	    {
            get 
            {
                return m_Button1;
            }
        }
        
        private IComboBox CmBDriverName 
	    {
            get 
            {
                return m_CmBDriverName;
            }
        }
        
        private ILabel Label2 
	    {
            get 
            {
                return m_Label2;
            }
        }
        
        private IButton Button2 
	    {
            get 
            {
                return m_Button2;
            }
        }
        
        private ILabel Label3 
	    {
            get 
            {
                return m_Label3;
            }
        }
        
        private ILabel Label5 
	    {
            get 
            {
                return m_Label5;
            }
        }
        
        private ILabel Label6 
	    {
            get 
            {
                return m_Label6;
            }
        }
        
        private IButton Button4 
	    {
            get 
            {
                return m_Button4;
            }
        }
        
        private IComboBox CmBTags 
	    {
            get 
            {
                return m_CmBTags;
            }
        }
        
        private ILabel Label9 
	    {
            get 
            {
                return m_Label9;
            }
        }
        
        private IButton Button5 
	    {
            get 
            {
                return m_Button5;
            }
        }
        
        private ILabel Label10 
	    {
            get 
            {
                return m_Label10;
            }
        }
        
        private IGroupbox GroupBox4 
	    {
            get 
            {
                return m_GroupBox4;
            }
        }
        
        private IComboBox CmBModel 
	    {
            get 
            {
                return m_CmBModel;
            }
        }
        
        private ILabel Label12 
	    {
            get 
            {
                return m_Label12;
            }
        }
        
        private ILabel Label13 
	    {
            get 
            {
                return m_Label13;
            }
        }
        
        private ITextBox TBHostIP 
	    {
            get 
            {
                return m_TBHostIP;
            }
        }
        
        private ICheckBox CBTagChanged 
	    {
            get 
            {
                return m_CBTagChanged;
            }
        }
        
        private ILabel Label15 
	    {
            get 
            {
                return m_Label15;
            }
        }
        
        private ILabel Label4 
	    {
            get 
            {
                return m_Label4;
            }
        }
        
        private IComboBox CmBTagTP 
	    {
            get 
            {
                return m_CmBTagTP;
            }
        }
        
        private ILabel Label7 
	    {
            get 
            {
                return m_Label7;
            }
        }
        
        private ITextBox TBAddress 
	    {
            get 
            {
                return m_TBAddress;
            }
        }
        
        private ILabel Label8 
	    {
            get 
            {
                return m_Label8;
            }
        }
        
        private IBitmap Image2 
	    {
            get 
            {
                return m_Image2;
            }
        }
        
        private IButton Button3 
	    {
            get 
            {
                return m_Button3;
            }
        }
        
        private ITextBox TBTimeout 
	    {
            get 
            {
                return m_TBTimeout;
            }
        }
        
        private ILabel LbDriverName 
	    {
            get 
            {
                return m_LbDriverName;
            }
        }
        
        private IGroupbox GroupBox6 
	    {
            get 
            {
                return m_GroupBox6;
            }
        }
        
        private IButton Button8 
	    {
            get 
            {
                return m_Button8;
            }
        }
        
        private ILabel Label14 
	    {
            get 
            {
                return m_Label14;
            }
        }
        
        private IComboBox CmBInsertedTags 
	    {
            get 
            {
                return m_CmBInsertedTags;
            }
        }
        
        private ITextBox TBInsertedAddress 
	    {
            get 
            {
                return m_TBInsertedAddress;
            }
        }
        
        private IComboBox CmBInsertedTagTP 
	    {
            get 
            {
                return m_CmBInsertedTagTP;
            }
        }
        
        private IButton Button9 
	    {
            get 
            {
                return m_Button9;
            }
        }
        
        private ILabel Label16 
	    {
            get 
            {
                return m_Label16;
            }
        }
        
        private ILabel Label17 
	    {
            get 
            {
                return m_Label17;
            }
        }
        
        private ILabel Label19 
	    {
            get 
            {
                return m_Label19;
            }
        }
        
        private ILabel Label20 
	    {
            get 
            {
                return m_Label20;
            }
        }
        
        private IButton Button7 
	    {
            get 
            {
                return m_Button7;
            }
        }
        
        private ILabel Label18 
	    {
            get 
            {
                return m_Label18;
            }
        }
        
        private IButton Button6 
	    {
            get 
            {
                return m_Button6;
            }
        }
        
        private ICheckBox CBUpdate 
	    {
            get 
            {
                return m_CBUpdate;
            }
        }
        
        private IButton BTImport 
	    {
            get 
            {
                return m_BTImport;
            }
        }
		#endregion
		#region ScreenTags
        /// <summary>
        /// Starts as the default wrapper so that Tag is never null before the host assigns a screen
        /// tag.
        /// </summary>
        private ScriptTagWrapper m_Tag = ScriptTagWrapper.Default;
        /// <summary>
        /// The setter only replaces the tag when the new wrapper's _Name differs from the current
        /// one. ScreenTagChanging is raised before the swap and ScreenTagChanged after it, so
        /// subscribers see the old value first and then the new one. Assigning a wrapper with the
        /// same name does nothing and raises no event.
        /// </summary>
        private ScriptTagWrapper Tag 
	    {
            get 
            {
                return m_Tag;
            }
            set 
            {
                if (m_Tag._Name != value._Name)
                {
                    OnScreenTagChanging("Tag");
                    m_Tag = value;
				    OnScreenTagChanged("Tag");
                }
            }
        }
        /// <summary>
        /// Matches the variable name case-insensitively against "TAG", so "tag", "Tag" and "TAG"
        /// all set the one screen tag. Any other name is ignored without error.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            if (varName.ToUpper() == "TAG")
            {
                Tag = tag;
            }
        }
        /// <summary>
        /// Uses the same case-insensitive match as setScreenTag. Any other name returns null, and
        /// getScreenTagValue relies on that null to fail.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            if (varName.ToUpper() == "TAG")
            {
                return Tag;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Turns a screen-tag expression into a runtime call string. Example: "#Tag.Value" splits
        /// into "#Tag" and "Value", the '#' is removed, Tag's _Name (say "Tags/Motor1") is cut to
        /// the part after its last '/', giving "Motor1". ".Value" is then appended and
        /// "Motor1.Value" is passed to NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] screenTagsList = { screenTagExpr };

                // Without a dot the expression stays one element and only the tag's short name is
                // normalised.
                if (screenTagExpr.Contains('.'))
                    screenTagsList = screenTagExpr.Split('.');

                // An unknown screen-tag name makes getScreenTag return null. Reading _Name on it
                // then throws, and the catch turns that into a null result.
                string tagValue = (getScreenTag(screenTagsList[0].Replace('#'.ToString(), ""))._Name.Split('/')).Last();

                // The remaining segments are added back in their original order, each with its own
                // leading dot, so member paths such as "A.B" survive.
                if (screenTagsList.Length > 1)
                    for (int i = 1; i < screenTagsList.Length; i++)
                    {
                        tagValue += "." + screenTagsList[i];
                    }

                return ScreenTagItem.NormalizeRuntimeCall(tagValue);
            }
            catch (Exception)
            {
            }
            // Reached only when an exception was swallowed. Callers therefore get null both for
            // unknown tags and for any failure during normalisation.
            return null;
        }
        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removes any copies of the handler that are already subscribed before adding it, so
        /// registering the same handler twice still leaves one subscription.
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
        /// Compares both the target method and the target object rather than delegate identity. A
        /// handler built again from the same instance method is therefore still found and removed.
        /// Every matching entry in the invocation list is removed, not just the first.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
			if (ScreenTagChanging != null)
			{
				Delegate[] _delegates = ScreenTagChanging.GetInvocationList();
				for (int i = 0; i < _delegates.Length; ++i)
				{
					if (_delegates[i].Method == handler.Method && _delegates[i].Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)_delegates[i];
					}
				}
			}
        }
        /// <summary>
        /// Does nothing when no handler is subscribed, so setting Tag before anyone registers
        /// raises nothing.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same de-duplication as RegisterOnScreenTagChanging, applied to the changed event.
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
        /// Same method-and-target matching as UnregisterOnScreenTagChanging, applied to the changed
        /// event.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
			if (ScreenTagChanged != null)
			{
				Delegate[] _delegates = ScreenTagChanged.GetInvocationList();
				for (int i = 0; i < _delegates.Length; ++i)
				{
					if (_delegates[i].Method == handler.Method && _delegates[i].Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)_delegates[i];
					}
				}
			}
        }
        /// <summary>
        /// Raised by the Tag setter only after the new wrapper has been stored, so a handler that
        /// reads Tag sees the new value.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }
		#endregion
		#region IDisposable interface
		/// <summary>
		/// Disposes each control and then the shared window, nulling every field after disposal.
		/// The null checks make a second call a no-op. Because the window is static, this also
		/// leaves other instances of the screen without a window.
		/// </summary>
		public void Dispose() {
			if( m_GroupBox2 != null ) {
				m_GroupBox2.Dispose();
				m_GroupBox2 = null;
			}
			if( m_GroupBox5 != null ) {
				m_GroupBox5.Dispose();
				m_GroupBox5 = null;
			}
			if( m_GroupBox3 != null ) {
				m_GroupBox3.Dispose();
				m_GroupBox3 = null;
			}
			if( m_GroupBox1 != null ) {
				m_GroupBox1.Dispose();
				m_GroupBox1 = null;
			}
			if( m_TBDriverName != null ) {
				m_TBDriverName.Dispose();
				m_TBDriverName = null;
			}
			if( m_Label1 != null ) {
				m_Label1.Dispose();
				m_Label1 = null;
			}
			if( m_CBRefreshTime != null ) {
				m_CBRefreshTime.Dispose();
				m_CBRefreshTime = null;
			}
			if( m_TBRefreshTime != null ) {
				m_TBRefreshTime.Dispose();
				m_TBRefreshTime = null;
			}
			if( m_CBTrigger != null ) {
				m_CBTrigger.Dispose();
				m_CBTrigger = null;
			}
			if( m_CmBCBTrigger != null ) {
				m_CmBCBTrigger.Dispose();
				m_CmBCBTrigger = null;
			}
			if( m_Button1 != null ) {
				m_Button1.Dispose();
				m_Button1 = null;
			}
			if( m_CmBDriverName != null ) {
				m_CmBDriverName.Dispose();
				m_CmBDriverName = null;
			}
			if( m_Label2 != null ) {
				m_Label2.Dispose();
				m_Label2 = null;
			}
			if( m_Button2 != null ) {
				m_Button2.Dispose();
				m_Button2 = null;
			}
			if( m_Label3 != null ) {
				m_Label3.Dispose();
				m_Label3 = null;
			}
			if( m_Label5 != null ) {
				m_Label5.Dispose();
				m_Label5 = null;
			}
			if( m_Label6 != null ) {
				m_Label6.Dispose();
				m_Label6 = null;
			}
			if( m_Button4 != null ) {
				m_Button4.Dispose();
				m_Button4 = null;
			}
			if( m_CmBTags != null ) {
				m_CmBTags.Dispose();
				m_CmBTags = null;
			}
			if( m_Label9 != null ) {
				m_Label9.Dispose();
				m_Label9 = null;
			}
			if( m_Button5 != null ) {
				m_Button5.Dispose();
				m_Button5 = null;
			}
			if( m_Label10 != null ) {
				m_Label10.Dispose();
				m_Label10 = null;
			}
			if( m_GroupBox4 != null ) {
				m_GroupBox4.Dispose();
				m_GroupBox4 = null;
			}
			if( m_CmBModel != null ) {
				m_CmBModel.Dispose();
				m_CmBModel = null;
			}
			if( m_Label12 != null ) {
				m_Label12.Dispose();
				m_Label12 = null;
			}
			if( m_Label13 != null ) {
				m_Label13.Dispose();
				m_Label13 = null;
			}
			if( m_TBHostIP != null ) {
				m_TBHostIP.Dispose();
				m_TBHostIP = null;
			}
			if( m_CBTagChanged != null ) {
				m_CBTagChanged.Dispose();
				m_CBTagChanged = null;
			}
			if( m_Label15 != null ) {
				m_Label15.Dispose();
				m_Label15 = null;
			}
			if( m_Label4 != null ) {
				m_Label4.Dispose();
				m_Label4 = null;
			}
			if( m_CmBTagTP != null ) {
				m_CmBTagTP.Dispose();
				m_CmBTagTP = null;
			}
			if( m_Label7 != null ) {
				m_Label7.Dispose();
				m_Label7 = null;
			}
			if( m_TBAddress != null ) {
				m_TBAddress.Dispose();
				m_TBAddress = null;
			}
			if( m_Label8 != null ) {
				m_Label8.Dispose();
				m_Label8 = null;
			}
			if( m_Image2 != null ) {
				m_Image2.Dispose();
				m_Image2 = null;
			}
			if( m_Button3 != null ) {
				m_Button3.Dispose();
				m_Button3 = null;
			}
			if( m_TBTimeout != null ) {
				m_TBTimeout.Dispose();
				m_TBTimeout = null;
			}
			if( m_LbDriverName != null ) {
				m_LbDriverName.Dispose();
				m_LbDriverName = null;
			}
			if( m_GroupBox6 != null ) {
				m_GroupBox6.Dispose();
				m_GroupBox6 = null;
			}
			if( m_Button8 != null ) {
				m_Button8.Dispose();
				m_Button8 = null;
			}
			if( m_Label14 != null ) {
				m_Label14.Dispose();
				m_Label14 = null;
			}
			if( m_CmBInsertedTags != null ) {
				m_CmBInsertedTags.Dispose();
				m_CmBInsertedTags = null;
			}
			if( m_TBInsertedAddress != null ) {
				m_TBInsertedAddress.Dispose();
				m_TBInsertedAddress = null;
			}
			if( m_CmBInsertedTagTP != null ) {
				m_CmBInsertedTagTP.Dispose();
				m_CmBInsertedTagTP = null;
			}
			if( m_Button9 != null ) {
				m_Button9.Dispose();
				m_Button9 = null;
			}
			if( m_Label16 != null ) {
				m_Label16.Dispose();
				m_Label16 = null;
			}
			if( m_Label17 != null ) {
				m_Label17.Dispose();
				m_Label17 = null;
			}
			if( m_Label19 != null ) {
				m_Label19.Dispose();
				m_Label19 = null;
			}
			if( m_Label20 != null ) {
				m_Label20.Dispose();
				m_Label20 = null;
			}
			if( m_Button7 != null ) {
				m_Button7.Dispose();
				m_Button7 = null;
			}
			if( m_Label18 != null ) {
				m_Label18.Dispose();
				m_Label18 = null;
			}
			if( m_Button6 != null ) {
				m_Button6.Dispose();
				m_Button6 = null;
			}
			if( m_CBUpdate != null ) {
				m_CBUpdate.Dispose();
				m_CBUpdate = null;
			}
			if( m_BTImport != null ) {
				m_BTImport.Dispose();
				m_BTImport = null;
			}
			// The window is released last, after all of the controls it holds.
			if(m_oWindow != null) {
				m_oWindow.Dispose();
				m_oWindow = null;
			}
		}
		#endregion
		#region IDocumentLogic Members
		#region Document
        /// <summary>
        /// Prepares the form when the screen opens. It sets the driver family label, default
        /// connection values, and the tag type and model lists. It fills the trigger and tag lists
        /// from the project's tags, lists the existing driver files, and preselects a driver and
        /// tag when a screen tag is bound. Document must already have been set.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)

        {
            // Every later handler reads this label as the driver family name, so it also sets the
            // folder searched for driver files.
            LbDriverName.Text = "Allen-Bradley";

          SVApplications.Output("Open: " + LbDriverName.Text);

            string myLbDriverName = "" + LbDriverName.Text;

            // Defaults shown until a driver is chosen. The refresh and timeout boxes hold plain
            // integers, which Button1 and Button2 later parse or pass on as text.
            TBHostIP.Text = "127.0.0.1,0,1";
            TBRefreshTime.Text = "1000";
            CBRefreshTime.IsChecked = true;
            CBTagChanged.IsChecked = true;
            TBTimeout.Text = "10000";

            CmBTagTP.InsertItem("BOOL");
            CmBTagTP.InsertItem("SINT");
            CmBTagTP.InsertItem("INT");
            CmBTagTP.InsertItem("DINT");
            CmBTagTP.InsertItem("REAL");
            CmBTagTP.InsertItem("STRING");
            CmBTagTP.InsertItem("LINT");
            CmBTagTP.InsertItem("USINT");
            CmBTagTP.InsertItem("UINT");
            CmBTagTP.InsertItem("UDINT");
            CmBTagTP.InsertItem("ULINT");
            CmBTagTP.InsertItem("LREAL");
            CmBTagTP.InsertItem("DWORD");

            CmBModel.InsertItem("ControlLogix");
            CmBModel.InsertItem("Micro800");
            CmBModel.InsertItem("PLC5");
            CmBModel.InsertItem("SLC500");
            CmBModel.InsertItem("MicroLogix");
            // Index 0 is the first model. This index, as a string, is what Button1 and Button7
            // send as the "Model" parameter, and CmBDriverName_SelectionChanged restores it from
            // the stored header.
            CmBModel.SelectedIndex = 0;

            // The inserted-tag type list is given the same items as the new-tag type list, so both
            // offer the same types.
            CmBInsertedTagTP.Items = CmBTagTP.Items;

            // A filter on Name with the single pattern "*" is used to fetch every tag name from
            // each tag collection.
            Dictionary<String, List<string>> tagfilter = new Dictionary<string, List<string>>();
            List<string> fullname = new List<string>();
            fullname.Add("*");
            tagfilter.Add("Name", fullname);
            // The read-trigger list gets ordinary tags and then system tags, in that order. The
            // list of tags that can be added to a driver gets only ordinary tags.
            foreach (string tagName in SVTags.Filter("Tags", tagfilter,false))
            {
                CmBCBTrigger.InsertItem(tagName);
            }
            foreach (string tagName in SVTags.Filter("SystemTags", tagfilter, false))
            {
                CmBCBTrigger.InsertItem(tagName);
            }
            foreach (string tagName in SVTags.Filter("Tags", tagfilter, false))
            {
                CmBTags.InsertItem(tagName);
            }

            int index;
            // Clears and refills the driver list from files in the project's Driver subfolder for
            // this family. Example: "Line1.drv" lists as "Line1". A file starting with ".drv"
            // (index 0) or not containing it (index -1) is skipped.
            CmBDriverName.RemoveAllItems();
            foreach (string fileName in SVFile.FindFilesName(SVApplications.ProjectPath() + "\\Driver\\" + myLbDriverName, null))
            {
                index = fileName.IndexOf(".drv");
                if (index > 0)
                {
                    CmBDriverName.InsertItem(fileName.Substring(0, index));
                }
            }
            // Selects the first driver. If the Driver folder holds no driver files, the list is
            // empty at this point.
            CmBDriverName.SelectedIndex = 0;

            // Only when a screen tag with a non-empty name is bound does the form try to jump to
            // that tag's driver and tag.
            if (Tag.GetMember(".Name").Value != "")
            {
                // The second entry of the communication info is read as a path whose text after
                // the first backslash is the driver name. For example, "Group\Line1" selects
                // driver "Line1". Info with fewer than two entries, or with no backslash after
                // position 0, leaves the selection unchanged.
                List<string> tagCommunication = SVTags.GetCommunicationInfo((string)Tag.GetMember(".Name").Value);
                if (tagCommunication.Count > 1)
                {
                    index = 0;
                    index = tagCommunication[1].IndexOf("\\");
                    if (index > 0)
                    {
                        string drivername = tagCommunication[1].Substring(index + 1);
                        CmBDriverName.SelectedText = drivername;
                        // The tag list shows short tag names, so the full name is reduced with
                        // GetSingleName before being selected.
                        CmBInsertedTags.SelectedText = SVTagsUF.GetSingleName((string)Tag.GetMember(".Name").Value);
                    }
                }
            }
        }

        /// <summary>
        /// Reports the tags this screen subscribes to for this group. The array is empty, so
        /// nothing is subscribed here.
        /// </summary>
        public ITagProperty[] GetTagsb4517738_0665_4bf9_8a99_f87cc2a00209()
        {
            var tagProps = new ITagProperty[0];
            return tagProps;
        }

        /// <summary>
        /// Reports the screen tag's Name member for subscription. If the lookup throws, the slot
        /// stays null and the one-element array is still returned.
        /// </summary>
        public ITagProperty[] GetScreenTagsb4517738_0665_4bf9_8a99_f87cc2a00209()
        {
            var tagProps = new ITagProperty[1];
            try { tagProps[0] = Tag.GetMember(".Name").GetSubscribedProperty(); }
        catch(Exception) { }
            return tagProps;
        }
        /// <summary>
        /// Restarts the driver engine only when an earlier edit has checked CBUpdate. Handlers that
        /// leave it unchecked have no restart on close.
        /// </summary>
        public void OnClose(ILogicalUnit sender)
        {
            if (CBUpdate.IsChecked) SVApplications.RestartEngine("Driver");
        }
        /// <summary>
        /// Creates a new driver named by TBDriverName with the host, timeout and model index as
        /// parameters. It then rebuilds the driver list and applies the refresh, write-on-change
        /// and trigger settings to the new driver by name. Each step writes "ok" or "*" into its
        /// own status label (Label3, Label5, Label4, Label6).
        /// </summary>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            Dictionary<String, String> ParamList = new Dictionary<string, string>();
            ParamList.Add("Ip", TBHostIP.Text);
            ParamList.Add("Timeout", TBTimeout.Text);
            // The model is sent as the list index, not as its text. The first entry gives "0".
            ParamList.Add("Model", CmBModel.SelectedIndex.ToString());

            bool ret = SVDrivers.Create(TBDriverName.Text, "Allen-Bradley", ParamList);
            if (ret) Label3.Text = "ok";
            else Label3.Text = "*";
          SVApplications.Output("Creating a new Allen-Bradley Driver: " + TBDriverName.Text + " Model: " + CmBModel.SelectedIndex.ToString() + " Timeout: " + TBTimeout.Text + " ret:" + ret);

            // The list is rebuilt from disk so that the driver just created appears in it. Without
            // this, the later SelectedText assignment would have no entry to select.
            int index;
            CmBDriverName.RemoveAllItems();
            foreach (string fileName in SVFile.FindFilesName(SVApplications.ProjectPath() + "\\Driver\\Allen-Bradley", null))
            {
                index = fileName.IndexOf(".drv");
                if (index > 0)
                {
                    CmBDriverName.InsertItem(fileName.Substring(0, index));
                }
            }

            int refreshTime;
            // TryParse short-circuits the call. Refresh text such as "1s" gives false without
            // touching the driver, and Label5 shows "*".
            ret = int.TryParse(TBRefreshTime.Text, out refreshTime) && SVDrivers.SetRefreshTimeOnRead(TBDriverName.Text, "Allen-Bradley", CBRefreshTime.IsChecked, refreshTime);
          SVApplications.Output("Updating Allen-Bradley Driver: (Read Refresh Time): " + CBRefreshTime.IsChecked.ToString() + " ret: " + ret);
            if (ret) Label5.Text = "ok";
            else Label5.Text = "*";

            ret = SVDrivers.SetTagChangedOnWrite(TBDriverName.Text, "Allen-Bradley", CBTagChanged.IsChecked);
            SVApplications.Output("Updating Allen-Bradley Driver: (Write On tag Change): " + CBTagChanged.IsChecked.ToString() + " ret: " + ret);
            if (ret) Label4.Text = "ok";
            else Label4.Text = "*";

            // The trigger tag is taken from the selected text even when CBTrigger is unchecked,
            // together with the flag.
            ret = SVDrivers.SetTriggerOnRead(TBDriverName.Text, "Allen-Bradley", CBTrigger.IsChecked, CmBCBTrigger.SelectedText);
            SVApplications.Output("Updating Allen-Bradley Driver: (Read Trigger): " + CBTrigger.IsChecked.ToString() + " ret: " + ret);
            if (ret) Label6.Text = "ok";
            else Label6.Text = "*";

            // Selects the newly created driver before the name box is cleared for the next entry.
            CmBDriverName.SelectedText = TBDriverName.Text;
            TBDriverName.Text = "";
        }        
        /// <summary>
        /// Loads the selected driver's stored header and tag list into the form. The header is read
        /// by position: 1 host, 2 timeout, 3 model index, 5 and 6 trigger flag and tag, 7 and 8
        /// refresh flag and time, 11 write-on-change flag. A header with fewer than 12 entries or a
        /// non-numeric entry 3 throws here.
        /// </summary>
        public void CmBDriverName_SelectionChanged(ILogicalUnit sender)
        {
            string myLbDriverName = "" + LbDriverName.Text;



          SVApplications.Output("Sel Change: " + myLbDriverName);
            List<string> DriverHeader = SVDrivers.GetDriverHeader(CmBDriverName.SelectedText, myLbDriverName);
            // Writes each header entry with its index to the output, which shows the positional
            // layout read below.
            for (int i = 0; i < DriverHeader.Count; i++) 
              SVApplications.Output(i.ToString() + " : " + DriverHeader[i]);
            TBHostIP.Text = DriverHeader[1];
            TBTimeout.Text = DriverHeader[2];
            CmBModel.SelectedIndex = int.Parse(DriverHeader[3]);
            // The flags are compared with the exact lowercase text "true", so any other spelling
            // such as "True" counts as off.
            if (DriverHeader[5] == "true")
            {
                CBTrigger.IsChecked = true;
                CmBCBTrigger.SelectedText = DriverHeader[6];
            }
            else
            {
                CBTrigger.IsChecked = false; 
                // Index -1 clears the trigger selection so that no stale trigger tag is saved back
                // by Button2.
                CmBCBTrigger.SelectedIndex = -1;
            }
            if (DriverHeader[7] == "true")
            {
                CBRefreshTime.IsChecked = true;
                TBRefreshTime.Text = DriverHeader[8];
            }
            else
            {
                CBRefreshTime.IsChecked = false; 
                // With refresh off, the box falls back to the same 1000 default set on open, so
                // the save handlers still receive a number.
                TBRefreshTime.Text = "1000";
            }

            if (DriverHeader[11] == "true")
            {
                CBTagChanged.IsChecked = true; 
            }
            else
            {
                CBTagChanged.IsChecked = false;
            }

            // Each driver tag entry is cut after its first '/'. For example, "Group/Motor1" lists
            // as "Motor1", and an entry without '/' gives IndexOf -1, so Substring(0) keeps it
            // whole.
            List<string> DriverTags = SVDrivers.GetDriverTagsList(CmBDriverName.SelectedText, myLbDriverName);
            CmBInsertedTags.RemoveAllItems();
            for (int i = 0; i < DriverTags.Count; i++)
            {
                int index = DriverTags[i].IndexOf("/");
                string vname = DriverTags[i].Substring(index + 1);
                CmBInsertedTags.InsertItem(vname);
            }
            // Selects the first bound tag. When the driver has no tags, the list is empty here.
            CmBInsertedTags.SelectedIndex = 0;
        }
        /// <summary>
        /// Saves the trigger, write-on-change and refresh settings to the driver selected in the
        /// list. The order mirrors Button1 but runs in reverse, and each result goes to the same
        /// status label Button1 uses.
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            bool ret = SVDrivers.SetTriggerOnRead(
                CmBDriverName.SelectedText, "Allen-Bradley",                 CBTrigger.IsChecked, CmBCBTrigger.SelectedText);
                SVApplications.Output("Updating Allen-Bradley Driver: (Read Trigger): " + CBTrigger.IsChecked.ToString() + " ret: " + ret);
            if (ret) Label6.Text = "ok";
            else Label6.Text = "*";

            ret = SVDrivers.SetTagChangedOnWrite(
                CmBDriverName.SelectedText, "Allen-Bradley",                 CBTagChanged.IsChecked);
                SVApplications.Output("Updating Allen-Bradley Driver: (Write On tag Change): " + CBTagChanged.IsChecked.ToString() + " ret: " + ret);
            if (ret) Label4.Text = "ok";
            else Label4.Text = "*";

            int refreshTime;
            // As in Button1, a non-numeric refresh box stops before the driver call and reports
            // "*".
            ret = int.TryParse(TBRefreshTime.Text, out refreshTime) && SVDrivers.SetRefreshTimeOnRead(
                CmBDriverName.SelectedText, "Allen-Bradley",                 CBRefreshTime.IsChecked, refreshTime);
                SVApplications.Output("Updating Allen-Bradley Driver: (Read Refresh Time): " + CBRefreshTime.IsChecked.ToString() + " ret: " + ret);
            if (ret) Label5.Text = "ok";
            else Label5.Text = "*";

            // Marks the driver as changed so that OnClose restarts the driver engine.
            CBUpdate.IsChecked = true;
        }
        /// <summary>
        /// Asks for confirmation first, and only on Yes deletes the selected driver. It then
        /// rebuilds the list from disk and selects the first remaining driver. Any other answer
        /// leaves everything unchanged.
        /// </summary>
        public void Button4_MouseUp(ILogicalUnit sender)
        {
            if (
System.Windows.Forms.MessageBox.Show("Are you sure you want to delete " + CmBDriverName.SelectedText + "?", "Deleting Driver Group", System.Windows.Forms.MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.Yes) {
                // The deletion result is only written to the output. No status label is updated
                // and CBUpdate stays as it was.
                bool ret = SVDrivers.Delete(CmBDriverName.SelectedText, "Allen-Bradley");

              SVApplications.Output("Deleting a Allen-Bradley Driver: " + CmBDriverName.SelectedText + " " + ret);

                int index;

                CmBDriverName.RemoveAllItems();
                foreach (string fileName in SVFile.FindFilesName(SVApplications.ProjectPath() + "\\Driver\\Allen-Bradley", null))
                {
                    index = fileName.IndexOf(".drv");
                    if (index > 0)
                 {
                        CmBDriverName.InsertItem(fileName.Substring(0, index));
                    }
                }
                CmBDriverName.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Binds the tag chosen in CmBTags to the selected driver with the address and type from
        /// the form. It first removes the tag's existing communication binding and waits 100 ms
        /// before appending. The driver is then reselected so the form reloads its tag list.
        /// </summary>
        public void Button5_MouseUp(ILogicalUnit sender)
        {
            string myLbDriverName;
            myLbDriverName = LbDriverName.Text;


            bool ret;

            Dictionary<String, String> ParamList = new Dictionary<string, string>();
            ParamList.Add("Address", TBAddress.Text);
            ParamList.Add("TagType", CmBTagTP.SelectedText);
            // A quantity of "1" and an empty simulation type index are sent with every tag added
            // from this screen.
            ParamList.Add("SimulationTypeIndex", "");
            ParamList.Add("Quantity", "1");

            // Clearing the old binding first means a tag already attached to another driver is
            // moved here rather than attached twice.
            SVTags.RemoveTagCommunication(CmBTags.SelectedText);
            SVApplications.Sleep(100);
            ret = SVDrivers.AppendTags(CmBDriverName.SelectedText, myLbDriverName, CmBTags.SelectedText, ParamList);
          SVApplications.Output("Add Tag on " + myLbDriverName + " Driver : " + CmBTags.SelectedText + " ret: " + ret);
            if (ret) Label10.Text = "ok";
            else Label10.Text = "*";

            int index;
            // The index is cleared and restored rather than left as it is, so the selection counts
            // as a change even though the same driver stays selected.
            index = CmBDriverName.SelectedIndex;
            CmBDriverName.SelectedIndex = -1;
            CmBDriverName.SelectedIndex = index;

            CBUpdate.IsChecked = true;
        }

        /// <summary>
        /// Shows the import button only for the second model entry. The first entry and every other
        /// model hide it.
        /// </summary>
        public void CmBModel_SelectionChanged(ILogicalUnit sender)
        {
            SVApplications.Output("Combo Model Driver AB Change Selection");
            if (CmBModel.SelectedText == "ControlLogix")
            {
                BTImport.IsVisible = false;
                return;
            }
            if (CmBModel.SelectedText == "Micro800")
            {
                BTImport.IsVisible = true;
                return;
            }
            BTImport.IsVisible = false;
        }

        /// <summary>
        /// Removes the tag selected in CmBInsertedTags from the selected driver, reports the result
        /// in Label14, and reselects the driver the same way as Button5 to reload the form.
        /// </summary>
        public void Button8_MouseUp(ILogicalUnit sender)
        {
            string myLbDriverName;
            myLbDriverName = LbDriverName.Text;


            bool ret = SVDrivers.RemoveTags(
                CmBDriverName.SelectedText, myLbDriverName, CmBInsertedTags.SelectedText);
                SVApplications.Output("Remove Tag from " + myLbDriverName + " Driver: " + CmBDriverName.SelectedText + " ret: " + ret);
            if (ret) Label14.Text = "ok";
            else Label14.Text = "*";

            int index;
            index = CmBDriverName.SelectedIndex;
            CmBDriverName.SelectedIndex = -1;
            CmBDriverName.SelectedIndex = index;
            CBUpdate.IsChecked = true;
        }

        /// <summary>
        /// Fills the address and type boxes from the selected tag's communication info, reading
        /// entry 2 as the address and entry 3 as the type. Info with fewer than four entries throws
        /// here.
        /// </summary>
        public void CmBInsertedTags_SelectionChanged(ILogicalUnit sender)
        {
            List<string> tagCommunication = SVTags.GetCommunicationInfo(CmBInsertedTags.SelectedText);
            
            TBInsertedAddress.Text = tagCommunication[2];
            CmBInsertedTagTP.SelectedText = tagCommunication[3];
        }

        /// <summary>
        /// Rewrites an existing binding with the edited address and type. The tag is removed from
        /// the driver, the handler waits 100 ms, and the tag is appended again under the same name.
        /// Only the append result is shown, in Label16.
        /// </summary>
        public void Button9_MouseUp(ILogicalUnit sender)
        {
            string myLbDriverName;
            myLbDriverName = LbDriverName.Text;


            bool ret;

            Dictionary<String, String> ParamList = new Dictionary<string, string>();
            ParamList.Add("Address", TBInsertedAddress.Text);
            ParamList.Add("TagType", CmBInsertedTagTP.SelectedText);

            // The removal result is not checked, so the append runs even if the removal failed.
            SVDrivers.RemoveTags(CmBDriverName.SelectedText, myLbDriverName, CmBInsertedTags.SelectedText);
            SVApplications.Sleep(100);
            
            ret=SVDrivers.AppendTags(CmBDriverName.SelectedText, myLbDriverName, CmBInsertedTags.SelectedText, ParamList);
          SVApplications.Output("Add Tag on " + myLbDriverName + " Driver : " + CmBInsertedTags.SelectedText + " ret: " + ret);
            if (ret) Label16.Text = "ok";
            else Label16.Text = "*";

            int index;
            index = CmBDriverName.SelectedIndex;
            CmBDriverName.SelectedIndex = -1;
            CmBDriverName.SelectedIndex = index;
            CBUpdate.IsChecked = true;
        }

        /// <summary>
        /// Writes host, timeout and model index into the selected driver's header. SetDriverHeaders
        /// returns an integer: 0 shows "ok", and any other value is shown as its number in Label18.
        /// </summary>
        public void Button7_MouseUp(ILogicalUnit sender)
        {
            Dictionary<String, String> ParamList = new Dictionary<string, string>();
            ParamList.Add("Ip", TBHostIP.Text);
            ParamList.Add("Timeout", TBTimeout.Text);
            ParamList.Add("Model", CmBModel.SelectedIndex.ToString());

            int ret = SVDrivers.SetDriverHeaders(CmBDriverName.SelectedText, LbDriverName.Text, ParamList);
            if (ret == 0) Label18.Text = "ok";
            else Label18.Text = ret.ToString();
            CBUpdate.IsChecked = true;
        }

        /// <summary>
        /// Opens a parameter screen chosen by the selected tag's value type: numeric, boolean, or
        /// string and date-time. The three checks are separate ifs, so each true test opens its own
        /// screen.
        /// </summary>
        public void Button6_MouseUp(ILogicalUnit sender)
        {
            if (SVTagsUF.IsNumeric(CmBInsertedTags.SelectedText)) SVGraphics.Open("ScrTemplates\\ScrSetTagParameters", CmBInsertedTags.SelectedText);
            if (SVTagsUF.IsBoolean(CmBInsertedTags.SelectedText)) SVGraphics.Open("ScrTemplates\\ScrSetTagBoolParameters", CmBInsertedTags.SelectedText);
            if (SVTagsUF.IsStringOrDateTime(CmBInsertedTags.SelectedText)) SVGraphics.Open("ScrTemplates\\ScrSetTagStringDTParameters", CmBInsertedTags.SelectedText);
        }

        /// <summary>
        /// Runs for the first two model entries only. It stores host plus "_" plus driver name in
        /// the viewer tag's value script, then runs the import executable from the project's
        /// ABImport folder with three quoted arguments: host, model code and folder. It waits for
        /// the executable to exit and then opens the follow-up template screen.
        /// </summary>
        public void BTImport_MouseUp(ILogicalUnit sender)
        {
            if (CmBModel.SelectedText == "ControlLogix" || (CmBModel.SelectedText == "Micro800"))
            {
                string myModel = "";
                // The model code is "0" for the first entry and "4" for the second. These are not
                // the list indices used elsewhere on this screen.
                if (CmBModel.SelectedText == "ControlLogix") myModel = "0";
                if (CmBModel.SelectedText == "Micro800") myModel = "4";
                ViewerTagManager.GetTagProperty("AB_IP;0", true).ValueScript = TBHostIP.Text + "_" + CmBDriverName.SelectedText;
                // Quotes are removed from the host so that it cannot break its own quoted
                // argument. Example: host plc1 with the second model gives "plc1" "4" followed by
                // the quoted folder path.
                string hostArg = (TBHostIP.Text ?? "").Replace("\"", "");
                string param = "\"" + hostArg+"\"";
                param += " \"" + myModel + "\"";
                // The doubled backslash keeps the closing quote from being escaped.
                param += " \"" + SVApplications.ProjectPath() + "ABImport\\\\\"";
                string exepath = SVApplications.ProjectPath() + "ABImport\\CSharp DotNetCore.exe";
                SVApplications.Output(exepath);
                SVApplications.Output(param);
                // Blocks until the external import finishes, so the next screen opens only after
                // the import has had its chance to write its results.
                SVApplications.RunAndWait(exepath, param);
                SVGraphics.Open("ScrTemplates\\ScrCreateDrvABTpl02");
            }
        }
        #endregion Document

        #region SRT_Code
        /// <summary>
        /// Reports the viewer tag whose value script BTImport sets. If the lookup throws, the
        /// one-element array is returned with a null slot.
        /// </summary>
        public ITagProperty[] GetTagsd59ee5a7_306f_4872_b4ce_7865996c0382()
        {
            var tagProps = new ITagProperty[1];
            try { tagProps[0] = ViewerTagManager.GetTagProperty("AB_IP;0", true); }
            catch (Exception) { }
            return tagProps;
        }

        /// <summary>
        /// Returns an empty array, so no screen tags are reported for this group.
        /// </summary>
        public ITagProperty[] GetScreenTagsd59ee5a7_306f_4872_b4ce_7865996c0382()
        {
            var tagProps = new ITagProperty[0];
            return tagProps;
        }

        /// <summary>
        /// Each of the following handlers only forwards a fixed service name to RunServiceClient
        /// and does nothing else. The name matches the handler's own.
        /// </summary>
        public void CreateDir(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("CreateDir");




        }

        /// <summary>
        /// Forwards "DeleteAllFiles" to the service client.
        /// </summary>
        public void DeleteAllFiles(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAllFiles");




        }

        /// <summary>
        /// Forwards "DeleteAuxScreen" to the service client.
        /// </summary>
        public void DeleteAuxScreen(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteAuxScreen");




        }

        /// <summary>
        /// Forwards "DeleteFile" to the service client.
        /// </summary>
        public void DeleteFile(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteFile");




        }

        /// <summary>
        /// Forwards "DeleteScreen" to the service client.
        /// </summary>
        public void DeleteScreen(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("DeleteScreen");




        }

        /// <summary>
        /// Forwards "GetDir" to the service client.
        /// </summary>
        public void GetDir(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetDir");




        }

        /// <summary>
        /// Forwards "GetFileNames" to the service client.
        /// </summary>
        public void GetFileNames(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetFileNames");




        }

        /// <summary>
        /// Forwards "GetScreenNames" to the service client.
        /// </summary>
        public void GetScreenNames(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("GetScreenNames");




        }

        /// <summary>
        /// Forwards "SaveAuxScreen" to the service client.
        /// </summary>
        public void SaveAuxScreen(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveAuxScreen");




        }

        /// <summary>
        /// Forwards "SaveScreen" to the service client.
        /// </summary>
        public void SaveScreen(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("SaveScreen");




        }

        /// <summary>
        /// Forwards "Sleep500" to the service client.
        /// </summary>
        public void Sleep500(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Sleep500");




        }

        /// <summary>
        /// Forwards "Startup" to the service client.
        /// </summary>
        public void Startup(ILogicalUnit sender)

        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");




        }
        #endregion SRT_Code
        #endregion
    }
}

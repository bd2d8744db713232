/*
 * Code-behind logic for a screen with one Boolean screen tag, three buttons and two labels. The
 * host assigns Document first, which caches the window and the named graphic objects, and binds
 * the tag through setScreenTag. Each numbered Func____ method returns one displayed value: either
 * a caption looked up in LanguageRuntime or the current tagBool value. Its GetTags and
 * GetScreenTags companions, which share the same suffix, list the tags that value depends on.
 * Button5 holds the tag true only while pressed, and Button2 inverts it on each press. Replacing
 * the tag raises the ScreenTagChanging and ScreenTagChanged events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using Graphics;
using Graphics.Objects.ScriptObjects;
using LanguageEditor;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
	/// <summary>
	/// Implements IDisposable so the cached graphic objects are released when the screen closes.
	/// </summary>
	public class ScrBoolButtons : IDocumentLogic, IDisposable
    {
        #region GENERATED SOURCE CODE BY MACHINE CONFIG - MUST NOT EDIT
        
        #region COMMON PART
        /// <summary>
        /// Holds the bound screen tag, starting from ScriptTagWrapper.Default until setScreenTag
        /// supplies a real one; read and written only through the tagBool property.
        /// </summary>
        ScriptTagWrapper m_tagBool = ScriptTagWrapper.Default;
        /// <summary>
        /// Static, so every instance of this class shares one window reference; the latest Document
        /// assignment wins, and Dispose on any instance clears it for all.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb;
        #endregion

        public IGDocumentWrapper Document
        {
            set
            {
                // The graphic objects are looked up by name and cast directly; a missing name
                // leaves the field null (Dispose checks for that), while an object of another type
                // makes the cast throw InvalidCastException.
                m_oWindow = value.getWindow();
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
            }
        }

        #region WINDOW METHODS
        /// <summary>
	    /// Returns window object that current run-time screen has
	    /// </summary>
        private static IGWindow Window
		{
			// Returns null until Document has been assigned and again after Dispose.
			get
			{
				return m_oWindow;
			}
		}


        /// <summary>
        /// Returns window width
        /// </summary>
        private static double Width
        {
            get
            {
                // This and the other window wrappers below dereference m_oWindow directly, so they
                // throw NullReferenceException when no window is cached.
                return m_oWindow.Width;
            }
            set
            {
                m_oWindow.Width = value;
            }
        }

        /// <summary>
        /// Returns window height
        /// </summary>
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
        /// <summary>
        /// Returns window left position
        /// </summary>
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
        /// <summary>
        /// Returns window top position
        /// </summary>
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
        /// <summary>
        /// Returns window title
        /// </summary>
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
        /// Maximize window
        /// </summary>
        private static void Maximize()
        {
            m_oWindow.Maximize();
        }
        /// <summary>
        /// Minimize window
        /// </summary>
        private static void Minimize()
        {
            m_oWindow.Minimize();
        }
        /// <summary>
        /// Restore window
        /// </summary>
        private static void Restore()
        {
            m_oWindow.Restore();
        }
        /// <summary>
        /// Close window
        /// </summary>
        private static void Close()
        {
            m_oWindow.Close();
        }
        /// <summary>
        /// Print window
        /// </summary>
        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }
        #endregion // End: WINDOW METHODS

        #region SCREEN TAG METHODS
        /// <summary>
	    /// Sets screen tag
	    /// </summary>
	    public void setScreenTag(string varName, ScriptTagWrapper tag)
	    {
            // Matching ignores case, so "tagBool", "TAGBOOL" and "TagBool" all bind the same tag;
            // any other name is silently ignored, and a null varName throws.
            if (varName.ToUpper() == "TAGBOOL")
            {
                // Goes through the property setter so the changing and changed events fire, but
                // only when the new tag's _Name differs from the current one.
                tagBool = tag;
            }
	    }



	    /// <summary>
	    /// Returns the bound tag for the one name this screen knows (case-insensitive) and null for
	    /// every other name.
	    /// </summary>
	    public ScriptTagWrapper getScreenTag(string varName)
	    {
            if (varName.ToUpper() == "TAGBOOL")
            {
                return tagBool;
            }
		    return null;
	    }

        /// <summary>
        /// getScreenTagValue
        /// </summary>
        /// <param name="screenTagExpr">Example: TagInfo.Value</param>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Without a '.', the whole expression is treated as the tag alias with no member
                // path.
                string[] screenTagAndItemArray = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                    screenTagAndItemArray = screenTagExpr.Split('.');

                // Removes every '#' from the first segment, resolves the tag, and keeps only the
                // part of its _Name after the last '/'; e.g. "#tagBool.Value" with a tag named
                // "Area/Bool1" yields "Bool1". An unknown alias makes getScreenTag return null,
                // and the resulting NullReferenceException is swallowed below.
                string screenTagAlias = getScreenTag(screenTagAndItemArray[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();

                if (screenTagAndItemArray.Length > 1)
                {
                    // Reattaches the remaining segments, so the example above becomes
                    // "Bool1.Value" before normalization.
                    for (int nIndex = 1; nIndex < screenTagAndItemArray.Length; nIndex++)
                    {
                        screenTagAlias += ".";
                        screenTagAlias += screenTagAndItemArray[nIndex];
                    }
                }
                // The rebuilt expression is resolved by ScreenTagItem.NormalizeRuntimeCall.
                return ScreenTagItem.NormalizeRuntimeCall(screenTagAlias);
            }
            catch
            {

            }
            // Reached only when a step above threw, for example on an unknown alias, a null
            // expression or a failure in normalization.
            return null;
        }

        /// <summary>
	    /// Event fired when screen tag is changing
	    /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;
	    /// <summary>
	    /// Register 
	    /// </summary>
        /// <param name="handler">On screen tag changing handler</param>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // With no subscribers yet the handler is added directly; otherwise any existing copy
            // is removed first, so a handler is never registered twice.
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }
        /// <summary>
        /// Unregister
        /// </summary>
        /// <param name="handler">On screen tag changing handler</param>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so removing delegates inside this
                // loop does not disturb the iteration.
                foreach (Delegate del in ScreenTagChanging.GetInvocationList())
                {
                    // Compares method and target rather than delegate identity, so a freshly
                    // created delegate for the same instance method still matches and is removed.
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)del;
                    }
                }
            }
        }
        /// <summary>
        /// On screen tag changing
        /// </summary>
        /// <param name="screenTag">Screen tag</param>
        private void OnScreenTagChanging(string screenTag)
        {
            // Handlers receive the property name "tagBool", not the tag's own _Name.
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        /// <summary>
	    /// Event fired when screen tag is changed
	    /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
	    /// <summary>
	    /// Register 
	    /// </summary>
        /// <param name="handler">On screen tag changed handler</param>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            // Same de-duplication as RegisterOnScreenTagChanging: an existing registration of the
            // handler is removed before it is added again.
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }
        /// <summary>
        /// Unregister
        /// </summary>
        /// <param name="handler">On screen tag changed handler</param>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate del in ScreenTagChanged.GetInvocationList())
                {
                    // Equality on Method and Target removes every matching entry, including
                    // duplicates that were added elsewhere.
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)del;
                    }
                }
            }
        }
        /// <summary>
        /// On screen tag changed
        /// </summary>
        /// <param name="screenTag">Screen tag</param>
        private void OnScreenTagChanged(string screenTag)
        {
            // Raised after m_tagBool has already been replaced, so handlers reading tagBool see
            // the new tag.
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }
        #endregion // End: SCREEN TAG METHODS

        #region GRAPHICS OBJECTS PROPERTIES
        private IButton m_Button1;
        private ILabel m_Label1;
        private IButton m_Button5;
        private IButton m_Button2;
        private ILabel m_Label2;
        private IButton m_Button3;

        private IButton Button1
        {
            get { return m_Button1; }
        }
        private ILabel Label1
        {
            get { return m_Label1; }
        }
        private IButton Button5
        {
            get { return m_Button5; }
        }
        private IButton Button2
        {
            get { return m_Button2; }
        }
        private ILabel Label2
        {
            get { return m_Label2; }
        }
        private IButton Button3
        {
            get { return m_Button3; }
        }
        #endregion // End: Graphics objects properties


        #region SCREEN VARIABLE MANIPULATION
        /// <summary>
        /// Set ScreenTag - Tag Boolean
        /// </summary>
        private ScriptTagWrapper tagBool
        {
            get
            {
                return m_tagBool;
            }
            set
            {
                // Tags are compared by _Name only: assigning a different wrapper with the same
                // name keeps the old wrapper and raises no events, and a null value throws here.
                if (m_tagBool._Name != value._Name)
                {
                    // The order matters: changing fires while the old tag is still stored, and
                    // changed fires after the swap, so listeners can unsubscribe from the old tag
                    // and subscribe to the new one.
                    OnScreenTagChanging("tagBool");
                    m_tagBool = value;
                    OnScreenTagChanged("tagBool");
                }
            }
        }

        #endregion // Getters and setters


        #region GETTERS AND SETTERS

        /// <summary>
        /// Each object is disposed only if its lookup in Document succeeded. The shared window
        /// reference is dropped last, after which the window wrappers throw.
        /// </summary>
        public void Dispose()
        {
            if (Button1 != null)
            {
                Button1.Dispose();
            }
            if (Label1 != null)
            {
                Label1.Dispose();
            }
            if (Button5 != null)
            {
                Button5.Dispose();
            }
            if (Button2 != null)
            {
                Button2.Dispose();
            }
            if (Label2 != null)
            {
                Label2.Dispose();
            }
            if (Button3 != null)
            {
                Button3.Dispose();
            }
            m_oWindow = null;
        }

        /// <summary>
        /// Returns the translated caption "Toggle Button"; it depends on no tags, so both companion
        /// lists below are empty.
        /// </summary>
        public Object Func____18451936_2177_4091_bb00_6ca8d9e33b3d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return  LanguageRuntime.GetValue("Toggle Button");;
        }
        public ITagProperty[] GetTags18451936_2177_4091_bb00_6ca8d9e33b3d()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTags18451936_2177_4091_bb00_6ca8d9e33b3d()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }

        /// <summary>
        /// Returns the live tag value; its GetScreenTags companion reports the tag's subscribed
        /// property so the display can be refreshed when the tag changes.
        /// </summary>
        public Object Func____5702a058_0dc5_47e0_9da1_0dae6fe9e55d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return  tagBool.Value;;
        }
        public ITagProperty[] GetTags5702a058_0dc5_47e0_9da1_0dae6fe9e55d()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTags5702a058_0dc5_47e0_9da1_0dae6fe9e55d()
        {
            var tags = new List<ITagProperty>();
            // Unlike the array-based lists further down, a failure in GetSubscribedProperty
            // propagates to the caller here.
            tags.Add(tagBool.GetSubscribedProperty());
            return tags.ToArray();
        }

        public Object Func____01105844_fa5d_4ed2_b089_ec15bbf91106(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return  tagBool.Value;;
        }
        public ITagProperty[] GetTags01105844_fa5d_4ed2_b089_ec15bbf91106()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTags01105844_fa5d_4ed2_b089_ec15bbf91106()
        {
            var tags = new List<ITagProperty>();
            tags.Add(tagBool.GetSubscribedProperty());
            return tags.ToArray();
        }

        public Object Func____21369a6a_d712_468b_82b3_2e02abcaba19(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return  tagBool.Value;;
        }
        public ITagProperty[] GetTags21369a6a_d712_468b_82b3_2e02abcaba19()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTags21369a6a_d712_468b_82b3_2e02abcaba19()
        {
            var tags = new List<ITagProperty>();
            tags.Add(tagBool.GetSubscribedProperty());
            return tags.ToArray();
        }

        /// <summary>
        /// Together with Button5_MouseUp this gives momentary behaviour: the tag is true only
        /// between press and release.
        /// </summary>
        public void Button5_MouseDown(ILogicalUnit sender)
        {
                                tagBool.Value = true;
                        }
        public ITagProperty[] GetTags046a1cc3_468f_4da1_b49c_3ab0aa2321b8()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTags046a1cc3_468f_4da1_b49c_3ab0aa2321b8()
        {
            // A fixed one-slot array: if GetSubscribedProperty throws, the exception is swallowed
            // and the slot stays null, so callers may receive an array holding one null entry.
            var tags = new ITagProperty[1];
            try {
                tags[0] = tagBool.GetSubscribedProperty();
            } catch (Exception) {
                
            }
            return tags;
        }

        /// <summary>
        /// Writes false unconditionally on release, whatever value the tag held before the press.
        /// </summary>
        public void Button5_MouseUp(ILogicalUnit sender)
        {
                                tagBool.Value = false;
                        }
        public ITagProperty[] GetTagsaa924916_319f_4d7e_a70d_f79915145d21()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTagsaa924916_319f_4d7e_a70d_f79915145d21()
        {
            var tags = new ITagProperty[1];
            try {
                tags[0] = tagBool.GetSubscribedProperty();
            } catch (Exception) {
                
            }
            return tags;
        }

        /// <summary>
        /// Caption text for the momentary button's description, taken from LanguageRuntime.
        /// </summary>
        public Object Func____e1b912c7_87a8_48b6_b888_9271cf26f0e0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return  LanguageRuntime.GetValue("Script: On Down/On Up");;
        }
        public ITagProperty[] GetTagse1b912c7_87a8_48b6_b888_9271cf26f0e0()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTagse1b912c7_87a8_48b6_b888_9271cf26f0e0()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }

        /// <summary>
        /// Reads the current value and writes its inverse, so true becomes false and false becomes
        /// true; the unboxing cast throws if the value is null or not a boxed bool.
        /// </summary>
        public void Button2_MouseDown(ILogicalUnit sender)
        {
                                tagBool.Value = !(bool)tagBool.Value;
                        }
        public ITagProperty[] GetTagsc0bf8cc6_2c17_40d3_98a6_4340df25b821()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTagsc0bf8cc6_2c17_40d3_98a6_4340df25b821()
        {
            // Same one-slot pattern as the Button5 handlers: the slot is left null if the
            // subscription lookup fails.
            var tags = new ITagProperty[1];
            try {
                tags[0] = tagBool.GetSubscribedProperty();
            } catch (Exception) {
                
            }
            return tags;
        }

        public Object Func____90d84dd9_e0d9_44ee_b5c3_59ad48764484(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            Kernel.Helpers.RuntimeLogger.Log(ConfigSuite.ProjectSettings.LogLevel.MessageSeverity.Warning, Kernel.Messages.RuntimeSource.Graphics, "The function 'Func____90d84dd9_e0d9_44ee_b5c3_59ad48764484' in 'ScrBoolButtons' has compilation errors");
            return "";
        }
        public ITagProperty[] GetTags90d84dd9_e0d9_44ee_b5c3_59ad48764484()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTags90d84dd9_e0d9_44ee_b5c3_59ad48764484()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }

        /// <summary>
        /// Caption text placed before the displayed tag value.
        /// </summary>
        public Object Func____a9d44aba_f4f2_4256_b912_cb37fa28e3f0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return  LanguageRuntime.GetValue("Tag Boolean:");;
        }
        public ITagProperty[] GetTagsa9d44aba_f4f2_4256_b912_cb37fa28e3f0()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTagsa9d44aba_f4f2_4256_b912_cb37fa28e3f0()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }

        /// <summary>
        /// Caption text describing the toggle button's action.
        /// </summary>
        public Object Func____4acf4abd_66e1_4b98_81f0_7b7ec3d1637b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return  LanguageRuntime.GetValue("Action: Toogle Tag");;
        }
        public ITagProperty[] GetTags4acf4abd_66e1_4b98_81f0_7b7ec3d1637b()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTags4acf4abd_66e1_4b98_81f0_7b7ec3d1637b()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }

        /// <summary>
        /// Another display of the live tag value, with the same subscription list as the other
        /// value functions.
        /// </summary>
        public Object Func____d71f6d69_7661_4161_9054_25f455ec7ea0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return  tagBool.Value;;
        }
        public ITagProperty[] GetTagsd71f6d69_7661_4161_9054_25f455ec7ea0()
        {
            var tags = new List<ITagProperty>();
            return tags.ToArray();
        }
        public ITagProperty[] GetScreenTagsd71f6d69_7661_4161_9054_25f455ec7ea0()
        {
            var tags = new List<ITagProperty>();
            tags.Add(tagBool.GetSubscribedProperty());
            return tags.ToArray();
        }

        /// <summary>
        /// Runs when the screen opens and starts the service client through RunServiceClientHelper,
        /// passing "Startup" as its argument.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
                            RunServiceClientHelper.RunServiceClient("Startup");
                        }

        #endregion
        
        #endregion
    }
}

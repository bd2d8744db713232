/*
 * Connects a screen document to code by looking up its named group box, labels and buttons when
 * the host assigns Document, and by wrapping the document's window in static helpers. It also
 * keeps two screen-tag change events whose registration methods hold at most one entry per handler
 * method and target. It resolves screen-tag expressions to runtime names, and builds per-GUID
 * dynamic tag triples that read fixed UPS and DEVICE tags at indices 0 to 3. Three user-script
 * handlers forward their own names to RunServiceClientHelper. Document must be set before any
 * window helper or widget property is used, because until then the backing fields are null.
 */
using System;
using System.Linq;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Here you can defined your UI event associated logical calls.
    /// Just fulfill the according event handlers.
    /// You place can place any helper functions or static fields here.
    /// </summary>
    public class SettingInfo : IDocumentLogic
    {

        /// <summary>
        /// Static, so every instance of this class shares one window reference, and each Document
        /// assignment replaces it; the window helpers below act on the window of whichever document
        /// was bound last.
        /// </summary>
        static IGWindow m_oWindow;
        /// <summary>
        /// The widget fields are per instance and stay null until the Document setter runs; after
        /// that they hold whatever the name lookups returned.
        /// </summary>
        IGroupbox m_GroupBox1;
        ILabel m_Label1;
        ILabel m_Label2;
        ILabel m_Label3;
        ILabel m_Label4;
        ILabel m_Label5;
        ILabel m_Label6;
        ILabel m_Label7;
        ILabel m_Label8;
        IButton m_Button4;
        IButton m_Button1;
        IButton m_Button2;
        IButton m_Button3;
        ILabel m_Label9;
        ILabel m_Label10;
        ILabel m_Label11;
        ILabel m_Label12;
        ILabel m_Label13;
        ILabel m_Label14;
        ILabel m_Label15;
        ILabel m_Label16;
        IButton m_Button5;
        IButton m_Button6;
        IButton m_Button7;
        IButton m_Button8;
        /// <summary>
        /// Write-only: the host assigns it, and nothing here reads the wrapper back. Each widget is
        /// looked up by its exact name string and cast to the expected interface; an object of
        /// another type makes the cast throw InvalidCastException, while a null result passes the
        /// cast and surfaces only when the field is used.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // The window is captured first, so the window helpers work even if a later widget
                // cast throws and aborts the rest of the setter.
                m_oWindow = value.getWindow();
                m_GroupBox1 = ((IGroupbox)value.getScriptGraphicObjectByName("GroupBox1"));
                m_Label1 = ((ILabel)value.getScriptGraphicObjectByName("Label1"));
                m_Label2 = ((ILabel)value.getScriptGraphicObjectByName("Label2"));
                m_Label3 = ((ILabel)value.getScriptGraphicObjectByName("Label3"));
                m_Label4 = ((ILabel)value.getScriptGraphicObjectByName("Label4"));
                m_Label5 = ((ILabel)value.getScriptGraphicObjectByName("Label5"));
                m_Label6 = ((ILabel)value.getScriptGraphicObjectByName("Label6"));
                m_Label7 = ((ILabel)value.getScriptGraphicObjectByName("Label7"));
                m_Label8 = ((ILabel)value.getScriptGraphicObjectByName("Label8"));
                m_Button4 = ((IButton)value.getScriptGraphicObjectByName("Button4"));
                m_Button1 = ((IButton)value.getScriptGraphicObjectByName("Button1"));
                m_Button2 = ((IButton)value.getScriptGraphicObjectByName("Button2"));
                m_Button3 = ((IButton)value.getScriptGraphicObjectByName("Button3"));
                m_Label9 = ((ILabel)value.getScriptGraphicObjectByName("Label9"));
                m_Label10 = ((ILabel)value.getScriptGraphicObjectByName("Label10"));
                m_Label11 = ((ILabel)value.getScriptGraphicObjectByName("Label11"));
                m_Label12 = ((ILabel)value.getScriptGraphicObjectByName("Label12"));
                m_Label13 = ((ILabel)value.getScriptGraphicObjectByName("Label13"));
                m_Label14 = ((ILabel)value.getScriptGraphicObjectByName("Label14"));
                m_Label15 = ((ILabel)value.getScriptGraphicObjectByName("Label15"));
                m_Label16 = ((ILabel)value.getScriptGraphicObjectByName("Label16"));
                m_Button5 = ((IButton)value.getScriptGraphicObjectByName("Button5"));
                m_Button6 = ((IButton)value.getScriptGraphicObjectByName("Button6"));
                m_Button7 = ((IButton)value.getScriptGraphicObjectByName("Button7"));
                m_Button8 = ((IButton)value.getScriptGraphicObjectByName("Button8"));
            }
        }

        #region Window Operation
        /// <summary>
        /// Graphic Object of the window
        /// </summary>
        static IGWindow Window
        {
            // Returns the shared static window, which is null if no Document has been assigned
            // yet.
            get
            {
                return m_oWindow;
            }
        }
        /// <summary>
        /// Window size
        /// </summary>
        static double Width
        {
            get
            {
                // Reads and writes pass straight through to the window with no range checks, so
                // any limits on size come from the window itself.
                return m_oWindow.Width;
            }
            set
            {
                m_oWindow.Width = value;
            }
        }
        /// <summary>
        /// Window size
        /// </summary>
        static double Height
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
        /// Window position
        /// </summary>
        static double Left
        {
            // Position, like size, is forwarded unchanged, so changing Left and then Top moves the
            // window in two separate steps.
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
        /// Window position
        /// </summary>
        static double Top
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
        /// Title has no summary of its own but follows the same pass-through pattern as the size
        /// and position properties.
        /// </summary>
        static string Title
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
        /// Maximize the window
        /// </summary>
        static void Maximize()
        {
            // Each window command dereferences m_oWindow directly, so calling one before Document
            // is set throws NullReferenceException.
            m_oWindow.Maximize();
        }

        /// <summary>
        /// Minimize the window
        /// </summary>
        static void Minimize()
        {
            m_oWindow.Minimize();
        }

        /// <summary>
        /// Restore the window
        /// </summary>
        static void Restore()
        {
            m_oWindow.Restore();
        }

        /// <summary>
        /// Close the window
        /// </summary>
        static void Close()
        {
            m_oWindow.Close();
        }
        /// <summary>
        /// The title string goes to the window's Print call as it is.
        /// </summary>
        static void Print(string title)
        {
            m_oWindow.Print(title);
        }
        #endregion

        #region Vars

        /// <summary>
        /// Read-only accessors over the widget fields; each returns null until the Document setter
        /// has run.
        /// </summary>
        IGroupbox GroupBox1
        {
            get
            {
                return m_GroupBox1;
            }
        }
        ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }
        ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }
        ILabel Label3
        {
            get
            {
                return m_Label3;
            }
        }
        ILabel Label4
        {
            get
            {
                return m_Label4;
            }
        }
        ILabel Label5
        {
            get
            {
                return m_Label5;
            }
        }
        ILabel Label6
        {
            get
            {
                return m_Label6;
            }
        }
        ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }
        ILabel Label8
        {
            get
            {
                return m_Label8;
            }
        }
        IButton Button4
        {
            get
            {
                return m_Button4;
            }
        }
        IButton Button1
        {
            get
            {
                return m_Button1;
            }
        }
        IButton Button2
        {
            get
            {
                return m_Button2;
            }
        }
        IButton Button3
        {
            get
            {
                return m_Button3;
            }
        }
        ILabel Label9
        {
            get
            {
                return m_Label9;
            }
        }
        ILabel Label10
        {
            get
            {
                return m_Label10;
            }
        }
        ILabel Label11
        {
            get
            {
                return m_Label11;
            }
        }
        ILabel Label12
        {
            get
            {
                return m_Label12;
            }
        }
        ILabel Label13
        {
            get
            {
                return m_Label13;
            }
        }
        ILabel Label14
        {
            get
            {
                return m_Label14;
            }
        }
        ILabel Label15
        {
            get
            {
                return m_Label15;
            }
        }
        ILabel Label16
        {
            get
            {
                return m_Label16;
            }
        }
        IButton Button5
        {
            get
            {
                return m_Button5;
            }
        }
        IButton Button6
        {
            get
            {
                return m_Button6;
            }
        }
        IButton Button7
        {
            get
            {
                return m_Button7;
            }
        }
        IButton Button8
        {
            get
            {
                return m_Button8;
            }
        }
        #endregion


        #region ILogic Members
        /// <summary>
        /// The tag is discarded: this method stores nothing, so a later getScreenTag call cannot
        /// return it.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {

        }
        /// <summary>
        /// Get runtime tag
        /// </summary>
        /// <param name="varName">var alias</param>
        /// <returns>ScriptTagWrapper</returns>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            // Always returns null for every alias, so callers must handle a null wrapper.
            return null;
        }
        #endregion

        /// <summary>
        /// Rebuilds a screen-tag expression into a runtime name: the first segment is the
        /// screen-tag alias and any later dot-separated segments are member accesses appended to
        /// it. Any exception along the way, including a null wrapper from getScreenTag, is
        /// swallowed and gives null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            #region Wrapper Code
            try
            {

                // Without a dot, the whole expression is treated as the alias with no member
                // segments.
                string[] screenTagExprItems = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    screenTagExprItems = screenTagExpr.Split('.');
                }
                // Every '#' is removed from the alias before lookup, so "#Pump" and "Pump" resolve
                // the same way; reading _Name needs a non-null wrapper.
                string origScreenTagName = this.getScreenTag(screenTagExprItems[0].Replace('#'.ToString(), ""))._Name;
                // Only the part after the last '/' is kept. For example, "Area/Line/Tag" gives
                // "Tag", and a name without '/' stays whole.
                string screenTagName = origScreenTagName.Split('/').Last();
                if (screenTagExprItems.Length > 1)
                {
                    // Reattaches the member segments in order. For example, "#Pump.State.Value"
                    // with a runtime name "Area/Pump" builds "Pump.State.Value".
                    for (int screenTagItemIndex = 1; screenTagItemIndex < screenTagExprItems.Length; screenTagItemIndex++)
                    {
                        screenTagName += "." + screenTagExprItems[screenTagItemIndex];
                    }
                }
                // The assembled name goes to NormalizeRuntimeCall, and whatever it returns becomes
                // the result.
                return ScreenTagItem.NormalizeRuntimeCall(screenTagName);
            }
            catch
            {
            }
            return null;
            #endregion
        }

        #region IDocumentLogic Members

        /// <summary>
        /// Raised before a screen tag changes; the handlers receive the screen-tag name as a
        /// string.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Keeps at most one entry per method and target: if any handlers exist, matching entries
        /// are removed first and then the handler is added. Registering the same handler twice
        /// therefore leaves one entry, not two.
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
        /// Matches on Method and Target instead of delegate equality, so a separately created
        /// delegate for the same instance method still removes the stored one. Every matching entry
        /// is removed, and a null event means there is nothing to do.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // The invocation list is copied into an array before the loop; because delegates
                // are immutable, the -= calls inside the loop do not change the array being
                // iterated.
                Delegate[] beforeChangeHandlers = ScreenTagChanging.GetInvocationList();
                foreach (Delegate del in beforeChangeHandlers)
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanging -= ((ScreenTagChangingHandler)del);
                    }
                }
            }
        }

        /// <summary>
        /// Invokes all registered handlers in registration order on the calling thread; the null
        /// check prevents a NullReferenceException when none are registered.
        /// </summary>
        void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }

        /// <summary>
        /// Raised after a screen tag changes; it has the same registration rules as
        /// ScreenTagChanging.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Same scheme as RegisterOnScreenTagChanging: remove any entry with the same method and
        /// target, then add, so repeated registration never adds duplicates.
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
        /// Removes every entry whose method and target both match the given handler, iterating over
        /// a copy of the invocation list.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                Delegate[] afterChangeHandlers = ScreenTagChanged.GetInvocationList();
                foreach (Delegate del in afterChangeHandlers)
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                    {
                        ScreenTagChanged -= ((ScreenTagChangedHandler)del);
                    }
                }
            }
        }

        /// <summary>
        /// The null check lets this be called safely with no subscribers; each handler gets the
        /// same screen-tag string.
        /// </summary>
        void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        #endregion

        #region Dynamic Tag Code
#pragma warning disable 1591
        /// <summary>
        /// Each GUID suffix names a triple: Func returns the ValueScript of element 0 of the array
        /// it is given, GetTags builds a one-element array for a fixed tag, and GetScreenTags
        /// returns no screen tags. Func reads index 0, so an empty array would throw
        /// IndexOutOfRangeException.
        /// </summary>
        public object Func____82f42e00_65ae_4b0e_a20c_ff3e1750cb8f(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// The concatenation builds the tag path from a literal index: "UPS[" + 0 + "].Name_;0"
        /// becomes "UPS[0].Name_;0". Each call asks ViewerTagManager for the property afresh and
        /// passes true as the second argument.
        /// </summary>
        public ITagProperty[] GetTags82f42e00_65ae_4b0e_a20c_ff3e1750cb8f() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + 0 + "].Name_;0", true) }; }
        /// <summary>
        /// An empty array, so this expression depends on no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTags82f42e00_65ae_4b0e_a20c_ff3e1750cb8f() { return new ITagProperty[] { }; }

        public object Func____55028f4d_d340_4beb_a381_6324f99caad9(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Same pattern as the Name_ triple above, but for "UPS[0].IP_Address;0".
        /// </summary>
        public ITagProperty[] GetTags55028f4d_d340_4beb_a381_6324f99caad9() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + 0 + "].IP_Address;0", true) }; }
        public ITagProperty[] GetScreenTags55028f4d_d340_4beb_a381_6324f99caad9() { return new ITagProperty[] { }; }

        public object Func____9af104f5_75b5_4a47_b5b9_ecf869d05ffc(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Index 1 of the same array gives "UPS[1].Name_;0"; the UPS triples cover indices 0 to 3,
        /// each with a Name_ and an IP_Address entry.
        /// </summary>
        public ITagProperty[] GetTags9af104f5_75b5_4a47_b5b9_ecf869d05ffc() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + 1 + "].Name_;0", true) }; }
        public ITagProperty[] GetScreenTags9af104f5_75b5_4a47_b5b9_ecf869d05ffc() { return new ITagProperty[] { }; }

        public object Func____b7a070a8_8962_4011_a206_1658a0a5133a(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "UPS[1].IP_Address;0".
        /// </summary>
        public ITagProperty[] GetTagsb7a070a8_8962_4011_a206_1658a0a5133a() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + 1 + "].IP_Address;0", true) }; }
        public ITagProperty[] GetScreenTagsb7a070a8_8962_4011_a206_1658a0a5133a() { return new ITagProperty[] { }; }

        public object Func____53000f38_eca7_477d_bf76_d6052184a2a2(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "UPS[2].Name_;0".
        /// </summary>
        public ITagProperty[] GetTags53000f38_eca7_477d_bf76_d6052184a2a2() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + 2 + "].Name_;0", true) }; }
        public ITagProperty[] GetScreenTags53000f38_eca7_477d_bf76_d6052184a2a2() { return new ITagProperty[] { }; }

        public object Func____69390239_ae3b_4c67_ac73_bfe8e99cabc5(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "UPS[2].IP_Address;0".
        /// </summary>
        public ITagProperty[] GetTags69390239_ae3b_4c67_ac73_bfe8e99cabc5() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + 2 + "].IP_Address;0", true) }; }
        public ITagProperty[] GetScreenTags69390239_ae3b_4c67_ac73_bfe8e99cabc5() { return new ITagProperty[] { }; }

        public object Func____1f99a445_ad7a_4a9f_83bb_3aa24b4155cc(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "UPS[3].Name_;0", the highest UPS index used here.
        /// </summary>
        public ITagProperty[] GetTags1f99a445_ad7a_4a9f_83bb_3aa24b4155cc() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + 3 + "].Name_;0", true) }; }
        public ITagProperty[] GetScreenTags1f99a445_ad7a_4a9f_83bb_3aa24b4155cc() { return new ITagProperty[] { }; }

        public object Func____eb44936a_2fb8_4663_8189_c1b55205d6a3(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "UPS[3].IP_Address;0".
        /// </summary>
        public ITagProperty[] GetTagseb44936a_2fb8_4663_8189_c1b55205d6a3() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("UPS[" + 3 + "].IP_Address;0", true) }; }
        public ITagProperty[] GetScreenTagseb44936a_2fb8_4663_8189_c1b55205d6a3() { return new ITagProperty[] { }; }

        public object Func____47c204a0_9dad_47c2_a049_739eaa4af25e(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Switches to the DEVICE_NAME array, where the index sits directly in the brackets with no
        /// member: "DEVICE_NAME[0];0".
        /// </summary>
        public ITagProperty[] GetTags47c204a0_9dad_47c2_a049_739eaa4af25e() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("DEVICE_NAME[" + 0 + "];0", true) }; }
        public ITagProperty[] GetScreenTags47c204a0_9dad_47c2_a049_739eaa4af25e() { return new ITagProperty[] { }; }

        public object Func____7858d298_eea3_44f3_adfd_ca2b3ba5776b(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "DEVICE_IPADDRESS[0];0", paired with DEVICE_NAME at the same index.
        /// </summary>
        public ITagProperty[] GetTags7858d298_eea3_44f3_adfd_ca2b3ba5776b() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("DEVICE_IPADDRESS[" + 0 + "];0", true) }; }
        public ITagProperty[] GetScreenTags7858d298_eea3_44f3_adfd_ca2b3ba5776b() { return new ITagProperty[] { }; }

        public object Func____11c79f04_c383_4291_9e9d_62b0799bed5e(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "DEVICE_NAME[1];0".
        /// </summary>
        public ITagProperty[] GetTags11c79f04_c383_4291_9e9d_62b0799bed5e() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("DEVICE_NAME[" + 1 + "];0", true) }; }
        public ITagProperty[] GetScreenTags11c79f04_c383_4291_9e9d_62b0799bed5e() { return new ITagProperty[] { }; }

        public object Func____2406dbc4_00f6_42c3_a063_6d284edd447a(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "DEVICE_IPADDRESS[1];0".
        /// </summary>
        public ITagProperty[] GetTags2406dbc4_00f6_42c3_a063_6d284edd447a() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("DEVICE_IPADDRESS[" + 1 + "];0", true) }; }
        public ITagProperty[] GetScreenTags2406dbc4_00f6_42c3_a063_6d284edd447a() { return new ITagProperty[] { }; }

        public object Func____dc6859d1_fa1d_420c_a7ae_05e74345e9e6(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "DEVICE_NAME[2];0".
        /// </summary>
        public ITagProperty[] GetTagsdc6859d1_fa1d_420c_a7ae_05e74345e9e6() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("DEVICE_NAME[" + 2 + "];0", true) }; }
        public ITagProperty[] GetScreenTagsdc6859d1_fa1d_420c_a7ae_05e74345e9e6() { return new ITagProperty[] { }; }

        public object Func____aa0e510a_6353_4c26_b8aa_1ee40eb143af(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "DEVICE_IPADDRESS[2];0".
        /// </summary>
        public ITagProperty[] GetTagsaa0e510a_6353_4c26_b8aa_1ee40eb143af() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("DEVICE_IPADDRESS[" + 2 + "];0", true) }; }
        public ITagProperty[] GetScreenTagsaa0e510a_6353_4c26_b8aa_1ee40eb143af() { return new ITagProperty[] { }; }

        public object Func____f47c8d5a_1267_48b3_98ad_118f82b01835(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "DEVICE_NAME[3];0", the highest DEVICE index used here.
        /// </summary>
        public ITagProperty[] GetTagsf47c8d5a_1267_48b3_98ad_118f82b01835() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("DEVICE_NAME[" + 3 + "];0", true) }; }
        public ITagProperty[] GetScreenTagsf47c8d5a_1267_48b3_98ad_118f82b01835() { return new ITagProperty[] { }; }

        public object Func____66b9f57b_64bb_402f_b284_3b3629215360(ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }
        /// <summary>
        /// Builds "DEVICE_IPADDRESS[3];0"; like every triple, its GetScreenTags method returns an
        /// empty array.
        /// </summary>
        public ITagProperty[] GetTags66b9f57b_64bb_402f_b284_3b3629215360() { return new ITagProperty[] { ViewerTagManager.GetTagProperty("DEVICE_IPADDRESS[" + 3 + "];0", true) }; }
        public ITagProperty[] GetScreenTags66b9f57b_64bb_402f_b284_3b3629215360() { return new ITagProperty[] { }; }

#pragma warning restore 1591
        #endregion


        #region User Script
        /// <summary>
        /// Ignores sender and passes its own name as a string to RunServiceClientHelper, so
        /// renaming the method without changing the string would keep calling the old name.
        /// </summary>
        public void ConditionImitator(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }

        /// <summary>
        /// Forwards "Startup" in the same way; all its behavior lies in RunServiceClient.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }

        /// <summary>
        /// Forwards "TotalAlarmScript"; sender is not used.
        /// </summary>
        public void TotalAlarmScript(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }

        #endregion

        /// <summary>
        /// Static, so the flag is shared by all instances of this class, and it starts as false.
        /// </summary>
        private static bool IsRunningWeb = false;
	}
}

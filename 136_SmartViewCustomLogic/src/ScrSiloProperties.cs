/*
 * Backs a silo properties screen: it binds named graphic objects from the document, holds one
 * screen tag called SiloProp, and supplies display values to the host through GUID-suffixed method
 * triples. In each triple, a Func method computes a value, GetTags lists plain tags (always empty
 * here) and GetScreenTags lists the SiloProp member properties to subscribe to. The Document
 * setter must run before any widget or window member is used. SiloProp must be assigned through
 * setScreenTag before OnOpenLogic or the member-reading Func methods run, or they read
 * ScriptTagWrapper.Default. Replacing SiloProp raises ScreenTagChanging, swaps the wrapper, then
 * raises ScreenTagChanged.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;
using LanguageEditor;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
{
    public class ScrSiloProperties : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance shares one window: the latest Document assignment on any
        /// instance replaces it, and Dispose on any instance clears it for all.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb;

        private ILabel m_Label1;
        private ILabel m_Label2;
        private ISymbol m_Symbol1;
        private ILabel m_Label5;
        private ILabel m_Label6;
        private ILabel m_Label7;
        private ILabel m_Label8;
        private ILabel m_Label9;
        private IRectangle m_Rectangle1;
        private ILabel m_Label11;
        private ITextBox m_TextBox1;
        private ITextBox m_TextBox2;
        private ITextBox m_TextBox3;

        /// <summary>
        /// Each lookup is an explicit cast, so an object found under a name but of another type
        /// throws InvalidCastException and stops the remaining assignments.
        /// </summary>
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                // This writes the shared static window, not a per-instance field.
                m_oWindow = value.getWindow();

                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Symbol1 = (Graphics.Objects.ScriptObjects.ISymbol)value.getScriptGraphicObjectByName("Symbol1");
                m_Label5 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Label6 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label6");
                m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Label8 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Label9 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Rectangle1 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Label11 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label11");
                m_TextBox1 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox1");
                m_TextBox2 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox2");
                m_TextBox3 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox3");
            }
        }

        private static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

        /// <summary>
        /// This and the other window wrappers below dereference m_oWindow directly, so they throw
        /// NullReferenceException before a Document has been set or after any instance's Dispose.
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

        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }

        private ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }

        private ISymbol Symbol1
        {
            get
            {
                return m_Symbol1;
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

        private ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }

        private ILabel Label8
        {
            get
            {
                return m_Label8;
            }
        }

        private ILabel Label9
        {
            get
            {
                return m_Label9;
            }
        }

        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }

        private ILabel Label11
        {
            get
            {
                return m_Label11;
            }
        }

        private ITextBox TextBox1
        {
            get
            {
                return m_TextBox1;
            }
        }

        private ITextBox TextBox2
        {
            get
            {
                return m_TextBox2;
            }
        }

        private ITextBox TextBox3
        {
            get
            {
                return m_TextBox3;
            }
        }

        /// <summary>
        /// Until setScreenTag supplies a tag, every member read goes through
        /// ScriptTagWrapper.Default.
        /// </summary>
        private ScriptTagWrapper m_SiloProp = ScriptTagWrapper.Default;

        private ScriptTagWrapper SiloProp
        {
            get
            {
                return m_SiloProp;
            }
            set
            {
                // Wrappers are compared only by _Name: assigning a different wrapper with the same
                // name keeps the old one and raises no events, and a null value throws here.
                if (m_SiloProp._Name != value._Name)
                {
                    OnScreenTagChanging("SiloProp");
                    m_SiloProp = value;
                    OnScreenTagChanged("SiloProp");
                }
            }
        }

        /// <summary>
        /// Matching uses ToUpper, so "siloprop" and "SiloProp" both work. Unknown names are ignored
        /// without error, and a null varName throws.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            switch (varName.ToUpper())
            {
                case "SILOPROP":
                    {
                        SiloProp = tag;
                        break;
                    }
            }
        }

        /// <summary>
        /// Unknown names return null, which getScreenTagValue relies on its catch to absorb.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
                case "SILOPROP":
                    {
                        return SiloProp;
                    }
            }
            return null;
        }

        /// <summary>
        /// Turns an expression into a runtime call name. For "#SiloProp.Level" with a tag named
        /// "Area/Silo1", the parts are ["#SiloProp","Level"], '#' is stripped to get "SiloProp",
        /// the name's last '/' segment gives "Silo1", and the result is "Silo1.Level". Any failure,
        /// such as an unknown tag name or a null expression, is swallowed and yields null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                var tables = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    tables = screenTagExpr.Split(new char[1] { '.' });
                }
                // Replace removes every '#' in the first segment, not only a leading one.
                string fullName = getScreenTag(tables[0].Replace('#'.ToString(), ""))._Name.Split(new char[1] { '/' }).Last();
                if (tables.Length > 1)
                {
                    for (int i = 1; i < tables.Length; i++)
                    {
                        fullName = fullName + "." + tables[i];
                    }
                }
                return ScreenTagItem.NormalizeRuntimeCall(fullName);
            }
            catch
            {
            }
            return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Guarantees at most one subscription per handler: an existing entry with the same method
        /// and target is removed before the handler is added again.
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

        /// <summary>
        /// Matches on Method and Target rather than delegate equality and removes every matching
        /// entry. Looping over GetInvocationList works on a snapshot, so removing inside the loop
        /// does not disturb the iteration.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (var subscribeHandler in ScreenTagChanging.GetInvocationList())
                {
                    if (subscribeHandler.Method == handler.Method && subscribeHandler.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)subscribeHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Called by the SiloProp setter with the literal "SiloProp" before the wrapper is
        /// replaced, so handlers still see the old tag.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging.Invoke(screenTag);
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
                foreach (var subscribeHandler in ScreenTagChanged.GetInvocationList())
                {
                    if (subscribeHandler.Method == handler.Method && subscribeHandler.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)subscribeHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Called after the replacement, so handlers see the new SiloProp.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged.Invoke(screenTag);
            }
        }

        /// <summary>
        /// Each widget is disposed and then nulled, so a second call skips them. Only the window
        /// reference is dropped, not disposed or closed.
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
            if (m_Symbol1 != null)
            {
                m_Symbol1.Dispose();
                m_Symbol1 = null;
            }
            if (m_Label5 != null)
            {
                m_Label5.Dispose();
                m_Label5 = null;
            }
            if (m_Label6 != null)
            {
                m_Label6.Dispose();
                m_Label6 = null;
            }
            if (m_Label7 != null)
            {
                m_Label7.Dispose();
                m_Label7 = null;
            }
            if (m_Label8 != null)
            {
                m_Label8.Dispose();
                m_Label8 = null;
            }
            if (m_Label9 != null)
            {
                m_Label9.Dispose();
                m_Label9 = null;
            }
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }
            if (m_Label11 != null)
            {
                m_Label11.Dispose();
                m_Label11 = null;
            }
            if (m_TextBox1 != null)
            {
                m_TextBox1.Dispose();
                m_TextBox1 = null;
            }
            if (m_TextBox2 != null)
            {
                m_TextBox2.Dispose();
                m_TextBox2 = null;
            }
            if (m_TextBox3 != null)
            {
                m_TextBox3.Dispose();
                m_TextBox3 = null;
            }
            // Because m_oWindow is static, this also leaves every other instance without a window.
            if (m_oWindow != null)
            {
                m_oWindow = null;
            }
        }

        /// <summary>
        /// Extracts part of the level tag's name for Label5. For "xxxxxSilo1.Level", ".Level" is
        /// found at index 10 and Substring(5, 5) gives "Silo1".
        /// </summary>
        public void OnOpenLogic(ILogicalUnit sender)
        {
            // The cast throws if Value is a non-string object, and a null name throws in the
            // string calls below.
            var levelName = (string)SiloProp.GetMember(".Level.Name").Value;
            int nameIndex = SVString.IndexOf(levelName, ".Level");
            // If the index is below 5, the length goes negative and Substring throws
            // ArgumentOutOfRangeException, so OnOpenLogic aborts before setting the text.
            Label5.Text = levelName.Substring(5, nameIndex - 5);
        }

        /// <summary>
        /// This triple has no Func method. Its screen tag list supports the ".Level.Name" read in
        /// OnOpenLogic.
        /// </summary>
        public ITagProperty[] GetTagse0f8d6fa_e611_4d92_baef_8aa13f4f8863()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Unlike the other GetScreenTags methods, this one catches failures. On failure it still
        /// returns a one-element array, whose entry is then null.
        /// </summary>
        public ITagProperty[] GetScreenTagse0f8d6fa_e611_4d92_baef_8aa13f4f8863()
        {
            ITagProperty[] varsList = new ITagProperty[1];
            try
            {
                varsList[0] = SiloProp.GetMember(".Level.Name").GetSubscribedProperty();
            }
            catch (Exception)
            {
            }
            return varsList;
        }

        /// <summary>
        /// The Dynamic_Tag_Var_For_Script argument is not read here or in any Func below. Values
        /// come straight from SiloProp or LanguageRuntime.
        /// </summary>
        public object Func____bd1392b3_b299_4803_87e3_6c315f504cdd(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".Volume").Value;
        }

        public ITagProperty[] GetTagsbd1392b3_b299_4803_87e3_6c315f504cdd()
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTagsbd1392b3_b299_4803_87e3_6c315f504cdd()
        {
            // No try block here, so a failing member lookup propagates to the caller.
            return new ITagProperty[1] { SiloProp.GetMember(".Volume").GetSubscribedProperty() };
        }

        public object Func____6de09594_1f75_4a2f_af8a_848fa0331b0e(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The level value is joined to a "%" ScriptVar through ScriptVar's + operator, so the
            // display gets a percent suffix.
            return SiloProp.GetMember(".Level").Value + (ScriptVar)"%";
        }

        public ITagProperty[] GetTags6de09594_1f75_4a2f_af8a_848fa0331b0e()
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags6de09594_1f75_4a2f_af8a_848fa0331b0e()
        {
            // Subscribes to ".Level" itself, the same member that Func____6de09594 reads.
            return new ITagProperty[1] { SiloProp.GetMember(".Level").GetSubscribedProperty() };
        }

        /// <summary>
        /// A fixed-key lookup through LanguageRuntime with no tag involved, so both of its tag
        /// lists are empty. The four methods that follow use the same pattern with other keys.
        /// </summary>
        public object Func____8b3ff461_337a_4a9d_8790_6de812673bf8(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Volume:");
        }

        public ITagProperty[] GetTags8b3ff461_337a_4a9d_8790_6de812673bf8()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Empty because the value above depends on no screen tag, so nothing needs to trigger a
        /// refresh.
        /// </summary>
        public ITagProperty[] GetScreenTags8b3ff461_337a_4a9d_8790_6de812673bf8()
        {
            return new ITagProperty[0];
        }

        public object Func____b557dd2e_d735_4255_aa41_940269334168(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Level:");
        }

        public ITagProperty[] GetTagsb557dd2e_d735_4255_aa41_940269334168()
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTagsb557dd2e_d735_4255_aa41_940269334168()
        {
            return new ITagProperty[0];
        }

        public object Func____04a900f6_8a26_419c_ac61_ddb1a705bf11(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Read Dist.:");
        }

        public ITagProperty[] GetTags04a900f6_8a26_419c_ac61_ddb1a705bf11()
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags04a900f6_8a26_419c_ac61_ddb1a705bf11()
        {
            return new ITagProperty[0];
        }

        public object Func____cbeaf226_89f4_4b44_b992_e9d8d741590d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Min Dist.:");
        }

        public ITagProperty[] GetTagscbeaf226_89f4_4b44_b992_e9d8d741590d()
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTagscbeaf226_89f4_4b44_b992_e9d8d741590d()
        {
            return new ITagProperty[0];
        }

        public object Func____109b9296_695c_46da_885c_b9ca99f9b457(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return LanguageRuntime.GetValue("Max Dist.:");
        }

        public ITagProperty[] GetTags109b9296_695c_46da_885c_b9ca99f9b457()
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags109b9296_695c_46da_885c_b9ca99f9b457()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Returns the raw ".Distance2" value with no formatting, unlike the level value above.
        /// </summary>
        public object Func____65c123fc_1b8c_451f_a188_05c386ff60b2(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".Distance2").Value;
        }

        public ITagProperty[] GetTags65c123fc_1b8c_451f_a188_05c386ff60b2()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Pairs with the Func above. Each GUID's GetScreenTags names exactly the member its Func
        /// reads, so a change to that member re-evaluates that value.
        /// </summary>
        public ITagProperty[] GetScreenTags65c123fc_1b8c_451f_a188_05c386ff60b2()
        {
            return new ITagProperty[1] { SiloProp.GetMember(".Distance2").GetSubscribedProperty() };
        }

        /// <summary>
        /// Same pattern for ".Distance3". The distance triples are ordered 2, 3, 1 and are matched
        /// by GUID, not by position.
        /// </summary>
        public object Func____f627922c_d515_4432_bdc0_0c169b9726b9(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".Distance3").Value;
        }

        public ITagProperty[] GetTagsf627922c_d515_4432_bdc0_0c169b9726b9()
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTagsf627922c_d515_4432_bdc0_0c169b9726b9()
        {
            return new ITagProperty[1] { SiloProp.GetMember(".Distance3").GetSubscribedProperty() };
        }

        /// <summary>
        /// Same pattern for ".Distance1".
        /// </summary>
        public object Func____969ce2b0_d236_4b1a_b971_b338d64c8a57(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return SiloProp.GetMember(".Distance1").Value;
        }

        public ITagProperty[] GetTags969ce2b0_d236_4b1a_b971_b338d64c8a57()
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags969ce2b0_d236_4b1a_b971_b338d64c8a57()
        {
            return new ITagProperty[1] { SiloProp.GetMember(".Distance1").GetSubscribedProperty() };
        }

        /// <summary>
        /// Does not touch SiloProp or the widgets, so it does not depend on setScreenTag or the
        /// Document setter having run.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            // Start the service client
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

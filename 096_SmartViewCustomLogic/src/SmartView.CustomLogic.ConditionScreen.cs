/*
 * Supplies the script logic behind a screen that shows one entry of an indexed CONDITION tag
 * array, chosen by the value of the tag INDSCR;0. Assigning Document stores the host window in a
 * static field and caches every named graphic object on the screen, so this must happen before any
 * window helper or control property is used. Each binding is made of three methods that share a
 * suffix: GetTags lists the tags to read, GetScreenTags lists screen tags (none here), and Func
 * turns the first tag's value into what the screen shows. Two multicast events report screen tag
 * changes and can be subscribed without duplicates through the Register methods. Three script
 * actions pass a fixed name to a service client runner.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic; apart from the event backing fields and the cached controls it
    /// keeps no per-binding state, so every binding method works only from the tags it is handed or
    /// looks up.
    /// </summary>
    public class ConditionScreen : IDocumentLogic
    {
        /// <summary>
        /// Backing delegate for the ScreenTagChanging event; null means no subscribers, and the
        /// Register, Unregister and On methods all test for that before touching it.
        /// </summary>
        private ScreenTagChangingHandler m_screenTagChanging;
        /// <summary>
        /// Backing delegate for the ScreenTagChanged event, handled exactly like the field above.
        /// </summary>
        private ScreenTagChangedHandler m_screenTagChanged;
        /// <summary>
        /// Static, so the window set through the last Document assignment is shared by every
        /// instance of this class, and all the static window helpers below read it.
        /// </summary>
        private static IGWindow m_oWindow;

        /// <summary>
        /// Write-only: the host assigns the document wrapper once, and the setter copies out
        /// everything this class needs, so the wrapper itself is not kept.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // Must run before the helpers Width, Height, Left, Top, Title, Maximize, Minimize,
                // Restore, Close and Print, which dereference this field directly and throw while
                // it is still null.
                m_oWindow = value.getWindow();
                // Each control is looked up by its designer name and cast directly; a missing name
                // yields null, which casts to null without error, while an object of another type
                // makes the cast throw InvalidCastException and stops the setter, leaving later
                // fields unset.
                m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
                m_Label30 = (ILabel)value.getScriptGraphicObjectByName("Label30");
                m_Label31 = (ILabel)value.getScriptGraphicObjectByName("Label31");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");
                m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");
                m_Label13 = (ILabel)value.getScriptGraphicObjectByName("Label13");
                m_Label14 = (ILabel)value.getScriptGraphicObjectByName("Label14");
                m_Label15 = (ILabel)value.getScriptGraphicObjectByName("Label15");
                m_Label17 = (ILabel)value.getScriptGraphicObjectByName("Label17");
                m_Label18 = (ILabel)value.getScriptGraphicObjectByName("Label18");
                m_Label19 = (ILabel)value.getScriptGraphicObjectByName("Label19");
                m_Label20 = (ILabel)value.getScriptGraphicObjectByName("Label20");
                m_Label21 = (ILabel)value.getScriptGraphicObjectByName("Label21");
                m_Label22 = (ILabel)value.getScriptGraphicObjectByName("Label22");
                m_Label23 = (ILabel)value.getScriptGraphicObjectByName("Label23");
                m_Label26 = (ILabel)value.getScriptGraphicObjectByName("Label26");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
                // The only lookup cast to IBitmap; every other object here is a label, radio
                // button, group box or button.
                m_Image1 = (IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_Label29 = (ILabel)value.getScriptGraphicObjectByName("Label29");
                // The six radio buttons are cached just like the labels; no code in this class
                // reads or changes their state.
                m_RadioButton1 = (IRadioButton)value.getScriptGraphicObjectByName("RadioButton1");
                m_RadioButton2 = (IRadioButton)value.getScriptGraphicObjectByName("RadioButton2");
                m_RadioButton3 = (IRadioButton)value.getScriptGraphicObjectByName("RadioButton3");
                m_RadioButton4 = (IRadioButton)value.getScriptGraphicObjectByName("RadioButton4");
                m_RadioButton5 = (IRadioButton)value.getScriptGraphicObjectByName("RadioButton5");
                m_RadioButton6 = (IRadioButton)value.getScriptGraphicObjectByName("RadioButton6");
                // Last lookup in the setter; if any earlier cast throws, this field stays at its
                // previous value.
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
            }
        }

        /// <summary>
        /// Static read-only access to the cached host window, null until Document has been
        /// assigned.
        /// </summary>
        private static IGWindow Window { get { return m_oWindow; } }
        /// <summary>
        /// Width, Height, Left and Top read from and write to the live window on each access rather
        /// than keeping copies, so a value read here can change when the window is moved or
        /// resized.
        /// </summary>
        private static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }
        private static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }
        private static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }
        private static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }
        private static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }
        /// <summary>
        /// Maximize, Minimize, Restore, Close and Print simply forward to the window and need
        /// Document to have been set first.
        /// </summary>
        private static void Maximize() { m_oWindow.Maximize(); }
        private static void Minimize() { m_oWindow.Minimize(); }
        private static void Restore() { m_oWindow.Restore(); }
        private static void Close() { m_oWindow.Close(); }
        /// <summary>
        /// Hands the title string straight to the window's print call.
        /// </summary>
        private static void Print(string title) { m_oWindow.Print(title); }
        /// <summary>
        /// Static flag that starts false; nothing in this class changes it.
        /// </summary>
        private static bool IsRunningWeb = false;
        /// <summary>
        /// Backing fields for the cached controls, filled only by the Document setter and exposed
        /// through the read-only properties below.
        /// </summary>
        private IGroupbox m_GroupBox1;
        private ILabel m_Label30;
        private ILabel m_Label31;
        private ILabel m_Label1;
        private ILabel m_Label2;
        private ILabel m_Label9;
        private ILabel m_Label7;
        private ILabel m_Label8;
        private ILabel m_Label11;
        private ILabel m_Label12;
        private ILabel m_Label13;
        private ILabel m_Label14;
        private ILabel m_Label15;
        private ILabel m_Label17;
        private ILabel m_Label18;
        private ILabel m_Label19;
        private ILabel m_Label20;
        private ILabel m_Label21;
        private ILabel m_Label22;
        private ILabel m_Label23;
        private ILabel m_Label26;
        private ILabel m_Label3;
        private ILabel m_Label4;
        private IBitmap m_Image1;
        private ILabel m_Label29;
        private IRadioButton m_RadioButton1;
        private IRadioButton m_RadioButton2;
        private IRadioButton m_RadioButton3;
        private IRadioButton m_RadioButton4;
        private IRadioButton m_RadioButton5;
        private IRadioButton m_RadioButton6;
        private IButton m_Button1;
        /// <summary>
        /// Read-only accessors over the cached controls; they return whatever the Document setter
        /// stored, including null for names that were not found.
        /// </summary>
        private IGroupbox GroupBox1 { get { return m_GroupBox1; } }
        private ILabel Label30 { get { return m_Label30; } }
        private ILabel Label31 { get { return m_Label31; } }
        private ILabel Label1 { get { return m_Label1; } }
        private ILabel Label2 { get { return m_Label2; } }
        private ILabel Label9 { get { return m_Label9; } }
        private ILabel Label7 { get { return m_Label7; } }
        private ILabel Label8 { get { return m_Label8; } }
        private ILabel Label11 { get { return m_Label11; } }
        private ILabel Label12 { get { return m_Label12; } }
        private ILabel Label13 { get { return m_Label13; } }
        private ILabel Label14 { get { return m_Label14; } }
        private ILabel Label15 { get { return m_Label15; } }
        private ILabel Label17 { get { return m_Label17; } }
        private ILabel Label18 { get { return m_Label18; } }
        private ILabel Label19 { get { return m_Label19; } }
        private ILabel Label20 { get { return m_Label20; } }
        private ILabel Label21 { get { return m_Label21; } }
        private ILabel Label22 { get { return m_Label22; } }
        private ILabel Label23 { get { return m_Label23; } }
        private ILabel Label26 { get { return m_Label26; } }
        private ILabel Label3 { get { return m_Label3; } }
        private ILabel Label4 { get { return m_Label4; } }
        private IBitmap Image1 { get { return m_Image1; } }
        private ILabel Label29 { get { return m_Label29; } }
        private IRadioButton RadioButton1 { get { return m_RadioButton1; } }
        private IRadioButton RadioButton2 { get { return m_RadioButton2; } }
        private IRadioButton RadioButton3 { get { return m_RadioButton3; } }
        private IRadioButton RadioButton4 { get { return m_RadioButton4; } }
        private IRadioButton RadioButton5 { get { return m_RadioButton5; } }
        private IRadioButton RadioButton6 { get { return m_RadioButton6; } }
        private IButton Button1 { get { return m_Button1; } }

        /// <summary>
        /// Has an empty body, so values passed here are dropped and no tag is stored.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Always returns null in this class; callers such as getScreenTagValue must cope with a
        /// null result.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Turns an expression of the form "#Name.Member.Sub" into a runtime call string: the part
        /// before the first dot names a screen tag, whose _Name path is cut down to its last '/'
        /// segment, and the remaining parts are added back after it. Any exception along the way is
        /// swallowed, and null is returned instead.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Starts with the whole expression as a single part so that an expression without
                // dots still gives text[0].
                string[] text = new string[1] { screenTagExpr };
                // String.Contains(char) is used here; without a dot, Split would also return a
                // single-element array, so this test does not change the result.
                if (screenTagExpr.Contains('.'))
                {
                    // Example: "#Pump.Value.Raw" splits into "#Pump", "Value" and "Raw"; an
                    // expression with a leading or doubled dot yields empty parts that are carried
                    // into the rebuilt string.
                    text = screenTagExpr.Split('.');
                }

                // Removes every '#' from the first part, not only a leading one, then reads _Name
                // from the screen tag found; a null tag or a null name throws, and the catch below
                // turns that into a null result.
                string path2 = getScreenTag(text[0].Replace('#'.ToString(), ""))._Name;
                // Keeps only the text after the last '/'; for a path "Plant/Line/Pump1" this gives
                // "Pump1", and a path without '/' is kept whole.
                string text2 = path2.Split('/').Last();
                // Only expressions that contained a dot have member parts to append.
                if (text.Length > 1)
                {
                    for (int i = 1; i < text.Length; i++)
                    {
                        // Example: with the base "Pump1" and the parts "Value" and "Raw", the loop
                        // builds "Pump1.Value.Raw", putting the dots back that Split removed.
                        text2 += "." + text[i];
                    }
                }

                // The rebuilt string is passed to ScreenTagItem.NormalizeRuntimeCall, and whatever
                // it returns becomes the result.
                return ScreenTagItem.NormalizeRuntimeCall(text2);
            }
            catch
            {
            }

            // Reached only when something in the try block threw, since every successful path
            // returns earlier.
            return null;
        }

        /// <summary>
        /// Custom accessors that update the backing delegate without a lock: each one builds a new
        /// combined delegate and publishes it only if the field still holds the value it started
        /// from.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging
        {
            add
            {
                // Snapshot of the current delegate, which is the expected value for the first
                // compare-exchange attempt.
                ScreenTagChangingHandler screenTagChangingHandler = m_screenTagChanging;
                ScreenTagChangingHandler screenTagChangingHandler2;
                do
                {
                    screenTagChangingHandler2 = screenTagChangingHandler;
                    // Delegate.Combine returns value itself when the snapshot is null, so the
                    // first subscriber becomes the whole invocation list.
                    ScreenTagChangingHandler value2 = (ScreenTagChangingHandler)Delegate.Combine(screenTagChangingHandler2, value);
                    // CompareExchange writes value2 only if the field still equals the snapshot
                    // and returns what it found; if another thread changed the field in between,
                    // the loop retries with that newer delegate, so no subscription is lost.
                    screenTagChangingHandler = global::System.Threading.Interlocked.CompareExchange(ref m_screenTagChanging, value2, screenTagChangingHandler2);
                }
                while ((object)screenTagChangingHandler != screenTagChangingHandler2);
            }
            // Mirrors the add accessor, using Delegate.Remove instead of Combine.
            remove
            {
                ScreenTagChangingHandler screenTagChangingHandler = m_screenTagChanging;
                ScreenTagChangingHandler screenTagChangingHandler2;
                do
                {
                    screenTagChangingHandler2 = screenTagChangingHandler;
                    // Delegate.Remove removes only the last occurrence of value from the list and
                    // returns null once the list would be empty; a handler that is not subscribed
                    // leaves the list unchanged.
                    ScreenTagChangingHandler value2 = (ScreenTagChangingHandler)Delegate.Remove(screenTagChangingHandler2, value);
                    // Retries in the same way as the add accessor when a concurrent change beats
                    // this thread to the field.
                    screenTagChangingHandler = global::System.Threading.Interlocked.CompareExchange(ref m_screenTagChanging, value2, screenTagChangingHandler2);
                }
                while ((object)screenTagChangingHandler != screenTagChangingHandler2);
            }
        }

        /// <summary>
        /// Subscribes a handler so that at most one entry with its method and target remains.
        /// Example: with the list A, B, A, registering A first removes both A entries, leaving B,
        /// and then adds A, giving B, A; a re-registered handler therefore moves to the end of the
        /// calling order.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // With no subscribers there is nothing to deduplicate, so the handler is added
            // directly.
            if ((object)m_screenTagChanging == null)
            {
                ScreenTagChanging += handler;
                return;
            }

            // Clears every entry equal to handler by method and target before adding it again.
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
        }

        /// <summary>
        /// Removes every subscribed entry whose method and target match handler, not just one of
        /// them; a handler that was never subscribed changes nothing.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // A null field means no subscribers, and GetInvocationList cannot be called on null.
            if ((object)m_screenTagChanging == null)
            {
                return;
            }

            // Takes a snapshot array of the entries, so removing entries during the loop does not
            // change what is being iterated.
            Delegate[] invocationList = ((Delegate)m_screenTagChanging).GetInvocationList();
            foreach (Delegate e in invocationList)
            {
                // Matches on the method and target separately rather than on delegate identity, so
                // a separately created delegate for the same instance method still finds the
                // entry.
                if (e.Method == ((Delegate)handler).Method && e.Target == ((Delegate)handler).Target)
                {
                    // Removes the matching entry itself through the event accessor; because each
                    // match triggers one removal, duplicates are all removed.
                    ScreenTagChanging -= (ScreenTagChangingHandler)e;
                }
            }
        }

        /// <summary>
        /// Raises ScreenTagChanging with the screen tag name; subscribers run in invocation order
        /// on the calling thread, and with none subscribed nothing happens.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if ((object)m_screenTagChanging != null)
            {
                // An exception thrown by any subscriber propagates to the caller and skips the
                // subscribers after it.
                m_screenTagChanging(screenTag);
            }
        }

        /// <summary>
        /// Same lock-free add and remove scheme as ScreenTagChanging, applied to the
        /// ScreenTagChanged backing field.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged
        {
            add
            {
                // Snapshot used as the expected value for CompareExchange, as in the accessor
                // above.
                ScreenTagChangedHandler screenTagChangedHandler = m_screenTagChanged;
                ScreenTagChangedHandler screenTagChangedHandler2;
                do
                {
                    screenTagChangedHandler2 = screenTagChangedHandler;
                    ScreenTagChangedHandler value2 = (ScreenTagChangedHandler)Delegate.Combine(screenTagChangedHandler2, value);
                    screenTagChangedHandler = global::System.Threading.Interlocked.CompareExchange(ref m_screenTagChanged, value2, screenTagChangedHandler2);
                }
                while ((object)screenTagChangedHandler != screenTagChangedHandler2);
            }
            remove
            {
                ScreenTagChangedHandler screenTagChangedHandler = m_screenTagChanged;
                ScreenTagChangedHandler screenTagChangedHandler2;
                do
                {
                    screenTagChangedHandler2 = screenTagChangedHandler;
                    // Remove followed by compare-exchange, retried until no other thread has
                    // changed the field in between.
                    ScreenTagChangedHandler value2 = (ScreenTagChangedHandler)Delegate.Remove(screenTagChangedHandler2, value);
                    screenTagChangedHandler = global::System.Threading.Interlocked.CompareExchange(ref m_screenTagChanged, value2, screenTagChangedHandler2);
                }
                while ((object)screenTagChangedHandler != screenTagChangedHandler2);
            }
        }

        /// <summary>
        /// Same deduplicating registration as RegisterOnScreenTagChanging: the handler ends up
        /// subscribed exactly once, at the end of the list.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((object)m_screenTagChanged == null)
            {
                ScreenTagChanged += handler;
                return;
            }

            // Drops all entries that share the handler's method and target before adding it back
            // once.
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }

        /// <summary>
        /// Removes every entry whose method and target match handler, working from a snapshot of
        /// the invocation list.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if ((object)m_screenTagChanged == null)
            {
                return;
            }

            Delegate[] invocationList = ((Delegate)m_screenTagChanged).GetInvocationList();
            foreach (Delegate e in invocationList)
            {
                // The comparison is made by method and target, the same way as for the changing
                // event.
                if (e.Method == ((Delegate)handler).Method && e.Target == ((Delegate)handler).Target)
                {
                    ScreenTagChanged -= (ScreenTagChangedHandler)e;
                }
            }
        }

        /// <summary>
        /// Raises ScreenTagChanged if anything is subscribed; handlers run synchronously in order.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if ((object)m_screenTagChanged != null)
            {
                m_screenTagChanged(screenTag);
            }
        }

        /// <summary>
        /// Returns the raw ValueScript of the first tag it is given; the matching GetTags method
        /// puts the CONDITION[i].name_;0 tag first, so the name of the selected entry is displayed.
        /// </summary>
        public object Func____b9b493de_5d1d_4ee5_9610_75a108d2ad31(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Only element 0 is read; the INDSCR;0 tag in the second position is never read here.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// The tag name is built from the value INDSCR;0 has when this method runs. Example: if
        /// INDSCR;0 holds 3, the first tag is CONDITION[3].name_;0, and calling again after INDSCR
        /// changes gives a different tag.
        /// </summary>
        public ITagProperty[] GetTagsb9b493de_5d1d_4ee5_9610_75a108d2ad31()
        {
            // INDSCR;0 is looked up twice, once inside the name string and once as its own array
            // entry, so the returned set holds both the indexed tag and the index tag.
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].name_;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        /// <summary>
        /// Returns a new empty array; this binding depends on no screen tags, and the same is true
        /// of every GetScreenTags method in this class.
        /// </summary>
        public ITagProperty[] GetScreenTagsb9b493de_5d1d_4ee5_9610_75a108d2ad31()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Reduces the first tag's value to a bool, true only when it is above zero; 0 and negative
        /// values give false.
        /// </summary>
        public object Func____5a1dda98_13cc_4961_86bd_8c9a0ba026ac(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Here the first tag is CONDITION[i].totalalarm;0, with i read from INDSCR;0.
            return Dynamic_Tag_Var_For_Script[0].ValueScript > 0;
        }

        /// <summary>
        /// Indexed on INDSCR;0 in the same way as the name binding, but for the totalalarm member.
        /// </summary>
        public ITagProperty[] GetTags5a1dda98_13cc_4961_86bd_8c9a0ba026ac()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].totalalarm;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags5a1dda98_13cc_4961_86bd_8c9a0ba026ac()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Same greater-than-zero test, applied to the CONDITION[i].alarm_rs;0 tag from the
        /// matching GetTags method.
        /// </summary>
        public object Func____8889d623_b50f_44a2_b872_b0262a1a9c81(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript > 0;
        }

        public ITagProperty[] GetTags8889d623_b50f_44a2_b872_b0262a1a9c81()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].alarm_rs;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags8889d623_b50f_44a2_b872_b0262a1a9c81()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Passes through the raw value of CONDITION[i].Fan;0.
        /// </summary>
        public object Func____d559b843_338c_47a1_a3de_e2d2675231f7(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsd559b843_338c_47a1_a3de_e2d2675231f7()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Fan;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTagsd559b843_338c_47a1_a3de_e2d2675231f7()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Maps the same Fan tag to text: exactly 1 gives "ON", and any other value, such as 0 or
        /// 2, gives "OFF".
        /// </summary>
        public object Func____2153815d_1756_4f0c_ab4a_9a965df147db(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The comparison is to 1 only, so a value of 2 is shown as "OFF" and not as "ON".
            return (Dynamic_Tag_Var_For_Script[0].ValueScript == 1) ? "ON" : "OFF";
        }

        public ITagProperty[] GetTags2153815d_1756_4f0c_ab4a_9a965df147db()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Fan;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags2153815d_1756_4f0c_ab4a_9a965df147db()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Returns 1 when the CONDITION[i].TeIn;0 value is outside the range 5 to 30 and 0 inside
        /// it. Example: 3 gives 1, 20 gives 0 and 31 gives 1, while 5 and 30 themselves give 0
        /// because both tests are strict.
        /// </summary>
        public object Func____582f9e86_1028_4a12_92f8_6bbc55aea117(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The lower bound is tested first; only values of at least 5 reach the upper test.
            return (Dynamic_Tag_Var_For_Script[0].ValueScript < 5) ? 1 : ((Dynamic_Tag_Var_For_Script[0].ValueScript > 30) ? 1 : 0);
        }

        /// <summary>
        /// Supplies the TeIn member of the selected entry, the same tag that the plain pass-through
        /// binding below reads.
        /// </summary>
        public ITagProperty[] GetTags582f9e86_1028_4a12_92f8_6bbc55aea117()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].TeIn;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags582f9e86_1028_4a12_92f8_6bbc55aea117()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Passes through the raw TeIn value, unlike the range test above, which reduces it to 1 or
        /// 0.
        /// </summary>
        public object Func____020d761a_1d34_44bb_b11f_36b226545306(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags020d761a_1d34_44bb_b11f_36b226545306()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].TeIn;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags020d761a_1d34_44bb_b11f_36b226545306()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Passes through the raw value of CONDITION[i].TeOut;0.
        /// </summary>
        public object Func____0bb24e5a_046c_41d4_ae34_327513090425(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags0bb24e5a_046c_41d4_ae34_327513090425()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].TeOut;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags0bb24e5a_046c_41d4_ae34_327513090425()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Passes through the raw value of CONDITION[i].Alarm_hum;0.
        /// </summary>
        public object Func____81925592_d7b9_43ad_a1c1_f2cbd26b11a8(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags81925592_d7b9_43ad_a1c1_f2cbd26b11a8()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Alarm_hum;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags81925592_d7b9_43ad_a1c1_f2cbd26b11a8()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Passes through the raw value of CONDITION[i].HumIn;0.
        /// </summary>
        public object Func____72494949_0a81_4838_8457_79c91d60b497(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags72494949_0a81_4838_8457_79c91d60b497()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].HumIn;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags72494949_0a81_4838_8457_79c91d60b497()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Passes through the raw value of CONDITION[i].Fan_Speed;0.
        /// </summary>
        public object Func____e69f02a2_9aa2_4a2a_b8d8_79c86e409c1d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagse69f02a2_9aa2_4a2a_b8d8_79c86e409c1d()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Fan_Speed;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTagse69f02a2_9aa2_4a2a_b8d8_79c86e409c1d()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Raw value of CONDITION[i].Compressor1;0; the next binding turns the same tag into ON or
        /// OFF text.
        /// </summary>
        public object Func____ea5b1c3c_5703_49ef_a83a_b8a016f236e3(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsea5b1c3c_5703_49ef_a83a_b8a016f236e3()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Compressor1;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTagsea5b1c3c_5703_49ef_a83a_b8a016f236e3()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Compressor1 as text: "ON" only for exactly 1, "OFF" for anything else.
        /// </summary>
        public object Func____2a8dc656_6bb5_480d_b55e_d3e72c59264f(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (Dynamic_Tag_Var_For_Script[0].ValueScript == 1) ? "ON" : "OFF";
        }

        public ITagProperty[] GetTags2a8dc656_6bb5_480d_b55e_d3e72c59264f()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Compressor1;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags2a8dc656_6bb5_480d_b55e_d3e72c59264f()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Raw value of CONDITION[i].Compressor2;0; it is paired with the text binding that
        /// follows.
        /// </summary>
        public object Func____b81a1d9a_02b5_490b_98bb_f14efcb99376(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsb81a1d9a_02b5_490b_98bb_f14efcb99376()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Compressor2;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTagsb81a1d9a_02b5_490b_98bb_f14efcb99376()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Compressor2 as text: "ON" only for exactly 1, "OFF" for anything else.
        /// </summary>
        public object Func____d4b2443f_acc2_4e78_a35d_cce7f32522d1(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (Dynamic_Tag_Var_For_Script[0].ValueScript == 1) ? "ON" : "OFF";
        }

        public ITagProperty[] GetTagsd4b2443f_acc2_4e78_a35d_cce7f32522d1()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Compressor2;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTagsd4b2443f_acc2_4e78_a35d_cce7f32522d1()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Raw value of the member named humidifier, spelled in lower case in the tag name.
        /// </summary>
        public object Func____76edaf08_b0fe_4f0d_84e8_3375cc3e0712(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags76edaf08_b0fe_4f0d_84e8_3375cc3e0712()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].humidifier;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags76edaf08_b0fe_4f0d_84e8_3375cc3e0712()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// ON or OFF text for the member named Humidifier, spelled with a capital H in the tag
        /// name; 1 gives "ON", and every other value gives "OFF".
        /// </summary>
        public object Func____6eb4e185_07df_4685_b2c3_385c19b6ff81(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (Dynamic_Tag_Var_For_Script[0].ValueScript == 1) ? "ON" : "OFF";
        }

        public ITagProperty[] GetTags6eb4e185_07df_4685_b2c3_385c19b6ff81()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Humidifier;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags6eb4e185_07df_4685_b2c3_385c19b6ff81()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Raw value of CONDITION[i].Heating;0.
        /// </summary>
        public object Func____470cdc6e_b4b6_4dd5_a7a9_36ed957f0ba8(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags470cdc6e_b4b6_4dd5_a7a9_36ed957f0ba8()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Heating;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags470cdc6e_b4b6_4dd5_a7a9_36ed957f0ba8()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Heating as text: "ON" only for exactly 1, "OFF" for anything else.
        /// </summary>
        public object Func____0a7b0b63_b80c_47a3_91e6_02f2e7366fc9(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (Dynamic_Tag_Var_For_Script[0].ValueScript == 1) ? "ON" : "OFF";
        }

        public ITagProperty[] GetTags0a7b0b63_b80c_47a3_91e6_02f2e7366fc9()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Heating;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags0a7b0b63_b80c_47a3_91e6_02f2e7366fc9()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Raw value of CONDITION[i].Alarm_Filter;0.
        /// </summary>
        public object Func____a33807cc_adfa_4b81_a0f6_e23b669362b3(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsa33807cc_adfa_4b81_a0f6_e23b669362b3()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Alarm_Filter;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTagsa33807cc_adfa_4b81_a0f6_e23b669362b3()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Alarm_Filter as status text: exactly 1 gives "Alarm", and any other value gives "Ok".
        /// </summary>
        public object Func____056e0f3d_37cb_46c4_aa42_92d2cf758f4f(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // A value of 0 or 2 both yield "Ok", since only 1 counts as an alarm here.
            return (Dynamic_Tag_Var_For_Script[0].ValueScript == 1) ? "Alarm" : "Ok";
        }

        public ITagProperty[] GetTags056e0f3d_37cb_46c4_aa42_92d2cf758f4f()
        {
            return new ITagProperty[2]
            {
                ViewerTagManager.GetTagProperty((string)("CONDITION[" + ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript + "].Alarm_Filter;0"), true),
                ViewerTagManager.GetTagProperty("INDSCR;0", true)
            };
        }

        public ITagProperty[] GetScreenTags056e0f3d_37cb_46c4_aa42_92d2cf758f4f()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Returns the value of INDSCR;0 itself, the only tag its GetTags method supplies.
        /// </summary>
        public object Func____18192135_393f_475a_8964_6b5d02b19b25(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// A single-tag binding, with no indexed CONDITION lookup, so the current index is shown
        /// directly.
        /// </summary>
        public ITagProperty[] GetTags18192135_393f_475a_8964_6b5d02b19b25()
        {
            // Five more bindings below use this same single INDSCR;0 tag, alternating with the
            // fixed-index name bindings.
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("INDSCR;0", true) };
        }

        public ITagProperty[] GetScreenTags18192135_393f_475a_8964_6b5d02b19b25()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Returns the raw name of CONDITION entry 5, a fixed index that does not follow INDSCR.
        /// </summary>
        public object Func____2fbd23c0_91f1_4211_917a_54fdfe41054c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// The index is a literal, so this tag stays the same whatever INDSCR holds.
        /// </summary>
        public ITagProperty[] GetTags2fbd23c0_91f1_4211_917a_54fdfe41054c()
        {
            // Concatenating the int 5 into the string yields "CONDITION[5].Name_;0".
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("CONDITION[" + 5 + "].Name_;0", true) };
        }

        public ITagProperty[] GetScreenTags2fbd23c0_91f1_4211_917a_54fdfe41054c()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Another pass-through of the INDSCR;0 value.
        /// </summary>
        public object Func____ee93ffd2_9950_4f18_8bdc_cb2e8e57e850(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsee93ffd2_9950_4f18_8bdc_cb2e8e57e850()
        {
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("INDSCR;0", true) };
        }

        public ITagProperty[] GetScreenTagsee93ffd2_9950_4f18_8bdc_cb2e8e57e850()
        {
            return new ITagProperty[0];
        }

        public object Func____9533501e_ea45_496d_a1a1_8d002650af1b(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags9533501e_ea45_496d_a1a1_8d002650af1b()
        {
            // Fixed index 4: the tag name becomes "CONDITION[4].Name_;0".
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("CONDITION[" + 4 + "].Name_;0", true) };
        }

        public ITagProperty[] GetScreenTags9533501e_ea45_496d_a1a1_8d002650af1b()
        {
            return new ITagProperty[0];
        }

        public object Func____d68aa3ee_9d37_42ed_968f_d0b9fb6792e7(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsd68aa3ee_9d37_42ed_968f_d0b9fb6792e7()
        {
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("INDSCR;0", true) };
        }

        public ITagProperty[] GetScreenTagsd68aa3ee_9d37_42ed_968f_d0b9fb6792e7()
        {
            return new ITagProperty[0];
        }

        public object Func____c06b0df8_f8c6_42c2_855a_37449a49a5c2(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsc06b0df8_f8c6_42c2_855a_37449a49a5c2()
        {
            // Fixed index 3: the tag name becomes "CONDITION[3].Name_;0".
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("CONDITION[" + 3 + "].Name_;0", true) };
        }

        public ITagProperty[] GetScreenTagsc06b0df8_f8c6_42c2_855a_37449a49a5c2()
        {
            return new ITagProperty[0];
        }

        public object Func____b4ed07de_c381_4680_ac54_a82ceae72c22(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTagsb4ed07de_c381_4680_ac54_a82ceae72c22()
        {
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("INDSCR;0", true) };
        }

        public ITagProperty[] GetScreenTagsb4ed07de_c381_4680_ac54_a82ceae72c22()
        {
            return new ITagProperty[0];
        }

        public object Func____3895b5b8_6a18_425f_8be3_3067bba1a0fd(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags3895b5b8_6a18_425f_8be3_3067bba1a0fd()
        {
            // Fixed index 2: the tag name becomes "CONDITION[2].Name_;0".
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("CONDITION[" + 2 + "].Name_;0", true) };
        }

        public ITagProperty[] GetScreenTags3895b5b8_6a18_425f_8be3_3067bba1a0fd()
        {
            return new ITagProperty[0];
        }

        public object Func____4bc2d53c_798c_48b7_b711_160c503065d8(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags4bc2d53c_798c_48b7_b711_160c503065d8()
        {
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("INDSCR;0", true) };
        }

        public ITagProperty[] GetScreenTags4bc2d53c_798c_48b7_b711_160c503065d8()
        {
            return new ITagProperty[0];
        }

        public object Func____60dd0209_f35a_4efc_b20d_e77fa20de16d(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags60dd0209_f35a_4efc_b20d_e77fa20de16d()
        {
            // Fixed index 1: the tag name becomes "CONDITION[1].Name_;0".
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("CONDITION[" + 1 + "].Name_;0", true) };
        }

        public ITagProperty[] GetScreenTags60dd0209_f35a_4efc_b20d_e77fa20de16d()
        {
            return new ITagProperty[0];
        }

        public object Func____50ed53f9_d2b0_4bc2_a18b_481ae7f7e884(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags50ed53f9_d2b0_4bc2_a18b_481ae7f7e884()
        {
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("INDSCR;0", true) };
        }

        public ITagProperty[] GetScreenTags50ed53f9_d2b0_4bc2_a18b_481ae7f7e884()
        {
            return new ITagProperty[0];
        }

        public object Func____0f9bbb45_6bd2_414d_8c4c_98cdcd989723(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        public ITagProperty[] GetTags0f9bbb45_6bd2_414d_8c4c_98cdcd989723()
        {
            // Fixed index 0: the tag name becomes "CONDITION[0].Name_;0", the lowest of the six
            // fixed entries, 0 to 5.
            return new ITagProperty[1] { ViewerTagManager.GetTagProperty("CONDITION[" + 0 + "].Name_;0", true) };
        }

        public ITagProperty[] GetScreenTags0f9bbb45_6bd2_414d_8c4c_98cdcd989723()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Script action that ignores sender and passes the fixed name "ConditionImitator" to
        /// RunServiceClientHelper.RunServiceClient.
        /// </summary>
        public void ConditionImitator(Kernel.Logic.ILogicalUnit sender)
        {
            // The string must match the name under which the runner knows the action; it is
            // hard-coded and not taken from the method.
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }

        /// <summary>
        /// Ignores sender and passes the fixed name "Startup" to the same runner.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }

        /// <summary>
        /// Ignores sender and passes the fixed name "TotalAlarmScript" to the same runner.
        /// </summary>
        public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }
    }
}

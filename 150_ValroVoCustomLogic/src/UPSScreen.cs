/*
 * Looks up the screen's named graphic objects and stores them in fields, and gives static access
 * to the hosting window. It also supplies pairs of methods that share an id suffix: a GetTags
 * method builds an array of tag properties, and the Func____ method with the same suffix reads
 * element 0 of that array. Most GetTags methods first read the INDSCR tag and put its value into a
 * path of the form UPS[n].Field;0, so the unit being read is the one INDSCR held when the array
 * was built. The Document setter must run before any window helper or control property is used,
 * because they read the fields it fills. Screen-tag rewriting, two deduplicating change events and
 * three logic hooks, each passing a fixed name to RunServiceClient, sit alongside.
 */
using System;
using System.Linq;
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
        /// <summary>
        /// Implements Graphics.IDocumentLogic. Each instance holds its own control fields and event
        /// invocation lists. The window reference and IsRunningWeb are static, so every instance in
        /// the process shares them.
        /// </summary>
        public class UPSScreen : Graphics.IDocumentLogic
        {
        /// <summary>
        /// Because this field is static, all UPSScreen instances share one window: whichever
        /// instance last had Document assigned decides which window Width, Title, Close and the
        /// other static helpers act on. It is null until the first Document assignment.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
        /// <summary>
        /// Only the Document setter fills this and the following control fields, each by looking up
        /// the literal object name. Until then every field is null. If a lookup returns null, the
        /// field also stays null, since casting a null reference to an interface succeeds.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IGroupbox m_GroupBox1;
        private Graphics.Objects.ScriptObjects.IBitmap m_Image1;
        private Graphics.Objects.ScriptObjects.ILabel m_Label29;
        private Graphics.Objects.ScriptObjects.ILabel m_Label1;
        private Graphics.Objects.ScriptObjects.ILabel m_Label2;
        private Graphics.Objects.ScriptObjects.ILabel m_Label30;
        private Graphics.Objects.ScriptObjects.ILabel m_Label31;
        private Graphics.Objects.ScriptObjects.IRadioButton m_RadioButton1;
        private Graphics.Objects.ScriptObjects.IRadioButton m_RadioButton2;
        private Graphics.Objects.ScriptObjects.IRadioButton m_RadioButton3;
        private Graphics.Objects.ScriptObjects.IRadioButton m_RadioButton4;
        private Graphics.Objects.ScriptObjects.ILabel m_Label7;
        private Graphics.Objects.ScriptObjects.ILabel m_Label12;
        private Graphics.Objects.ScriptObjects.ILabel m_Label3;
        private Graphics.Objects.ScriptObjects.ILabel m_Label4;
        private Graphics.Objects.ScriptObjects.ILabel m_Label5;
        private Graphics.Objects.ScriptObjects.ILabel m_Label6;
        private Graphics.Objects.ScriptObjects.ILabel m_Label8;
        private Graphics.Objects.ScriptObjects.ILabel m_Label10;
        private Graphics.Objects.ScriptObjects.ILabel m_Label9;
        private Graphics.Objects.ScriptObjects.ILabel m_Label13;
        private Graphics.Objects.ScriptObjects.ILabel m_Label11;
        private Graphics.Objects.ScriptObjects.ILabel m_Label15;
        private Graphics.Objects.ScriptObjects.ILabel m_Label14;
        private Graphics.Objects.ScriptObjects.ILabel m_Label16;
        private Graphics.Objects.ScriptObjects.ILabel m_Label17;
        private Graphics.Objects.ScriptObjects.ILabel m_Label18;
        private Graphics.Objects.ScriptObjects.ILabel m_Label19;
        private Graphics.Objects.ScriptObjects.ILabel m_Label20;
        private Graphics.Objects.ScriptObjects.ILabel m_Label21;
        private Graphics.Objects.ScriptObjects.ILabel m_Label22;
        private Graphics.Objects.ScriptObjects.ILabel m_Label23;
        private Graphics.Objects.ScriptObjects.ILabel m_Label24;
        private Graphics.Objects.ScriptObjects.ILabel m_Label25;
        private Graphics.Objects.ScriptObjects.ILabel m_Label26;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle4;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle2;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle5;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle6;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle7;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle3;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle8;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle9;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle10;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle14;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle12;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle11;
        private Graphics.Objects.ScriptObjects.IRectangle m_Rectangle13;
        private Graphics.Objects.ScriptObjects.ILabel m_Label27;
        private Graphics.Objects.ScriptObjects.ILabel m_Label28;
        private Graphics.Objects.ScriptObjects.ILabel m_Label32;
        private Graphics.Objects.ScriptObjects.ILabel m_Label33;
        private Graphics.Objects.ScriptObjects.ILabel m_Label34;
        private Graphics.Objects.ScriptObjects.ILabel m_Label35;
        private Graphics.Objects.ScriptObjects.IBitmap m_Image2;
        private Graphics.Objects.ScriptObjects.IBitmap m_Image4;
        private Graphics.Objects.ScriptObjects.IBitmap m_Image3;
        private Graphics.Objects.ScriptObjects.IButton m_Button1;

        /// <summary>
        /// Write-only property with no getter, so the wrapper is not kept. Each assignment repeats
        /// every lookup, so a second assignment replaces all control fields and also the shared
        /// static window.
        /// </summary>
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                // Runs first and writes the static field, so from here on the static window
                // helpers act on this document's window for every instance.
                m_oWindow = value.getWindow();
                // Each lookup uses the object's literal name, then an explicit cast to the
                // expected interface. If an object of a different type is found under that name,
                // InvalidCastException is thrown here. The remaining assignments are then skipped
                // and those fields keep their earlier values.
                m_GroupBox1 = (Graphics.Objects.ScriptObjects.IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");
                m_Image1 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image1");
                m_Label29 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label29");
                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label30 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label30");
                m_Label31 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label31");
                m_RadioButton1 = (Graphics.Objects.ScriptObjects.IRadioButton)value.getScriptGraphicObjectByName("RadioButton1");
                m_RadioButton2 = (Graphics.Objects.ScriptObjects.IRadioButton)value.getScriptGraphicObjectByName("RadioButton2");
                m_RadioButton3 = (Graphics.Objects.ScriptObjects.IRadioButton)value.getScriptGraphicObjectByName("RadioButton3");
                m_RadioButton4 = (Graphics.Objects.ScriptObjects.IRadioButton)value.getScriptGraphicObjectByName("RadioButton4");
                m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7");
                m_Label12 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label12");
                m_Label3 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label3");
                m_Label4 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label4");
                m_Label5 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label5");
                m_Label6 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label6");
                m_Label8 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label8");
                m_Label10 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label10");
                m_Label9 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label9");
                m_Label13 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label13");
                m_Label11 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label11");
                m_Label15 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label15");
                m_Label14 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label14");
                m_Label16 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label16");
                m_Label17 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label17");
                m_Label18 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label18");
                m_Label19 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label19");
                m_Label20 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label20");
                m_Label21 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label21");
                m_Label22 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label22");
                m_Label23 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label23");
                m_Label24 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label24");
                m_Label25 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label25");
                m_Label26 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label26");
                m_Rectangle4 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle4");
                m_Rectangle2 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle2");
                m_Rectangle5 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle5");
                m_Rectangle6 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle6");
                m_Rectangle7 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle7");
                m_Rectangle3 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle3");
                m_Rectangle8 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle8");
                m_Rectangle9 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle9");
                m_Rectangle10 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle10");
                m_Rectangle14 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle14");
                m_Rectangle12 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle12");
                m_Rectangle11 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle11");
                m_Rectangle13 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle13");
                m_Label27 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label27");
                m_Label28 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label28");
                m_Label32 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label32");
                m_Label33 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label33");
                m_Label34 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label34");
                m_Label35 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label35");
                m_Image2 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image2");
                m_Image4 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image4");
                m_Image3 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image3");
                m_Button1 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1");
            }
        }

        //Window Properties
        private static Graphics.Objects.ScriptObjects.IGWindow Window { get { return m_oWindow; } }
        /// <summary>
        /// Each window property forwards directly to m_oWindow without a null check. Reading or
        /// writing Width, Height, Left, Top or Title before Document has been set throws
        /// NullReferenceException.
        /// </summary>
        private static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }
        private static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }
        private static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }
        private static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }
        private static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }

        //Window Methods
        private static void Maximize() { m_oWindow.Maximize(); }
        /// <summary>
        /// The window methods forward the same way and have the same precondition. Print passes its
        /// title argument through unchanged.
        /// </summary>
        private static void Minimize() { m_oWindow.Minimize(); }
        private static void Restore() { m_oWindow.Restore(); }
        private static void Close() { m_oWindow.Close(); }
        private static void Print(string title) { m_oWindow.Print(title); }

        //Objects Properties
        private Graphics.Objects.ScriptObjects.IGroupbox GroupBox1 { get { return m_GroupBox1; } }
        /// <summary>
        /// Read-only pass-throughs that read their field on every call. They return null until
        /// Document is set and show the new objects immediately after a later Document assignment.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IBitmap Image1 { get { return m_Image1; } }
        private Graphics.Objects.ScriptObjects.ILabel Label29 { get { return m_Label29; } }
        private Graphics.Objects.ScriptObjects.ILabel Label1 { get { return m_Label1; } }
        private Graphics.Objects.ScriptObjects.ILabel Label2 { get { return m_Label2; } }
        private Graphics.Objects.ScriptObjects.ILabel Label30 { get { return m_Label30; } }
        private Graphics.Objects.ScriptObjects.ILabel Label31 { get { return m_Label31; } }
        private Graphics.Objects.ScriptObjects.IRadioButton RadioButton1 { get { return m_RadioButton1; } }
        private Graphics.Objects.ScriptObjects.IRadioButton RadioButton2 { get { return m_RadioButton2; } }
        private Graphics.Objects.ScriptObjects.IRadioButton RadioButton3 { get { return m_RadioButton3; } }
        private Graphics.Objects.ScriptObjects.IRadioButton RadioButton4 { get { return m_RadioButton4; } }
        private Graphics.Objects.ScriptObjects.ILabel Label7 { get { return m_Label7; } }
        private Graphics.Objects.ScriptObjects.ILabel Label12 { get { return m_Label12; } }
        private Graphics.Objects.ScriptObjects.ILabel Label3 { get { return m_Label3; } }
        private Graphics.Objects.ScriptObjects.ILabel Label4 { get { return m_Label4; } }
        private Graphics.Objects.ScriptObjects.ILabel Label5 { get { return m_Label5; } }
        private Graphics.Objects.ScriptObjects.ILabel Label6 { get { return m_Label6; } }
        private Graphics.Objects.ScriptObjects.ILabel Label8 { get { return m_Label8; } }
        private Graphics.Objects.ScriptObjects.ILabel Label10 { get { return m_Label10; } }
        private Graphics.Objects.ScriptObjects.ILabel Label9 { get { return m_Label9; } }
        private Graphics.Objects.ScriptObjects.ILabel Label13 { get { return m_Label13; } }
        private Graphics.Objects.ScriptObjects.ILabel Label11 { get { return m_Label11; } }
        private Graphics.Objects.ScriptObjects.ILabel Label15 { get { return m_Label15; } }
        private Graphics.Objects.ScriptObjects.ILabel Label14 { get { return m_Label14; } }
        private Graphics.Objects.ScriptObjects.ILabel Label16 { get { return m_Label16; } }
        private Graphics.Objects.ScriptObjects.ILabel Label17 { get { return m_Label17; } }
        private Graphics.Objects.ScriptObjects.ILabel Label18 { get { return m_Label18; } }
        private Graphics.Objects.ScriptObjects.ILabel Label19 { get { return m_Label19; } }
        private Graphics.Objects.ScriptObjects.ILabel Label20 { get { return m_Label20; } }
        private Graphics.Objects.ScriptObjects.ILabel Label21 { get { return m_Label21; } }
        private Graphics.Objects.ScriptObjects.ILabel Label22 { get { return m_Label22; } }
        private Graphics.Objects.ScriptObjects.ILabel Label23 { get { return m_Label23; } }
        private Graphics.Objects.ScriptObjects.ILabel Label24 { get { return m_Label24; } }
        private Graphics.Objects.ScriptObjects.ILabel Label25 { get { return m_Label25; } }
        private Graphics.Objects.ScriptObjects.ILabel Label26 { get { return m_Label26; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle4 { get { return m_Rectangle4; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle2 { get { return m_Rectangle2; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle5 { get { return m_Rectangle5; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle6 { get { return m_Rectangle6; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle7 { get { return m_Rectangle7; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle3 { get { return m_Rectangle3; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle8 { get { return m_Rectangle8; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle9 { get { return m_Rectangle9; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle10 { get { return m_Rectangle10; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle14 { get { return m_Rectangle14; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle12 { get { return m_Rectangle12; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle11 { get { return m_Rectangle11; } }
        private Graphics.Objects.ScriptObjects.IRectangle Rectangle13 { get { return m_Rectangle13; } }
        private Graphics.Objects.ScriptObjects.ILabel Label27 { get { return m_Label27; } }
        private Graphics.Objects.ScriptObjects.ILabel Label28 { get { return m_Label28; } }
        private Graphics.Objects.ScriptObjects.ILabel Label32 { get { return m_Label32; } }
        private Graphics.Objects.ScriptObjects.ILabel Label33 { get { return m_Label33; } }
        private Graphics.Objects.ScriptObjects.ILabel Label34 { get { return m_Label34; } }
        private Graphics.Objects.ScriptObjects.ILabel Label35 { get { return m_Label35; } }
        private Graphics.Objects.ScriptObjects.IBitmap Image2 { get { return m_Image2; } }
        private Graphics.Objects.ScriptObjects.IBitmap Image4 { get { return m_Image4; } }
        private Graphics.Objects.ScriptObjects.IBitmap Image3 { get { return m_Image3; } }
        private Graphics.Objects.ScriptObjects.IButton Button1 { get { return m_Button1; } }

        #region screen-specific script functions

        /// <summary>
        /// Takes a variable name and a tag wrapper but stores neither. A later getScreenTag call
        /// for the same varName therefore still returns null.
        /// </summary>
        public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
        {
        }

        public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
        {
            // Returns null for every varName. This result is the lookup that getScreenTagValue
            // dereferences.
            return null;
        }


        /// <summary>
        /// Turns a screen-tag expression into runtime form. The first dotted segment, with '#'
        /// removed, names a screen tag. The text after the last '/' in that tag's _Name becomes the
        /// new head, and the other segments are appended unchanged. Example: "#Sel.Value.X" with a
        /// tag whose _Name is "a/b/T" becomes "T.Value.X" before NormalizeRuntimeCall. Any
        /// exception inside the block makes the method return null, including one from a null input
        /// or a null tag.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Default for an expression without a dot: a one-element array holding the whole
                // string. Split also returns at least one element, so items[0] exists on both
                // paths.
                string[] items = new[] { screenTagExpr };
                // Splitting keeps empty segments. "A..B" gives three items with an empty middle
                // one, and that empty item comes back as a doubled dot when the segments are
                // reattached, e.g. "T..B".
                if (screenTagExpr.Contains('.'))
                    items = screenTagExpr.Split('.');

                // Removes every '#' in the first segment, not only a leading one, before the
                // lookup. If getScreenTag returns null, reading _Name throws, and the catch below
                // turns that into a null result.
                string newItemName = getScreenTag(items[0].Replace("#", string.Empty))._Name;

                // Last() on Split('/') keeps only the text after the final slash, or the whole
                // name if it has no slash. A name that ends in '/' gives an empty head, so "a/b/"
                // plus ".Value" becomes ".Value".
                string newTagExpr = newItemName.Split('/').Last();

                // Starts at 1 because items[0] has already been replaced by the new head. For a
                // one-segment expression nothing is appended and the head is used alone.
                if (items.Length > 1) for (int i = 1; i < items.Length; i++) newTagExpr += "." + items[i];

                // Passes the assembled text to ScreenTagItem.NormalizeRuntimeCall and returns its
                // result without further checks.
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(newTagExpr);
            }
            catch { }

            // Reached only after the empty catch has swallowed an exception. A caller cannot tell
            // a failed lookup from a NormalizeRuntimeCall that itself returned null.
            return null;
        }
        #endregion

        #region Events
        /// <summary>
        /// Holds the ScreenTagChanging subscribers. Subscribers added through
        /// RegisterOnScreenTagChanging appear at most once per Method and Target pair. A direct +=
        /// on the public event bypasses that check.
        /// </summary>
        public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removing matches before adding makes registration idempotent. Registering the same
        /// instance method on the same object twice leaves one entry, so it runs once per raise
        /// instead of twice.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            // An empty list has nothing to deduplicate, so the handler is added directly.
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else
            {
                // Removes existing entries with the same Method and Target. This also catches a
                // newly created delegate that wraps a method and object already subscribed.
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        /// <summary>
        /// Matches by Method and Target rather than by delegate identity, so a new delegate built
        /// for the same method and object still removes the stored one. A handler that was never
        /// registered leaves the list unchanged, and an empty list is skipped.
        /// </summary>
        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a separate array, so removing entries from the event
                // inside the loop does not disturb the iteration.
                foreach (Delegate del in ScreenTagChanging.GetInvocationList())
                {
                    // Both parts must match: the same method bound to a different object stays
                    // subscribed. Two static handlers have null targets, so they match when their
                    // methods match.
                    if (del.Method == handler.Method && del.Target == handler.Target)
                        ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)del;
                }

            }
        }

        /// <summary>
        /// Calls the subscribers in the order they were added, passing the screen tag name, and
        /// does nothing when there are none. If a handler throws, the handlers after it are not
        /// called and the exception reaches the caller.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        /// <summary>
        /// Second event with the same registration scheme as ScreenTagChanging but its own
        /// invocation list, so subscribing to one does not affect the other.
        /// </summary>
        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same idempotent scheme: remove entries with matching Method and Target, then add one.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        /// <summary>
        /// Mirrors UnregisterOnScreenTagChanging for this event's list, with the same
        /// Method-and-Target matching.
        /// </summary>
        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                // Iterates over a separate array, so the -= inside the loop does not disturb the
                // iteration.
                foreach (Delegate del in ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method && del.Target == handler.Target)
                        ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)del;
                }

            }
        }

        /// <summary>
        /// Same null-guarded invocation as OnScreenTagChanging. A throwing handler stops the
        /// handlers after it.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }
        #endregion



        // Tag code for object Label2 property valueScript from script with hash b9b493de-5d1d-4ee5-9610-75a108d2ad31
        public object Func____b9b493de_5d1d_4ee5_9610_75a108d2ad31(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Builds element 0 in two steps. First INDSCR;0 is read, then its ValueScript is inserted
        /// into "UPS[" + value + "].name_;0"; with INDSCR at 2 the path is UPS[2].name_;0. Element
        /// 1 is the INDSCR property itself. Func____b9b493de returns element 0's ValueScript
        /// unchanged, so the order matters: swapping the entries would make it return the index
        /// instead.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsb9b493de_5d1d_4ee5_9610_75a108d2ad31()
        {
            // The index is inserted when this array is built. If INDSCR changes later, element 0
            // still refers to the same unit until GetTags is called again.
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].name_;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        /// <summary>
        /// Returns an empty array, as every GetScreenTags method in this class does. The script
        /// reads only the tags that its GetTags method lists.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTagsb9b493de_5d1d_4ee5_9610_75a108d2ad31()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label3 property valueScript from script with hash 2b321620-7479-4d48-99b2-a00268e79781
        public object Func____2b321620_7479_4d48_99b2_a00268e79781(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same two-step build for the field Status. INDSCR is read once to build the path and
        /// listed again as element 1. Func____2b321620 returns element 0 unchanged.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags2b321620_7479_4d48_99b2_a00268e79781()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].Status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags2b321620_7479_4d48_99b2_a00268e79781()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image2 property bitmapFile from script with hash 799e2672-69c2-4023-96eb-ae1a418b802d
        public object Func____799e2672_69c2_4023_96eb_ae1a418b802d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { if (Dynamic_Tag_Var_For_Script[0].ValueScript == 0) return "OFF"; else if (Dynamic_Tag_Var_For_Script[0].ValueScript == 1) return "ON LINE"; else if (Dynamic_Tag_Var_For_Script[0].ValueScript == 2) return "ON BATTERY"; else if (Dynamic_Tag_Var_For_Script[0].ValueScript == 3) return "ON BYPASS"; return "???"; }

        /// <summary>
        /// Builds UPS[index].status;0 from INDSCR. Func____799e2672 turns element 0 into text with
        /// equality tests in order: 0 gives "OFF", 1 "ON LINE", 2 "ON BATTERY" and 3 "ON BYPASS".
        /// Any other value, such as 4 or -1, falls through to "???". The other status readers
        /// further down return the raw value instead.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags799e2672_69c2_4023_96eb_ae1a418b802d()
        {
            // The field is spelled status here and Status in GetTags2b321620. GetTagProperty
            // receives each string as written.
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags799e2672_69c2_4023_96eb_ae1a418b802d()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Rectangle11 property backColor from script with hash 5a1dda98-13cc-4961-86bd-8c9a0ba026ac
        public object Func____5a1dda98_13cc_4961_86bd_8c9a0ba026ac(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript > 0; }

        /// <summary>
        /// Path UPS[index].totalalarm;0, taken from INDSCR. Func____5a1dda98 returns the bool
        /// element0 &gt; 0. A value of 3 gives true, while 0 or any negative value gives false, so
        /// only strictly positive values turn the result on.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags5a1dda98_13cc_4961_86bd_8c9a0ba026ac()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].totalalarm;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags5a1dda98_13cc_4961_86bd_8c9a0ba026ac()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Rectangle13 property backColor from script with hash 8889d623-b50f-44a2-b872-b0262a1a9c81
        public object Func____8889d623_b50f_44a2_b872_b0262a1a9c81(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript > 0; }

        /// <summary>
        /// Path UPS[index].alarm_rs;0, with the same strict &gt; 0 test in Func____8889d623: 1
        /// yields true and 0 yields false.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags8889d623_b50f_44a2_b872_b0262a1a9c81()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].alarm_rs;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags8889d623_b50f_44a2_b872_b0262a1a9c81()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object RadioButton1 property runtimeValueScript from script with hash f9eb003d-8bc3-4cb8-8f1c-bcfe8893395c
        public object Func____f9eb003d_8bc3_4cb8_8f1c_bcfe8893395c(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Lists only INDSCR and builds no UPS path. Func____f9eb003d therefore returns the
        /// selector's own value rather than a field of a unit.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsf9eb003d_8bc3_4cb8_8f1c_bcfe8893395c()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsf9eb003d_8bc3_4cb8_8f1c_bcfe8893395c()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object RadioButton1 property legend from script with hash 16f9b28f-50bf-43b0-85f4-32bddb02ec46
        public object Func____16f9b28f_50bf_43b0_85f4_32bddb02ec46(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// A fixed index replaces the INDSCR lookup, so the path is always UPS[3].Name_;0 whatever
        /// INDSCR holds. Changing the selection does not change this array, and Func____16f9b28f
        /// returns its element 0 unchanged.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags16f9b28f_50bf_43b0_85f4_32bddb02ec46()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"UPS[" + 3 + "].Name_" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags16f9b28f_50bf_43b0_85f4_32bddb02ec46()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object RadioButton2 property runtimeValueScript from script with hash 17e46e27-3e08-4ba7-9044-d1253f137445
        public object Func____17e46e27_3e08_4ba7_9044_d1253f137445(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// INDSCR alone again. Func____17e46e27 returns it unchanged, exactly like the f9eb003d
        /// pair.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags17e46e27_3e08_4ba7_9044_d1253f137445()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags17e46e27_3e08_4ba7_9044_d1253f137445()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object RadioButton2 property legend from script with hash 5ef8f860-be12-4d2b-be8a-09fcd5c488da
        public object Func____5ef8f860_be12_4d2b_be8a_09fcd5c488da(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Fixed index 2, giving UPS[2].Name_;0. Across the four fixed-index builders the indexes
        /// run 3, 2, 1, 0 in the order they appear.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags5ef8f860_be12_4d2b_be8a_09fcd5c488da()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"UPS[" + 2 + "].Name_" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags5ef8f860_be12_4d2b_be8a_09fcd5c488da()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object RadioButton3 property runtimeValueScript from script with hash 6f1906e7-fc44-4f5d-93c0-cf9e38dde2f5
        public object Func____6f1906e7_fc44_4f5d_93c0_cf9e38dde2f5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// INDSCR alone, returned unchanged by Func____6f1906e7.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags6f1906e7_fc44_4f5d_93c0_cf9e38dde2f5()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags6f1906e7_fc44_4f5d_93c0_cf9e38dde2f5()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object RadioButton3 property legend from script with hash 831d2159-cccd-4cd8-b78a-f5655b4d5cc8
        public object Func____831d2159_cccd_4cd8_b78a_f5655b4d5cc8(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Fixed index 1, giving UPS[1].Name_;0, independent of INDSCR.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags831d2159_cccd_4cd8_b78a_f5655b4d5cc8()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"UPS[" + 1 + "].Name_" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags831d2159_cccd_4cd8_b78a_f5655b4d5cc8()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object RadioButton4 property runtimeValueScript from script with hash 59653b3f-6834-427d-807f-a5c5b6c4e983
        public object Func____59653b3f_6834_427d_807f_a5c5b6c4e983(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// INDSCR alone, returned unchanged by Func____59653b3f. The four INDSCR-only builders
        /// produce the same one-element array.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags59653b3f_6834_427d_807f_a5c5b6c4e983()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags59653b3f_6834_427d_807f_a5c5b6c4e983()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object RadioButton4 property legend from script with hash d899435d-779a-4f79-8e8b-4b8bf2cb82ae
        public object Func____d899435d_779a_4f79_8e8b_4b8bf2cb82ae(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Fixed index 0, giving UPS[0].Name_;0. The index is an int concatenated into the string,
        /// so pointing at another unit only means changing this literal.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsd899435d_779a_4f79_8e8b_4b8bf2cb82ae()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"UPS[" + 0 + "].Name_" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsd899435d_779a_4f79_8e8b_4b8bf2cb82ae()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label8 property valueScript from script with hash a6453037-548c-469c-b607-5fc598c382f5
        public object Func____a6453037_548c_469c_b607_5fc598c382f5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Path UPS[index].U1_In;0 from INDSCR, with INDSCR repeated as element 1; with INDSCR at 0
        /// it reads UPS[0].U1_In;0. Func____a6453037 returns element 0 unchanged.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsa6453037_548c_469c_b607_5fc598c382f5()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].U1_In;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsa6453037_548c_469c_b607_5fc598c382f5()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label10 property valueScript from script with hash 21f7f7e0-a644-4d98-956a-2deae7557e33
        public object Func____21f7f7e0_a644_4d98_956a_2deae7557e33(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same INDSCR-based build for U2_In; Func____21f7f7e0 returns element 0 unchanged.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags21f7f7e0_a644_4d98_956a_2deae7557e33()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].U2_In;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags21f7f7e0_a644_4d98_956a_2deae7557e33()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label14 property valueScript from script with hash b869ef05-0daa-4c86-8d84-4c436b733b53
        public object Func____b869ef05_0daa_4c86_8d84_4c436b733b53(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for U3_In; if INDSCR holds 1 the path is UPS[1].U3_In;0.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsb869ef05_0daa_4c86_8d84_4c436b733b53()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].U3_In;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsb869ef05_0daa_4c86_8d84_4c436b733b53()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label16 property valueScript from script with hash 3d911934-5b2e-4010-aad4-fc90898dee02
        public object Func____3d911934_5b2e_4010_aad4_fc90898dee02(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for AB_U, returned raw by Func____3d911934.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags3d911934_5b2e_4010_aad4_fc90898dee02()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].AB_U;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags3d911934_5b2e_4010_aad4_fc90898dee02()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label18 property valueScript from script with hash 5703e29f-ff26-43cb-b29f-6d6ed80e42b4
        public object Func____5703e29f_ff26_43cb_b29f_6d6ed80e42b4(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for AB_I, returned raw by Func____5703e29f.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags5703e29f_ff26_43cb_b29f_6d6ed80e42b4()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].AB_I;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags5703e29f_ff26_43cb_b29f_6d6ed80e42b4()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label20 property valueScript from script with hash bb1b81b3-a43f-449f-894d-21900ae28281
        public object Func____bb1b81b3_a43f_449f_894d_21900ae28281(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for AB_Time. The value goes back unformatted, so any formatting is left to
        /// whatever uses the result.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsbb1b81b3_a43f_449f_894d_21900ae28281()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].AB_Time;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsbb1b81b3_a43f_449f_894d_21900ae28281()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label22 property valueScript from script with hash 7ae7c5ef-a205-4a5b-80c7-4e68f18a3402
        public object Func____7ae7c5ef_a205_4a5b_80c7_4e68f18a3402(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for U1_Out; element 1 is again the INDSCR property the path was built from.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags7ae7c5ef_a205_4a5b_80c7_4e68f18a3402()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].U1_Out;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags7ae7c5ef_a205_4a5b_80c7_4e68f18a3402()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label23 property valueScript from script with hash 218b0a5f-d95d-421f-8c05-466ef64c99b3
        public object Func____218b0a5f_d95d_421f_8c05_466ef64c99b3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// U2_Out of the unit selected by INDSCR; element 0 is the value shown.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags218b0a5f_d95d_421f_8c05_466ef64c99b3()
        {
            // As in the other INDSCR-based builders, element 1 repeats INDSCR, and
            // Func____218b0a5f returns element 0 unchanged.
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].U2_Out;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags218b0a5f_d95d_421f_8c05_466ef64c99b3()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label24 property valueScript from script with hash 8f8d7db8-6815-4a61-b918-833b050c2f06
        public object Func____8f8d7db8_6815_4a61_b918_833b050c2f06(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for U3_Out, returned raw by Func____8f8d7db8.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags8f8d7db8_6815_4a61_b918_833b050c2f06()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].U3_Out;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags8f8d7db8_6815_4a61_b918_833b050c2f06()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label25 property valueScript from script with hash 914e1cc9-5300-4b05-8465-f9b8d0d16923
        public object Func____914e1cc9_5300_4b05_8465_f9b8d0d16923(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for Load1; with INDSCR at 3 the path is UPS[3].Load1;0.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags914e1cc9_5300_4b05_8465_f9b8d0d16923()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].Load1;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags914e1cc9_5300_4b05_8465_f9b8d0d16923()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label26 property valueScript from script with hash 43bb35d2-fdd7-46db-8a30-ea688fde2b55
        public object Func____43bb35d2_fdd7_46db_8a30_ea688fde2b55(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for Load2, returned raw by Func____43bb35d2.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags43bb35d2_fdd7_46db_8a30_ea688fde2b55()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].Load2;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags43bb35d2_fdd7_46db_8a30_ea688fde2b55()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label27 property valueScript from script with hash 8b73fca3-0bfd-4693-831c-6011c6ee3f32
        public object Func____8b73fca3_0bfd_4693_831c_6011c6ee3f32(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Same build for Load3, returned raw by Func____8b73fca3.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags8b73fca3_0bfd_4693_831c_6011c6ee3f32()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].Load3;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags8b73fca3_0bfd_4693_831c_6011c6ee3f32()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image3 property runtimeValue from script with hash 0866b7ec-1b29-42fa-80bd-c86c0e6c243a
        public object Func____0866b7ec_1b29_42fa_80bd_c86c0e6c243a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Builds the same UPS[index].status;0 path as GetTags799e2672, but Func____0866b7ec
        /// returns the raw value and does not map it to text.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags0866b7ec_1b29_42fa_80bd_c86c0e6c243a()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags0866b7ec_1b29_42fa_80bd_c86c0e6c243a()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image3 property strKeyToOpen from script with hash 78bc1b1e-db41-4147-95a3-879f3f854b74
        public object Func____78bc1b1e_db41_4147_95a3_879f3f854b74(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Another status array built the same way. Each GetTags call builds a new array and reads
        /// INDSCR again, so builders that share a path do not share their arrays.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags78bc1b1e_db41_4147_95a3_879f3f854b74()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags78bc1b1e_db41_4147_95a3_879f3f854b74()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image3 property StrToOpen from script with hash fe062228-3990-422d-a84d-80aba6196692
        public object Func____fe062228_3990_422d_a84d_80aba6196692(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____fe062228.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsfe062228_3990_422d_a84d_80aba6196692()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsfe062228_3990_422d_a84d_80aba6196692()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image3 property src from script with hash cb89b6fc-bf4d-4bea-b330-cad844f3cdd2
        public object Func____cb89b6fc_bf4d_4bea_b330_cad844f3cdd2(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____cb89b6fc.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagscb89b6fc_bf4d_4bea_b330_cad844f3cdd2()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagscb89b6fc_bf4d_4bea_b330_cad844f3cdd2()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image3 property strKeyToClose from script with hash 02d1949d-ba44-422d-8f38-fef15bc9b13c
        public object Func____02d1949d_ba44_422d_8f38_fef15bc9b13c(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____02d1949d.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags02d1949d_ba44_422d_8f38_fef15bc9b13c()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags02d1949d_ba44_422d_8f38_fef15bc9b13c()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image3 property StrToClose from script with hash bae0f643-e7dc-4ad0-96f4-29f7babc27bf
        public object Func____bae0f643_e7dc_4ad0_96f4_29f7babc27bf(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____bae0f643. This is the last of six consecutive
        /// status builders with identical bodies.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsbae0f643_e7dc_4ad0_96f4_29f7babc27bf()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsbae0f643_e7dc_4ad0_96f4_29f7babc27bf()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image4 property runtimeValue from script with hash 98cc1cf4-25a7-43fa-ad78-99b4d313d5be
        public object Func____98cc1cf4_25a7_43fa_ad78_99b4d313d5be(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____98cc1cf4. Its body is identical to
        /// GetTags0866b7ec.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags98cc1cf4_25a7_43fa_ad78_99b4d313d5be()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags98cc1cf4_25a7_43fa_ad78_99b4d313d5be()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image4 property strKeyToOpen from script with hash a4853e1a-1058-4f39-a516-64ad6b99026b
        public object Func____a4853e1a_1058_4f39_a516_64ad6b99026b(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____a4853e1a.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsa4853e1a_1058_4f39_a516_64ad6b99026b()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsa4853e1a_1058_4f39_a516_64ad6b99026b()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image4 property StrToOpen from script with hash 477c68a6-2c47-4471-9403-fc92dbea999a
        public object Func____477c68a6_2c47_4471_9403_fc92dbea999a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____477c68a6.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags477c68a6_2c47_4471_9403_fc92dbea999a()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags477c68a6_2c47_4471_9403_fc92dbea999a()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image4 property src from script with hash c66ea727-6f6e-45e6-a711-60e94b6ff76b
        public object Func____c66ea727_6f6e_45e6_a711_60e94b6ff76b(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____c66ea727.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsc66ea727_6f6e_45e6_a711_60e94b6ff76b()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsc66ea727_6f6e_45e6_a711_60e94b6ff76b()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image4 property strKeyToClose from script with hash 446b2196-65c9-459b-93d1-9350666d0c1f
        public object Func____446b2196_65c9_459b_93d1_9350666d0c1f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____446b2196.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags446b2196_65c9_459b_93d1_9350666d0c1f()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags446b2196_65c9_459b_93d1_9350666d0c1f()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Image4 property StrToClose from script with hash 3e360083-1afc-4489-baf1-137c61778b25
        public object Func____3e360083_1afc_4489_baf1_137c61778b25(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again, returned raw by Func____3e360083.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags3e360083_1afc_4489_baf1_137c61778b25()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags3e360083_1afc_4489_baf1_137c61778b25()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label13 property valueScript from script with hash 4adbdada-c5ec-438c-af28-8a2411ef7b82
        public object Func____4adbdada_c5ec_438c_af28_8a2411ef7b82(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// Status path again. Func____4adbdada returns the number unchanged rather than the
        /// "OFF"/"ON LINE" text that Func____799e2672 produces from the same path.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags4adbdada_c5ec_438c_af28_8a2411ef7b82()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].status;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags4adbdada_c5ec_438c_af28_8a2411ef7b82()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label12 property valueScript from script with hash 5a90b63c-b8d0-4801-8e54-d13506cbca26
        public object Func____5a90b63c_b8d0_4801_8e54_d13506cbca26(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// INDSCR-based path for I1, returned raw by Func____5a90b63c.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags5a90b63c_b8d0_4801_8e54_d13506cbca26()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].I1;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTags5a90b63c_b8d0_4801_8e54_d13506cbca26()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label9 property valueScript from script with hash ec6d6508-3d50-4f00-92f6-408bbeb7442d
        public object Func____ec6d6508_3d50_4f00_92f6_408bbeb7442d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// INDSCR-based path for I2; with INDSCR at 2 it reads UPS[2].I2;0.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTagsec6d6508_3d50_4f00_92f6_408bbeb7442d()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].I2;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        public Kernel.Tag.ITagProperty[] GetScreenTagsec6d6508_3d50_4f00_92f6_408bbeb7442d()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        // Tag code for object Label11 property valueScript from script with hash 5fed60d4-4d94-49de-b715-0f89062caeb3
        public object Func____5fed60d4_4d94_49de_b715_0f89062caeb3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) { return Dynamic_Tag_Var_For_Script[0].ValueScript; }

        /// <summary>
        /// INDSCR-based path for I3, returned raw by Func____5fed60d4.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags5fed60d4_4d94_49de_b715_0f89062caeb3()
        {
            return new Kernel.Tag.ITagProperty[]{
                    Kernel.Tag.ViewerTagManager.GetTagProperty((string)(@"UPS[" + Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true).ValueScript + "].I3;0"), true), 
                    Kernel.Tag.ViewerTagManager.GetTagProperty(@"INDSCR" + ";" + 0, true), 
                    };
        }

        /// <summary>
        /// Empty like every other GetScreenTags method here.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags5fed60d4_4d94_49de_b715_0f89062caeb3()
        {
            return new Kernel.Tag.ITagProperty[]{
                    };
        }

        #region Logic Methods
        /// <summary>
        /// Static and initialised to false, so all instances see the same single value.
        /// </summary>
        private static bool IsRunningWeb = false;


        /// <summary>
        /// Does not read sender. It only asks RunServiceClientHelper to run the client named
        /// ConditionImitator, so the result is the same whichever logical unit triggers it.
        /// </summary>
        public void ConditionImitator(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient(@"ConditionImitator");
            
        }
        /// <summary>
        /// Forwards like ConditionImitator, with the name Startup. Nothing here catches exceptions,
        /// so any exception from RunServiceClient reaches the caller.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient(@"Startup");
            
        }
        /// <summary>
        /// Forwards with the name TotalAlarmScript and does not read sender.
        /// </summary>
        public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender)
        {
            Kernel.AppClient.RunServiceClientHelper.RunServiceClient(@"TotalAlarmScript");
            
        }
        #endregion
        }
}

/*
 * Drives a screen that shows three washing tanks. The Document setter binds the window and every
 * named label, symbol, button, rectangle and user object of the screen to a field. OnWhile then
 * moves three level labels from each tank's TankLevel tag, and Dispose releases every bound object
 * and then the shared window. Most of the class is groups of methods sharing one hex suffix: a
 * GetTags… method builds an array of WASHINGTANK tag properties, and the matching Func____… method
 * reads element 0 of such an array, returning its value, a 1/0 flag or an "Open"/"Close" text.
 * Every GetScreenTags… method returns an empty array, and the Services_… and Startup handlers each
 * pass one fixed service name to RunServiceClientHelper. Document must be set before OnWhile or
 * any window helper runs, because they dereference the fields it fills.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Graphics.Objects;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using System.Data;
using LanguageEditor;

namespace ValroVo.CustomLogic
 {
	/// <summary>
	/// Implements IDocumentLogic and IDisposable. Each instance holds its own references to the
	/// screen objects, while the window reference is a static field shared by all instances.
	/// </summary>
	public class Washing : IDocumentLogic, IDisposable
 	{
 		#region Window
		/// <summary>
		/// Static, so every Washing instance shares one window. The latest Document assignment on
		/// any instance replaces it, and Dispose on any instance disposes it and sets it to null
		/// for all of them.
		/// </summary>
		private static IGWindow m_oWindow;
		private static bool IsRunningWeb;
		/// <summary>
		/// Returns the shared window as it stands: null before Document is first set and after
		/// Dispose.
		/// </summary>
		private static IGWindow Window
 		{
 			get
 			{
				return m_oWindow;
 			}
 		}
		/// <summary>
		/// Width, Height, Left, Top and Title read and write the shared window directly with no
		/// null check. Any of them throws NullReferenceException if used before Document is set or
		/// after Dispose has cleared m_oWindow.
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
		/// <summary>
		/// Maximize, Minimize, Restore and Close forward to the shared window in the same unchecked
		/// way, so they carry the same precondition as the size and position properties above.
		/// </summary>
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
		/// <summary>
		/// The title string is passed to the window's Print unchanged. This helper does not check
		/// it for null or empty; that handling is left to the window.
		/// </summary>
		private static void Print(string title)
 		{
				m_oWindow.Print(title);
 		}
 		#endregion

 		#region Document
		/// <summary>
		/// Setter-only. Assigning a document wrapper takes its window, then looks up each screen
		/// object by a fixed name and stores it in the matching field. The explicit casts throw
		/// InvalidCastException if a name resolves to an object of another type, which stops the
		/// remaining lookups. If a lookup yields null, the cast keeps null and Dispose later skips
		/// that field.
		/// </summary>
		public IGDocumentWrapper Document
 		{
			set
 			{
				// Stores into the static field, so assigning a document to one instance also
				// changes the window seen by every other instance.
				m_oWindow = value.getWindow();
				// The quoted name is the only link between this field and the object on the
				// screen. Renaming the object on the screen means changing this string, or the
				// lookup no longer finds it.
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");
				m_Symbol28 = (ISymbol)value.getScriptGraphicObjectByName("Symbol28");
				m_Symbol57 = (ISymbol)value.getScriptGraphicObjectByName("Symbol57");
				m_Symbol43 = (ISymbol)value.getScriptGraphicObjectByName("Symbol43");
				m_Symbol36 = (ISymbol)value.getScriptGraphicObjectByName("Symbol36");
				m_Symbol12 = (ISymbol)value.getScriptGraphicObjectByName("Symbol12");
				m_Symbol18 = (ISymbol)value.getScriptGraphicObjectByName("Symbol18");
				m_Symbol4 = (ISymbol)value.getScriptGraphicObjectByName("Symbol4");
				m_Symbol10 = (ISymbol)value.getScriptGraphicObjectByName("Symbol10");
				m_Symbol11 = (ISymbol)value.getScriptGraphicObjectByName("Symbol11");
				m_Symbol3 = (ISymbol)value.getScriptGraphicObjectByName("Symbol3");
				m_Symbol15 = (ISymbol)value.getScriptGraphicObjectByName("Symbol15");
				m_Symbol14 = (ISymbol)value.getScriptGraphicObjectByName("Symbol14");
				m_Symbol17 = (ISymbol)value.getScriptGraphicObjectByName("Symbol17");
				m_Symbol21 = (ISymbol)value.getScriptGraphicObjectByName("Symbol21");
				m_Symbol23 = (ISymbol)value.getScriptGraphicObjectByName("Symbol23");
				m_Symbol24 = (ISymbol)value.getScriptGraphicObjectByName("Symbol24");
				m_Symbol27 = (ISymbol)value.getScriptGraphicObjectByName("Symbol27");
				m_Symbol32 = (ISymbol)value.getScriptGraphicObjectByName("Symbol32");
				m_Symbol29 = (ISymbol)value.getScriptGraphicObjectByName("Symbol29");
				m_Symbol30 = (ISymbol)value.getScriptGraphicObjectByName("Symbol30");
				m_Symbol31 = (ISymbol)value.getScriptGraphicObjectByName("Symbol31");
				m_Symbol33 = (ISymbol)value.getScriptGraphicObjectByName("Symbol33");
				m_Symbol34 = (ISymbol)value.getScriptGraphicObjectByName("Symbol34");
				m_Symbol35 = (ISymbol)value.getScriptGraphicObjectByName("Symbol35");
				m_Symbol16 = (ISymbol)value.getScriptGraphicObjectByName("Symbol16");
				m_Symbol37 = (ISymbol)value.getScriptGraphicObjectByName("Symbol37");
				m_Symbol38 = (ISymbol)value.getScriptGraphicObjectByName("Symbol38");
				m_Symbol39 = (ISymbol)value.getScriptGraphicObjectByName("Symbol39");
				m_Symbol40 = (ISymbol)value.getScriptGraphicObjectByName("Symbol40");
				m_Symbol42 = (ISymbol)value.getScriptGraphicObjectByName("Symbol42");
				m_Symbol56 = (ISymbol)value.getScriptGraphicObjectByName("Symbol56");
				m_Symbol20 = (ISymbol)value.getScriptGraphicObjectByName("Symbol20");
				m_Symbol58 = (ISymbol)value.getScriptGraphicObjectByName("Symbol58");
				m_Symbol60 = (ISymbol)value.getScriptGraphicObjectByName("Symbol60");
				m_Symbol61 = (ISymbol)value.getScriptGraphicObjectByName("Symbol61");
				m_Symbol62 = (ISymbol)value.getScriptGraphicObjectByName("Symbol62");
				m_Symbol64 = (ISymbol)value.getScriptGraphicObjectByName("Symbol64");
				m_Symbol65 = (ISymbol)value.getScriptGraphicObjectByName("Symbol65");
				m_Symbol22 = (ISymbol)value.getScriptGraphicObjectByName("Symbol22");
				m_Symbol1 = (ISymbol)value.getScriptGraphicObjectByName("Symbol1");
				m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
				m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");
				m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");
				// LabelTank1Level, LabelTank2Level and LabelTank3Level are the three labels
				// OnWhile moves. If any of them is not bound here, OnWhile throws when it sets
				// that label's Top.
				m_LabelTank1Level = (ILabel)value.getScriptGraphicObjectByName("LabelTank1Level");
				// Buttons are cast to IButton, templates to IUserObject and rectangles to
				// IRectangle, matching the declared field types below. Changing a field's type
				// needs the cast here changed with it.
				m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
				m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");
				m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");
				m_Template3 = (IUserObject)value.getScriptGraphicObjectByName("Template3");
				m_Template4 = (IUserObject)value.getScriptGraphicObjectByName("Template4");
				m_Template5 = (IUserObject)value.getScriptGraphicObjectByName("Template5");
				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
				m_Template1 = (IUserObject)value.getScriptGraphicObjectByName("Template1");
				m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");
				m_Button6 = (IButton)value.getScriptGraphicObjectByName("Button6");
				m_Button7 = (IButton)value.getScriptGraphicObjectByName("Button7");
				m_Template2 = (IUserObject)value.getScriptGraphicObjectByName("Template2");
				m_Template6 = (IUserObject)value.getScriptGraphicObjectByName("Template6");
				m_Template7 = (IUserObject)value.getScriptGraphicObjectByName("Template7");
				m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");
				m_Template8 = (IUserObject)value.getScriptGraphicObjectByName("Template8");
				m_Button9 = (IButton)value.getScriptGraphicObjectByName("Button9");
				m_Button10 = (IButton)value.getScriptGraphicObjectByName("Button10");
				m_Button11 = (IButton)value.getScriptGraphicObjectByName("Button11");
				m_Template9 = (IUserObject)value.getScriptGraphicObjectByName("Template9");
				m_Template10 = (IUserObject)value.getScriptGraphicObjectByName("Template10");
				m_Template11 = (IUserObject)value.getScriptGraphicObjectByName("Template11");
				m_Button12 = (IButton)value.getScriptGraphicObjectByName("Button12");
				m_Template12 = (IUserObject)value.getScriptGraphicObjectByName("Template12");
				// The second and third tank level labels are bound in the middle and near the end
				// of the list. The order of lookups has no effect on the result, because each
				// lookup is independent of the others.
				m_LabelTank2Level = (ILabel)value.getScriptGraphicObjectByName("LabelTank2Level");
				m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");
				m_Label10 = (ILabel)value.getScriptGraphicObjectByName("Label10");
				m_Symbol2 = (ISymbol)value.getScriptGraphicObjectByName("Symbol2");
				m_Rectangle4 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle4");
				m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
				m_LabelTank3Level = (ILabel)value.getScriptGraphicObjectByName("LabelTank3Level");
				m_Rectangle5 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle5");
				m_Rectangle6 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle6");
				// This is the last lookup. Dispose releases the fields in the same order as these
				// assignments and ends with the window.
				m_Template14 = (IUserObject)value.getScriptGraphicObjectByName("Template14");
 			}
 		}
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Turns a screen tag expression into a runtime call. The part before the first dot, with
        /// every '#' removed, names a screen tag; that tag's _Name is cut to the text after its
        /// last '/', and the remaining dot-separated parts are appended back in order. For "#T.A.B"
        /// and a tag named "x/y/T", the result is NormalizeRuntimeCall("T.A.B"). Any exception,
        /// such as from a null expression or a lookup that yields null, is swallowed and null is
        /// returned.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {

            try
            {
                // Starts with the whole expression as its single item, so an expression without a
                // dot still has an items[0] to look up.
                string[] items = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                {
                    // Split keeps empty parts. "A..B" gives three items, with an empty one in the
                    // middle, and a trailing dot adds an empty last item that the loop still
                    // appends.
                    items = screenTagExpr.Split('.');
                }

                    // Replace removes every '#' in the first part, not just a leading one. Last()
                    // takes the text after the final '/', or the whole name if it contains no '/'.
                    string result = getScreenTag(items[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();
                    // For items ["T", "A", "B"], the loop appends ".A" and then ".B". With a
                    // single item the loop body never runs, so this length check only guards an
                    // empty loop.
                    if (items.Length > 1)
                    {
                        for (int i = 1; i < items.Length; i++)
                        {
                            result += "." + items[i];
                        }
                    }
                    return ScreenTagItem.NormalizeRuntimeCall(result);


            }
            catch
            {
            }

            // Reached only when the try block threw, because a successful path returns from inside
            // it.
            return null;
        }
        /// <summary>
        /// Raised by OnScreenTagChanging with the tag expression string. Handlers are normally
        /// added through RegisterOnScreenTagChanging rather than with += directly.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// When any handler is already subscribed, entries with the same method and target are
        /// removed first. Registering the same handler twice therefore leaves it subscribed once,
        /// instead of being invoked twice per raise.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // Unregister compares Method and Target rather than delegate identity. A newly
                // created delegate for the same instance method therefore still matches and
                // removes the old entry.
                UnregisterOnScreenTagChanging(handler);
            }
            ScreenTagChanging += handler;
        }

        /// <summary>
        /// Walks the invocation list and removes each entry whose method and target equal the
        /// handler's. A handler that is not present is ignored, and an event with no subscribers is
        /// skipped by the null check.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns a separate array. Removing entries from the event
                // inside this loop therefore does not disturb the iteration, and every matching
                // duplicate is removed.
                foreach (Delegate d in ScreenTagChanging.GetInvocationList())
                    if (d.Method == handler.Method && d.Target == handler.Target)
                        ScreenTagChanging -= (ScreenTagChangingHandler) d;
            }
        }
        /// <summary>
        /// The null check is needed because a C# event with no subscribers is null, and invoking it
        /// would throw NullReferenceException.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging( screenTag);
            }
        }

        /// <summary>
        /// Same register-once scheme as ScreenTagChanging, applied to the changed event.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Removes any existing entry with the same method and target before adding, so repeated
        /// registration of one handler yields a single subscription.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                UnregisterOnScreenTagChanged(handler);
            }
            ScreenTagChanged += handler;
        }

        /// <summary>
        /// Matches by Method and Target, like the changing-event version. Entries whose target is a
        /// different instance of the same class are left in place.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate d in ScreenTagChanged.GetInvocationList())
                    if (d.Method == handler.Method && d.Target == handler.Target)
                        ScreenTagChanged -= (ScreenTagChangedHandler) d;
            }
        }
        /// <summary>
        /// Invokes every subscribed handler with the tag string, in subscription order. The null
        /// check avoids the NullReferenceException an empty event would raise.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged( screenTag);
            }
        }

        /// <summary>
        /// Releases each bound screen object, then the shared window, setting each field to null.
        /// The null checks make a second call do nothing and skip any field the Document setter
        /// left null. Because m_oWindow is static, disposing one instance also clears the window
        /// for every other instance.
        /// </summary>
        public void Dispose()
        {
			// Fields are released in the same order the Document setter filled them. Each one is
			// nulled straight after Dispose so that it cannot be disposed twice.
			if(m_Label2 != null)
			{
				m_Label2.Dispose();
				m_Label2 = null;
			}
			if(m_Label7 != null)
			{
				m_Label7.Dispose();
				m_Label7 = null;
			}
			if(m_Symbol28 != null)
			{
				m_Symbol28.Dispose();
				m_Symbol28 = null;
			}
			if(m_Symbol57 != null)
			{
				m_Symbol57.Dispose();
				m_Symbol57 = null;
			}
			if(m_Symbol43 != null)
			{
				m_Symbol43.Dispose();
				m_Symbol43 = null;
			}
			if(m_Symbol36 != null)
			{
				m_Symbol36.Dispose();
				m_Symbol36 = null;
			}
			if(m_Symbol12 != null)
			{
				m_Symbol12.Dispose();
				m_Symbol12 = null;
			}
			if(m_Symbol18 != null)
			{
				m_Symbol18.Dispose();
				m_Symbol18 = null;
			}
			if(m_Symbol4 != null)
			{
				m_Symbol4.Dispose();
				m_Symbol4 = null;
			}
			if(m_Symbol10 != null)
			{
				m_Symbol10.Dispose();
				m_Symbol10 = null;
			}
			if(m_Symbol11 != null)
			{
				m_Symbol11.Dispose();
				m_Symbol11 = null;
			}
			if(m_Symbol3 != null)
			{
				m_Symbol3.Dispose();
				m_Symbol3 = null;
			}
			if(m_Symbol15 != null)
			{
				m_Symbol15.Dispose();
				m_Symbol15 = null;
			}
			if(m_Symbol14 != null)
			{
				m_Symbol14.Dispose();
				m_Symbol14 = null;
			}
			if(m_Symbol17 != null)
			{
				m_Symbol17.Dispose();
				m_Symbol17 = null;
			}
			if(m_Symbol21 != null)
			{
				m_Symbol21.Dispose();
				m_Symbol21 = null;
			}
			if(m_Symbol23 != null)
			{
				m_Symbol23.Dispose();
				m_Symbol23 = null;
			}
			if(m_Symbol24 != null)
			{
				m_Symbol24.Dispose();
				m_Symbol24 = null;
			}
			if(m_Symbol27 != null)
			{
				m_Symbol27.Dispose();
				m_Symbol27 = null;
			}
			if(m_Symbol32 != null)
			{
				m_Symbol32.Dispose();
				m_Symbol32 = null;
			}
			if(m_Symbol29 != null)
			{
				m_Symbol29.Dispose();
				m_Symbol29 = null;
			}
			if(m_Symbol30 != null)
			{
				m_Symbol30.Dispose();
				m_Symbol30 = null;
			}
			if(m_Symbol31 != null)
			{
				m_Symbol31.Dispose();
				m_Symbol31 = null;
			}
			if(m_Symbol33 != null)
			{
				m_Symbol33.Dispose();
				m_Symbol33 = null;
			}
			if(m_Symbol34 != null)
			{
				m_Symbol34.Dispose();
				m_Symbol34 = null;
			}
			if(m_Symbol35 != null)
			{
				m_Symbol35.Dispose();
				m_Symbol35 = null;
			}
			if(m_Symbol16 != null)
			{
				m_Symbol16.Dispose();
				m_Symbol16 = null;
			}
			if(m_Symbol37 != null)
			{
				m_Symbol37.Dispose();
				m_Symbol37 = null;
			}
			if(m_Symbol38 != null)
			{
				m_Symbol38.Dispose();
				m_Symbol38 = null;
			}
			if(m_Symbol39 != null)
			{
				m_Symbol39.Dispose();
				m_Symbol39 = null;
			}
			if(m_Symbol40 != null)
			{
				m_Symbol40.Dispose();
				m_Symbol40 = null;
			}
			if(m_Symbol42 != null)
			{
				m_Symbol42.Dispose();
				m_Symbol42 = null;
			}
			if(m_Symbol56 != null)
			{
				m_Symbol56.Dispose();
				m_Symbol56 = null;
			}
			if(m_Symbol20 != null)
			{
				m_Symbol20.Dispose();
				m_Symbol20 = null;
			}
			if(m_Symbol58 != null)
			{
				m_Symbol58.Dispose();
				m_Symbol58 = null;
			}
			if(m_Symbol60 != null)
			{
				m_Symbol60.Dispose();
				m_Symbol60 = null;
			}
			if(m_Symbol61 != null)
			{
				m_Symbol61.Dispose();
				m_Symbol61 = null;
			}
			if(m_Symbol62 != null)
			{
				m_Symbol62.Dispose();
				m_Symbol62 = null;
			}
			if(m_Symbol64 != null)
			{
				m_Symbol64.Dispose();
				m_Symbol64 = null;
			}
			if(m_Symbol65 != null)
			{
				m_Symbol65.Dispose();
				m_Symbol65 = null;
			}
			if(m_Symbol22 != null)
			{
				m_Symbol22.Dispose();
				m_Symbol22 = null;
			}
			if(m_Symbol1 != null)
			{
				m_Symbol1.Dispose();
				m_Symbol1 = null;
			}
			if(m_Label3 != null)
			{
				m_Label3.Dispose();
				m_Label3 = null;
			}
			if(m_Label6 != null)
			{
				m_Label6.Dispose();
				m_Label6 = null;
			}
			if(m_Label8 != null)
			{
				m_Label8.Dispose();
				m_Label8 = null;
			}
			// Once this label is cleared, OnWhile throws on LabelTank1Level until Document is set
			// again.
			if(m_LabelTank1Level != null)
			{
				m_LabelTank1Level.Dispose();
				m_LabelTank1Level = null;
			}
			if(m_Button1 != null)
			{
				m_Button1.Dispose();
				m_Button1 = null;
			}
			if(m_Button3 != null)
			{
				m_Button3.Dispose();
				m_Button3 = null;
			}
			if(m_Button4 != null)
			{
				m_Button4.Dispose();
				m_Button4 = null;
			}
			if(m_Template3 != null)
			{
				m_Template3.Dispose();
				m_Template3 = null;
			}
			if(m_Template4 != null)
			{
				m_Template4.Dispose();
				m_Template4 = null;
			}
			if(m_Template5 != null)
			{
				m_Template5.Dispose();
				m_Template5 = null;
			}
			if(m_Button2 != null)
			{
				m_Button2.Dispose();
				m_Button2 = null;
			}
			if(m_Template1 != null)
			{
				m_Template1.Dispose();
				m_Template1 = null;
			}
			if(m_Button5 != null)
			{
				m_Button5.Dispose();
				m_Button5 = null;
			}
			if(m_Button6 != null)
			{
				m_Button6.Dispose();
				m_Button6 = null;
			}
			if(m_Button7 != null)
			{
				m_Button7.Dispose();
				m_Button7 = null;
			}
			if(m_Template2 != null)
			{
				m_Template2.Dispose();
				m_Template2 = null;
			}
			if(m_Template6 != null)
			{
				m_Template6.Dispose();
				m_Template6 = null;
			}
			if(m_Template7 != null)
			{
				m_Template7.Dispose();
				m_Template7 = null;
			}
			if(m_Button8 != null)
			{
				m_Button8.Dispose();
				m_Button8 = null;
			}
			if(m_Template8 != null)
			{
				m_Template8.Dispose();
				m_Template8 = null;
			}
			if(m_Button9 != null)
			{
				m_Button9.Dispose();
				m_Button9 = null;
			}
			if(m_Button10 != null)
			{
				m_Button10.Dispose();
				m_Button10 = null;
			}
			if(m_Button11 != null)
			{
				m_Button11.Dispose();
				m_Button11 = null;
			}
			if(m_Template9 != null)
			{
				m_Template9.Dispose();
				m_Template9 = null;
			}
			if(m_Template10 != null)
			{
				m_Template10.Dispose();
				m_Template10 = null;
			}
			if(m_Template11 != null)
			{
				m_Template11.Dispose();
				m_Template11 = null;
			}
			if(m_Button12 != null)
			{
				m_Button12.Dispose();
				m_Button12 = null;
			}
			if(m_Template12 != null)
			{
				m_Template12.Dispose();
				m_Template12 = null;
			}
			if(m_LabelTank2Level != null)
			{
				m_LabelTank2Level.Dispose();
				m_LabelTank2Level = null;
			}
			if(m_Label9 != null)
			{
				m_Label9.Dispose();
				m_Label9 = null;
			}
			if(m_Label10 != null)
			{
				m_Label10.Dispose();
				m_Label10 = null;
			}
			if(m_Symbol2 != null)
			{
				m_Symbol2.Dispose();
				m_Symbol2 = null;
			}
			if(m_Rectangle4 != null)
			{
				m_Rectangle4.Dispose();
				m_Rectangle4 = null;
			}
			if(m_Label4 != null)
			{
				m_Label4.Dispose();
				m_Label4 = null;
			}
			if(m_LabelTank3Level != null)
			{
				m_LabelTank3Level.Dispose();
				m_LabelTank3Level = null;
			}
			if(m_Rectangle5 != null)
			{
				m_Rectangle5.Dispose();
				m_Rectangle5 = null;
			}
			if(m_Rectangle6 != null)
			{
				m_Rectangle6.Dispose();
				m_Rectangle6 = null;
			}
			if(m_Template14 != null)
			{
				m_Template14.Dispose();
				m_Template14 = null;
			}
            // The window goes last, after every object taken from the document has been released.
            if (m_oWindow != null)
            {
                m_oWindow.Dispose();
                // From here on, the window properties and helpers throw until a document is
                // assigned again.
                m_oWindow = null;
            }
 		}
 		#endregion
 		#region Document Member Object Declarations
		/// <summary>
		/// Each field holds the screen object found under its own name without the m_ prefix. The
		/// Document setter fills all of them and Dispose clears all of them.
		/// </summary>
		private ILabel m_Label2;
		private ILabel m_Label7;
		private ISymbol m_Symbol28;
		private ISymbol m_Symbol57;
		private ISymbol m_Symbol43;
		private ISymbol m_Symbol36;
		private ISymbol m_Symbol12;
		private ISymbol m_Symbol18;
		private ISymbol m_Symbol4;
		private ISymbol m_Symbol10;
		private ISymbol m_Symbol11;
		private ISymbol m_Symbol3;
		private ISymbol m_Symbol15;
		private ISymbol m_Symbol14;
		private ISymbol m_Symbol17;
		private ISymbol m_Symbol21;
		private ISymbol m_Symbol23;
		private ISymbol m_Symbol24;
		private ISymbol m_Symbol27;
		private ISymbol m_Symbol32;
		private ISymbol m_Symbol29;
		private ISymbol m_Symbol30;
		private ISymbol m_Symbol31;
		private ISymbol m_Symbol33;
		private ISymbol m_Symbol34;
		private ISymbol m_Symbol35;
		private ISymbol m_Symbol16;
		private ISymbol m_Symbol37;
		private ISymbol m_Symbol38;
		private ISymbol m_Symbol39;
		private ISymbol m_Symbol40;
		private ISymbol m_Symbol42;
		private ISymbol m_Symbol56;
		private ISymbol m_Symbol20;
		private ISymbol m_Symbol58;
		private ISymbol m_Symbol60;
		private ISymbol m_Symbol61;
		private ISymbol m_Symbol62;
		private ISymbol m_Symbol64;
		private ISymbol m_Symbol65;
		private ISymbol m_Symbol22;
		private ISymbol m_Symbol1;
		private ILabel m_Label3;
		private ILabel m_Label6;
		private ILabel m_Label8;
		/// <summary>
		/// Moved on every OnWhile call by tank 0's level, like LabelTank2Level and LabelTank3Level
		/// are for tanks 1 and 2.
		/// </summary>
		private ILabel m_LabelTank1Level;
		/// <summary>
		/// Button fields are bound and disposed here, but no handler in this class reads them.
		/// </summary>
		private IButton m_Button1;
		private IButton m_Button3;
		private IButton m_Button4;
		private IUserObject m_Template3;
		private IUserObject m_Template4;
		private IUserObject m_Template5;
		private IButton m_Button2;
		private IUserObject m_Template1;
		private IButton m_Button5;
		private IButton m_Button6;
		private IButton m_Button7;
		private IUserObject m_Template2;
		private IUserObject m_Template6;
		private IUserObject m_Template7;
		private IButton m_Button8;
		private IUserObject m_Template8;
		private IButton m_Button9;
		private IButton m_Button10;
		private IButton m_Button11;
		private IUserObject m_Template9;
		private IUserObject m_Template10;
		private IUserObject m_Template11;
		private IButton m_Button12;
		private IUserObject m_Template12;
		private ILabel m_LabelTank2Level;
		private ILabel m_Label9;
		private ILabel m_Label10;
		private ISymbol m_Symbol2;
		private IRectangle m_Rectangle4;
		private ILabel m_Label4;
		private ILabel m_LabelTank3Level;
		private IRectangle m_Rectangle5;
		private IRectangle m_Rectangle6;
		private IUserObject m_Template14;
 		#endregion
 		#region Document Member Object Accessor Methods
		/// <summary>
		/// The private accessors return the fields as they stand, so each gives null before
		/// Document is set or after Dispose.
		/// </summary>
		private ILabel Label2
 		{
 			get
 			{
				return m_Label2;
 			}
 		}
		private ILabel Label7
 		{
 			get
 			{
				return m_Label7;
 			}
 		}
		private ISymbol Symbol28
 		{
 			get
 			{
				return m_Symbol28;
 			}
 		}
		private ISymbol Symbol57
 		{
 			get
 			{
				return m_Symbol57;
 			}
 		}
		private ISymbol Symbol43
 		{
 			get
 			{
				return m_Symbol43;
 			}
 		}
		private ISymbol Symbol36
 		{
 			get
 			{
				return m_Symbol36;
 			}
 		}
		private ISymbol Symbol12
 		{
 			get
 			{
				return m_Symbol12;
 			}
 		}
		private ISymbol Symbol18
 		{
 			get
 			{
				return m_Symbol18;
 			}
 		}
		private ISymbol Symbol4
 		{
 			get
 			{
				return m_Symbol4;
 			}
 		}
		private ISymbol Symbol10
 		{
 			get
 			{
				return m_Symbol10;
 			}
 		}
		private ISymbol Symbol11
 		{
 			get
 			{
				return m_Symbol11;
 			}
 		}
		private ISymbol Symbol3
 		{
 			get
 			{
				return m_Symbol3;
 			}
 		}
		private ISymbol Symbol15
 		{
 			get
 			{
				return m_Symbol15;
 			}
 		}
		private ISymbol Symbol14
 		{
 			get
 			{
				return m_Symbol14;
 			}
 		}
		private ISymbol Symbol17
 		{
 			get
 			{
				return m_Symbol17;
 			}
 		}
		private ISymbol Symbol21
 		{
 			get
 			{
				return m_Symbol21;
 			}
 		}
		private ISymbol Symbol23
 		{
 			get
 			{
				return m_Symbol23;
 			}
 		}
		private ISymbol Symbol24
 		{
 			get
 			{
				return m_Symbol24;
 			}
 		}
		private ISymbol Symbol27
 		{
 			get
 			{
				return m_Symbol27;
 			}
 		}
		private ISymbol Symbol32
 		{
 			get
 			{
				return m_Symbol32;
 			}
 		}
		private ISymbol Symbol29
 		{
 			get
 			{
				return m_Symbol29;
 			}
 		}
		private ISymbol Symbol30
 		{
 			get
 			{
				return m_Symbol30;
 			}
 		}
		private ISymbol Symbol31
 		{
 			get
 			{
				return m_Symbol31;
 			}
 		}
		private ISymbol Symbol33
 		{
 			get
 			{
				return m_Symbol33;
 			}
 		}
		private ISymbol Symbol34
 		{
 			get
 			{
				return m_Symbol34;
 			}
 		}
		private ISymbol Symbol35
 		{
 			get
 			{
				return m_Symbol35;
 			}
 		}
		private ISymbol Symbol16
 		{
 			get
 			{
				return m_Symbol16;
 			}
 		}
		private ISymbol Symbol37
 		{
 			get
 			{
				return m_Symbol37;
 			}
 		}
		private ISymbol Symbol38
 		{
 			get
 			{
				return m_Symbol38;
 			}
 		}
		private ISymbol Symbol39
 		{
 			get
 			{
				return m_Symbol39;
 			}
 		}
		private ISymbol Symbol40
 		{
 			get
 			{
				return m_Symbol40;
 			}
 		}
		private ISymbol Symbol42
 		{
 			get
 			{
				return m_Symbol42;
 			}
 		}
		private ISymbol Symbol56
 		{
 			get
 			{
				return m_Symbol56;
 			}
 		}
		private ISymbol Symbol20
 		{
 			get
 			{
				return m_Symbol20;
 			}
 		}
		private ISymbol Symbol58
 		{
 			get
 			{
				return m_Symbol58;
 			}
 		}
		private ISymbol Symbol60
 		{
 			get
 			{
				return m_Symbol60;
 			}
 		}
		private ISymbol Symbol61
 		{
 			get
 			{
				return m_Symbol61;
 			}
 		}
		private ISymbol Symbol62
 		{
 			get
 			{
				return m_Symbol62;
 			}
 		}
		private ISymbol Symbol64
 		{
 			get
 			{
				return m_Symbol64;
 			}
 		}
		private ISymbol Symbol65
 		{
 			get
 			{
				return m_Symbol65;
 			}
 		}
		private ISymbol Symbol22
 		{
 			get
 			{
				return m_Symbol22;
 			}
 		}
		private ISymbol Symbol1
 		{
 			get
 			{
				return m_Symbol1;
 			}
 		}
		private ILabel Label3
 		{
 			get
 			{
				return m_Label3;
 			}
 		}
		private ILabel Label6
 		{
 			get
 			{
				return m_Label6;
 			}
 		}
		private ILabel Label8
 		{
 			get
 			{
				return m_Label8;
 			}
 		}
		/// <summary>
		/// OnWhile uses this accessor, which passes through whatever the Document setter bound,
		/// including null.
		/// </summary>
		private ILabel LabelTank1Level
 		{
 			get
 			{
				return m_LabelTank1Level;
 			}
 		}
		private IButton Button1
 		{
 			get
 			{
				return m_Button1;
 			}
 		}
		private IButton Button3
 		{
 			get
 			{
				return m_Button3;
 			}
 		}
		private IButton Button4
 		{
 			get
 			{
				return m_Button4;
 			}
 		}
		private IUserObject Template3
 		{
 			get
 			{
				return m_Template3;
 			}
 		}
		private IUserObject Template4
 		{
 			get
 			{
				return m_Template4;
 			}
 		}
		private IUserObject Template5
 		{
 			get
 			{
				return m_Template5;
 			}
 		}
		private IButton Button2
 		{
 			get
 			{
				return m_Button2;
 			}
 		}
		private IUserObject Template1
 		{
 			get
 			{
				return m_Template1;
 			}
 		}
		private IButton Button5
 		{
 			get
 			{
				return m_Button5;
 			}
 		}
		private IButton Button6
 		{
 			get
 			{
				return m_Button6;
 			}
 		}
		private IButton Button7
 		{
 			get
 			{
				return m_Button7;
 			}
 		}
		private IUserObject Template2
 		{
 			get
 			{
				return m_Template2;
 			}
 		}
		private IUserObject Template6
 		{
 			get
 			{
				return m_Template6;
 			}
 		}
		private IUserObject Template7
 		{
 			get
 			{
				return m_Template7;
 			}
 		}
		private IButton Button8
 		{
 			get
 			{
				return m_Button8;
 			}
 		}
		private IUserObject Template8
 		{
 			get
 			{
				return m_Template8;
 			}
 		}
		private IButton Button9
 		{
 			get
 			{
				return m_Button9;
 			}
 		}
		private IButton Button10
 		{
 			get
 			{
				return m_Button10;
 			}
 		}
		private IButton Button11
 		{
 			get
 			{
				return m_Button11;
 			}
 		}
		private IUserObject Template9
 		{
 			get
 			{
				return m_Template9;
 			}
 		}
		private IUserObject Template10
 		{
 			get
 			{
				return m_Template10;
 			}
 		}
		private IUserObject Template11
 		{
 			get
 			{
				return m_Template11;
 			}
 		}
		private IButton Button12
 		{
 			get
 			{
				return m_Button12;
 			}
 		}
		private IUserObject Template12
 		{
 			get
 			{
				return m_Template12;
 			}
 		}
		private ILabel LabelTank2Level
 		{
 			get
 			{
				return m_LabelTank2Level;
 			}
 		}
		private ILabel Label9
 		{
 			get
 			{
				return m_Label9;
 			}
 		}
		private ILabel Label10
 		{
 			get
 			{
				return m_Label10;
 			}
 		}
		private ISymbol Symbol2
 		{
 			get
 			{
				return m_Symbol2;
 			}
 		}
		private IRectangle Rectangle4
 		{
 			get
 			{
				return m_Rectangle4;
 			}
 		}
		private ILabel Label4
 		{
 			get
 			{
				return m_Label4;
 			}
 		}
		private ILabel LabelTank3Level
 		{
 			get
 			{
				return m_LabelTank3Level;
 			}
 		}
		private IRectangle Rectangle5
 		{
 			get
 			{
				return m_Rectangle5;
 			}
 		}
		private IRectangle Rectangle6
 		{
 			get
 			{
				return m_Rectangle6;
 			}
 		}
		private IUserObject Template14
 		{
 			get
 			{
				return m_Template14;
 			}
 		}
 		#endregion
		/// <summary>
		/// Moves the three level labels to follow each tank, with Top = 570 − TankLevel × 1.24 for
		/// tanks 0, 1 and 2 in turn. A level of 0 leaves a label at 570, 50 gives 570 − 62 = 508,
		/// and 100 gives 570 − 124 = 446, so a higher level yields a smaller Top. There is no
		/// try/catch, so a failing lookup or an unbound label stops the remaining updates for that
		/// call.
		/// </summary>
		public void OnWhile(ILogicalUnit sender)
 		{
			// The tag path is built by concatenation: "WASHINGTANK[" + 0 + "].TankLevel;0" becomes
			// "WASHINGTANK[0].TankLevel;0". The product is cast to double to match Top, so
			// ValueScript has to support multiplication by 1.24.
			LabelTank1Level.Top = (double)(570 - Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].TankLevel;0",true).ValueScript*1.24);
			// Tank index 1 drives LabelTank2Level, because the labels are numbered from 1 and the
			// tanks from 0.
			LabelTank2Level.Top = (double)(570 - Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].TankLevel;0",true).ValueScript*1.24);
			// Tank index 2 drives LabelTank3Level with the same 570 and 1.24 constants, so all
			// three labels share one scale and one baseline.
			LabelTank3Level.Top = (double)(570 - Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].TankLevel;0",true).ValueScript*1.24);
 		}
		/// <summary>
		/// Collects the same three TankLevel tag properties that OnWhile reads, with slot i holding
		/// WASHINGTANK[i]. The array always has length 3. If a lookup throws, the catch swallows
		/// it, and that slot and every later one stay null.
		/// </summary>
		public ITagProperty[] GetTagsee2c9e0b_2249_446b_83b4_60c2d5e05f6a()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[3];
			try
			{
				Dynamic_Tag_Var_For_Script[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].TankLevel;0",true);
				Dynamic_Tag_Var_For_Script[1] = Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].TankLevel;0",true);
				Dynamic_Tag_Var_For_Script[2] = Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].TankLevel;0",true);
			}
			catch (Exception)
			{
			}
			// Returned even after a failed lookup, so a caller must allow null entries in any of
			// the three slots.
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Returns a new, empty array on each call. None of the expressions in this class reads a
		/// screen tag.
		/// </summary>
		public ITagProperty[] GetScreenTagsee2c9e0b_2249_446b_83b4_60c2d5e05f6a()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Ignores its argument and returns the text stored under "Washing supply" in
		/// LanguageRuntime. Because no tag value is read, its GetTags and GetScreenTags companions
		/// with the same suffix both return empty arrays.
		/// </summary>
		public object Func____42d18e9b_e70e_4f6e_a71a_30ee17bffcb7(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Washing supply");
		}
		/// <summary>
		/// Empty, because the value comes only from the language text and not from any tag.
		/// </summary>
		public ITagProperty[] GetTags42d18e9b_e70e_4f6e_a71a_30ee17bffcb7()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags42d18e9b_e70e_4f6e_a71a_30ee17bffcb7()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Same shape as the "Washing supply" function, but looks up "Washing return"; the tag
		/// array passed in is not touched.
		/// </summary>
		public object Func____634019a1_24ed_42a5_b469_b43c2b3487ab(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Washing return");
		}
		public ITagProperty[] GetTags634019a1_24ed_42a5_b469_b43c2b3487ab()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags634019a1_24ed_42a5_b469_b43c2b3487ab()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Returns element 0 of the array unchanged, so the array must hold at least one entry or
		/// an IndexOutOfRangeException follows. GetTags7ad88f41_64db_4292_9e05_22d23afb0aba builds
		/// exactly that: the TankName tag of WASHINGTANK[1].
		/// </summary>
		public object Func____7ad88f41_64db_4292_9e05_22d23afb0aba(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		/// <summary>
		/// The single property is fetched anew on each call and placed at index 0, where the Func
		/// with the same suffix reads it.
		/// </summary>
		public ITagProperty[] GetTags7ad88f41_64db_4292_9e05_22d23afb0aba()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].TankName;0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags7ad88f41_64db_4292_9e05_22d23afb0aba()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Passes through the value of element 0. Its GetTags companion supplies the TankName tag
		/// of tank 0.
		/// </summary>
		public object Func____2c7211dd_0ea0_4c69_8ce9_d78bc9821d9a(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		/// <summary>
		/// The tank index sits inside the brackets of the path, giving "WASHINGTANK[0].TankName;0".
		/// </summary>
		public ITagProperty[] GetTags2c7211dd_0ea0_4c69_8ce9_d78bc9821d9a()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].TankName;0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags2c7211dd_0ea0_4c69_8ce9_d78bc9821d9a()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Returns the "Drainage" text from LanguageRuntime and ignores the tag array.
		/// </summary>
		public object Func____8d798ec3_bc99_4cd4_8c26_ea9f16f7c017(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Drainage");
		}
		public ITagProperty[] GetTags8d798ec3_bc99_4cd4_8c26_ea9f16f7c017()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags8d798ec3_bc99_4cd4_8c26_ea9f16f7c017()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Passes through TankLevel of tank 0 as supplied by its GetTags companion. It does not
		/// apply the 570 − level × 1.24 scaling that OnWhile uses, so a level of 50 is returned as
		/// 50.
		/// </summary>
		public object Func____29cb20c5_ac25_4131_b023_825bf6355e1c(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		/// <summary>
		/// Builds a one-element array holding the same tank 0 level tag that OnWhile and the
		/// three-slot GetTags method read.
		/// </summary>
		public ITagProperty[] GetTags29cb20c5_ac25_4131_b023_825bf6355e1c()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].TankLevel;0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags29cb20c5_ac25_4131_b023_825bf6355e1c()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Maps valve 0 of tank 0 to a number: true gives 1 and false gives 0. From here on, each
		/// of the three tanks and each valve index 0 to 3 has three functions in this order: this
		/// 1/0 flag, an "Open"/"Close" text, and the raw value.
		/// </summary>
		public object Func____82f4cddb_c05d_4544_91a9_c63e556fc072(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		/// <summary>
		/// The path nests two indices: "WASHINGTANK[0].ValveState[0];0" picks tank 0, valve 0.
		/// </summary>
		public ITagProperty[] GetTags82f4cddb_c05d_4544_91a9_c63e556fc072()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags82f4cddb_c05d_4544_91a9_c63e556fc072()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Same valve as the flag above, rendered as "Open" for true and "Close" for false. The
		/// outer parentheses do not change the result.
		/// </summary>
		public object Func____2b169a45_b86e_4f4f_a45d_328d0b688f0f(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		/// <summary>
		/// Fetches the same tank 0, valve 0 property as the flag's GetTags, so the number and the
		/// text always come from one tag.
		/// </summary>
		public ITagProperty[] GetTags2b169a45_b86e_4f4f_a45d_328d0b688f0f()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags2b169a45_b86e_4f4f_a45d_328d0b688f0f()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw ValveState of tank 0, valve 0, with no conversion. A caller gets whatever type the
		/// tag holds, not 1/0 or text.
		/// </summary>
		public object Func____87352af5_da57_4d8a_b3a2_0b476b5c2b31(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags87352af5_da57_4d8a_b3a2_0b476b5c2b31()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags87352af5_da57_4d8a_b3a2_0b476b5c2b31()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 0, valve 1. Only the bracketed valve index differs from the previous
		/// triple.
		/// </summary>
		public object Func____fb5a34ce_f51b_4605_8da9_64d0f1b9589d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTagsfb5a34ce_f51b_4605_8da9_64d0f1b9589d()
		{
			// "WASHINGTANK[" + 0 + "].ValveState[" + 1 + "];0" concatenates to
			// "WASHINGTANK[0].ValveState[1];0".
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsfb5a34ce_f51b_4605_8da9_64d0f1b9589d()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text form of tank 0, valve 1: true reads "Open" and false reads "Close".
		/// </summary>
		public object Func____550e7fcd_13e4_4ba9_97c6_d58d73400613(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTags550e7fcd_13e4_4ba9_97c6_d58d73400613()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags550e7fcd_13e4_4ba9_97c6_d58d73400613()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 0, valve 1, passed through from element 0.
		/// </summary>
		public object Func____9cf7f235_2f72_4ce7_845b_15ea0ec8f98b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags9cf7f235_2f72_4ce7_845b_15ea0ec8f98b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags9cf7f235_2f72_4ce7_845b_15ea0ec8f98b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 0, valve 2, mapping true to 1 and false to 0.
		/// </summary>
		public object Func____8f09764f_129f_419f_9dde_dba48c73bc92(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTags8f09764f_129f_419f_9dde_dba48c73bc92()
		{
			// Valve index 2 of tank 0; the tank index stays 0 across this whole group of twelve
			// functions.
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags8f09764f_129f_419f_9dde_dba48c73bc92()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// "Open"/"Close" text for tank 0, valve 2.
		/// </summary>
		public object Func____9a5df083_4d69_43df_a778_6ea3cf118d2b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTags9a5df083_4d69_43df_a778_6ea3cf118d2b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags9a5df083_4d69_43df_a778_6ea3cf118d2b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 0, valve 2.
		/// </summary>
		public object Func____429356f9_2fc3_4f9e_a64e_2c015dcf33bb(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags429356f9_2fc3_4f9e_a64e_2c015dcf33bb()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags429356f9_2fc3_4f9e_a64e_2c015dcf33bb()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 0, valve 3, the last valve index used for each tank.
		/// </summary>
		public object Func____25e0ec35_f717_48ba_88fc_e53e070c66a8(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTags25e0ec35_f717_48ba_88fc_e53e070c66a8()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags25e0ec35_f717_48ba_88fc_e53e070c66a8()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text for tank 0, valve 3; it reads the same tag as the flag just above.
		/// </summary>
		public object Func____62902f2a_9b8e_49c6_a147_047f88fda114(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTags62902f2a_9b8e_49c6_a147_047f88fda114()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags62902f2a_9b8e_49c6_a147_047f88fda114()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 0, valve 3, which ends tank 0's valve functions.
		/// </summary>
		public object Func____c57b0fa2_417a_4284_ae30_6992f78546d5(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsc57b0fa2_417a_4284_ae30_6992f78546d5()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+0+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsc57b0fa2_417a_4284_ae30_6992f78546d5()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Tank 1 begins here. This is the valve 0 flag, with the same 1/0 mapping as for tank 0.
		/// </summary>
		public object Func____9d9fb680_477c_451f_b584_129bb762116e(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTags9d9fb680_477c_451f_b584_129bb762116e()
		{
			// Path "WASHINGTANK[1].ValveState[0];0": the first index changes to 1 while the valve
			// index restarts at 0.
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags9d9fb680_477c_451f_b584_129bb762116e()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public object Func____b0d631db_c20a_4ae6_9190_510ee2838e3d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// "Open"/"Close" text for tank 1, valve 0.
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTagsb0d631db_c20a_4ae6_9190_510ee2838e3d()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsb0d631db_c20a_4ae6_9190_510ee2838e3d()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public object Func____3c41a622_4f0a_4866_8189_fc5bf26dfa5c(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Raw value of tank 1, valve 0.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags3c41a622_4f0a_4866_8189_fc5bf26dfa5c()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags3c41a622_4f0a_4866_8189_fc5bf26dfa5c()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 1, valve 1.
		/// </summary>
		public object Func____faf66e49_a1ba_4c37_87f6_beda27a8831b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTagsfaf66e49_a1ba_4c37_87f6_beda27a8831b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsfaf66e49_a1ba_4c37_87f6_beda27a8831b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text for tank 1, valve 1.
		/// </summary>
		public object Func____f7727a59_8f01_4463_8075_07bede8aa404(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTagsf7727a59_8f01_4463_8075_07bede8aa404()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsf7727a59_8f01_4463_8075_07bede8aa404()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 1, valve 1.
		/// </summary>
		public object Func____b0c1983d_08ac_43d3_9e57_fcdf77323adc(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsb0c1983d_08ac_43d3_9e57_fcdf77323adc()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsb0c1983d_08ac_43d3_9e57_fcdf77323adc()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 1, valve 2.
		/// </summary>
		public object Func____22bf4505_d533_41ba_bbe2_66d6ac38526b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTags22bf4505_d533_41ba_bbe2_66d6ac38526b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags22bf4505_d533_41ba_bbe2_66d6ac38526b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text for tank 1, valve 2.
		/// </summary>
		public object Func____6ea35bd9_6d69_45cb_a00b_bdcf417df2c7(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTags6ea35bd9_6d69_45cb_a00b_bdcf417df2c7()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags6ea35bd9_6d69_45cb_a00b_bdcf417df2c7()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 1, valve 2.
		/// </summary>
		public object Func____58b1275d_38df_4d4a_bed4_c2e33d0a7426(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags58b1275d_38df_4d4a_bed4_c2e33d0a7426()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags58b1275d_38df_4d4a_bed4_c2e33d0a7426()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 1, valve 3.
		/// </summary>
		public object Func____62a840e9_ae8e_4d29_99b2_8ab6d516ae91(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTags62a840e9_ae8e_4d29_99b2_8ab6d516ae91()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags62a840e9_ae8e_4d29_99b2_8ab6d516ae91()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text for tank 1, valve 3.
		/// </summary>
		public object Func____292c3508_a9c2_42fb_9292_51c22a001e71(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTags292c3508_a9c2_42fb_9292_51c22a001e71()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags292c3508_a9c2_42fb_9292_51c22a001e71()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 1, valve 3, which ends tank 1's twelve valve functions.
		/// </summary>
		public object Func____c0856a62_5752_4416_ac12_f07311cbc6ab(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsc0856a62_5752_4416_ac12_f07311cbc6ab()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsc0856a62_5752_4416_ac12_f07311cbc6ab()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Tank 2 begins here with its valve 0 flag.
		/// </summary>
		public object Func____b5503c78_47c8_4b40_85dc_64aab8e978cc(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTagsb5503c78_47c8_4b40_85dc_64aab8e978cc()
		{
			// Path "WASHINGTANK[2].ValveState[0];0", the highest tank index this class reads.
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsb5503c78_47c8_4b40_85dc_64aab8e978cc()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text for tank 2, valve 0.
		/// </summary>
		public object Func____d70b6470_e660_4fda_9f7d_29ed493f5d3e(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTagsd70b6470_e660_4fda_9f7d_29ed493f5d3e()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsd70b6470_e660_4fda_9f7d_29ed493f5d3e()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 2, valve 0.
		/// </summary>
		public object Func____087994ca_7c71_4c21_92d1_76079325b45e(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags087994ca_7c71_4c21_92d1_76079325b45e()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+0+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags087994ca_7c71_4c21_92d1_76079325b45e()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 2, valve 1.
		/// </summary>
		public object Func____354a1330_99a4_440a_b358_5cd5f22738f5(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTags354a1330_99a4_440a_b358_5cd5f22738f5()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags354a1330_99a4_440a_b358_5cd5f22738f5()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text for tank 2, valve 1.
		/// </summary>
		public object Func____909e0ba4_d78a_4383_bfb8_64fbb32d6f6b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTags909e0ba4_d78a_4383_bfb8_64fbb32d6f6b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags909e0ba4_d78a_4383_bfb8_64fbb32d6f6b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 2, valve 1.
		/// </summary>
		public object Func____c8ed9ed0_7a5b_4e62_9f64_f900a88e953f(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsc8ed9ed0_7a5b_4e62_9f64_f900a88e953f()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+1+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsc8ed9ed0_7a5b_4e62_9f64_f900a88e953f()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 2, valve 2.
		/// </summary>
		public object Func____fc40bbe3_d702_4786_9afd_0dd6a667eaad(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTagsfc40bbe3_d702_4786_9afd_0dd6a667eaad()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsfc40bbe3_d702_4786_9afd_0dd6a667eaad()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text for tank 2, valve 2.
		/// </summary>
		public object Func____731cbbec_9afd_4d16_9c80_c1085faecc38(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTags731cbbec_9afd_4d16_9c80_c1085faecc38()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags731cbbec_9afd_4d16_9c80_c1085faecc38()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 2, valve 2.
		/// </summary>
		public object Func____4032b344_a303_470f_b4c2_918a2470eb40(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags4032b344_a303_470f_b4c2_918a2470eb40()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+2+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags4032b344_a303_470f_b4c2_918a2470eb40()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Flag for tank 2, valve 3.
		/// </summary>
		public object Func____a0e8aa2e_df6c_40bc_9200_8444d1548aa2(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? 1:0);
		}
		public ITagProperty[] GetTagsa0e8aa2e_df6c_40bc_9200_8444d1548aa2()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsa0e8aa2e_df6c_40bc_9200_8444d1548aa2()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Text for tank 2, valve 3.
		/// </summary>
		public object Func____0731d1dc_53c2_4f39_ad12_e6252c29b8ea(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (((Dynamic_Tag_Var_For_Script[0].ValueScript == true)? "Open":"Close"));
		}
		public ITagProperty[] GetTags0731d1dc_53c2_4f39_ad12_e6252c29b8ea()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags0731d1dc_53c2_4f39_ad12_e6252c29b8ea()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw value of tank 2, valve 3, the last of the 36 valve functions (3 tanks × 4 valves × 3
		/// forms).
		/// </summary>
		public object Func____7a5d3f53_00e7_4ad2_b6ff_4a8ab00db568(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags7a5d3f53_00e7_4ad2_b6ff_4a8ab00db568()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].ValveState["+3+"];0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags7a5d3f53_00e7_4ad2_b6ff_4a8ab00db568()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw TankLevel of tank 1, returned unscaled. OnWhile reads the same tag to position
		/// LabelTank2Level.
		/// </summary>
		public object Func____26978a3a_6a92_408a_ba0f_ca66ed66fe09(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTags26978a3a_6a92_408a_ba0f_ca66ed66fe09()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+1+"].TankLevel;0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags26978a3a_6a92_408a_ba0f_ca66ed66fe09()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Returns the "Hot water" text from LanguageRuntime; the tag array is ignored.
		/// </summary>
		public object Func____3ef281d9_05c9_43dd_8643_b915c186331d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Hot water");
		}
		public ITagProperty[] GetTags3ef281d9_05c9_43dd_8643_b915c186331d()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTags3ef281d9_05c9_43dd_8643_b915c186331d()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Returns the "Cold water" text from LanguageRuntime; its GetTags and GetScreenTags
		/// companions are empty.
		/// </summary>
		public object Func____aa0a9e08_e95d_4648_8016_025ee42881f7(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return LanguageRuntime.GetValue("Cold water");
		}
		public ITagProperty[] GetTagsaa0a9e08_e95d_4648_8016_025ee42881f7()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsaa0a9e08_e95d_4648_8016_025ee42881f7()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// TankName of tank 2, completing the names for tanks 0, 1 and 2.
		/// </summary>
		public object Func____b6d9f35b_7968_4141_b1b1_4b53f144509b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsb6d9f35b_7968_4141_b1b1_4b53f144509b()
		{
			// Builds "WASHINGTANK[2].TankName;0" as the single entry the Func above reads.
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].TankName;0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsb6d9f35b_7968_4141_b1b1_4b53f144509b()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Raw TankLevel of tank 2, the same tag OnWhile uses for LabelTank3Level, here without
		/// scaling.
		/// </summary>
		public object Func____ec1bde56_4d18_4ca7_92dc_3af9c9afc37f(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		public ITagProperty[] GetTagsec1bde56_4d18_4ca7_92dc_3af9c9afc37f()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
			Kernel.Tag.ViewerTagManager.GetTagProperty("WASHINGTANK["+2+"].TankLevel;0",true)
				};
			return Dynamic_Tag_Var_For_Script;
		}
		public ITagProperty[] GetScreenTagsec1bde56_4d18_4ca7_92dc_3af9c9afc37f()
		{
			ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[]{
				};
			return Dynamic_Tag_Var_For_Script;
		}
		/// <summary>
		/// Takes the triggering logical unit but does not use it. It forwards the fixed name
		/// "Services_EmergencyStop" to RunServiceClientHelper.RunServiceClient, and that string is
		/// its only link to the service.
		/// </summary>
		public void Services_EmergencyStop(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_EmergencyStop");
 		}
		/// <summary>
		/// Forwards "Services_ProcessWashing" the same way; sender is ignored.
		/// </summary>
		public void Services_ProcessWashing(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_ProcessWashing");
 		}
		/// <summary>
		/// Forwards "Services_ResetTagValue"; nothing here resets a value itself.
		/// </summary>
		public void Services_ResetTagValue(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_ResetTagValue");
 		}
		/// <summary>
		/// Each step handler triggers only its own named step. This class imposes no order between
		/// Step1 and Step7.
		/// </summary>
		public void Services_Step1_ProcessStart(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step1_ProcessStart");
 		}
		/// <summary>
		/// Forwards the tank 1 loading step by name.
		/// </summary>
		public void Services_Step2_ProcessLoadTank1(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step2_ProcessLoadTank1");
 		}
		/// <summary>
		/// Forwards the tank 1 mixing step by name.
		/// </summary>
		public void Services_Step3_ProcessMixingTank1(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step3_ProcessMixingTank1");
 		}
		/// <summary>
		/// Forwards the tank 2 loading step by name.
		/// </summary>
		public void Services_Step4_ProcessLoadTank2(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step4_ProcessLoadTank2");
 		}
		/// <summary>
		/// Forwards the tank 2 mixing step by name.
		/// </summary>
		public void Services_Step5_ProcessMixingTank2(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step5_ProcessMixingTank2");
 		}
		/// <summary>
		/// Forwards the tank 3 loading step by name.
		/// </summary>
		public void Services_Step6_ProcessLoadTank3(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step6_ProcessLoadTank3");
 		}
		/// <summary>
		/// Forwards "Services_Step7_ProcessLoadTank4". This class reads tank indices 0 to 2 only,
		/// so it has no label or tag for the tank this step names.
		/// </summary>
		public void Services_Step7_ProcessLoadTank4(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step7_ProcessLoadTank4");
 		}
		/// <summary>
		/// Forwards the name "Startup" the same way as the Services_ handlers, without touching the
		/// bound screen objects.
		/// </summary>
		public void Startup(ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
 		}
    }
}

/*
 * Binds the screen's named graphic objects to fields when the runtime assigns Document, and keeps
 * the window in a static field that every instance shares. Display values come from pairs of
 * methods with the same suffix: a GetTags method builds a one-entry ITagProperty array through
 * ViewerTagManager, and the Func____ method with that suffix reads entry 0 and returns its
 * ValueScript, either as is or with unit text appended. Mouse-up handlers write tag values, and
 * service handlers pass a fixed name to RunServiceClientHelper. Document must be set before the
 * window helpers or controls are used.
 */
using Graphics;
using Graphics.Objects.ScriptObjects;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Object = System.Object;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
    public class SoupDemo_CanFeed : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so one window reference is shared by every SoupDemo_CanFeed instance: the last
        /// Document assignment wins, and Dispose on any instance clears it for all of them. Every
        /// static window helper below dereferences it without a check, so each one throws
        /// NullReferenceException until Document is set, and again after Dispose.
        /// </summary>
        private static IGWindow m_oWindow = default(IGWindow);
        private static bool IsRunningWeb;
        /// <summary>
        /// Control fields stay null until the Document setter fills them, and Dispose sets them
        /// back to null; each matching property below only returns its field.
        /// </summary>
        private ILabel m_LblHeading;
        private ILabel m_LblSubheading;
        private IRectangle m_FooterBand;
        private ILabel m_LblFooter;
        private IButton m_BtnReturn;
        private IRectangle m_CardTemp;
        private ILabel m_LblTemp;
        private ITextBox m_ValTemp;
        private ILabel m_HintTemp;
        private IRectangle m_CardLimit;
        private ILabel m_LblLimit;
        private ITextBox m_ValLimit;
        private ILabel m_HintLimit;
        private IRectangle m_CardPressure;
        private ILabel m_LblPressure;
        private ITextBox m_ValPressure;
        private ILabel m_HintPressure;
        private IRectangle m_CardStatus;
        private ILabel m_LblStatus;
        private ITextBox m_ValStatus;
        private ILabel m_HintStatus;
        private IButton m_BtnDeviation;
        private IButton m_BtnQA;
        /// <summary>
        /// Rectangle1 through Button1 are bound by the same name lookup in the Document setter and
        /// released by the same null-check pattern in Dispose as the named fields above.
        /// </summary>
        private IRectangle m_Rectangle1;
        private ILabel m_Label1;
        private IRectangle m_Rectangle2;
        private IBitmap m_Image1;
        private IBitmap m_Image2;
        private IBitmap m_Image3;
        private IBitmap m_Image4;
        private IBitmap m_Image5;
        private IBitmap m_Image6;
        private IBitmap m_Image7;
        private IBitmap m_Image8;
        private IRectangle m_Rectangle3;
        private IRectangle m_Rectangle4;
        private ILabel m_Label2;
        private ILabel m_Label3;
        private ITextBox m_TextBox1;
        private ILabel m_Label4;
        private ITextBox m_TextBox2;
        private ILabel m_Label5;
        private ITextBox m_TextBox3;
        private ILabel m_Label6;
        private ITextBox m_TextBox4;
        private ILabel m_Label7;
        private ITextBox m_TextBox5;
        private ILabel m_Label8;
        private ITextBox m_TextBox6;
        private ILabel m_Label9;
        private ITextBox m_TextBox7;
        private IRectangle m_Rectangle5;
        private ILabel m_Label10;
        private IRectangle m_Rectangle6;
        private ITextBox m_TextBox8;
        private ILine m_Line1;
        private ILabel m_Label11;
        private ITextBox m_TextBox9;
        private ILabel m_Label12;
        private ITextBox m_TextBox10;
        private ILabel m_Label13;
        private ITextBox m_TextBox11;
        private ILabel m_Label14;
        private ILabel m_Label15;
        private ILabel m_Label16;
        private IButton m_Button1;
        /// <summary>
        /// Write-only: the runtime hands over the document wrapper, and each control is looked up
        /// by its object name and cast to the expected interface. A direct cast throws
        /// InvalidCastException when the object under a name has another type, which stops the
        /// setter at that point, so the fields after it are not assigned by this call. A null
        /// lookup result is stored as null. Assigning again replaces every field and the shared
        /// window.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // The window is stored first, so it is already set even if a later cast in this
                // setter throws.
                m_oWindow = value.getWindow();
                this.m_LblHeading = (ILabel) value.getScriptGraphicObjectByName("LblHeading");
                this.m_LblSubheading = (ILabel) value.getScriptGraphicObjectByName("LblSubheading");
                this.m_FooterBand = (IRectangle) value.getScriptGraphicObjectByName("FooterBand");
                this.m_LblFooter = (ILabel) value.getScriptGraphicObjectByName("LblFooter");
                this.m_BtnReturn = (IButton) value.getScriptGraphicObjectByName("BtnReturn");
                this.m_CardTemp = (IRectangle) value.getScriptGraphicObjectByName("CardTemp");
                this.m_LblTemp = (ILabel) value.getScriptGraphicObjectByName("LblTemp");
                this.m_ValTemp = (ITextBox) value.getScriptGraphicObjectByName("ValTemp");
                this.m_HintTemp = (ILabel) value.getScriptGraphicObjectByName("HintTemp");
                this.m_CardLimit = (IRectangle) value.getScriptGraphicObjectByName("CardLimit");
                this.m_LblLimit = (ILabel) value.getScriptGraphicObjectByName("LblLimit");
                this.m_ValLimit = (ITextBox) value.getScriptGraphicObjectByName("ValLimit");
                this.m_HintLimit = (ILabel) value.getScriptGraphicObjectByName("HintLimit");
                this.m_CardPressure = (IRectangle) value.getScriptGraphicObjectByName("CardPressure");
                this.m_LblPressure = (ILabel) value.getScriptGraphicObjectByName("LblPressure");
                this.m_ValPressure = (ITextBox) value.getScriptGraphicObjectByName("ValPressure");
                this.m_HintPressure = (ILabel) value.getScriptGraphicObjectByName("HintPressure");
                this.m_CardStatus = (IRectangle) value.getScriptGraphicObjectByName("CardStatus");
                this.m_LblStatus = (ILabel) value.getScriptGraphicObjectByName("LblStatus");
                this.m_ValStatus = (ITextBox) value.getScriptGraphicObjectByName("ValStatus");
                this.m_HintStatus = (ILabel) value.getScriptGraphicObjectByName("HintStatus");
                this.m_BtnDeviation = (IButton) value.getScriptGraphicObjectByName("BtnDeviation");
                this.m_BtnQA = (IButton) value.getScriptGraphicObjectByName("BtnQA");
                this.m_Rectangle1 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle1");
                this.m_Label1 = (ILabel) value.getScriptGraphicObjectByName("Label1");
                this.m_Rectangle2 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle2");
                this.m_Image1 = (IBitmap) value.getScriptGraphicObjectByName("Image1");
                this.m_Image2 = (IBitmap) value.getScriptGraphicObjectByName("Image2");
                this.m_Image3 = (IBitmap) value.getScriptGraphicObjectByName("Image3");
                this.m_Image4 = (IBitmap) value.getScriptGraphicObjectByName("Image4");
                this.m_Image5 = (IBitmap) value.getScriptGraphicObjectByName("Image5");
                this.m_Image6 = (IBitmap) value.getScriptGraphicObjectByName("Image6");
                this.m_Image7 = (IBitmap) value.getScriptGraphicObjectByName("Image7");
                this.m_Image8 = (IBitmap) value.getScriptGraphicObjectByName("Image8");
                this.m_Rectangle3 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle3");
                this.m_Rectangle4 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle4");
                this.m_Label2 = (ILabel) value.getScriptGraphicObjectByName("Label2");
                this.m_Label3 = (ILabel) value.getScriptGraphicObjectByName("Label3");
                this.m_TextBox1 = (ITextBox) value.getScriptGraphicObjectByName("TextBox1");
                this.m_Label4 = (ILabel) value.getScriptGraphicObjectByName("Label4");
                this.m_TextBox2 = (ITextBox) value.getScriptGraphicObjectByName("TextBox2");
                this.m_Label5 = (ILabel) value.getScriptGraphicObjectByName("Label5");
                this.m_TextBox3 = (ITextBox) value.getScriptGraphicObjectByName("TextBox3");
                this.m_Label6 = (ILabel) value.getScriptGraphicObjectByName("Label6");
                this.m_TextBox4 = (ITextBox) value.getScriptGraphicObjectByName("TextBox4");
                this.m_Label7 = (ILabel) value.getScriptGraphicObjectByName("Label7");
                this.m_TextBox5 = (ITextBox) value.getScriptGraphicObjectByName("TextBox5");
                this.m_Label8 = (ILabel) value.getScriptGraphicObjectByName("Label8");
                this.m_TextBox6 = (ITextBox) value.getScriptGraphicObjectByName("TextBox6");
                this.m_Label9 = (ILabel) value.getScriptGraphicObjectByName("Label9");
                this.m_TextBox7 = (ITextBox) value.getScriptGraphicObjectByName("TextBox7");
                this.m_Rectangle5 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle5");
                this.m_Label10 = (ILabel) value.getScriptGraphicObjectByName("Label10");
                this.m_Rectangle6 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle6");
                this.m_TextBox8 = (ITextBox) value.getScriptGraphicObjectByName("TextBox8");
                this.m_Line1 = (ILine) value.getScriptGraphicObjectByName("Line1");
                this.m_Label11 = (ILabel) value.getScriptGraphicObjectByName("Label11");
                this.m_TextBox9 = (ITextBox) value.getScriptGraphicObjectByName("TextBox9");
                this.m_Label12 = (ILabel) value.getScriptGraphicObjectByName("Label12");
                this.m_TextBox10 = (ITextBox) value.getScriptGraphicObjectByName("TextBox10");
                this.m_Label13 = (ILabel) value.getScriptGraphicObjectByName("Label13");
                this.m_TextBox11 = (ITextBox) value.getScriptGraphicObjectByName("TextBox11");
                this.m_Label14 = (ILabel) value.getScriptGraphicObjectByName("Label14");
                this.m_Label15 = (ILabel) value.getScriptGraphicObjectByName("Label15");
                this.m_Label16 = (ILabel) value.getScriptGraphicObjectByName("Label16");
                this.m_Button1 = (IButton) value.getScriptGraphicObjectByName("Button1");
            }
        }
        /// <summary>
        /// Window and the static helpers below forward straight to m_oWindow with no null check, so
        /// they share its lifetime: they work only between Document being set and Dispose.
        /// </summary>
        private static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }
        /// <summary>
        /// Width, Height, Left and Top are doubles passed through unchanged in both directions;
        /// nothing here clamps or validates them, so any range rule belongs to IGWindow.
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
        /// <summary>
        /// Title is passed through unchanged; a null or empty title goes to the window as given.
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
        /// Maximize, Minimize, Restore and Close each make one call on the shared window; after
        /// Close the static reference is still held until Dispose clears it.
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
        /// Print forwards the title and PrintTo forwards a printer name; neither checks for null or
        /// empty text before the call.
        /// </summary>
        private static void Print(string title)
        {
			m_oWindow.Print(title);
        }
        private static void PrintTo(string printerName)
        {
			m_oWindow.PrintTo(printerName);
        }
        /// <summary>
        /// LblHeading and the other read-only control properties return the bound field as is, so
        /// they yield null before Document is set, after Dispose, or when a name lookup returned
        /// null.
        /// </summary>
        private ILabel LblHeading
        {
            get
            {
                return m_LblHeading;
            }
        }
        private ILabel LblSubheading
        {
            get
            {
                return m_LblSubheading;
            }
        }
        private IRectangle FooterBand
        {
            get
            {
                return m_FooterBand;
            }
        }
        private ILabel LblFooter
        {
            get
            {
                return m_LblFooter;
            }
        }
        private IButton BtnReturn
        {
            get
            {
                return m_BtnReturn;
            }
        }
        private IRectangle CardTemp
        {
            get
            {
                return m_CardTemp;
            }
        }
        private ILabel LblTemp
        {
            get
            {
                return m_LblTemp;
            }
        }
        private ITextBox ValTemp
        {
            get
            {
                return m_ValTemp;
            }
        }
        private ILabel HintTemp
        {
            get
            {
                return m_HintTemp;
            }
        }
        private IRectangle CardLimit
        {
            get
            {
                return m_CardLimit;
            }
        }
        private ILabel LblLimit
        {
            get
            {
                return m_LblLimit;
            }
        }
        private ITextBox ValLimit
        {
            get
            {
                return m_ValLimit;
            }
        }
        private ILabel HintLimit
        {
            get
            {
                return m_HintLimit;
            }
        }
        private IRectangle CardPressure
        {
            get
            {
                return m_CardPressure;
            }
        }
        private ILabel LblPressure
        {
            get
            {
                return m_LblPressure;
            }
        }
        private ITextBox ValPressure
        {
            get
            {
                return m_ValPressure;
            }
        }
        private ILabel HintPressure
        {
            get
            {
                return m_HintPressure;
            }
        }
        private IRectangle CardStatus
        {
            get
            {
                return m_CardStatus;
            }
        }
        private ILabel LblStatus
        {
            get
            {
                return m_LblStatus;
            }
        }
        private ITextBox ValStatus
        {
            get
            {
                return m_ValStatus;
            }
        }
        private ILabel HintStatus
        {
            get
            {
                return m_HintStatus;
            }
        }
        private IButton BtnDeviation
        {
            get
            {
                return m_BtnDeviation;
            }
        }
        private IButton BtnQA
        {
            get
            {
                return m_BtnQA;
            }
        }
        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }
        private ILabel Label1
        {
            get
            {
                return m_Label1;
            }
        }
        private IRectangle Rectangle2
        {
            get
            {
                return m_Rectangle2;
            }
        }
        private IBitmap Image1
        {
            get
            {
                return m_Image1;
            }
        }
        private IBitmap Image2
        {
            get
            {
                return m_Image2;
            }
        }
        private IBitmap Image3
        {
            get
            {
                return m_Image3;
            }
        }
        private IBitmap Image4
        {
            get
            {
                return m_Image4;
            }
        }
        private IBitmap Image5
        {
            get
            {
                return m_Image5;
            }
        }
        private IBitmap Image6
        {
            get
            {
                return m_Image6;
            }
        }
        private IBitmap Image7
        {
            get
            {
                return m_Image7;
            }
        }
        private IBitmap Image8
        {
            get
            {
                return m_Image8;
            }
        }
        private IRectangle Rectangle3
        {
            get
            {
                return m_Rectangle3;
            }
        }
        private IRectangle Rectangle4
        {
            get
            {
                return m_Rectangle4;
            }
        }
        private ILabel Label2
        {
            get
            {
                return m_Label2;
            }
        }
        private ILabel Label3
        {
            get
            {
                return m_Label3;
            }
        }
        private ITextBox TextBox1
        {
            get
            {
                return m_TextBox1;
            }
        }
        private ILabel Label4
        {
            get
            {
                return m_Label4;
            }
        }
        private ITextBox TextBox2
        {
            get
            {
                return m_TextBox2;
            }
        }
        private ILabel Label5
        {
            get
            {
                return m_Label5;
            }
        }
        private ITextBox TextBox3
        {
            get
            {
                return m_TextBox3;
            }
        }
        private ILabel Label6
        {
            get
            {
                return m_Label6;
            }
        }
        private ITextBox TextBox4
        {
            get
            {
                return m_TextBox4;
            }
        }
        private ILabel Label7
        {
            get
            {
                return m_Label7;
            }
        }
        private ITextBox TextBox5
        {
            get
            {
                return m_TextBox5;
            }
        }
        private ILabel Label8
        {
            get
            {
                return m_Label8;
            }
        }
        private ITextBox TextBox6
        {
            get
            {
                return m_TextBox6;
            }
        }
        private ILabel Label9
        {
            get
            {
                return m_Label9;
            }
        }
        private ITextBox TextBox7
        {
            get
            {
                return m_TextBox7;
            }
        }
        private IRectangle Rectangle5
        {
            get
            {
                return m_Rectangle5;
            }
        }
        private ILabel Label10
        {
            get
            {
                return m_Label10;
            }
        }
        private IRectangle Rectangle6
        {
            get
            {
                return m_Rectangle6;
            }
        }
        private ITextBox TextBox8
        {
            get
            {
                return m_TextBox8;
            }
        }
        private ILine Line1
        {
            get
            {
                return m_Line1;
            }
        }
        private ILabel Label11
        {
            get
            {
                return m_Label11;
            }
        }
        private ITextBox TextBox9
        {
            get
            {
                return m_TextBox9;
            }
        }
        private ILabel Label12
        {
            get
            {
                return m_Label12;
            }
        }
        private ITextBox TextBox10
        {
            get
            {
                return m_TextBox10;
            }
        }
        private ILabel Label13
        {
            get
            {
                return m_Label13;
            }
        }
        private ITextBox TextBox11
        {
            get
            {
                return m_TextBox11;
            }
        }
        private ILabel Label14
        {
            get
            {
                return m_Label14;
            }
        }
        private ILabel Label15
        {
            get
            {
                return m_Label15;
            }
        }
        private ILabel Label16
        {
            get
            {
                return m_Label16;
            }
        }
        private IButton Button1
        {
            get
            {
                return m_Button1;
            }
        }
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		}
        /// <summary>
        /// Returns default(ScriptTagWrapper) for every varName without any lookup;
        /// getScreenTagValue takes its name from this result.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return default(ScriptTagWrapper);
        }
        /// <summary>
        /// Resolves a screen-tag expression such as "#Tank.Level" to a runtime name: the part
        /// before the first dot is looked up through getScreenTag, the last slash-separated segment
        /// of its _Name is kept, and the remaining dotted parts are joined back on. Any exception
        /// inside the try block is swallowed and the method returns null.
        /// </summary>
        public Object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                //get EXT_SCREENTAG name
                string[] items = new[] { screenTagExpr };
                // Without a dot the whole expression becomes items[0]; Split('.') keeps empty
                // segments, so "#A..B" gives three parts with an empty middle one.
                if (screenTagExpr.Contains('.'))
                {
                    items = screenTagExpr.Split('.');
                }
                // Replace removes every '#', not only a leading one, before the lookup. If the
                // returned wrapper cannot be dereferenced, the NullReferenceException is caught
                // below and null is returned.
                string name = getScreenTag(items[0].Replace("#", ""))._Name;

                //not forget to do the null check
                if (String.IsNullOrEmpty(name))
                {
                    return null;
                }

                // Keeps only the text after the last '/', so "Plant/Line1/Tank" becomes "Tank"; a
                // name with no slash is kept whole.
                name = name.Split('/').Last();

                // Worked example: "#Tank.Level.Max" splits into ["#Tank", "Level", "Max"]; with a
                // resolved name "Tank", the loop appends from index 1 on and rebuilds
                // "Tank.Level.Max". With a single part the loop does not run.
                if (items.Length > 1)
                {
                    for (int iIndex = 1; iIndex < items.Length; iIndex++)
                    {
                        name = name + "." + items[iIndex];
                    }
                }

                // The rebuilt dotted name is handed to ScreenTagItem.NormalizeRuntimeCall, and its
                // result is returned unchanged.
                return ScreenTagItem.NormalizeRuntimeCall(name);
            }
            catch
            {
                // do nothing and return null
            }
            // Reached only when the try block threw; an empty or null name has already returned
            // null above.
            return null;
        }
        
        #region ScreenTagChangingHandler
		/// <summary>
		/// An instance event, unlike the static window, so each document logic object keeps its own
		/// subscribers.
		/// </summary>
		public event ScreenTagChangingHandler ScreenTagChanging;

		/// <summary>
		/// Registration never stacks copies of one handler: when subscribers exist, every delegate
		/// with the same Method and Target is removed first, and then the handler is added once.
		/// Example: registering obj.OnTag twice leaves a single entry, so one change raises it
		/// once, not twice.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging == null)
			{
				ScreenTagChanging += handler;
			}
			else
			{
				// Removing before adding is what makes a repeated Register idempotent; without
				// this call the same handler would fire once per registration.
				UnregisterOnScreenTagChanging(handler);
				ScreenTagChanging += handler;
			}
		}
		
		/// <summary>
		/// Matches by Method and Target rather than by delegate identity, so a new delegate built
		/// from the same instance method still finds the registered entry. Every match is removed,
		/// not only the first.
		/// </summary>
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				// GetInvocationList returns a separate array, so removing from the event inside
				// this loop does not disturb the iteration.
				foreach (Delegate item in ScreenTagChanging.GetInvocationList())
				{
					if (item.Method == handler.Method && item.Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler) item;
					}
				}
			}
		}


        #endregion

		#region OnScreenTagChanging

        /// <summary>
        /// Raises ScreenTagChanging synchronously on the calling thread, passing only the tag name;
        /// subscribers run in the order they were added.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
		{
			// The null check is needed because invoking an event with no subscribers would throw
			// NullReferenceException.
			if (ScreenTagChanging != null)
			{
				ScreenTagChanging(screenTag);
			}
		}
        #endregion
        
        #region ScreenTagChangedHandler
		/// <summary>
		/// Uses the same registration scheme as ScreenTagChanging: each handler is kept at most
		/// once, matched by Method and Target.
		/// </summary>
		public event ScreenTagChangedHandler ScreenTagChanged;

		/// <summary>
		/// With no subscriber the handler is added straight away; otherwise matching entries are
		/// removed first, so calling this twice with one handler keeps one subscription.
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
		/// Calling this for a handler that was never registered finds no match and leaves the event
		/// unchanged; with no subscribers at all the method does nothing.
		/// </summary>
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				// Iterates over a snapshot array, so each matching entry can be removed inside the
				// loop; duplicates added directly with += are all removed as well.
				foreach (Delegate item in ScreenTagChanged.GetInvocationList())
				{
					if (item.Method == handler.Method && item.Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler) item;
					}
				}
			}
		}


        #endregion

		#region OnScreenTagChanged

        /// <summary>
        /// Invokes every ScreenTagChanged subscriber in order on the calling thread; an exception
        /// from one subscriber stops the later ones and reaches the caller.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
			{
				ScreenTagChanged(screenTag);
			}
		}
        #endregion

        /// <summary>
        /// Releases each bound control and sets its field to null, in declaration order. The null
        /// checks mean a second Dispose does nothing for controls already released, and controls
        /// whose lookup returned null are skipped.
        /// </summary>
        public void Dispose()
        {
            // The same check, dispose and null pattern repeats for every control field; a control
            // added to the Document setter needs a matching block here, or it is never disposed by
            // this class.
            if (this.m_LblHeading != null)
            {
                this.m_LblHeading.Dispose();
                this.m_LblHeading = null;
            }
            if (this.m_LblSubheading != null)
            {
                this.m_LblSubheading.Dispose();
                this.m_LblSubheading = null;
            }
            if (this.m_FooterBand != null)
            {
                this.m_FooterBand.Dispose();
                this.m_FooterBand = null;
            }
            if (this.m_LblFooter != null)
            {
                this.m_LblFooter.Dispose();
                this.m_LblFooter = null;
            }
            if (this.m_BtnReturn != null)
            {
                this.m_BtnReturn.Dispose();
                this.m_BtnReturn = null;
            }
            if (this.m_CardTemp != null)
            {
                this.m_CardTemp.Dispose();
                this.m_CardTemp = null;
            }
            if (this.m_LblTemp != null)
            {
                this.m_LblTemp.Dispose();
                this.m_LblTemp = null;
            }
            if (this.m_ValTemp != null)
            {
                this.m_ValTemp.Dispose();
                this.m_ValTemp = null;
            }
            if (this.m_HintTemp != null)
            {
                this.m_HintTemp.Dispose();
                this.m_HintTemp = null;
            }
            if (this.m_CardLimit != null)
            {
                this.m_CardLimit.Dispose();
                this.m_CardLimit = null;
            }
            if (this.m_LblLimit != null)
            {
                this.m_LblLimit.Dispose();
                this.m_LblLimit = null;
            }
            if (this.m_ValLimit != null)
            {
                this.m_ValLimit.Dispose();
                this.m_ValLimit = null;
            }
            if (this.m_HintLimit != null)
            {
                this.m_HintLimit.Dispose();
                this.m_HintLimit = null;
            }
            if (this.m_CardPressure != null)
            {
                this.m_CardPressure.Dispose();
                this.m_CardPressure = null;
            }
            if (this.m_LblPressure != null)
            {
                this.m_LblPressure.Dispose();
                this.m_LblPressure = null;
            }
            if (this.m_ValPressure != null)
            {
                this.m_ValPressure.Dispose();
                this.m_ValPressure = null;
            }
            if (this.m_HintPressure != null)
            {
                this.m_HintPressure.Dispose();
                this.m_HintPressure = null;
            }
            if (this.m_CardStatus != null)
            {
                this.m_CardStatus.Dispose();
                this.m_CardStatus = null;
            }
            if (this.m_LblStatus != null)
            {
                this.m_LblStatus.Dispose();
                this.m_LblStatus = null;
            }
            if (this.m_ValStatus != null)
            {
                this.m_ValStatus.Dispose();
                this.m_ValStatus = null;
            }
            if (this.m_HintStatus != null)
            {
                this.m_HintStatus.Dispose();
                this.m_HintStatus = null;
            }
            if (this.m_BtnDeviation != null)
            {
                this.m_BtnDeviation.Dispose();
                this.m_BtnDeviation = null;
            }
            if (this.m_BtnQA != null)
            {
                this.m_BtnQA.Dispose();
                this.m_BtnQA = null;
            }
            if (this.m_Rectangle1 != null)
            {
                this.m_Rectangle1.Dispose();
                this.m_Rectangle1 = null;
            }
            if (this.m_Label1 != null)
            {
                this.m_Label1.Dispose();
                this.m_Label1 = null;
            }
            if (this.m_Rectangle2 != null)
            {
                this.m_Rectangle2.Dispose();
                this.m_Rectangle2 = null;
            }
            if (this.m_Image1 != null)
            {
                this.m_Image1.Dispose();
                this.m_Image1 = null;
            }
            if (this.m_Image2 != null)
            {
                this.m_Image2.Dispose();
                this.m_Image2 = null;
            }
            if (this.m_Image3 != null)
            {
                this.m_Image3.Dispose();
                this.m_Image3 = null;
            }
            if (this.m_Image4 != null)
            {
                this.m_Image4.Dispose();
                this.m_Image4 = null;
            }
            if (this.m_Image5 != null)
            {
                this.m_Image5.Dispose();
                this.m_Image5 = null;
            }
            if (this.m_Image6 != null)
            {
                this.m_Image6.Dispose();
                this.m_Image6 = null;
            }
            if (this.m_Image7 != null)
            {
                this.m_Image7.Dispose();
                this.m_Image7 = null;
            }
            if (this.m_Image8 != null)
            {
                this.m_Image8.Dispose();
                this.m_Image8 = null;
            }
            if (this.m_Rectangle3 != null)
            {
                this.m_Rectangle3.Dispose();
                this.m_Rectangle3 = null;
            }
            if (this.m_Rectangle4 != null)
            {
                this.m_Rectangle4.Dispose();
                this.m_Rectangle4 = null;
            }
            if (this.m_Label2 != null)
            {
                this.m_Label2.Dispose();
                this.m_Label2 = null;
            }
            if (this.m_Label3 != null)
            {
                this.m_Label3.Dispose();
                this.m_Label3 = null;
            }
            if (this.m_TextBox1 != null)
            {
                this.m_TextBox1.Dispose();
                this.m_TextBox1 = null;
            }
            if (this.m_Label4 != null)
            {
                this.m_Label4.Dispose();
                this.m_Label4 = null;
            }
            if (this.m_TextBox2 != null)
            {
                this.m_TextBox2.Dispose();
                this.m_TextBox2 = null;
            }
            if (this.m_Label5 != null)
            {
                this.m_Label5.Dispose();
                this.m_Label5 = null;
            }
            if (this.m_TextBox3 != null)
            {
                this.m_TextBox3.Dispose();
                this.m_TextBox3 = null;
            }
            if (this.m_Label6 != null)
            {
                this.m_Label6.Dispose();
                this.m_Label6 = null;
            }
            if (this.m_TextBox4 != null)
            {
                this.m_TextBox4.Dispose();
                this.m_TextBox4 = null;
            }
            if (this.m_Label7 != null)
            {
                this.m_Label7.Dispose();
                this.m_Label7 = null;
            }
            if (this.m_TextBox5 != null)
            {
                this.m_TextBox5.Dispose();
                this.m_TextBox5 = null;
            }
            if (this.m_Label8 != null)
            {
                this.m_Label8.Dispose();
                this.m_Label8 = null;
            }
            if (this.m_TextBox6 != null)
            {
                this.m_TextBox6.Dispose();
                this.m_TextBox6 = null;
            }
            if (this.m_Label9 != null)
            {
                this.m_Label9.Dispose();
                this.m_Label9 = null;
            }
            if (this.m_TextBox7 != null)
            {
                this.m_TextBox7.Dispose();
                this.m_TextBox7 = null;
            }
            if (this.m_Rectangle5 != null)
            {
                this.m_Rectangle5.Dispose();
                this.m_Rectangle5 = null;
            }
            if (this.m_Label10 != null)
            {
                this.m_Label10.Dispose();
                this.m_Label10 = null;
            }
            if (this.m_Rectangle6 != null)
            {
                this.m_Rectangle6.Dispose();
                this.m_Rectangle6 = null;
            }
            if (this.m_TextBox8 != null)
            {
                this.m_TextBox8.Dispose();
                this.m_TextBox8 = null;
            }
            if (this.m_Line1 != null)
            {
                this.m_Line1.Dispose();
                this.m_Line1 = null;
            }
            if (this.m_Label11 != null)
            {
                this.m_Label11.Dispose();
                this.m_Label11 = null;
            }
            if (this.m_TextBox9 != null)
            {
                this.m_TextBox9.Dispose();
                this.m_TextBox9 = null;
            }
            if (this.m_Label12 != null)
            {
                this.m_Label12.Dispose();
                this.m_Label12 = null;
            }
            if (this.m_TextBox10 != null)
            {
                this.m_TextBox10.Dispose();
                this.m_TextBox10 = null;
            }
            if (this.m_Label13 != null)
            {
                this.m_Label13.Dispose();
                this.m_Label13 = null;
            }
            if (this.m_TextBox11 != null)
            {
                this.m_TextBox11.Dispose();
                this.m_TextBox11 = null;
            }
            if (this.m_Label14 != null)
            {
                this.m_Label14.Dispose();
                this.m_Label14 = null;
            }
            if (this.m_Label15 != null)
            {
                this.m_Label15.Dispose();
                this.m_Label15 = null;
            }
            if (this.m_Label16 != null)
            {
                this.m_Label16.Dispose();
                this.m_Label16 = null;
            }
            if (this.m_Button1 != null)
            {
                this.m_Button1.Dispose();
                this.m_Button1 = null;
            }
            // The window is not disposed, only unreferenced; because the field is static, this
            // clears it for every instance, and the window helpers throw until Document is set
            // again.
            if (m_oWindow != null)
            {
                m_oWindow = null;
            }            
        }
        /// <summary>
        /// Switches screens by writing a screen name into the SELECTEDSCREEN;0 tag; sender is not
        /// used. The tag property is fetched anew on every click instead of being cached.
        /// </summary>
        public void BtnReturn_MouseUp(ILogicalUnit sender)
        {
            // Writes "SoupDemo_Home"; the screen change depends entirely on whatever reacts to
            // SELECTEDSCREEN;0.
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_Home";
        }
        /// <summary>
        /// Returns the tag the matching handler writes, as a one-entry array.
        /// </summary>
        public ITagProperty[] GetTags0e4cfd02_6390_499a_9303_de0843fd1d2e()
        {
            // The array is created before the lookup, so it always has length 1, even when the
            // lookup fails.
            ITagProperty [] returnArray = new ITagProperty[] {null};
            try
            {
                // If GetTagProperty throws, the exception is swallowed and entry 0 stays null, so
                // callers must expect a null element rather than an exception.
                returnArray[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e)
            {
            }
            return returnArray;
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags0e4cfd02_6390_499a_9303_de0843fd1d2e()
        {
            // Returns an empty array: this binding uses no screen tags, only the global tag listed
            // by its GetTags counterpart.
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____834cf8e1_e967_4c61_988f_726b375ed8a9
        /// InputTags:  SOUPTUNNEL.BeltSpeed;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____834cf8e1_e967_4c61_988f_726b375ed8a9(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the SOUPTUNNEL.BeltSpeed;0 value unchanged, with no unit or formatting. The
            // caller must pass the array from the GetTags method with the same suffix; an empty
            // array throws IndexOutOfRangeException at index 0.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTags834cf8e1_e967_4c61_988f_726b375ed8a9()
        {
            // Builds a new one-entry array on each call. Unlike the handler tag lists, an
            // exception from GetTagProperty is not caught here and reaches the caller.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPTUNNEL.BeltSpeed;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags834cf8e1_e967_4c61_988f_726b375ed8a9()
        {
            // No screen tags take part in this expression, so the list is empty.
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____063d1a31_0be0_4797_b5a1_10798588bdfb
        /// InputTags:  SOUPCONVEYOR.DriveSpeed;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____063d1a31_0be0_4797_b5a1_10798588bdfb(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Passes SOUPCONVEYOR.DriveSpeed;0 through raw; only entry 0 is read, so any extra
            // entries in the array are ignored.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTags063d1a31_0be0_4797_b5a1_10798588bdfb()
        {
            // Same single-tag list pattern; the tag name here must match the InputTags entry above
            // for the expression to receive the right value.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPCONVEYOR.DriveSpeed;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags063d1a31_0be0_4797_b5a1_10798588bdfb()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____ecd4907d_bb5a_4061_876f_9a68697b34dc
        /// InputTags:  SOUPCONVEYOR.DriveLoad;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____ecd4907d_bb5a_4061_876f_9a68697b34dc(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the raw DriveLoad value; no unit text is added, unlike the lot and tunnel
            // readings further down.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTagsecd4907d_bb5a_4061_876f_9a68697b34dc()
        {
            // One-entry list for SOUPCONVEYOR.DriveLoad;0, with no exception handling around the
            // lookup.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPCONVEYOR.DriveLoad;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTagsecd4907d_bb5a_4061_876f_9a68697b34dc()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____46d97aef_bfcc_4406_b912_c7b3c4f0f935
        /// InputTags:  SOUPCONVEYOR.Starting;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____46d97aef_bfcc_4406_b912_c7b3c4f0f935(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the SOUPCONVEYOR.Starting;0 value as is; another expression further down
            // reads the same tag the same way.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTags46d97aef_bfcc_4406_b912_c7b3c4f0f935()
        {
            // Lists SOUPCONVEYOR.Starting;0 as the single input, built fresh on each call.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPCONVEYOR.Starting;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags46d97aef_bfcc_4406_b912_c7b3c4f0f935()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Writes the fixed value 5 into SOUPSIM.MotorTicks;0 on every release; sender is not used.
        /// Repeated presses write the same 5 again rather than adding to the tag.
        /// </summary>
        public void BtnDeviation_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true).ValueScript = 5;
        }
        /// <summary>
        /// Lists SOUPSIM.MotorTicks;0, the tag the deviation handler writes; a failed lookup leaves
        /// entry 0 null instead of throwing.
        /// </summary>
        public ITagProperty[] GetTags45a9e58a_5b9a_4db1_9612_c8061dd9f703()
        {
            ITagProperty [] returnArray = new ITagProperty[] {null};
            try
            {
                returnArray[0] = ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true);
            }
            catch (Exception e)
            {
            }
            return returnArray;
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags45a9e58a_5b9a_4db1_9612_c8061dd9f703()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Writes "SoupDemo_Quality" into SELECTEDSCREEN;0.
        /// </summary>
        public void BtnQA_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_Quality";
        }
        /// <summary>
        /// Same guarded one-entry list as the other screen-switch handlers, pointing at
        /// SELECTEDSCREEN;0.
        /// </summary>
        public ITagProperty[] GetTags69751be7_4041_44ce_9e4d_a9969f344445()
        {
            ITagProperty [] returnArray = new ITagProperty[] {null};
            try
            {
                returnArray[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e)
            {
            }
            return returnArray;
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags69751be7_4041_44ce_9e4d_a9969f344445()
        {
            // The handler writes only a global tag, so no screen tags are listed.
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____d5a882c3_9f5a_474f_9b07_799f1fdb0bed
        /// InputTags:  SOUPLOT.SoupCode;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____d5a882c3_9f5a_474f_9b07_799f1fdb0bed(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns SOUPLOT.SoupCode;0 raw, keeping whatever type the tag holds instead of
            // turning it into text.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTagsd5a882c3_9f5a_474f_9b07_799f1fdb0bed()
        {
            // Single-entry list for SOUPLOT.SoupCode;0; the lookup is not guarded.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPLOT.SoupCode;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTagsd5a882c3_9f5a_474f_9b07_799f1fdb0bed()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____cef6a61c_fe08_47dd_9ee7_49c5cd1d4741
        /// InputTags:  SOUPLOT.BatchCode;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____cef6a61c_fe08_47dd_9ee7_49c5cd1d4741(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // BatchCode is passed through raw, the same way as SoupCode.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTagscef6a61c_fe08_47dd_9ee7_49c5cd1d4741()
        {
            // Single-entry list for SOUPLOT.BatchCode;0.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPLOT.BatchCode;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTagscef6a61c_fe08_47dd_9ee7_49c5cd1d4741()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____bfa270ae_0fb9_47c5_9133_7a7201293233
        /// InputTags:  SOUPLOT.CanCount;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____bfa270ae_0fb9_47c5_9133_7a7201293233(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Appends " cans" with a leading space, so a count of 240 displays as "240 cans". The
            // result is always a string, so anything that reads it back gets text, not a number.
            return Dynamic_Tag_Var_For_Script[0].ValueScript + " cans";
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTagsbfa270ae_0fb9_47c5_9133_7a7201293233()
        {
            // Lists SOUPLOT.CanCount;0 as the only input of the unit expression above.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPLOT.CanCount;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTagsbfa270ae_0fb9_47c5_9133_7a7201293233()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____29537531_b70f_474f_87d1_6dce943687c2
        /// InputTags:  SOUPLOT.CanVolume;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____29537531_b70f_474f_87d1_6dce943687c2(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Appends " mL", so a volume of 400 displays as "400 mL"; the number keeps the tag's
            // own text form, and nothing rounds it here.
            return Dynamic_Tag_Var_For_Script[0].ValueScript + " mL";
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTags29537531_b70f_474f_87d1_6dce943687c2()
        {
            // Lists SOUPLOT.CanVolume;0 as the only input.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPLOT.CanVolume;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags29537531_b70f_474f_87d1_6dce943687c2()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____121cfd23_b73f_4b51_adf1_f6701eff04fa
        /// InputTags:  SOUPTUNNEL.Residence;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____121cfd23_b73f_4b51_adf1_f6701eff04fa(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Appends " s", so a residence of 90 displays as "90 s".
            return Dynamic_Tag_Var_For_Script[0].ValueScript + " s";
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTags121cfd23_b73f_4b51_adf1_f6701eff04fa()
        {
            // Lists SOUPTUNNEL.Residence;0 as the only input.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPTUNNEL.Residence;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags121cfd23_b73f_4b51_adf1_f6701eff04fa()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____c8137af1_947c_4444_9c60_512feec35708
        /// InputTags:  SOUPTUNNEL.BeltSpeed;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____c8137af1_947c_4444_9c60_512feec35708(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Appends "m/s" with no leading space, so a speed of 1.5 displays as "1.5m/s". The raw
            // BeltSpeed expression earlier reads the same tag without any unit.
            return Dynamic_Tag_Var_For_Script[0].ValueScript + "m/s";
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTagsc8137af1_947c_4444_9c60_512feec35708()
        {
            // Second list for SOUPTUNNEL.BeltSpeed;0; each expression keeps its own list, so
            // changing one tag name does not change the other.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPTUNNEL.BeltSpeed;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTagsc8137af1_947c_4444_9c60_512feec35708()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____f3fefa3d_5159_4e80_ac94_d35c369aabe1
        /// InputTags:  SOUPCONVEYOR.Vibration;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____f3fefa3d_5159_4e80_ac94_d35c369aabe1(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns SOUPCONVEYOR.Vibration;0 raw, with no unit appended.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTagsf3fefa3d_5159_4e80_ac94_d35c369aabe1()
        {
            // Lists SOUPCONVEYOR.Vibration;0 as the single input.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPCONVEYOR.Vibration;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTagsf3fefa3d_5159_4e80_ac94_d35c369aabe1()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____40d08d08_4e37_4a8f_b41e_b919df6628c7
        /// InputTags:  SOUPCONVEYOR.BearingTemp;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____40d08d08_4e37_4a8f_b41e_b919df6628c7(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns SOUPCONVEYOR.BearingTemp;0 raw, without unit text.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTags40d08d08_4e37_4a8f_b41e_b919df6628c7()
        {
            // Lists SOUPCONVEYOR.BearingTemp;0 as the single input.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPCONVEYOR.BearingTemp;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags40d08d08_4e37_4a8f_b41e_b919df6628c7()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Function Name: Func____66f20d66_d79a_4e29_9956_3416e61bb6a7
        /// InputTags:  SOUPCONVEYOR.Starting;0
        /// OutputTags: 
        /// 
        /// </summary>
        public Object Func____66f20d66_d79a_4e29_9956_3416e61bb6a7(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Second reader of SOUPCONVEYOR.Starting;0, returning the same raw value as the
            // earlier one.
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        /// <summary>
        /// Tag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetTags66f20d66_d79a_4e29_9956_3416e61bb6a7()
        {
            // Separate list for the same Starting tag, built fresh on each call.
            return new ITagProperty[]
            {
                ViewerTagManager.GetTagProperty("SOUPCONVEYOR.Starting;0", true),
            };
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags66f20d66_d79a_4e29_9956_3416e61bb6a7()
        {
            return new ITagProperty[0];
        }
        /// <summary>
        /// Writes "SoupDemo_Tunnel" to SELECTEDSCREEN;0 and
        /// ignores sender.
        /// </summary>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_Tunnel";
        }
        /// <summary>
        /// Guarded one-entry list for SELECTEDSCREEN;0; entry 0 stays null if the lookup throws.
        /// </summary>
        public ITagProperty[] GetTags1829c6c5_8df2_4732_bf3e_c775c7ccd7fb()
        {
            ITagProperty [] returnArray = new ITagProperty[] {null};
            try
            {
                returnArray[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
            }
            catch (Exception e)
            {
            }
            return returnArray;
        }
        
        /// <summary>
        /// ScreenTag List
        /// </summary>
        /// <returns> ITagProperty array</returns>
        public ITagProperty[] GetScreenTags1829c6c5_8df2_4732_bf3e_c775c7ccd7fb()
        {
            // No screen tags are involved in this handler.
            return new ITagProperty[0];
        }
        /// <summary>
        /// Each of these handlers ignores sender and passes one fixed service name to
        /// RunServiceClientHelper.RunServiceClient. The string literal is the only input, so
        /// renaming a service means changing the literal here.
        /// </summary>
        public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");
        }
        public void SoupSim_Conveyor(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
        }
        public void SoupSim_Dryer(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
        }
        /// <summary>
        /// Same pattern as the handlers above; nothing here checks whether a related service was
        /// started first.
        /// </summary>
        public void SoupSim_Process(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Process");
        }
        public void SoupSim_Pump(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
        }
        public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
        }
        public void SoupSim_Recover(ILogicalUnit sender)
        {
            // Starts SoupSim_Recover the same way; the handler returns nothing, so no outcome is
            // reported through this method.
            RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }
        public void Startup(ILogicalUnit sender)
        {
            // Passes the name "Startup", which matches the method name, as with the other service
            // handlers.
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

/*
 * Exposes one screen's controls and tag bindings to its host, with every bound value taken from
 * the TELDEFEN_PM entry picked by the INDSCR tag. Setting Document stores the window in a static
 * field and fetches each control by name; the static window helpers then forward to that stored
 * window, so Document must be set first. Each GetTags method builds the tag list for one binding,
 * putting INDSCR's current value into the path, and each Func method returns a value taken from
 * entry 0 of the array it is handed. Screen-tag lookups find nothing, the two events keep one copy
 * per handler when registered through their Register methods, and three handlers hand their own
 * names to a service client.
 */
using System;
using System.Linq;
using Graphics;
using Kernel.Tag;
using Kernel.Logic;
using Kernel.AppClient;
using Graphics.Objects.ScriptObjects;

namespace ValroVo.CustomLogic {
	public class PowerMeterScreen: Graphics.IDocumentLogic
	{
		/// <summary>
		/// Static, so every instance of this class shares one window: whichever instance had
		/// Document set last decides where Width, Close, Print and the other static helpers act. It
		/// stays null until the first Document assignment.
		/// </summary>
		private static IGWindow m_oWindow;
		/// <summary>
		/// Each control field is filled by a name lookup in the Document setter; the "as" cast
		/// leaves it null when the lookup yields null or an object of another type, so code reading
		/// these must allow for null.
		/// </summary>
		private IGroupbox m_GroupBox1;
		private ILabel m_Label7;
		private IBitmap m_Image1;
		private ILabel m_Label29;
		private ILabel m_Label30;
		private ILabel m_Label31;
		private IButton m_Button2;
		private ILabel m_Label9;
		private ILabel m_Label10;
		private ILabel m_Label8;
		private ILabel m_Label11;
		private ILabel m_Label5;
		private ILabel m_Label17;
		private ILabel m_Label12;
		private ILabel m_Label1;
		private ILabel m_Label2;
		private ILabel m_Label3;
		private ILabel m_Label4;
		private ILabel m_Label6;
		private ILabel m_Label13;
		private ILabel m_Label14;
		private ILabel m_Label15;
		private ILabel m_Label16;
		private ILabel m_Label18;
		private ILabel m_Label19;
		private ILabel m_Label20;
		private ILabel m_Label21;
		private ILabel m_Label22;
		private ILabel m_Label25;
		private ILabel m_Label26;
		private ILabel m_Label27;
		private IRadioButton m_RadioButton5;
		private IRadioButton m_RadioButton6;
		private IButton m_Button1;
		/// <summary>
		/// Write-only: the host hands over the document and this setter caches the window and every
		/// control once. The string names must match the object names in the screen design exactly;
		/// a mismatch shows up later as a null field, not as an error here.
		/// </summary>
		public IGDocumentWrapper Document
		{
			set
			{
				// Overwrites the shared static window, so assigning a document to a second
				// instance also redirects the window helpers used by the first.
				m_oWindow = value.getWindow();
				m_GroupBox1 = value.getScriptGraphicObjectByName("GroupBox1") as IGroupbox;
				m_Label7 = value.getScriptGraphicObjectByName("Label7") as ILabel;
				m_Image1 = value.getScriptGraphicObjectByName("Image1") as IBitmap;
				m_Label29 = value.getScriptGraphicObjectByName("Label29") as ILabel;
				m_Label30 = value.getScriptGraphicObjectByName("Label30") as ILabel;
				m_Label31 = value.getScriptGraphicObjectByName("Label31") as ILabel;
				m_Button2 = value.getScriptGraphicObjectByName("Button2") as IButton;
				m_Label9 = value.getScriptGraphicObjectByName("Label9") as ILabel;
				m_Label10 = value.getScriptGraphicObjectByName("Label10") as ILabel;
				m_Label8 = value.getScriptGraphicObjectByName("Label8") as ILabel;
				m_Label11 = value.getScriptGraphicObjectByName("Label11") as ILabel;
				m_Label5 = value.getScriptGraphicObjectByName("Label5") as ILabel;
				m_Label17 = value.getScriptGraphicObjectByName("Label17") as ILabel;
				m_Label12 = value.getScriptGraphicObjectByName("Label12") as ILabel;
				m_Label1 = value.getScriptGraphicObjectByName("Label1") as ILabel;
				m_Label2 = value.getScriptGraphicObjectByName("Label2") as ILabel;
				m_Label3 = value.getScriptGraphicObjectByName("Label3") as ILabel;
				m_Label4 = value.getScriptGraphicObjectByName("Label4") as ILabel;
				m_Label6 = value.getScriptGraphicObjectByName("Label6") as ILabel;
				m_Label13 = value.getScriptGraphicObjectByName("Label13") as ILabel;
				m_Label14 = value.getScriptGraphicObjectByName("Label14") as ILabel;
				m_Label15 = value.getScriptGraphicObjectByName("Label15") as ILabel;
				m_Label16 = value.getScriptGraphicObjectByName("Label16") as ILabel;
				m_Label18 = value.getScriptGraphicObjectByName("Label18") as ILabel;
				m_Label19 = value.getScriptGraphicObjectByName("Label19") as ILabel;
				m_Label20 = value.getScriptGraphicObjectByName("Label20") as ILabel;
				m_Label21 = value.getScriptGraphicObjectByName("Label21") as ILabel;
				m_Label22 = value.getScriptGraphicObjectByName("Label22") as ILabel;
				m_Label25 = value.getScriptGraphicObjectByName("Label25") as ILabel;
				m_Label26 = value.getScriptGraphicObjectByName("Label26") as ILabel;
				m_Label27 = value.getScriptGraphicObjectByName("Label27") as ILabel;
				m_RadioButton5 = value.getScriptGraphicObjectByName("RadioButton5") as IRadioButton;
				m_RadioButton6 = value.getScriptGraphicObjectByName("RadioButton6") as IRadioButton;
				m_Button1 = value.getScriptGraphicObjectByName("Button1") as IButton;
			}
		}
		/// <summary>
		/// Returns the shared static window, which is null until some instance has had Document
		/// set.
		/// </summary>
		private static IGWindow Window
		{
			get
			{
				return m_oWindow;
			}
		}
		/// <summary>
		/// Width, Height, Left and Top read and write the stored window directly; used before
		/// Document is set, the null m_oWindow makes them throw NullReferenceException.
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
		/// Title passes straight through to the shared window in the same way, with the same null
		/// case before Document is set.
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
		/// Maximize, Minimize, Restore, Close and Print only forward to the shared window, so they
		/// act on the window of the last assigned document.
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
		private static void Print(string title)
		{
			m_oWindow.Print(title);
		}
		/// <summary>
		/// The control properties return the cached fields unchanged; they are null until Document
		/// is set and stay null for any name the lookup did not resolve.
		/// </summary>
		private IGroupbox GroupBox1
		{
			get
			{
				return m_GroupBox1;
			}
		}
		private ILabel Label7
		{
			get
			{
				return m_Label7;
			}
		}
		private IBitmap Image1
		{
			get
			{
				return m_Image1;
			}
		}
		private ILabel Label29
		{
			get
			{
				return m_Label29;
			}
		}
		private ILabel Label30
		{
			get
			{
				return m_Label30;
			}
		}
		private ILabel Label31
		{
			get
			{
				return m_Label31;
			}
		}
		private IButton Button2
		{
			get
			{
				return m_Button2;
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
		private ILabel Label8
		{
			get
			{
				return m_Label8;
			}
		}
		private ILabel Label11
		{
			get
			{
				return m_Label11;
			}
		}
		private ILabel Label5
		{
			get
			{
				return m_Label5;
			}
		}
		private ILabel Label17
		{
			get
			{
				return m_Label17;
			}
		}
		private ILabel Label12
		{
			get
			{
				return m_Label12;
			}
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
		private ILabel Label3
		{
			get
			{
				return m_Label3;
			}
		}
		private ILabel Label4
		{
			get
			{
				return m_Label4;
			}
		}
		private ILabel Label6
		{
			get
			{
				return m_Label6;
			}
		}
		private ILabel Label13
		{
			get
			{
				return m_Label13;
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
		private ILabel Label18
		{
			get
			{
				return m_Label18;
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
		private ILabel Label21
		{
			get
			{
				return m_Label21;
			}
		}
		private ILabel Label22
		{
			get
			{
				return m_Label22;
			}
		}
		private ILabel Label25
		{
			get
			{
				return m_Label25;
			}
		}
		private ILabel Label26
		{
			get
			{
				return m_Label26;
			}
		}
		private ILabel Label27
		{
			get
			{
				return m_Label27;
			}
		}
		private IRadioButton RadioButton5
		{
			get
			{
				return m_RadioButton5;
			}
		}
		private IRadioButton RadioButton6
		{
			get
			{
				return m_RadioButton6;
			}
		}
		private IButton Button1
		{
			get
			{
				return m_Button1;
			}
		}
		/// <summary>
		/// Ignores both arguments, so no screen tag is ever stored here.
		/// </summary>
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		}
		/// <summary>
		/// Returns null for every name, and that null is what getScreenTagValue receives as its
		/// tag.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}
		/// <summary>
		/// Turns an expression such as "#Tag.Field" into runtime call text: the part before the
		/// first dot names a screen tag, '#' is removed, the tag's path is cut to its last '/'
		/// segment, and the remaining dot-separated parts are appended again. Traced: with a tag
		/// whose _Name is "A/B/Tag", "#Tag.Field.Sub" becomes "Tag.Field.Sub" before it is
		/// normalized.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				var args = new string[] { screenTagExpr };
				// Without a dot, the one-element array already holds the whole expression, so
				// Split is only needed when there is more than one part.
				if (screenTagExpr.Contains('.'))
					args = screenTagExpr.Split('.');
				// Replace drops every '#', not just a leading one. If getScreenTag yields null,
				// reading _Name throws and the catch below turns that into a null result.
				var curTagPath = getScreenTag(args[0].Replace('#'.ToString(), ""))._Name;
				// Last() keeps only the final segment, so "A/B/Tag" gives "Tag"; a path with no
				// '/' is kept whole.
				var screenTagVal = curTagPath.Split('/').Last();
				// Parts after the first are rejoined with dots in their original order; with a
				// single part the loop would not run anyway, so the if adds no separate case.
				if (args.Length > 1) {
					for (int i = 1; i < args.Length; i++) {
						screenTagVal += "." + args[i];
					}
				}
				return ScreenTagItem.NormalizeRuntimeCall(screenTagVal);
			}
			catch {
			}
			// Reached after any exception, such as a null expression or a failed tag lookup;
			// callers get null rather than an error.
			return null;
		}
		/// <summary>
		/// Public event, so handlers added with += directly bypass the duplicate check in
		/// RegisterOnScreenTagChanging.
		/// </summary>
		public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// Keeps one subscription per handler: if the event already has subscribers, every copy
		/// with the same method and target is removed first, then the handler is added once.
		/// Registering h twice yields [h] after the first call; the second call removes h, leaving
		/// the event null, then adds it back, still [h].
		/// </summary>
		public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging == null)
			    ScreenTagChanging   += handler;
			else
			{
			    UnregisterOnScreenTagChanging(handler);
			    ScreenTagChanging   += handler;
			}
		}
		/// <summary>
		/// Removes every subscriber whose method and target equal the handler's, so a separate
		/// delegate instance built for the same method on the same object still matches.
		/// </summary>
		public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
		{
		    if (ScreenTagChanging != null) {
		        // GetInvocationList returns a separate array, so removing subscribers inside the
		        // loop does not disturb the iteration.
		        foreach (var del in ScreenTagChanging.GetInvocationList()) 
		        {
		            if (del.Method == handler.Method && del.Target == handler.Target) {
		                ScreenTagChanging -= (ScreenTagChangingHandler)del;
		            }
		        }
		    }
		}
		/// <summary>
		/// Checks for null first because raising an event with no subscribers would throw
		/// NullReferenceException; handlers run in the order they were added.
		/// </summary>
		private void OnScreenTagChanging(string screenTag)
		{
		    if (ScreenTagChanging != null) {
		        ScreenTagChanging(screenTag);
		    }
		}
		/// <summary>
		/// Same shape as ScreenTagChanging: a public event, a Register method that removes matching
		/// copies before adding, an Unregister that compares method and target, and a raiser that
		/// only fires when subscribed.
		/// </summary>
		public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
		public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged == null)
			    ScreenTagChanged   += handler;
			else
			{
			    UnregisterOnScreenTagChanged(handler);
			    ScreenTagChanged   += handler;
			}
		}
		public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
		{
		    if (ScreenTagChanged != null) {
		        foreach (var del in ScreenTagChanged.GetInvocationList()) 
		        {
		            if (del.Method == handler.Method && del.Target == handler.Target) {
		                ScreenTagChanged -= (ScreenTagChangedHandler)del;
		            }
		        }
		    }
		}
		private void OnScreenTagChanged(string screenTag)
		{
		    if (ScreenTagChanged != null) {
		        ScreenTagChanged(screenTag);
		    }
		}
		/// <summary>
		/// Static, so a single flag is shared by all instances; it starts false.
		/// </summary>
		static bool IsRunningWeb = false;
		/// <summary>
		/// Returns entry 0's ValueScript cast to ScriptVar. In the array built by the GetTags
		/// method with the same suffix, entry 0 is the TELDEFEN_PM Name_ value and the INDSCR entry
		/// after it is not read. An empty array makes [0] throw IndexOutOfRangeException.
		/// </summary>
		public object Func____b9b493de_5d1d_4ee5_9610_75a108d2ad31(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		/// <summary>
		/// Entry order matters here, since the value function reads only index 0.
		/// </summary>
		public ITagProperty[] GetTagsb9b493de_5d1d_4ee5_9610_75a108d2ad31()
		{
			// The inner GetTagProperty reads INDSCR at the moment this array is built. The outer
			// path points at the meter with that index, for example "TELDEFEN_PM[3].Name_;0" when
			// INDSCR is 3. INDSCR is also listed as its own entry, so the binding depends on it as
			// well as on the meter value.
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].Name_;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		/// <summary>
		/// No screen-local tags feed this binding, so an empty array is returned; the other
		/// GetScreenTags methods below do the same.
		/// </summary>
		public ITagProperty[] GetScreenTagsb9b493de_5d1d_4ee5_9610_75a108d2ad31()
		{
			return new ITagProperty[] {};
		}
		/// <summary>
		/// Returns a boolean rather than the value itself: true when the Alarm_RS value is greater
		/// than zero, so 2 gives true while 0 or a negative value gives false.
		/// </summary>
		public object Func____8889d623_b50f_44a2_b872_b0262a1a9c81(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript > 0;
		}
		/// <summary>
		/// With INDSCR at 0 the first path is "TELDEFEN_PM[0].Alarm_RS;0". If ValueScript were
		/// null, string concatenation would treat it as empty and produce
		/// "TELDEFEN_PM[].Alarm_RS;0".
		/// </summary>
		public ITagProperty[] GetTags8889d623_b50f_44a2_b872_b0262a1a9c81()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].Alarm_RS;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags8889d623_b50f_44a2_b872_b0262a1a9c81()
		{
			return new ITagProperty[] {};
		}
		/// <summary>
		/// This and the following value functions up to the p3 binding all return their first entry
		/// unchanged; only the field named in the matching GetTags path differs.
		/// </summary>
		public object Func____600ac2e6_b919_4807_9c2e_4607a15f2a27(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		/// <summary>
		/// Same two-entry pattern with field Uf1; the Uf2, Uf3, UL1 to UL3, I1 to I3, cosf1 to
		/// cosf3, Fr and p1 to p3 lists below repeat it and differ only in that field name.
		/// </summary>
		public ITagProperty[] GetTags600ac2e6_b919_4807_9c2e_4607a15f2a27()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].Uf1;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags600ac2e6_b919_4807_9c2e_4607a15f2a27()
		{
			return new ITagProperty[] {};
		}
		public object Func____a54a6278_38a3_44ce_a2b0_b5890f13b3b6(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTagsa54a6278_38a3_44ce_a2b0_b5890f13b3b6()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].Uf2;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTagsa54a6278_38a3_44ce_a2b0_b5890f13b3b6()
		{
			return new ITagProperty[] {};
		}
		public object Func____cb5f27c7_f12b_46c7_a011_766dbef31b38(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTagscb5f27c7_f12b_46c7_a011_766dbef31b38()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].Uf3;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTagscb5f27c7_f12b_46c7_a011_766dbef31b38()
		{
			return new ITagProperty[] {};
		}
		public object Func____88e662e0_26bb_4208_93c9_27e3ad6f9f78(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTags88e662e0_26bb_4208_93c9_27e3ad6f9f78()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].UL1;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags88e662e0_26bb_4208_93c9_27e3ad6f9f78()
		{
			return new ITagProperty[] {};
		}
		public object Func____d8a72e00_f3db_4eb2_881c_c10c29a2fa2f(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTagsd8a72e00_f3db_4eb2_881c_c10c29a2fa2f()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].UL2;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTagsd8a72e00_f3db_4eb2_881c_c10c29a2fa2f()
		{
			return new ITagProperty[] {};
		}
		public object Func____88b6d0b2_38c8_4837_bed7_692fb84d8489(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTags88b6d0b2_38c8_4837_bed7_692fb84d8489()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].UL3;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags88b6d0b2_38c8_4837_bed7_692fb84d8489()
		{
			return new ITagProperty[] {};
		}
		public object Func____b3098810_eabb_4003_9d30_12a58ad49f1c(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTagsb3098810_eabb_4003_9d30_12a58ad49f1c()
		{
			// With INDSCR at 5 this first entry's path is "TELDEFEN_PM[5].I1;0".
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].I1;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTagsb3098810_eabb_4003_9d30_12a58ad49f1c()
		{
			return new ITagProperty[] {};
		}
		public object Func____8d5d02eb_29e0_42d1_8850_7d1d66aafbf5(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTags8d5d02eb_29e0_42d1_8850_7d1d66aafbf5()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].I2;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags8d5d02eb_29e0_42d1_8850_7d1d66aafbf5()
		{
			return new ITagProperty[] {};
		}
		public object Func____4a988285_02ee_4e8f_993d_602f294cf7a9(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTags4a988285_02ee_4e8f_993d_602f294cf7a9()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].I3;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags4a988285_02ee_4e8f_993d_602f294cf7a9()
		{
			return new ITagProperty[] {};
		}
		public object Func____7987563f_07f1_4bc8_a78b_a93b6550c824(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTags7987563f_07f1_4bc8_a78b_a93b6550c824()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].cosf1;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags7987563f_07f1_4bc8_a78b_a93b6550c824()
		{
			return new ITagProperty[] {};
		}
		public object Func____62cb4b4a_6837_40f4_a8a4_8056847e1843(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTags62cb4b4a_6837_40f4_a8a4_8056847e1843()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].cosf2;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags62cb4b4a_6837_40f4_a8a4_8056847e1843()
		{
			return new ITagProperty[] {};
		}
		public object Func____9dd58f21_146e_42ac_8ec7_72f3ed59f79d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTags9dd58f21_146e_42ac_8ec7_72f3ed59f79d()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].cosf3;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags9dd58f21_146e_42ac_8ec7_72f3ed59f79d()
		{
			return new ITagProperty[] {};
		}
		public object Func____f9dc5b91_e175_449c_b37a_fc47451bde21(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTagsf9dc5b91_e175_449c_b37a_fc47451bde21()
		{
			// With INDSCR at 2 this first entry's path is "TELDEFEN_PM[2].Fr;0".
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].Fr;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTagsf9dc5b91_e175_449c_b37a_fc47451bde21()
		{
			return new ITagProperty[] {};
		}
		public object Func____4f311c63_0877_4e84_b4ed_524fdffe61ca(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTags4f311c63_0877_4e84_b4ed_524fdffe61ca()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].p1;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags4f311c63_0877_4e84_b4ed_524fdffe61ca()
		{
			return new ITagProperty[] {};
		}
		public object Func____c1d622b4_8a32_4cce_8c18_425a7677fbd0(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTagsc1d622b4_8a32_4cce_8c18_425a7677fbd0()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].p2;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTagsc1d622b4_8a32_4cce_8c18_425a7677fbd0()
		{
			return new ITagProperty[] {};
		}
		public object Func____d72be85b_fc89_4f46_9b55_5de8d1d9f05d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTagsd72be85b_fc89_4f46_9b55_5de8d1d9f05d()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM["+ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript+"].p3;0", true),
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTagsd72be85b_fc89_4f46_9b55_5de8d1d9f05d()
		{
			return new ITagProperty[] {};
		}
		/// <summary>
		/// Only INDSCR is listed in the GetTags method below, so entry 0 is the index itself and
		/// this returns the selected position rather than a TELDEFEN_PM value.
		/// </summary>
		public object Func____df58cd1f_7368_427f_9456_1bc195df47a3(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		public ITagProperty[] GetTagsdf58cd1f_7368_427f_9456_1bc195df47a3()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTagsdf58cd1f_7368_427f_9456_1bc195df47a3()
		{
			return new ITagProperty[] {};
		}
		public object Func____8ff7d8df_7494_400f_b6fc_bddef0c1729d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		/// <summary>
		/// The index is the literal 1, so this path is always "TELDEFEN_PM[1].name_;0" and does not
		/// follow INDSCR; the list has no INDSCR entry.
		/// </summary>
		public ITagProperty[] GetTags8ff7d8df_7494_400f_b6fc_bddef0c1729d()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM[" + 1 + "].name_;0", true),

			};
		}
		public ITagProperty[] GetScreenTags8ff7d8df_7494_400f_b6fc_bddef0c1729d()
		{
			return new ITagProperty[] {};
		}
		public object Func____52338906_0269_4dca_994e_657131785a3c(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		/// <summary>
		/// Same INDSCR-only list as the earlier one, so its value function returns the index value.
		/// </summary>
		public ITagProperty[] GetTags52338906_0269_4dca_994e_657131785a3c()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("INDSCR;0", true),

			};
		}
		public ITagProperty[] GetScreenTags52338906_0269_4dca_994e_657131785a3c()
		{
			return new ITagProperty[] {};
		}
		public object Func____070befd1_a29d_4e59_b53d_05cf69904242(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (ScriptVar)Dynamic_Tag_Var_For_Script[0].ValueScript ;
		}
		/// <summary>
		/// Fixed at index 0, so this always reads "TELDEFEN_PM[0].Name_;0" whatever INDSCR holds.
		/// </summary>
		public ITagProperty[] GetTags070befd1_a29d_4e59_b53d_05cf69904242()
		{
			return new ITagProperty[] {
ViewerTagManager.GetTagProperty("TELDEFEN_PM[" + 0 + "].Name_;0", true),

			};
		}
		public ITagProperty[] GetScreenTags070befd1_a29d_4e59_b53d_05cf69904242()
		{
			return new ITagProperty[] {};
		}
		/// <summary>
		/// Each of these three handlers passes its own method name as the string to
		/// RunServiceClientHelper.RunServiceClient and ignores sender; renaming a method does not
		/// change the string it sends.
		/// </summary>
		public void ConditionImitator(Kernel.Logic.ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("ConditionImitator");
		}
		/// <summary>
		/// Forwards in the same way as ConditionImitator, with the text "Startup".
		/// </summary>
		public void Startup(Kernel.Logic.ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("Startup");
		}
		/// <summary>
		/// Forwards in the same way, with the text "TotalAlarmScript".
		/// </summary>
		public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender) {
			RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
		}
	}
}

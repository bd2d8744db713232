/*
 * Script logic behind a screen template that binds the host window and five named graphic objects,
 * holds five screen-tag slots and computes display values from them. Callers fill the slots by
 * name through setScreenTag, which raises ScreenTagChanging before and ScreenTagChanged after each
 * real swap. Each generated Func____ method reads one tag or tag member, and its paired GetTags
 * and GetScreenTags methods return the tag properties that function depends on. The button handler
 * copies devindex into the INDSCR;0 tag and then opens the screen named by ScreenName. Document
 * must be set before the window or object members are used, and Dispose releases them.
 */
using System;
using System.Linq;

namespace SmartView.CustomLogic
{
	public class DGU_forMainScreen_Templates : Graphics.IDocumentLogic, IDisposable
	{
		public DGU_forMainScreen_Templates() { }
		/// <summary>
		/// Static, so every instance shares whichever window was assigned last through Document,
		/// and disposing any instance nulls it for all of them.
		/// </summary>
		static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
		static bool IsRunningWeb = false;
		Graphics.Objects.ScriptObjects.ILabel m_Label1;
		Graphics.Objects.ScriptObjects.ILabel m_Label6;
		Graphics.Objects.ScriptObjects.IRectangle m_Rectangle1;
		Graphics.Objects.ScriptObjects.ILabel m_Label2;
		Graphics.Objects.ScriptObjects.IButton m_Button1;
		/// <summary>
		/// Each tag slot starts as ScriptTagWrapper.Default and is replaced only through the
		/// setters below, reached by way of setScreenTag.
		/// </summary>
		private Kernel.Tag.ScriptTagWrapper m_ScreenName = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_dgu_temp = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_themeset = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_devindex = Kernel.Tag.ScriptTagWrapper.Default;
		private Kernel.Tag.ScriptTagWrapper m_visible = Kernel.Tag.ScriptTagWrapper.Default;
		// Main Window
		public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
		{
			set
			{
				// The casts require each named object to have the expected type, or an
				// InvalidCastException is thrown; a null lookup result leaves the field null,
				// which Dispose skips.
				m_oWindow = value.getWindow();
				m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
				m_Label6 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label6");
				m_Rectangle1 = (Graphics.Objects.ScriptObjects.IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
				m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Button1 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1");
			}
		}
		static Graphics.Objects.ScriptObjects.IGWindow Window
		{
			get
			{
				return m_oWindow;
			}
		}
		/// <summary>
		/// These static window members forward directly to m_oWindow, so they throw
		/// NullReferenceException before Document is set or after Dispose has nulled it.
		/// </summary>
		static double Width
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
		static double Left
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
		// Dialog Window Objects
		Graphics.Objects.ScriptObjects.ILabel Label1
		{
			get
			{
				return m_Label1;
			}
		}
		Graphics.Objects.ScriptObjects.ILabel Label6
		{
			get
			{
				return m_Label6;
			}
		}
		Graphics.Objects.ScriptObjects.IRectangle Rectangle1
		{
			get
			{
				return m_Rectangle1;
			}
		}
		Graphics.Objects.ScriptObjects.ILabel Label2
		{
			get
			{
				return m_Label2;
			}
		}
		Graphics.Objects.ScriptObjects.IButton Button1
		{
			get
			{
				return m_Button1;
			}
		}
		// Object Variables
		private Kernel.Tag.ScriptTagWrapper ScreenName
		{
			get
			{
				return m_ScreenName;
			}
			set
			{
				// Tags are compared by _Name only, so assigning a different wrapper with the same
				// name is ignored and raises no events. Changing fires while the old tag is still
				// stored, and Changed fires after the swap.
				if (m_ScreenName._Name != value._Name)
				{
					OnScreenTagChanging("ScreenName");
					m_ScreenName = value;
					OnScreenTagChanged("ScreenName");
				}
			}
		}
		private Kernel.Tag.ScriptTagWrapper dgu_temp
		{
			get
			{
				return m_dgu_temp;
			}
			set
			{
				if (m_dgu_temp._Name != value._Name)
				{
					OnScreenTagChanging("dgu_temp");
					m_dgu_temp = value;
					OnScreenTagChanged("dgu_temp");
				}
			}
		}
		private Kernel.Tag.ScriptTagWrapper themeset
		{
			get
			{
				return m_themeset;
			}
			set
			{
				if (m_themeset._Name != value._Name)
				{
					OnScreenTagChanging("themeset");
					m_themeset = value;
					OnScreenTagChanged("themeset");
				}
			}
		}
		private Kernel.Tag.ScriptTagWrapper devindex
		{
			get
			{
				return m_devindex;
			}
			set
			{
				if (m_devindex._Name != value._Name)
				{
					OnScreenTagChanging("devindex");
					m_devindex = value;
					OnScreenTagChanged("devindex");
				}
			}
		}
		private Kernel.Tag.ScriptTagWrapper visible
		{
			get
			{
				return m_visible;
			}
			set
			{
				if (m_visible._Name != value._Name)
				{
					OnScreenTagChanging("visible");
					m_visible = value;
					OnScreenTagChanged("visible");
				}
			}
		}
		public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
		{
			// ToUpper makes the match case-insensitive, so "DevIndex" sets devindex; unknown names
			// are silently ignored, and a null varName throws.
			switch (varName.ToUpper())
			{
				case "SCREENNAME":
					ScreenName = tag;
					break;
				case "DGU_TEMP":
					dgu_temp = tag;
					break;
				case "THEMESET":
					themeset = tag;
					break;
				case "DEVINDEX":
					devindex = tag;
					break;
				case "VISIBLE":
					visible = tag;
					break;
			}
		}
		public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
		{
			// Uses the same case-insensitive names as setScreenTag, but returns null for any
			// unknown name instead of ignoring it.
			switch (varName.ToUpper())
			{
				case "SCREENNAME":
					return ScreenName;
				case "DGU_TEMP":
					return dgu_temp;
				case "THEMESET":
					return themeset;
				case "DEVINDEX":
					return devindex;
				case "VISIBLE":
					return visible;
				default:
					return null;
			}
		}

		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				// Example: "#dgu_temp.status" splits into ["#dgu_temp", "status"]; the '#' is
				// removed, dgu_temp's _Name "Area/Pump1" is cut to its last '/' segment "Pump1",
				// and ".status" is appended, giving "Pump1.status" for NormalizeRuntimeCall.
				var parts = new[] { screenTagExpr };
				if (screenTagExpr.Contains('.'))
					parts = screenTagExpr.Split('.');
				// Every '#' in the first part is removed, not just a leading one. An unknown
				// variable makes getScreenTag return null, so reading _Name throws, and the catch
				// turns that and any other failure into a null result.
				var name = getScreenTag((parts[0]).Replace('#'.ToString(), ""))._Name.Split('/').Last();
				if (parts.Length > 1)
				{
					for (var i = 1; i < parts.Length; i++)
					{
						name = name + "." + parts[i];
					}
				}
				return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(name);
			}
			catch { }
			return null;
		}

		public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
		/// <summary>
		/// Any existing entry with the same method and target is removed before adding, so
		/// registering a handler twice still calls it once per event.
		/// </summary>
		public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging == null)
			{
				ScreenTagChanging += handler;
				return;
			}
			UnregisterOnScreenTagChanging(handler);
			ScreenTagChanging += handler;
		}
		public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				// GetInvocationList returns a separate array, so removing delegates inside the
				// loop does not disturb the iteration; every entry matching both method and target
				// is removed.
				foreach (Delegate del in ScreenTagChanging.GetInvocationList())
				{
					if (del.Method == handler.Method && del.Target == handler.Target)
						ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)del;
				}
			}
		}
		private void OnScreenTagChanging(string screenTag)
		{
			// With no subscribers the event field is null and nothing is raised.
			if (ScreenTagChanging != null)
			{
				ScreenTagChanging(screenTag);
			}
		}
		public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
		/// <summary>
		/// Works like RegisterOnScreenTagChanging, for the event raised after the tag has been
		/// swapped.
		/// </summary>
		public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged == null)
			{
				ScreenTagChanged += handler;
				return;
			}
			UnregisterOnScreenTagChanged(handler);
			ScreenTagChanged += handler;
		}
		public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				foreach (Delegate del in ScreenTagChanged.GetInvocationList())
				{
					if (del.Method == handler.Method && del.Target == handler.Target)
						ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)del;
				}
			}
		}
		private void OnScreenTagChanged(string screenTag)
		{
			if (ScreenTagChanged != null)
			{
				ScreenTagChanged(screenTag);
			}
		}

		// IDisposable
		public void Dispose()
		{
			// Each object is disposed and then nulled, so a second call to Dispose does nothing
			// for it.
			if (m_Label1 != null)
			{
				m_Label1.Dispose();
				m_Label1 = null;
			}
			if (m_Label6 != null)
			{
				m_Label6.Dispose();
				m_Label6 = null;
			}
			if (m_Rectangle1 != null)
			{
				m_Rectangle1.Dispose();
				m_Rectangle1 = null;
			}
			if (m_Label2 != null)
			{
				m_Label2.Dispose();
				m_Label2 = null;
			}
			if (m_Button1 != null)
			{
				m_Button1.Dispose();
				m_Button1 = null;
			}
			// The window is static, so this also removes it from every other instance of this
			// class.
			if (m_oWindow != null)
			{
				m_oWindow.Dispose();
				m_oWindow = null;
			}
		}
		/// <summary>
		/// Returns the themeset tag's own value. In each generated group, GetScreenTags lists the
		/// screen-tag property the Func____ method reads, and GetTags returns an empty array
		/// because no viewer tags are involved.
		/// </summary>
		public object Func____55658d9d_43ef_44e3_ba9a_7fb980188037(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return themeset.Value;
		}
		public Kernel.Tag.ITagProperty[] GetTags55658d9d_43ef_44e3_ba9a_7fb980188037()
		{
			return new Kernel.Tag.ITagProperty[]{ };
		}
		public Kernel.Tag.ITagProperty[] GetScreenTags55658d9d_43ef_44e3_ba9a_7fb980188037()
		{
			return new Kernel.Tag.ITagProperty[]{ themeset.GetSubscribedProperty() };
		}
		public object Func____dae61c0e_0972_4fd2_a09e_83426d32d52b(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Member names are passed to GetMember with a leading dot; this reads the tag's .name_
			// member.
			return dgu_temp.GetMember(".name_").Value;
		}
		public Kernel.Tag.ITagProperty[] GetTagsdae61c0e_0972_4fd2_a09e_83426d32d52b()
		{
			return new Kernel.Tag.ITagProperty[]{ };
		}
		public Kernel.Tag.ITagProperty[] GetScreenTagsdae61c0e_0972_4fd2_a09e_83426d32d52b()
		{
			return new Kernel.Tag.ITagProperty[]{ dgu_temp.GetMember(".name_").GetSubscribedProperty() };
		}
		public object Func____d5d7788c_7657_4eb1_a044_2e1d877f556c(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return dgu_temp.GetMember(".status").Value;
		}
		public Kernel.Tag.ITagProperty[] GetTagsd5d7788c_7657_4eb1_a044_2e1d877f556c()
		{
			return new Kernel.Tag.ITagProperty[]{ };
		}
		public Kernel.Tag.ITagProperty[] GetScreenTagsd5d7788c_7657_4eb1_a044_2e1d877f556c()
		{
			return new Kernel.Tag.ITagProperty[]{ dgu_temp.GetMember(".status").GetSubscribedProperty() };
		}
		public object Func____54b57d54_110f_4a9a_91f0_4e170daa1582(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Only a status of exactly 1 shows "ON"; 0 and any other code show "OFF".
			if (dgu_temp.GetMember(".status").Value != 1)
			{
				return "OFF";
			}
			return "ON";
		}
		public Kernel.Tag.ITagProperty[] GetTags54b57d54_110f_4a9a_91f0_4e170daa1582()
		{
			return new Kernel.Tag.ITagProperty[]{ };
		}
		public Kernel.Tag.ITagProperty[] GetScreenTags54b57d54_110f_4a9a_91f0_4e170daa1582()
		{
			return new Kernel.Tag.ITagProperty[]{ dgu_temp.GetMember(".status").GetSubscribedProperty() };
		}
		public object Func____dff15a16_ef29_4ddd_99b6_c7ec3ba22131(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the raw .totalalarm member value, and its GetScreenTags method subscribes to
			// that same member.
			return dgu_temp.GetMember(".totalalarm").Value;
		}
		public Kernel.Tag.ITagProperty[] GetTagsdff15a16_ef29_4ddd_99b6_c7ec3ba22131()
		{
			return new Kernel.Tag.ITagProperty[]{ };
		}
		public Kernel.Tag.ITagProperty[] GetScreenTagsdff15a16_ef29_4ddd_99b6_c7ec3ba22131()
		{
			return new Kernel.Tag.ITagProperty[]{ dgu_temp.GetMember(".totalalarm").GetSubscribedProperty() };
		}
		public object Func____0f7e9d5b_6c23_412a_b5bb_fadb4b93b10e(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return dgu_temp.GetMember(".mode").Value;
		}
		public Kernel.Tag.ITagProperty[] GetTags0f7e9d5b_6c23_412a_b5bb_fadb4b93b10e()
		{
			return new Kernel.Tag.ITagProperty[]{ };
		}
		public Kernel.Tag.ITagProperty[] GetScreenTags0f7e9d5b_6c23_412a_b5bb_fadb4b93b10e()
		{
			return new Kernel.Tag.ITagProperty[]{ dgu_temp.GetMember(".mode").GetSubscribedProperty() };
		}
		public object Func____3aa444c6_6be5_4f6b_afa9_b9ed9b5eff25(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Only a mode of exactly 1 shows "AUTO"; every other value shows "MANUAL".
			if (dgu_temp.GetMember(".mode").Value != 1)
			{
				return "MANUAL";
			}
			return "AUTO";
		}
		public Kernel.Tag.ITagProperty[] GetTags3aa444c6_6be5_4f6b_afa9_b9ed9b5eff25()
		{
			return new Kernel.Tag.ITagProperty[]{ };
		}
		public Kernel.Tag.ITagProperty[] GetScreenTags3aa444c6_6be5_4f6b_afa9_b9ed9b5eff25()
		{
			return new Kernel.Tag.ITagProperty[]{ dgu_temp.GetMember(".mode").GetSubscribedProperty() };
		}
		public void Button1_MouseUp(Kernel.Logic.ILogicalUnit sender)
		{
			// INDSCR;0 is written before the screen opens, so the opened screen can read the
			// device index from it when it loads.
			Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true).ValueScript = devindex.Value;
			PHIFunctionLibrary.Libs.SVGraphics.Open(ScreenName.Value);
		}
		public Kernel.Tag.ITagProperty[] GetTagsdcef69e2_bd73_417a_9a2c_3feb1da66bd1()
		{
			// The array is sized to the number of tags; if the lookup throws, the exception is
			// swallowed and the slot stays null, so callers can receive null entries.
			var Props = new Kernel.Tag.ITagProperty[1];
			try
			{
				Props[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("INDSCR;0", true);
			}
			catch (Exception ex) { }
			return Props;
		}
		public Kernel.Tag.ITagProperty[] GetScreenTagsdcef69e2_bd73_417a_9a2c_3feb1da66bd1()
		{
			// If reading devindex throws, ScreenName is never read either, leaving both slots
			// null.
			var Props = new Kernel.Tag.ITagProperty[2];
			try
			{
				Props[0] = devindex.GetSubscribedProperty();
				Props[1] = ScreenName.GetSubscribedProperty();
			}
			catch (Exception ex) { }
			return Props;
		}
		public void ConditionImitator(Kernel.Logic.ILogicalUnit sender)
		{
			// These three handlers only ask the client helper to run a service script by name and
			// do not touch any screen state here.
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("ConditionImitator");
		}
		public void Startup(Kernel.Logic.ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
		}
		public void TotalAlarmScript(Kernel.Logic.ILogicalUnit sender)
		{
			Kernel.AppClient.RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
		}
	}
}

/*
 * Binds the named graphic objects of one display to typed fields and supplies the tag reads, a
 * screen switch and the service launches that the display runtime calls. The Document setter has
 * to run first: it stores the window in a static field and looks up every object by name, and the
 * window helpers and Dispose depend on what it stores. Tag reads come in pairs sharing a suffix,
 * where GetTags builds the tag array and the matching Func returns the value of its first entry.
 * Screen-tag events use register/unregister pairs that keep each handler from being added twice.
 * Dispose releases every object and clears the shared window.
 */
using System;
using System.Linq;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
	public class SoupEquip_P401 : IDocumentLogic, IDisposable
	{
		/// <summary>
		/// Static, so every instance shares one window: the latest Document assignment replaces it,
		/// and Dispose on any instance clears it for all.
		/// </summary>
		private static IGWindow m_oWindow;

		private IRectangle m_Rectangle1;

		private ILabel m_LblP401Title;

		private ILabel m_LblP401Text;

		private ITextBox m_ValP401Flow;

		private ITextBox m_ValP401Forecast;

		private ITextBox m_ValP401Advisory;

		private IButton m_BtnOpenP401;

		private IBitmap m_Image2;

		private ILabel m_Label3;

		private ILabel m_Label1;

		private ILabel m_Label2;

		private ILabel m_Label4;

		private static bool IsRunningWeb;

		public IGDocumentWrapper Document
		{
			set
			{
				// Each explicit cast below throws InvalidCastException if the object found under
				// that name is of another type.
				SoupEquip_P401.m_oWindow = value.getWindow();
				this.m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
				this.m_LblP401Title = (ILabel)value.getScriptGraphicObjectByName("LblP401Title");
				this.m_LblP401Text = (ILabel)value.getScriptGraphicObjectByName("LblP401Text");
				this.m_ValP401Flow = (ITextBox)value.getScriptGraphicObjectByName("ValP401Flow");
				this.m_ValP401Forecast = (ITextBox)value.getScriptGraphicObjectByName("ValP401Forecast");
				this.m_ValP401Advisory = (ITextBox)value.getScriptGraphicObjectByName("ValP401Advisory");
				this.m_BtnOpenP401 = (IButton)value.getScriptGraphicObjectByName("BtnOpenP401");
				this.m_Image2 = (IBitmap)value.getScriptGraphicObjectByName("Image2");
				this.m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
				this.m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
				this.m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				this.m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");
			}
		}

		private static IGWindow Window => SoupEquip_P401.m_oWindow;

		/// <summary>
		/// These window wrappers dereference m_oWindow with no null check, so they throw
		/// NullReferenceException before Document is set or after Dispose.
		/// </summary>
		private static double Width
		{
			get
			{
				return SoupEquip_P401.m_oWindow.Width;
			}
			set
			{
				SoupEquip_P401.m_oWindow.Width = value;
			}
		}

		private static double Height
		{
			get
			{
				return SoupEquip_P401.m_oWindow.Height;
			}
			set
			{
				SoupEquip_P401.m_oWindow.Height = value;
			}
		}

		private static double Left
		{
			get
			{
				return SoupEquip_P401.m_oWindow.Left;
			}
			set
			{
				SoupEquip_P401.m_oWindow.Left = value;
			}
		}

		private static double Top
		{
			get
			{
				return SoupEquip_P401.m_oWindow.Top;
			}
			set
			{
				SoupEquip_P401.m_oWindow.Top = value;
			}
		}

		private static string Title
		{
			get
			{
				return SoupEquip_P401.m_oWindow.Title;
			}
			set
			{
				SoupEquip_P401.m_oWindow.Title = value;
			}
		}

		private static void Maximize()
		{
			SoupEquip_P401.m_oWindow.Maximize();
		}

		private static void Minimize()
		{
			SoupEquip_P401.m_oWindow.Minimize();
		}

		private static void Restore()
		{
			SoupEquip_P401.m_oWindow.Restore();
		}

		private static void Close()
		{
			SoupEquip_P401.m_oWindow.Close();
		}

		private static void Print(string title)
		{
			SoupEquip_P401.m_oWindow.Print(title);
		}

		private static void PrintTo(string printerName)
		{
			SoupEquip_P401.m_oWindow.PrintTo(printerName);
		}

		private IRectangle Rectangle1 => this.m_Rectangle1;

		private ILabel LblP401Title => this.m_LblP401Title;

		private ILabel LblP401Text => this.m_LblP401Text;

		private ITextBox ValP401Flow => this.m_ValP401Flow;

		private ITextBox ValP401Forecast => this.m_ValP401Forecast;

		private ITextBox ValP401Advisory => this.m_ValP401Advisory;

		private IButton BtnOpenP401 => this.m_BtnOpenP401;

		private IBitmap Image2 => this.m_Image2;

		private ILabel Label3 => this.m_Label3;

		private ILabel Label1 => this.m_Label1;

		private ILabel Label2 => this.m_Label2;

		private ILabel Label4 => this.m_Label4;

		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		}

		/// <summary>
		/// Always null here, which getScreenTagValue relies on to resolve screen-tag names.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}

		/// <summary>
		/// Resolves a screen-tag expression to a runtime name, for example "#Pump.Flow" splits into
		/// "#Pump" and "Flow", the '#' is dropped, a screen tag named "a/b/Pump" becomes "Pump",
		/// and the result "Pump.Flow" is normalized. Any exception, including a null screen tag,
		/// yields null.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] array = new string[1]
				{
					screenTagExpr
				};
				// Contains here is the LINQ char-sequence overload, so an expression without a dot
				// stays a single segment.
				if (screenTagExpr.Contains('.'))
				{
					array = screenTagExpr.Split('.');
				}
				// getScreenTag returns null, so reading _Name throws here and the catch below
				// turns that into a null result.
				string name = this.getScreenTag(array[0].Replace('#'.ToString(), ""))._Name;
				if (string.IsNullOrEmpty(name))
				{
					return null;
				}
				// Keeps only the text after the last '/', so a path-style name is reduced to its
				// final part.
				name = name.Split('/').Last();
				if (array.Length > 1)
				{
					for (int i = 1; i < array.Length; i++)
					{
						name = name + "." + array[i];
					}
				}
				return ScreenTagItem.NormalizeRuntimeCall(name);
			}
			catch
			{
			}
			return null;
		}

		public event ScreenTagChangingHandler ScreenTagChanging;

		/// <summary>
		/// When handlers already exist, an equal one is removed before adding, so the same method
		/// and target never end up subscribed twice.
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (this.ScreenTagChanging == null)
			{
				this.ScreenTagChanging += handler;
				return;
			}
			this.UnregisterOnScreenTagChanging(handler);
			this.ScreenTagChanging += handler;
		}

		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (this.ScreenTagChanging == null)
			{
				return;
			}
			Delegate[] invocationList = this.ScreenTagChanging.GetInvocationList();
			for (int i = 0; i < invocationList.Length; i++)
			{
				// Matches on method and target rather than delegate identity, so a separately
				// created delegate for the same method still removes the earlier one; every match
				// is removed.
				if (invocationList[i].Method == handler.Method && invocationList[i].Target == handler.Target)
				{
					// Removing inside the loop is allowed because invocationList is a snapshot
					// array, not the live event.
					this.ScreenTagChanging -= (ScreenTagChangingHandler)invocationList[i];
				}
			}
		}

		private void OnScreenTagChanging(string screenTag)
		{
			// The null check is needed because raising an event with no subscribers would throw
			// NullReferenceException.
			if (this.ScreenTagChanging != null)
			{
				this.ScreenTagChanging(screenTag);
			}
		}

		public event ScreenTagChangedHandler ScreenTagChanged;

		/// <summary>
		/// Same add-once rule as RegisterOnScreenTagChanging, for the changed event.
		/// </summary>
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (this.ScreenTagChanged == null)
			{
				this.ScreenTagChanged += handler;
				return;
			}
			this.UnregisterOnScreenTagChanged(handler);
			this.ScreenTagChanged += handler;
		}

		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (this.ScreenTagChanged == null)
			{
				return;
			}
			Delegate[] invocationList = this.ScreenTagChanged.GetInvocationList();
			for (int i = 0; i < invocationList.Length; i++)
			{
				if (invocationList[i].Method == handler.Method && invocationList[i].Target == handler.Target)
				{
					this.ScreenTagChanged -= (ScreenTagChangedHandler)invocationList[i];
				}
			}
		}

		private void OnScreenTagChanged(string screenTag)
		{
			if (this.ScreenTagChanged != null)
			{
				this.ScreenTagChanged(screenTag);
			}
		}

		/// <summary>
		/// Each object is disposed through IAbstractGObject and then nulled, so a second Dispose
		/// call skips everything already released.
		/// </summary>
		public void Dispose()
		{
			if (this.m_Rectangle1 != null)
			{
				((IAbstractGObject)this.m_Rectangle1).Dispose();
				this.m_Rectangle1 = null;
			}
			if (this.m_LblP401Title != null)
			{
				((IAbstractGObject)this.m_LblP401Title).Dispose();
				this.m_LblP401Title = null;
			}
			if (this.m_LblP401Text != null)
			{
				((IAbstractGObject)this.m_LblP401Text).Dispose();
				this.m_LblP401Text = null;
			}
			if (this.m_ValP401Flow != null)
			{
				((IAbstractGObject)this.m_ValP401Flow).Dispose();
				this.m_ValP401Flow = null;
			}
			if (this.m_ValP401Forecast != null)
			{
				((IAbstractGObject)this.m_ValP401Forecast).Dispose();
				this.m_ValP401Forecast = null;
			}
			if (this.m_ValP401Advisory != null)
			{
				((IAbstractGObject)this.m_ValP401Advisory).Dispose();
				this.m_ValP401Advisory = null;
			}
			if (this.m_BtnOpenP401 != null)
			{
				((IAbstractGObject)this.m_BtnOpenP401).Dispose();
				this.m_BtnOpenP401 = null;
			}
			if (this.m_Image2 != null)
			{
				((IAbstractGObject)this.m_Image2).Dispose();
				this.m_Image2 = null;
			}
			if (this.m_Label3 != null)
			{
				((IAbstractGObject)this.m_Label3).Dispose();
				this.m_Label3 = null;
			}
			if (this.m_Label1 != null)
			{
				((IAbstractGObject)this.m_Label1).Dispose();
				this.m_Label1 = null;
			}
			if (this.m_Label2 != null)
			{
				((IAbstractGObject)this.m_Label2).Dispose();
				this.m_Label2 = null;
			}
			if (this.m_Label4 != null)
			{
				((IAbstractGObject)this.m_Label4).Dispose();
				this.m_Label4 = null;
			}
			// Clears the static window shared by all instances, not only this one's.
			if (SoupEquip_P401.m_oWindow != null)
			{
				SoupEquip_P401.m_oWindow = null;
			}
		}

		/// <summary>
		/// Expects the array built by the matching GetTags method; an empty array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public object Func____1922d966_9a93_479c_97fc_9b6bca515b35(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTags1922d966_9a93_479c_97fc_9b6bca515b35()
		{
			// A single-entry array, so index 0 in the matching Func is the only tag read.
			return new ITagProperty[1]
			{
				ViewerTagManager.GetTagProperty("SOUPPUMP.CirculationFlow;0", true)
			};
		}

		public ITagProperty[] GetScreenTags1922d966_9a93_479c_97fc_9b6bca515b35()
		{
			return new ITagProperty[0];
		}

		public object Func____1bb7eb2c_2549_41bb_bfc6_6c93354d6fcc(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTags1bb7eb2c_2549_41bb_bfc6_6c93354d6fcc()
		{
			return new ITagProperty[1]
			{
				ViewerTagManager.GetTagProperty("PUMPP401FORECAST[" + 59 + "].Forecast;0", true)
			};
		}

		public ITagProperty[] GetScreenTags1bb7eb2c_2549_41bb_bfc6_6c93354d6fcc()
		{
			return new ITagProperty[0];
		}

		public object Func____c857ada2_67b1_42b1_9b53_d75af569d53a(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsc857ada2_67b1_42b1_9b53_d75af569d53a()
		{
			return new ITagProperty[1]
			{
				ViewerTagManager.GetTagProperty("PUMPP401ADVISORY;0", true)
			};
		}

		public ITagProperty[] GetScreenTagsc857ada2_67b1_42b1_9b53_d75af569d53a()
		{
			return new ITagProperty[0];
		}

		/// <summary>
		/// Switches screens only by writing the target screen name into the SELECTEDSCREEN tag;
		/// nothing here touches the window directly.
		/// </summary>
		public void BtnOpenP401_MouseUp(ILogicalUnit sender)
		{
			ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = "SoupDemo_PumpP401";
		}

		public ITagProperty[] GetTags6abfb7e7_2bee_4f2d_b27c_f34386ecf43b()
		{
			// The array always has one entry; if the lookup throws, that entry stays null and the
			// exception is swallowed.
			ITagProperty[] array = new ITagProperty[1];
			try
			{
				array[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
			}
			catch (Exception)
			{
			}
			return array;
		}

		public ITagProperty[] GetScreenTags6abfb7e7_2bee_4f2d_b27c_f34386ecf43b()
		{
			return new ITagProperty[0];
		}

		/// <summary>
		/// Each action ignores sender and only asks RunServiceClientHelper to run the service with
		/// the given name.
		/// </summary>
		public void SoupSim_Conveyor(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
		}

		public void SoupSim_Dryer(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
		}

		public void SoupSim_Process(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Process");
		}

		public void SoupSim_Pump(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
		}

		public void SoupSim_Recover(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
		}

		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
	}
}

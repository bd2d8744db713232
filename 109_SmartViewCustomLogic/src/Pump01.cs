/*
 * Drives a pump graphic on a screen. Assigning Document captures the window and two bitmaps, and
 * setScreenTag binds the pumpStatus and tgr tags. Rebinding a tag to a different name raises
 * ScreenTagChanging and then ScreenTagChanged. While pumpStatus equals 1, the f6507da9 handler
 * turns Image2, and the 5d57bb24 function returns pumpStatus's value; each has
 * GetTags/GetScreenTags methods that report the tag properties it depends on. The window is held
 * in a static field, so all instances share it.
 */
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.Tag;
using System;
using System.Linq;
using Kernel.AppClient;
namespace SmartView.CustomLogic
{
	public class Pump01: IDocumentLogic, IDisposable
	{
		ScriptTagWrapper m_pumpStatus = ScriptTagWrapper.Default;
		ScriptTagWrapper m_tgr = ScriptTagWrapper.Default;
		/// <summary>
		/// Static, so the last Document assigned to any instance replaces it, and Dispose on any
		/// instance clears it for all; the window helpers below throw NullReferenceException when
		/// it is null.
		/// </summary>
		static IGWindow m_oWindow;
		static Boolean IsRunningWeb = false;
		IBitmap m_Image1;
		IBitmap m_Image2;
		public IGDocumentWrapper Document 
		{
			set
			{
				m_oWindow = value.getWindow();
				// The cast throws InvalidCastException if the named object exists but is not an
				// IBitmap.
				m_Image1 = (IBitmap) value.getScriptGraphicObjectByName("Image1");
				m_Image2 = (IBitmap) value.getScriptGraphicObjectByName("Image2");
			}
		}
		
		static IGWindow Window { get { return m_oWindow; } }
		static double Width 
		{
			get { return m_oWindow.Width; } 
			set { m_oWindow.Width = value; }
		}
		
		static double Height 
		{
			get { return m_oWindow.Height; } 
			set { m_oWindow.Height = value; }
		}
		
		static double Left 
		{
			get { return m_oWindow.Left; } 
			set { m_oWindow.Left = value; }
		}
		
		static double Top 
		{
			get { return m_oWindow.Top; } 
			set { m_oWindow.Top = value; }
		}
		
		static String Title 
		{
			get { return m_oWindow.Title; } 
			set { m_oWindow.Title = value; }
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
		
		static void Print(System.String title) 
		{
			m_oWindow.Print(title);
		}
		
		IBitmap Image1 { get { return m_Image1; } }
		IBitmap Image2 { get { return m_Image2; } }
		
		private ScriptTagWrapper pumpStatus
		{
			get
			{
				return m_pumpStatus;
			}
			set
			{
				// Only the tag name is compared, so assigning another wrapper with the same name
				// is ignored and raises no events; Changing fires before the swap, so its handlers
				// still see the old tag.
				if (m_pumpStatus._Name != value._Name) 
				{
					OnScreenTagChanging("pumpStatus"); // raise OnScreenTagChanging 'Event'
					m_pumpStatus = value;
					OnScreenTagChanged("pumpStatus"); // raise OnScreenTagChanged 'Event'
				}
			}
		}
		
		private ScriptTagWrapper tgr
		{
			get
			{
				return m_tgr;
			}
			set
			{
				if (m_tgr._Name != value._Name) 
				{
					OnScreenTagChanging("tgr"); // raise OnScreenTagChanging 'Event'
					m_tgr = value;
					OnScreenTagChanged("tgr"); // raise OnScreenTagChanged 'Event'
				}
			}
		}
		
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
			// Matching ignores case ("pumpstatus" works), unknown names are silently ignored, and
			// a null varName throws.
			switch(varName.ToUpper())
			{
				case ("PUMPSTATUS"): pumpStatus = tag; break;
				case ("TGR"): tgr = tag; break;
			}
		}
		
		public ScriptTagWrapper getScreenTag(string varName)
		{
			switch(varName.ToUpper())
			{
				case ("PUMPSTATUS"): return pumpStatus;
				case ("TGR"): return tgr;
			}
			// In getScreenTagValue, this null makes the ._Name access throw, and the catch there
			// turns that into a null result.
			return null;
		}
		
		public object getScreenTagValue(string screenTagExpr)
		{
			try 
			{ 
				string[] vars = new string[] { screenTagExpr }; 
				if (screenTagExpr.Contains('.')) 
				{
					vars = screenTagExpr.Split('.');
				}
				
				// For "#pumpStatus.Value" bound to a tag named "Area/Pump/Status", the '#' is
				// stripped, only "Status" is kept, and "Status.Value" is passed on.
				string varName = getScreenTag(vars[0].Replace('#'.ToString(), ""))._Name.Split('/').Last(); 
				if (vars.Length > 1)
				{
					for (int i = 1; i < vars.Length; i++)
					{
						varName += "." + vars[i];
					}
				}
				
				return ScreenTagItem.NormalizeRuntimeCall(varName); 
			}
			catch{} 
			return null;
		}
		
		public event ScreenTagChangingHandler ScreenTagChanging;
		
		/// <summary>
		/// Removing matching entries before adding means registering the same handler twice leaves
		/// a single subscription.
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
		
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			if (ScreenTagChanging != null)
			{
				foreach (Delegate d in ScreenTagChanging.GetInvocationList())
				{
					// Matches on method and target, so every entry equal to the handler is
					// removed.
					if (d.Method == handler.Method && d.Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler)d;
					}
				}
			}
		}
		
		private void OnScreenTagChanging(string screenTag) 
		{ 
			if (ScreenTagChanging != null) ScreenTagChanging(screenTag); 
		}
		
		public event ScreenTagChangedHandler ScreenTagChanged;
		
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
		
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			if (ScreenTagChanged != null)
			{
				foreach (Delegate d in ScreenTagChanged.GetInvocationList())
				{
					if (d.Method == handler.Method && d.Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler)d;
					}
				}
			}
		}
		
		private void OnScreenTagChanged(string screenTag) 
		{ 
			if (ScreenTagChanged != null) ScreenTagChanged(screenTag); 
		}

		public void Dispose() 
		{
			if (Image1 != null) Image1.Dispose();
			if (Image2 != null) Image2.Dispose();
			m_oWindow = null;
		}

		public void Func____f6507da9_161a_4236_a688_46ce04352b98(Kernel.Logic.ILogicalUnit sender)
		{
			// The angle grows by 20 on every call while the status is 1, so 18 calls make a full
			// 360-degree turn.
			if (pumpStatus.Value == (ScriptVar) 1) {
				Image2.Angle = Image2.Angle + 20;
			} 
		}
		
		public Kernel.Tag.ITagProperty[] GetTagsf6507da9_161a_4236_a688_46ce04352b98()
		{
			return new Kernel.Tag.ITagProperty[0];
		}

		public Kernel.Tag.ITagProperty[] GetScreenTagsf6507da9_161a_4236_a688_46ce04352b98()
		{
			Kernel.Tag.ITagProperty[] _order_ = new Kernel.Tag.ITagProperty[1];
			// If pumpStatus cannot supply its property, the slot stays null and the one-element
			// array is still returned.
			try { _order_[0] = pumpStatus.GetSubscribedProperty(); }
			catch (System.Exception) { }
			return _order_;
		}
		
		public System.Object Func____5d57bb24_7b31_43cd_ad34_4252ced441a5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return pumpStatus.Value;
		}
		
		public Kernel.Tag.ITagProperty[] GetTags5d57bb24_7b31_43cd_ad34_4252ced441a5()
		{
			return new Kernel.Tag.ITagProperty[0];
		}

		public Kernel.Tag.ITagProperty[] GetScreenTags5d57bb24_7b31_43cd_ad34_4252ced441a5()
		{
			// Unlike the guarded version above, an exception from GetSubscribedProperty propagates
			// to the caller here.
			return new Kernel.Tag.ITagProperty[]{pumpStatus.GetSubscribedProperty()};
		}

		public void Startup(Kernel.Logic.ILogicalUnit sender)
		{
			// Hands the "Startup" name to the service-client helper when the logical unit starts.
			RunServiceClientHelper.RunServiceClient("Startup");
		}
	}
}

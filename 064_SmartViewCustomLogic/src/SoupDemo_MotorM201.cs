/*
 * Binds this motor screen's named graphic objects when the host hands over the document, then
 * supplies the display expressions, button actions and service calls the screen uses. Display
 * values flow through pairs of methods that share a suffix: a GetTags method builds an array of
 * tag properties, and the Func method with the same suffix reads that array by index. Most Func
 * methods return a tag value unchanged. Buttons act only by writing tag values, either the
 * selected-screen tag or the simulator's MotorTicks tag. The window reference is static and so
 * shared by every instance, and Dispose clears it, so the window helpers need Document to have
 * been set.
 */
namespace SmartView.CustomLogic
{
	using System;
	using Graphics;
	using Graphics.Objects;
	using Graphics.Objects.ScriptObjects;
	using Kernel;
	using Kernel.Tag;
	using Kernel.Logic;
	using System.Linq;
	using Kernel.AppClient;
	
	/// <summary>
	/// Holds one field per named screen element plus read-only properties over them. The properties
	/// add only read access, so code here may use either the field or the property.
	/// </summary>
	public class SoupDemo_MotorM201: IDocumentLogic
	{
		/// <summary>
		/// This method is called once at startup when the screen references are initialized.
		/// </summary>
		public IGDocumentWrapper Document
		{
			set
			{
				// The window goes into a static field, so a later instance's Document setter
				// replaces it for every instance of this class.
				m_oWindow = value.getWindow();
			
				// Each lookup result is cast to its element interface. A name bound to an object
				// of another type throws InvalidCastException and stops the remaining assignments.
				// A null result passes the cast, stays null, and Dispose later skips it.
				m_Rectangle1 = (IRectangle) value.getScriptGraphicObjectByName("Rectangle1");
				m_FooterBand = (IRectangle) value.getScriptGraphicObjectByName("FooterBand");
				m_LblHeading = (ILabel) value.getScriptGraphicObjectByName("LblHeading");
				m_LblSubheading = (ILabel) value.getScriptGraphicObjectByName("LblSubheading");
				m_LblFooter = (ILabel) value.getScriptGraphicObjectByName("LblFooter");
				m_BtnReturn = (IButton) value.getScriptGraphicObjectByName("BtnReturn");
				m_LblEvents = (ILabel) value.getScriptGraphicObjectByName("LblEvents");
				m_EvtMaintenance = (IGAlarmViewer) value.getScriptGraphicObjectByName("EvtMaintenance");
				m_Label2 = (ILabel) value.getScriptGraphicObjectByName("Label2");
				m_Image1 = (IBitmap) value.getScriptGraphicObjectByName("Image1");
				m_CardVibration = (IRectangle) value.getScriptGraphicObjectByName("CardVibration");
				m_LblVibration = (ILabel) value.getScriptGraphicObjectByName("LblVibration");
				m_ValVibration = (ITextBox) value.getScriptGraphicObjectByName("ValVibration");
				m_CardBearing = (IRectangle) value.getScriptGraphicObjectByName("CardBearing");
				m_LblBearing = (ILabel) value.getScriptGraphicObjectByName("LblBearing");
				m_ValBearing = (ITextBox) value.getScriptGraphicObjectByName("ValBearing");
				m_CardDriveSpeed = (IRectangle) value.getScriptGraphicObjectByName("CardDriveSpeed");
				m_LblDriveSpeed = (ILabel) value.getScriptGraphicObjectByName("LblDriveSpeed");
				m_ValDriveSpeed = (ITextBox) value.getScriptGraphicObjectByName("ValDriveSpeed");
				m_CardDriveLoad = (IRectangle) value.getScriptGraphicObjectByName("CardDriveLoad");
				m_LblDriveLoad = (ILabel) value.getScriptGraphicObjectByName("LblDriveLoad");
				m_ValDriveLoad = (ITextBox) value.getScriptGraphicObjectByName("ValDriveLoad");
				// The ScottPlot trend element gets no data from this class: it is only bound here
				// and released in Dispose.
				m_TrendM201 = (IGTrendScottPlot) value.getScriptGraphicObjectByName("TrendM201");
				m_EvidencePanel = (IRectangle) value.getScriptGraphicObjectByName("EvidencePanel");
				m_LblEvidence = (ILabel) value.getScriptGraphicObjectByName("LblEvidence");
				m_LblIsAnomaly = (ILabel) value.getScriptGraphicObjectByName("LblIsAnomaly");
				m_ValIsAnomaly = (ITextBox) value.getScriptGraphicObjectByName("ValIsAnomaly");
				m_LblPValue = (ILabel) value.getScriptGraphicObjectByName("LblPValue");
				m_ValPValue = (ITextBox) value.getScriptGraphicObjectByName("ValPValue");
				m_LblScore = (ILabel) value.getScriptGraphicObjectByName("LblScore");
				m_ValScore = (ITextBox) value.getScriptGraphicObjectByName("ValScore");
				m_LblStarting = (ILabel) value.getScriptGraphicObjectByName("LblStarting");
				m_ValStarting = (ITextBox) value.getScriptGraphicObjectByName("ValStarting");
				m_LblMotorTicks = (ILabel) value.getScriptGraphicObjectByName("LblMotorTicks");
				m_ValMotorTicks = (ITextBox) value.getScriptGraphicObjectByName("ValMotorTicks");
				m_BtnStartTransient = (IButton) value.getScriptGraphicObjectByName("BtnStartTransient");
				m_BtnSteadyFault = (IButton) value.getScriptGraphicObjectByName("BtnSteadyFault");
				m_BtnRecoverM201 = (IButton) value.getScriptGraphicObjectByName("BtnRecoverM201");
				m_LblM201Hint = (ILabel) value.getScriptGraphicObjectByName("LblM201Hint");
				m_LblAdvisory = (ILabel) value.getScriptGraphicObjectByName("LblAdvisory");
				m_ValAdvisory = (ITextBox) value.getScriptGraphicObjectByName("ValAdvisory");
				m_Label1 = (ILabel) value.getScriptGraphicObjectByName("Label1");
				m_TextBox1 = (ITextBox) value.getScriptGraphicObjectByName("TextBox1");
				m_Label3 = (ILabel) value.getScriptGraphicObjectByName("Label3");
				m_Label4 = (ILabel) value.getScriptGraphicObjectByName("Label4");
				m_Label5 = (ILabel) value.getScriptGraphicObjectByName("Label5");
				m_TextBox2 = (ITextBox) value.getScriptGraphicObjectByName("TextBox2");
			}
		}
		/// <summary>
		/// The static window helpers below dereference this field without a check, so they need
		/// Document to have been set and not yet cleared by Dispose.
		/// </summary>
		private static IGWindow m_oWindow;
		private static bool IsRunningWeb;
		private IRectangle m_Rectangle1;
		private IRectangle m_FooterBand;
		private ILabel m_LblHeading;
		private ILabel m_LblSubheading;
		private ILabel m_LblFooter;
		private IButton m_BtnReturn;
		private ILabel m_LblEvents;
		private IGAlarmViewer m_EvtMaintenance;
		private ILabel m_Label2;
		private IBitmap m_Image1;
		private IRectangle m_CardVibration;
		private ILabel m_LblVibration;
		private ITextBox m_ValVibration;
		private IRectangle m_CardBearing;
		private ILabel m_LblBearing;
		private ITextBox m_ValBearing;
		private IRectangle m_CardDriveSpeed;
		private ILabel m_LblDriveSpeed;
		private ITextBox m_ValDriveSpeed;
		private IRectangle m_CardDriveLoad;
		private ILabel m_LblDriveLoad;
		private ITextBox m_ValDriveLoad;
		private IGTrendScottPlot m_TrendM201;
		private IRectangle m_EvidencePanel;
		private ILabel m_LblEvidence;
		private ILabel m_LblIsAnomaly;
		private ITextBox m_ValIsAnomaly;
		private ILabel m_LblPValue;
		private ITextBox m_ValPValue;
		private ILabel m_LblScore;
		private ITextBox m_ValScore;
		private ILabel m_LblStarting;
		private ITextBox m_ValStarting;
		private ILabel m_LblMotorTicks;
		private ITextBox m_ValMotorTicks;
		private IButton m_BtnStartTransient;
		private IButton m_BtnSteadyFault;
		private IButton m_BtnRecoverM201;
		private ILabel m_LblM201Hint;
		private ILabel m_LblAdvisory;
		private ITextBox m_ValAdvisory;
		private ILabel m_Label1;
		private ITextBox m_TextBox1;
		private ILabel m_Label3;
		private ILabel m_Label4;
		private ILabel m_Label5;
		private ITextBox m_TextBox2;
		
		/// <summary>
		/// Thin forwarders to the stored window. Each reads or writes the live window property at
		/// call time, so none of them caches a value.
		/// </summary>
		private static IGWindow Window { get { return m_oWindow; } }
		private static double Width { get { return m_oWindow.Width; } set { m_oWindow.Width = value; } }
		private static double Height { get { return m_oWindow.Height; } set { m_oWindow.Height = value; } }
		private static double Left { get { return m_oWindow.Left; } set { m_oWindow.Left = value; } }
		private static double Top { get { return m_oWindow.Top; } set { m_oWindow.Top = value; } }
		private static string Title { get { return m_oWindow.Title; } set { m_oWindow.Title = value; } }
		private static void Maximize() { m_oWindow.Maximize(); }
		private static void Minimize() { m_oWindow.Minimize(); }
		private static void Restore() { m_oWindow.Restore(); }
		private static void Close() { m_oWindow.Close(); }
		private static void Print(string title) { m_oWindow.Print(title); }
		private static void PrintTo(string printerName) { m_oWindow.PrintTo(printerName); }
		/// <summary>
		/// Each returns whatever the Document setter stored, or null after Dispose has cleared the
		/// field.
		/// </summary>
		private IRectangle Rectangle1 { get { return m_Rectangle1; } }
		private IRectangle FooterBand { get { return m_FooterBand; } }
		private ILabel LblHeading { get { return m_LblHeading; } }
		private ILabel LblSubheading { get { return m_LblSubheading; } }
		private ILabel LblFooter { get { return m_LblFooter; } }
		private IButton BtnReturn { get { return m_BtnReturn; } }
		private ILabel LblEvents { get { return m_LblEvents; } }
		private IGAlarmViewer EvtMaintenance { get { return m_EvtMaintenance; } }
		private ILabel Label2 { get { return m_Label2; } }
		private IBitmap Image1 { get { return m_Image1; } }
		private IRectangle CardVibration { get { return m_CardVibration; } }
		private ILabel LblVibration { get { return m_LblVibration; } }
		private ITextBox ValVibration { get { return m_ValVibration; } }
		private IRectangle CardBearing { get { return m_CardBearing; } }
		private ILabel LblBearing { get { return m_LblBearing; } }
		private ITextBox ValBearing { get { return m_ValBearing; } }
		private IRectangle CardDriveSpeed { get { return m_CardDriveSpeed; } }
		private ILabel LblDriveSpeed { get { return m_LblDriveSpeed; } }
		private ITextBox ValDriveSpeed { get { return m_ValDriveSpeed; } }
		private IRectangle CardDriveLoad { get { return m_CardDriveLoad; } }
		private ILabel LblDriveLoad { get { return m_LblDriveLoad; } }
		private ITextBox ValDriveLoad { get { return m_ValDriveLoad; } }
		private IGTrendScottPlot TrendM201 { get { return m_TrendM201; } }
		private IRectangle EvidencePanel { get { return m_EvidencePanel; } }
		private ILabel LblEvidence { get { return m_LblEvidence; } }
		private ILabel LblIsAnomaly { get { return m_LblIsAnomaly; } }
		private ITextBox ValIsAnomaly { get { return m_ValIsAnomaly; } }
		private ILabel LblPValue { get { return m_LblPValue; } }
		private ITextBox ValPValue { get { return m_ValPValue; } }
		private ILabel LblScore { get { return m_LblScore; } }
		private ITextBox ValScore { get { return m_ValScore; } }
		private ILabel LblStarting { get { return m_LblStarting; } }
		private ITextBox ValStarting { get { return m_ValStarting; } }
		private ILabel LblMotorTicks { get { return m_LblMotorTicks; } }
		private ITextBox ValMotorTicks { get { return m_ValMotorTicks; } }
		private IButton BtnStartTransient { get { return m_BtnStartTransient; } }
		private IButton BtnSteadyFault { get { return m_BtnSteadyFault; } }
		private IButton BtnRecoverM201 { get { return m_BtnRecoverM201; } }
		private ILabel LblM201Hint { get { return m_LblM201Hint; } }
		private ILabel LblAdvisory { get { return m_LblAdvisory; } }
		private ITextBox ValAdvisory { get { return m_ValAdvisory; } }
		private ILabel Label1 { get { return m_Label1; } }
		private ITextBox TextBox1 { get { return m_TextBox1; } }
		private ILabel Label3 { get { return m_Label3; } }
		private ILabel Label4 { get { return m_Label4; } }
		private ILabel Label5 { get { return m_Label5; } }
		private ITextBox TextBox2 { get { return m_TextBox2; } }
		
		/// <summary>
		/// This screen keeps no screen tags, so the name and tag passed in are ignored.
		/// </summary>
		public void setScreenTag(string varName, ScriptTagWrapper tag)
		{
		}
		
		/// <summary>
		/// Always null, which matches the empty arrays every GetScreenTags method returns.
		/// </summary>
		public ScriptTagWrapper getScreenTag(string varName)
		{
			return null; 
		}
		
		/// <summary>
		/// Resolves an expression such as #Motor.Speed. The segment before the first dot, with
		/// every # removed, names the screen tag. Any folder path is cut from that tag's _Name, and
		/// the remaining dotted members are appended again.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{		
			// Any exception in the lookup or the normalization, including reading _Name from a
			// null tag, ends in the null return at the bottom.
			try
			{
				// Without a dot, the whole expression is the only part, so the loop below appends
				// nothing.
				String[] parts = { screenTagExpr };
				if (screenTagExpr.Contains('.'))
				{
					parts = screenTagExpr.Split('.');
				}
			
				// Replace removes every # in the first segment, not just a leading one.
				var name = getScreenTag(parts[0].Replace('#'.ToString(), ""))._Name;
				// A null or empty name returns null before any normalization is attempted.
				if (string.IsNullOrEmpty(name))
				{
					return null;
				}
				// Keeps only the text after the last slash. For a tag named Area/Motor and the
				// expression #Motor.Speed.Max, name becomes Motor here and Motor.Speed.Max after
				// the loop.
				name = name.Split('/').Last();
				if (parts.Length > 1)
				{
					for (int i = 1;i < parts.Length;++i)
					{
						// Members are rejoined with dots unchanged, so only the first segment is
						// rewritten.
						name = name + "." + parts[i];			
					}
				}
				// The rebuilt name goes to ScreenTagItem.NormalizeRuntimeCall, and its result is
				// returned as is.
				return ScreenTagItem.NormalizeRuntimeCall(name);
			}
			catch{}
			return null;
		}

		/// <summary>
		/// Defines the Screen tag changing event
		/// </summary>
		public event ScreenTagChangingHandler ScreenTagChanging;

		/// <summary>
		/// Registers a callback method to receive the Screen tag changing event. If more than one subscription
		/// wants to receive the event, each will register a different callback method
		/// </summary>
		public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			// Removing any earlier copy first leaves one subscription per method-and-target pair.
			// A handler registered twice therefore still gets one call per event.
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
		/// Unregisters a subscriber from receiving the Screen tag changing event.
		/// The callback method passed in will have been registered using the RegisterOnScreenTagChanging method
		/// </summary>
		public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
		{
			// Removes every entry with the same method and target, not just the first.
			// GetInvocationList returns a separate array, so unsubscribing inside the loop does
			// not disturb the iteration.
			if (ScreenTagChanging != null)
			{
				foreach (Delegate del in ScreenTagChanging.GetInvocationList())
				{
					if (del.Method == handler.Method && del.Target == handler.Target)
					{
						ScreenTagChanging -= (ScreenTagChangingHandler) del;
					}
				}
			}
		}

		private void OnScreenTagChanging(string screenTag)
		{
			// With no handler registered, the event field is null, and invoking it without this
			// check would throw.
			if (ScreenTagChanging != null)
			{
				ScreenTagChanging(screenTag);
			}	
		}

		/// <summary>
		/// Defines the Screen tag changed event
		/// </summary>
		public event ScreenTagChangedHandler ScreenTagChanged;

		/// <summary>
		/// Registers a callback method to receive the Screen tag changed event. If more than one subscription
		/// wants to receive the event, each will register a different callback method
		/// </summary>
		public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			// Same one-subscription-per-handler scheme as RegisterOnScreenTagChanging, applied to
			// the changed event.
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
		/// Unregisters a subscriber from receiving the Screen tag changed event.
		/// The callback method passed in will have been registered using the RegisterOnScreenTagChanged method
		/// </summary>
		public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
		{
			// Matches by method and target like the changing-event version, so separately created
			// delegates for the same method are removed too.
			if (ScreenTagChanged != null)
			{
				foreach (Delegate del in ScreenTagChanged.GetInvocationList())
				{
					if (del.Method == handler.Method && del.Target == handler.Target)
					{
						ScreenTagChanged -= (ScreenTagChangedHandler) del;
					}
				}
			}
		}

		private void OnScreenTagChanged(string screenTag)
		{
			// The null check covers the case where nothing is subscribed.
			if (ScreenTagChanged != null)
			{
				ScreenTagChanged(screenTag);
			}	
		}
		
		/// <summary>
		/// Each element is disposed and then set to null. The null checks make a second call a
		/// no-op and skip elements that were never bound.
		/// </summary>
		public void Dispose()
		{
			if (m_Rectangle1 != null)
			{
				m_Rectangle1.Dispose();
				m_Rectangle1 = null;
			}
			if (m_FooterBand != null)
			{
				m_FooterBand.Dispose();
				m_FooterBand = null;
			}
			if (m_LblHeading != null)
			{
				m_LblHeading.Dispose();
				m_LblHeading = null;
			}
			if (m_LblSubheading != null)
			{
				m_LblSubheading.Dispose();
				m_LblSubheading = null;
			}
			if (m_LblFooter != null)
			{
				m_LblFooter.Dispose();
				m_LblFooter = null;
			}
			if (m_BtnReturn != null)
			{
				m_BtnReturn.Dispose();
				m_BtnReturn = null;
			}
			if (m_LblEvents != null)
			{
				m_LblEvents.Dispose();
				m_LblEvents = null;
			}
			if (m_EvtMaintenance != null)
			{
				m_EvtMaintenance.Dispose();
				m_EvtMaintenance = null;
			}
			if (m_Label2 != null)
			{
				m_Label2.Dispose();
				m_Label2 = null;
			}
			if (m_Image1 != null)
			{
				m_Image1.Dispose();
				m_Image1 = null;
			}
			if (m_CardVibration != null)
			{
				m_CardVibration.Dispose();
				m_CardVibration = null;
			}
			if (m_LblVibration != null)
			{
				m_LblVibration.Dispose();
				m_LblVibration = null;
			}
			if (m_ValVibration != null)
			{
				m_ValVibration.Dispose();
				m_ValVibration = null;
			}
			if (m_CardBearing != null)
			{
				m_CardBearing.Dispose();
				m_CardBearing = null;
			}
			if (m_LblBearing != null)
			{
				m_LblBearing.Dispose();
				m_LblBearing = null;
			}
			if (m_ValBearing != null)
			{
				m_ValBearing.Dispose();
				m_ValBearing = null;
			}
			if (m_CardDriveSpeed != null)
			{
				m_CardDriveSpeed.Dispose();
				m_CardDriveSpeed = null;
			}
			if (m_LblDriveSpeed != null)
			{
				m_LblDriveSpeed.Dispose();
				m_LblDriveSpeed = null;
			}
			if (m_ValDriveSpeed != null)
			{
				m_ValDriveSpeed.Dispose();
				m_ValDriveSpeed = null;
			}
			if (m_CardDriveLoad != null)
			{
				m_CardDriveLoad.Dispose();
				m_CardDriveLoad = null;
			}
			if (m_LblDriveLoad != null)
			{
				m_LblDriveLoad.Dispose();
				m_LblDriveLoad = null;
			}
			if (m_ValDriveLoad != null)
			{
				m_ValDriveLoad.Dispose();
				m_ValDriveLoad = null;
			}
			if (m_TrendM201 != null)
			{
				m_TrendM201.Dispose();
				m_TrendM201 = null;
			}
			if (m_EvidencePanel != null)
			{
				m_EvidencePanel.Dispose();
				m_EvidencePanel = null;
			}
			if (m_LblEvidence != null)
			{
				m_LblEvidence.Dispose();
				m_LblEvidence = null;
			}
			if (m_LblIsAnomaly != null)
			{
				m_LblIsAnomaly.Dispose();
				m_LblIsAnomaly = null;
			}
			if (m_ValIsAnomaly != null)
			{
				m_ValIsAnomaly.Dispose();
				m_ValIsAnomaly = null;
			}
			if (m_LblPValue != null)
			{
				m_LblPValue.Dispose();
				m_LblPValue = null;
			}
			if (m_ValPValue != null)
			{
				m_ValPValue.Dispose();
				m_ValPValue = null;
			}
			if (m_LblScore != null)
			{
				m_LblScore.Dispose();
				m_LblScore = null;
			}
			if (m_ValScore != null)
			{
				m_ValScore.Dispose();
				m_ValScore = null;
			}
			if (m_LblStarting != null)
			{
				m_LblStarting.Dispose();
				m_LblStarting = null;
			}
			if (m_ValStarting != null)
			{
				m_ValStarting.Dispose();
				m_ValStarting = null;
			}
			if (m_LblMotorTicks != null)
			{
				m_LblMotorTicks.Dispose();
				m_LblMotorTicks = null;
			}
			if (m_ValMotorTicks != null)
			{
				m_ValMotorTicks.Dispose();
				m_ValMotorTicks = null;
			}
			if (m_BtnStartTransient != null)
			{
				m_BtnStartTransient.Dispose();
				m_BtnStartTransient = null;
			}
			if (m_BtnSteadyFault != null)
			{
				m_BtnSteadyFault.Dispose();
				m_BtnSteadyFault = null;
			}
			if (m_BtnRecoverM201 != null)
			{
				m_BtnRecoverM201.Dispose();
				m_BtnRecoverM201 = null;
			}
			if (m_LblM201Hint != null)
			{
				m_LblM201Hint.Dispose();
				m_LblM201Hint = null;
			}
			if (m_LblAdvisory != null)
			{
				m_LblAdvisory.Dispose();
				m_LblAdvisory = null;
			}
			if (m_ValAdvisory != null)
			{
				m_ValAdvisory.Dispose();
				m_ValAdvisory = null;
			}
			if (m_Label1 != null)
			{
				m_Label1.Dispose();
				m_Label1 = null;
			}
			if (m_TextBox1 != null)
			{
				m_TextBox1.Dispose();
				m_TextBox1 = null;
			}
			if (m_Label3 != null)
			{
				m_Label3.Dispose();
				m_Label3 = null;
			}
			if (m_Label4 != null)
			{
				m_Label4.Dispose();
				m_Label4 = null;
			}
			if (m_Label5 != null)
			{
				m_Label5.Dispose();
				m_Label5 = null;
			}
			if (m_TextBox2 != null)
			{
				m_TextBox2.Dispose();
				m_TextBox2 = null;
			}
			// The window is only cleared, not disposed. Because the field is static, this detaches
			// the window helpers for every instance until a Document setter runs again.
			if (m_oWindow != null)
			{
				m_oWindow = null;
			}
		}
		
		/// <summary>
		/// Navigation is purely a tag write: the string must match the target screen's name
		/// exactly. The sender argument is not used.
		/// </summary>
		public void BtnReturn_MouseUp(Kernel.Logic.ILogicalUnit sender) 
		{
			ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = (ScriptVar)("SoupDemo_EquipmentHealth");
		}
		
		/// <summary>
		/// Lists the one tag the return action writes. A failed lookup is caught, so slot 0 stays
		/// null and the array is still returned.
		/// </summary>
		public ITagProperty[] GetTags930a95c8_2c21_47cf_b6b9_6d7f003dc7dd()
		{
			var retVal = new ITagProperty[1];
			try
			{
				retVal[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
			}
			catch(Exception e){}
			return retVal;
		}
		
		/// <summary>
		/// No screen tags take part, so the array is empty; the same holds for every GetScreenTags
		/// method below.
		/// </summary>
		public ITagProperty[] GetScreenTags930a95c8_2c21_47cf_b6b9_6d7f003dc7dd()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}

		/// <summary>
		/// Slot 0 is CONVEYORM201ADVISORY, as listed by the matching GetTags. Only a value equal to
		/// true selects the reset conditions. False or any other value selects the activation
		/// conditions, so the text describes the thresholds for leaving the current state.
		/// </summary>
		public object Func____d92bbccd_e925_4a5c_8b0d_b26a4a9bd46d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return (Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)(true) ? "Advisory resets when anomaly detection is false, vibration ≤ 2.5 mm/s, bearing temperature ≤ 47 °C, and drive speed is normal." : "Advisory activates when an anomaly is detected during steady operation with vibration ≥ 4.0 mm/s and drive speed between 890 and 910 rpm.");
		}

		/// <summary>
		/// Unlike the lists for the button actions, these lookups have no try, so a failed lookup
		/// propagates to the caller.
		/// </summary>
		public ITagProperty[] GetTagsd92bbccd_e925_4a5c_8b0d_b26a4a9bd46d()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("CONVEYORM201ADVISORY;0", true);
			return retVal;
		}

		public ITagProperty[] GetScreenTagsd92bbccd_e925_4a5c_8b0d_b26a4a9bd46d()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}

		/// <summary>
		/// Returns SOUPCONVEYOR.Vibration exactly as read. No rounding, unit conversion or range
		/// check happens here.
		/// </summary>
		public object Func____9a4366c3_e2c6_4353_8c1f_0e55eb3e96c5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTags9a4366c3_e2c6_4353_8c1f_0e55eb3e96c5()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("SOUPCONVEYOR.Vibration;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTags9a4366c3_e2c6_4353_8c1f_0e55eb3e96c5()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Returns SOUPCONVEYOR.BearingTemp unchanged from slot 0.
		/// </summary>
		public object Func____15c52f11_3822_4e98_b161_102b74bb4db8(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTags15c52f11_3822_4e98_b161_102b74bb4db8()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("SOUPCONVEYOR.BearingTemp;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTags15c52f11_3822_4e98_b161_102b74bb4db8()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Returns SOUPCONVEYOR.DriveSpeed unchanged from slot 0.
		/// </summary>
		public object Func____fbe4dc97_0db4_42d4_ac85_e7b4eeae031c(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsfbe4dc97_0db4_42d4_ac85_e7b4eeae031c()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("SOUPCONVEYOR.DriveSpeed;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTagsfbe4dc97_0db4_42d4_ac85_e7b4eeae031c()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Returns SOUPCONVEYOR.DriveLoad unchanged from slot 0.
		/// </summary>
		public object Func____aa30225a_63af_4db5_96da_be675f5da045(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsaa30225a_63af_4db5_96da_be675f5da045()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("SOUPCONVEYOR.DriveLoad;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTagsaa30225a_63af_4db5_96da_be675f5da045()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Returns CONVEYORM201ANOMALY.IsAnomaly as the raw tag value; it is not converted to bool
		/// here.
		/// </summary>
		public object Func____7a0af409_9d87_468d_930c_3cbb47c1635d(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTags7a0af409_9d87_468d_930c_3cbb47c1635d()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("CONVEYORM201ANOMALY.IsAnomaly;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTags7a0af409_9d87_468d_930c_3cbb47c1635d()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Returns CONVEYORM201ANOMALY.PValue unchanged; no threshold is applied in this
		/// expression.
		/// </summary>
		public object Func____cfcf3129_7473_4fb5_ab80_f07e5be11c82(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagscfcf3129_7473_4fb5_ab80_f07e5be11c82()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("CONVEYORM201ANOMALY.PValue;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTagscfcf3129_7473_4fb5_ab80_f07e5be11c82()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Returns CONVEYORM201ANOMALY.Score unchanged from slot 0.
		/// </summary>
		public object Func____f3acf051_1bd4_4155_8ae8_fe5823694424(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsf3acf051_1bd4_4155_8ae8_fe5823694424()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("CONVEYORM201ANOMALY.Score;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTagsf3acf051_1bd4_4155_8ae8_fe5823694424()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Returns SOUPCONVEYOR.Starting unchanged from slot 0.
		/// </summary>
		public object Func____a394acf7_8bd0_4ddd_92d6_0eed377675ef(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsa394acf7_8bd0_4ddd_92d6_0eed377675ef()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("SOUPCONVEYOR.Starting;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTagsa394acf7_8bd0_4ddd_92d6_0eed377675ef()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Reads SOUPSIM.MotorTicks, the same tag the three simulation buttons overwrite, so it
		/// shows the value the last press wrote.
		/// </summary>
		public object Func____191bacfb_dc2b_4b6d_9d37_4320dd5f87a4(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTags191bacfb_dc2b_4b6d_9d37_4320dd5f87a4()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTags191bacfb_dc2b_4b6d_9d37_4320dd5f87a4()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Writes 5 into SOUPSIM.MotorTicks. The write replaces the current count rather than
		/// adding to it, so repeated presses leave the same value.
		/// </summary>
		public void BtnStartTransient_MouseUp(Kernel.Logic.ILogicalUnit sender) 
		{
			ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true).ValueScript = (ScriptVar)(5);
		}
		
		/// <summary>
		/// Lists the tag this button writes. A failed lookup is caught and leaves slot 0 null, the
		/// same pattern as the return button's list.
		/// </summary>
		public ITagProperty[] GetTags603330f6_63c2_44a0_968b_b11c45758b13()
		{
			var retVal = new ITagProperty[1];
			try
			{
				retVal[0] = ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true);
			}
			catch(Exception e){}
			return retVal;
		}
		
		public ITagProperty[] GetScreenTags603330f6_63c2_44a0_968b_b11c45758b13()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Writes 30 into the same tag the other two simulation buttons use, so whichever button
		/// was pressed last decides its value.
		/// </summary>
		public void BtnSteadyFault_MouseUp(Kernel.Logic.ILogicalUnit sender) 
		{
			ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true).ValueScript = (ScriptVar)(30);
		}
		
		/// <summary>
		/// Same single-tag list as the transient button's, naming SOUPSIM.MotorTicks again.
		/// </summary>
		public ITagProperty[] GetTags902a511c_b10e_4d94_b83e_0fd962c81303()
		{
			var retVal = new ITagProperty[1];
			try
			{
				retVal[0] = ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true);
			}
			catch(Exception e){}
			return retVal;
		}
		
		public ITagProperty[] GetScreenTags902a511c_b10e_4d94_b83e_0fd962c81303()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Writes 0 into SOUPSIM.MotorTicks, replacing whatever 5 or 30 an earlier press left
		/// there.
		/// </summary>
		public void BtnRecoverM201_MouseUp(Kernel.Logic.ILogicalUnit sender) 
		{
			ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true).ValueScript = (ScriptVar)(0);
		}
		
		/// <summary>
		/// Same caught-failure single-tag list as the other two simulation buttons.
		/// </summary>
		public ITagProperty[] GetTags0f348910_2b61_4197_8256_9f40da89bf9d()
		{
			var retVal = new ITagProperty[1];
			try
			{
				retVal[0] = ViewerTagManager.GetTagProperty("SOUPSIM.MotorTicks;0", true);
			}
			catch(Exception e){}
			return retVal;
		}
		
		public ITagProperty[] GetScreenTags0f348910_2b61_4197_8256_9f40da89bf9d()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}


		/// <summary>
		/// True only when both CONVEYORM201ADVISORY and BLINK750 are true; &amp;&amp; skips the second
		/// cast when the first value is false. With the advisory off the result stays false, and
		/// with it on the result follows BLINK750.
		/// </summary>
		public object Func____a9f55483_5d33_4714_aa9b_f11f87673a35(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return ((bool)Dynamic_Tag_Var_For_Script[0].ValueScript && (bool)Dynamic_Tag_Var_For_Script[1].ValueScript);
		}

		/// <summary>
		/// Fills two slots, read as index 0 and 1 by the expression above. Either lookup failing
		/// throws out of this method, since there is no try.
		/// </summary>
		public ITagProperty[] GetTagsa9f55483_5d33_4714_aa9b_f11f87673a35()
		{
			var retVal = new ITagProperty[2];
			retVal[0] = ViewerTagManager.GetTagProperty("CONVEYORM201ADVISORY;0", true);
			retVal[1] = ViewerTagManager.GetTagProperty("BLINK750;0", true);
			return retVal;
		}

		public ITagProperty[] GetScreenTagsa9f55483_5d33_4714_aa9b_f11f87673a35()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}

		/// <summary>
		/// Returns CONVEYORM201ADVISORY unchanged. The same tag also chooses between the two
		/// criteria texts further up.
		/// </summary>
		public object Func____c16c3aa8_e915_4661_bb11_10d39aed97dc(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsc16c3aa8_e915_4661_bb11_10d39aed97dc()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("CONVEYORM201ADVISORY;0", true);
			return retVal;
		}

		public ITagProperty[] GetScreenTagsc16c3aa8_e915_4661_bb11_10d39aed97dc()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Appends the fixed text / 3 to the streak value, so a streak of 2 reads as 2/ 3. The 3 is
		/// literal text and follows no tag.
		/// </summary>
		public object Func____18ac2050_92e3_43cc_8536_18af0a7fde8a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript + (ScriptVar)("/ 3");
		}
		
		public ITagProperty[] GetTags18ac2050_92e3_43cc_8536_18af0a7fde8a()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("M201ANOMALYSTREAK;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTags18ac2050_92e3_43cc_8536_18af0a7fde8a()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Returns M201BEARINGBASELINE unchanged from slot 0.
		/// </summary>
		public object Func____a0ab7dd6_8a17_4d11_a776_438ab9dcaa3f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsa0ab7dd6_8a17_4d11_a776_438ab9dcaa3f()
		{
			var retVal = new ITagProperty[1];
			retVal[0] = ViewerTagManager.GetTagProperty("M201BEARINGBASELINE;0", true);
			return retVal;
		}
		
		public ITagProperty[] GetScreenTagsa0ab7dd6_8a17_4d11_a776_438ab9dcaa3f()
		{
			var retVal = new ITagProperty[0];
			
			return retVal;
		}
		
		/// <summary>
		/// Passes a fixed name to RunServiceClientHelper.RunServiceClient and ignores sender. The
		/// string, not the method name, selects what runs, so renaming the method leaves the target
		/// unchanged.
		/// </summary>
		public void SoupSim_ConsecutiveAnomalies(Kernel.Logic.ILogicalUnit sender) 
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");
		}
		
		/// <summary>
		/// Same pattern, passing SoupSim_Conveyor as the fixed name.
		/// </summary>
		public void SoupSim_Conveyor(Kernel.Logic.ILogicalUnit sender) 
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
		}
		
		/// <summary>
		/// Same pattern with the name SoupSim_Dryer; sender is ignored here too.
		/// </summary>
		public void SoupSim_Dryer(Kernel.Logic.ILogicalUnit sender) 
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
		}
		
		/// <summary>
		/// Same pattern with the name SoupSim_Process.
		/// </summary>
		public void SoupSim_Process(Kernel.Logic.ILogicalUnit sender) 
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Process");
		}
		
		/// <summary>
		/// Same pattern with the name SoupSim_Pump.
		/// </summary>
		public void SoupSim_Pump(Kernel.Logic.ILogicalUnit sender) 
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
		}
		
		/// <summary>
		/// Same pattern with the name SoupSim_PumpForecastEvidence.
		/// </summary>
		public void SoupSim_PumpForecastEvidence(Kernel.Logic.ILogicalUnit sender) 
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
		}
		
		/// <summary>
		/// Runs the service named SoupSim_Recover. It writes no tag itself, unlike the recover
		/// button, which sets MotorTicks to 0.
		/// </summary>
		public void SoupSim_Recover(Kernel.Logic.ILogicalUnit sender) 
		{
			RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
		}
		
		/// <summary>
		/// Same pattern, passing the name Startup; nothing else happens in this handler.
		/// </summary>
		public void Startup(Kernel.Logic.ILogicalUnit sender) 
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
	}
}

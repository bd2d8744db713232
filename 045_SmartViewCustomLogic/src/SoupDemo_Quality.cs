/*
 * Drives a quality-monitoring screen. The Document setter binds named graphic objects and the
 * window to fields, and mouse-up handlers then use them to switch screens, acknowledge an alarm
 * with an audit entry, reload the audit grid or run server scripts. Groups of helpers that share a
 * suffix name the tags a binding reads (GetTags…, GetScreenTags…) and read the value (Func…). The
 * window lives in a static field shared by every instance. Document must be set before any handler
 * or window member runs, and Dispose clears every field, so nothing should be used afterwards.
 */
using System;
using Graphics.Objects.ScriptObjects;
using Graphics;
using Graphics.Objects;
using PHIFunctionLibrary.Libs;
using Kernel.Logic;
using Kernel.Tag;
using Kernel;
using AppClient=Kernel.AppClient;
using System.Linq;

namespace SmartView.CustomLogic
{
    public class SoupDemo_Quality : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance of this class shares it: the latest Document assignment
        /// replaces it for all of them, and any instance's Dispose clears it for all of them.
        /// </summary>
        private static IGWindow m_oWindow;
        private static bool IsRunningWeb = false;

        #region Screen Objects

        /// <summary>
        /// Each screen-object field below stays null until the Document setter binds it, and is
        /// null again after Dispose.
        /// </summary>
        private IRectangle m_Rectangle3;

        private IRectangle m_Rectangle2;

        private IRectangle m_Rectangle1;

        private ILabel m_LblHeading;

        private ILabel m_LblSubheading;

        private IRectangle m_FooterBand;

        private ILabel m_LblFooter;

        private IButton m_BtnReturn;

        private IRectangle m_CardStatus;

        private ILabel m_LblStatus;

        private ITextBox m_ValStatus;

        private ILabel m_HintStatus;

        private IRectangle m_CardDeviation;

        private ILabel m_LblDeviation;

        private ITextBox m_ValDeviation;

        private ILabel m_HintDeviation;
        /// <summary>
        /// Alarm list whose selected row Button1_MouseUp acknowledges.
        /// </summary>
        private IGAlarmViewer m_AlarmOnline1;
        private IButton m_Button1;
        /// <summary>
        /// Audit records grid, reloaded after each acknowledgement and on demand by Button2.
        /// </summary>
        private IGDataGrid m_AuditGrid1;
        private IButton m_Button2;
        private ITextBox m_TextBox1;
        private ILabel m_Label1;
        private ILabel m_Label2;
        private ILabel m_Label3;

        #endregion

        /// <summary>
        /// Write-only: setting it binds every field at once, and there is no getter to read the
        /// wrapper back.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {
                // Stored first because the static window members below all go through this field.
                m_oWindow = value.getWindow();
                // Each lookup is by the object's name on the screen and is cast to the expected
                // interface. An object of another type throws InvalidCastException. A null result
                // casts to null, and Dispose tolerates that.
                m_Rectangle3 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle3");
                m_Rectangle2 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle2");
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_LblHeading = (ILabel)value.getScriptGraphicObjectByName("LblHeading");
                m_LblSubheading = (ILabel)value.getScriptGraphicObjectByName("LblSubheading");
                m_FooterBand = (IRectangle)value.getScriptGraphicObjectByName("FooterBand");
                m_LblFooter = (ILabel)value.getScriptGraphicObjectByName("LblFooter");
                m_BtnReturn = (IButton)value.getScriptGraphicObjectByName("BtnReturn");
                m_CardStatus = (IRectangle)value.getScriptGraphicObjectByName("CardStatus");
                m_LblStatus = (ILabel)value.getScriptGraphicObjectByName("LblStatus");
                m_ValStatus = (ITextBox)value.getScriptGraphicObjectByName("ValStatus");
                m_HintStatus = (ILabel)value.getScriptGraphicObjectByName("HintStatus");
                m_CardDeviation = (IRectangle)value.getScriptGraphicObjectByName("CardDeviation");
                m_LblDeviation = (ILabel)value.getScriptGraphicObjectByName("LblDeviation");
                m_ValDeviation = (ITextBox)value.getScriptGraphicObjectByName("ValDeviation");
                m_HintDeviation = (ILabel)value.getScriptGraphicObjectByName("HintDeviation");
                m_AlarmOnline1 = (IGAlarmViewer)value.getScriptGraphicObjectByName("AlarmOnline1");
                m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");
                m_AuditGrid1 = (IGDataGrid)value.getScriptGraphicObjectByName("AuditGrid1");
                m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");
                m_TextBox1 = (ITextBox)value.getScriptGraphicObjectByName("TextBox1");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
                m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");
            }
        }
        
        #region IGGraphicsDocument Behaviors

        /// <summary>
        /// These static members forward straight to m_oWindow and add no logic of their own. Called
        /// before Document is set or after Dispose, they throw NullReferenceException.
        /// </summary>
        private static IGWindow Window
        {
            get
            {
                return m_oWindow;
            }
        }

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
        /// Like the properties above, these window commands only delegate and carry the same null
        /// precondition on m_oWindow.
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

        private static void PrintTo(string printerName)
        {
            m_oWindow.PrintTo(printerName);
        }

        #endregion

        #region Screen Objects

        /// <summary>
        /// Read-only accessors over the bound fields. They return null until Document is set.
        /// </summary>
        private IRectangle Rectangle3
        {
            get
            {
                return m_Rectangle3;
            }
        }

        private IRectangle Rectangle2
        {
            get
            {
                return m_Rectangle2;
            }
        }

        private IRectangle Rectangle1
        {
            get
            {
                return m_Rectangle1;
            }
        }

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

        private IRectangle CardDeviation
        {
            get
            {
                return m_CardDeviation;
            }
        }

        private ILabel LblDeviation
        {
            get
            {
                return m_LblDeviation;
            }
        }

        private ITextBox ValDeviation
        {
            get
            {
                return m_ValDeviation;
            }
        }

        private ILabel HintDeviation
        {
            get
            {
                return m_HintDeviation;
            }
        }
        private IGAlarmViewer AlarmOnline1
        {
            get
            {
                return m_AlarmOnline1;
            }
        }
        private IButton Button1
        {
            get
            {
                return m_Button1;
            }
        }
        private IGDataGrid AuditGrid1
        {
            get
            {
                return m_AuditGrid1;
            }
        }
        private IButton Button2
        {
            get
            {
                return m_Button2;
            }
        }
        private ITextBox TextBox1
        {
            get
            {
                return m_TextBox1;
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

        #endregion

        #region Screen Tag region

        /// <summary>
        /// Ignores its arguments, so this class keeps no screen tags of its own.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Returns null for every name.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            return null;
        }

        /// <summary>
        /// Resolves an expression such as "#Lot.Status". The first segment is a screen tag name
        /// with '#' removed. The tag's _Name is cut to its last '/' segment and the remaining
        /// segments are appended. For example, a tag named "Area/Lot1" gives "Lot1.Status", which
        /// is passed to NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Without a dot, the whole expression is the single segment, so index 0 below is
                // always present.
                string[] splitExpr = new string[] { screenTagExpr };

                if (screenTagExpr.Contains('.'))
                {
                    splitExpr = screenTagExpr.Split('.');
                }

                // Every '#' in the first segment is removed, not only a leading one. A null tag
                // from getScreenTag throws here, and the catch below turns that into a null
                // result.
                string tagName = getScreenTag(splitExpr[0].Replace('#'.ToString(), "")  )._Name;

                if (string.IsNullOrEmpty(tagName))
                {
                    return null;
                }

                // Keeps only the text after the last '/'. A name without '/' is kept whole.
                tagName = tagName.Split('/').Last();

                // The segments after the tag name are rejoined with dots, so "#T.a.b" becomes
                // "<name>.a.b".
                if (splitExpr.Length > 1)
                {
                    for (int i = 1; i < splitExpr.Length; i++)
                    {
                        tagName = tagName + "." + splitExpr[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(  tagName);
            }
            catch
            {

            }

            // Reached when the tag name is empty or when any step above threw. Callers cannot tell
            // these cases apart.
            return null;
        }

        #endregion

        #region Screen Events

        /// <summary>
        /// Subscribers are notified by OnScreenTagChanging with the tag name.
        /// </summary>
        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Removes any handler with the same method and target before adding it, so calling this
        /// twice with the same handler still leaves a single subscription.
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

        /// <summary>
        /// Removes every subscribed delegate whose method and target match, even when the delegate
        /// instance differs. This is how Register avoids duplicates.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns an array copy, so removing from the event inside this
                // loop does not disturb the iteration.
                foreach (ScreenTagChangingHandler i_Handler in ScreenTagChanging.GetInvocationList())
                {
                    if (i_Handler.Method == handler.Method && i_Handler.Target == handler.Target)
                    {
                        ScreenTagChanging -= i_Handler;
                    }
                }
            }
        }

        /// <summary>
        /// The null check skips raising when nobody is subscribed. Invoking a null event would
        /// throw.
        /// </summary>
        private void OnScreenTagChanging( string screenTag )
        {
            if ( ScreenTagChanging != null )
            {
                ScreenTagChanging( screenTag );
            }  
        }

        /// <summary>
        /// Same register/unregister pattern as ScreenTagChanging, for the change notification that
        /// OnScreenTagChanged raises.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// As with RegisterOnScreenTagChanging, an existing equal handler is removed first, so each
        /// handler is subscribed at most once.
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
        /// Matches on method and target, like UnregisterOnScreenTagChanging.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (ScreenTagChangedHandler i_Handler in ScreenTagChanged.GetInvocationList())
                {
                    if (i_Handler.Method == handler.Method && i_Handler.Target == handler.Target)
                    {
                        ScreenTagChanged -= i_Handler;
                    }
                }
            }
        }

        /// <summary>
        /// Raises only when at least one handler is subscribed.
        /// </summary>
        private void OnScreenTagChanged( string screenTag )
        {
            if ( ScreenTagChanged != null )
            {
                ScreenTagChanged(screenTag);
            }  
            
        }

        #endregion

        /// <summary>
        /// Disposes each bound screen object through IAbstractGObject and nulls its field, so a
        /// second call skips everything already released.
        /// </summary>
        public void Dispose()
        {
            if (m_Rectangle3 != null)
            {
                ((IAbstractGObject)m_Rectangle3).Dispose();
                m_Rectangle3 = null;
            }

            if (m_Rectangle2 != null)
            {
                ((IAbstractGObject)m_Rectangle2).Dispose();
                m_Rectangle2 = null;
            }

            if (m_Rectangle1 != null)
            {
                ((IAbstractGObject)m_Rectangle1).Dispose();
                m_Rectangle1 = null;
            }

            if (m_LblHeading != null)
            {
                ((IAbstractGObject)m_LblHeading).Dispose();
                m_LblHeading = null;
            }

            if (m_LblSubheading != null)
            {
                ((IAbstractGObject)m_LblSubheading).Dispose();
                m_LblSubheading = null;
            }

            if (m_FooterBand != null)
            {
                ((IAbstractGObject)m_FooterBand).Dispose();
                m_FooterBand = null;
            }

            if (m_LblFooter != null)
            {
                ((IAbstractGObject)m_LblFooter).Dispose();
                m_LblFooter = null;
            }

            if (m_BtnReturn != null)
            {
                ((IAbstractGObject)m_BtnReturn).Dispose();
                m_BtnReturn = null;
            }

            if (m_CardStatus != null)
            {
                ((IAbstractGObject)m_CardStatus).Dispose();
                m_CardStatus = null;
            }

            if (m_LblStatus != null)
            {
                ((IAbstractGObject)m_LblStatus).Dispose();
                m_LblStatus = null;
            }

            if (m_ValStatus != null)
            {
                ((IAbstractGObject)m_ValStatus).Dispose();
                m_ValStatus = null;
            }

            if (m_HintStatus != null)
            {
                ((IAbstractGObject)m_HintStatus).Dispose();
                m_HintStatus = null;
            }

            if (m_CardDeviation != null)
            {
                ((IAbstractGObject)m_CardDeviation).Dispose();
                m_CardDeviation = null;
            }

            if (m_LblDeviation != null)
            {
                ((IAbstractGObject)m_LblDeviation).Dispose();
                m_LblDeviation = null;
            }

            if (m_ValDeviation != null)
            {
                ((IAbstractGObject)m_ValDeviation).Dispose();
                m_ValDeviation = null;
            }

            if (m_HintDeviation != null)
            {
                ((IAbstractGObject)m_HintDeviation).Dispose();
                m_HintDeviation = null;
            }
            if (m_AlarmOnline1 != null)
            {
                ((IAbstractGObject)m_AlarmOnline1).Dispose();
                m_AlarmOnline1 = null;
            }
            if (m_Button1 != null)
            {
                ((IAbstractGObject)m_Button1).Dispose();
                m_Button1 = null;
            }
            if (m_AuditGrid1 != null)
            {
                ((IAbstractGObject)m_AuditGrid1).Dispose();
                m_AuditGrid1 = null;
            }
            if (m_Button2 != null)
            {
                ((IAbstractGObject)m_Button2).Dispose();
                m_Button2 = null;
            }
            if (m_TextBox1 != null)
            {
                ((IAbstractGObject)m_TextBox1).Dispose();
                m_TextBox1 = null;
            }
            if (m_Label1 != null)
            {
                ((IAbstractGObject)m_Label1).Dispose();
                m_Label1 = null;
            }
            if (m_Label2 != null)
            {
                ((IAbstractGObject)m_Label2).Dispose();
                m_Label2 = null;
            }
            if (m_Label3 != null)
            {
                ((IAbstractGObject)m_Label3).Dispose();
                m_Label3 = null;
            }

            // The window is only dropped, not closed. Because the field is static, this also
            // clears it for other instances.
            if (m_oWindow != null)
            {
                m_oWindow = null;
            }
        }
        /// <summary>
        /// Writes the home screen's name into the SELECTEDSCREEN tag, the same tag that
        /// GetTags125dc89d… reports.
        /// </summary>
        public void BtnReturn_MouseUp(ILogicalUnit sender)
        {
            /// Set Selected Screen Tag
            ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true).ValueScript = (ScriptVar)"SoupDemo_Home";
        }

		/// <summary>
		/// Tag list for the SELECTEDSCREEN binding. The array is created before the lookup, so if
		/// the lookup throws, a one-element array holding null is still returned.
		/// </summary>
		public ITagProperty[] GetTags125dc89d_4baf_4b41_9a81_c00e1c0114af()
		{
			ITagProperty[] tags = new ITagProperty[1];
			try
			{
				tags[0] = ViewerTagManager.GetTagProperty("SELECTEDSCREEN;0", true);
			}
			catch (Exception)
			{
			}
			return tags;
		}

		/// <summary>
		/// This binding uses no screen tags, so the array is empty and never null.
		/// </summary>
		public ITagProperty[] GetScreenTags125dc89d_4baf_4b41_9a81_c00e1c0114af()
		{
			return
			new Kernel.Tag.ITagProperty[0];
		}


        /// <summary>
        /// Returns the first tag's current script value unchanged. Index 0 must exist;
        /// GetTags6ce67f76… with the same suffix supplies exactly one tag, QualityStatus.
        /// </summary>
        public object Func____6ce67f76_9598_4b79_b96d_bf01d8a379bc(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

		public ITagProperty[] GetTags6ce67f76_9598_4b79_b96d_bf01d8a379bc()
		{
			
			return new ITagProperty[] { Kernel.Tag.ViewerTagManager.GetTagProperty("SOUPLOT.QualityStatus;0", true) };
		}

		/// <summary>
		/// Empty: the QualityStatus binding needs no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTags6ce67f76_9598_4b79_b96d_bf01d8a379bc()
		{
			return
			new Kernel.Tag.ITagProperty[0];
		}

        /// <summary>
        /// Same pass-through as the function above, reading the single DeviationAt tag named by
        /// GetTags5f9c918b….
        /// </summary>
        public object Func____5f9c918b_52b2_4b8b_a4d8_8ab80c347412(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

		public ITagProperty[] GetTags5f9c918b_52b2_4b8b_a4d8_8ab80c347412()
		{
			
			return new ITagProperty[] { Kernel.Tag.ViewerTagManager.GetTagProperty("SOUPLOT.DeviationAt;0", true) };
		}

		/// <summary>
		/// Empty: the DeviationAt binding needs no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTags5f9c918b_52b2_4b8b_a4d8_8ab80c347412()
		{
			return
			new Kernel.Tag.ITagProperty[0];
		}

        /// <summary>
        /// Acts only when the alarm viewer reports a selected tag name. Steps run in order:
        /// acknowledge, write the audit entry, then reload the grid. The reload therefore always
        /// comes after the audit write.
        /// </summary>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            /// Execute Alarm Acknowledge
            string m_TagName = AlarmOnline1.GetTagNameSelected();

            // An empty name skips the acknowledgement, the audit entry and the refresh alike.
            if(  m_TagName != "")
            {
                // Acknowledges the viewer's current selection. The tag name read above is used
                // only in the audit text.
                AlarmOnline1.Ack();

                // The audit entry's third argument is the ACKCOMMENT tag's current value cast to
                // string, so the entry carries whatever the operator entered at the moment of the
                // click.
                SVSecurity.AuditLog( "Predictive maintenance alarm acknowledged: " + m_TagName, "Alarm acknowledgment", (string) ViewerTagManager.GetTagProperty("ACKCOMMENT;0", true).ValueScript);
                // Reloaded here so the grid is refreshed after the audit write without needing
                // Button2.
                AuditGrid1.Refresh();

            }
            
        }

		/// <summary>
		/// Reports the ACKCOMMENT tag that Button1_MouseUp reads. As in GetTags125dc89d…, a failed
		/// lookup leaves a null element in a one-element array.
		/// </summary>
		public ITagProperty[] GetTags9708141f_ed4b_4740_8d75_c3f311040a2d()
		{
			ITagProperty[] tags = new ITagProperty[1];
			try
			{
				tags[0] = ViewerTagManager.GetTagProperty("ACKCOMMENT;0", true);
			}
			catch (Exception)
			{
			}
			return tags;
		}

		/// <summary>
		/// Empty: this handler's binding needs no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTags9708141f_ed4b_4740_8d75_c3f311040a2d()
		{
			return
			new Kernel.Tag.ITagProperty[0];
		}

        /// <summary>
        /// Only reloads the grid. Nothing is acknowledged or written.
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
            /// Execute Refresh Records
            AuditGrid1.Refresh();

        }

        /// <summary>
        /// Pass-through of the ACKCOMMENT value listed by GetTags6d578937….
        /// </summary>
        public object Func____6d578937_9ff0_4c6f_b051_fcb9dd74c0c5(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

		public ITagProperty[] GetTags6d578937_9ff0_4c6f_b051_fcb9dd74c0c5()
		{
			
			// Same tag that Button1_MouseUp casts to string for the audit comment.
			return new ITagProperty[] { Kernel.Tag.ViewerTagManager.GetTagProperty("ACKCOMMENT;0", true) };
		}

		/// <summary>
		/// Empty: the ACKCOMMENT binding needs no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTags6d578937_9ff0_4c6f_b051_fcb9dd74c0c5()
		{
			return
			new Kernel.Tag.ITagProperty[0];
		}

        /// <summary>
        /// Each handler from here on passes its own method name as the script name to
        /// RunServiceClient. Renaming a handler does not change the script it runs.
        /// </summary>
        public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender)
        {
            /// Execute Run Server Script
            AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_ConsecutiveAnomalies");
        }
        /// <summary>
        /// Same pattern: starts the SoupSim_Conveyor script.
        /// </summary>
        public void SoupSim_Conveyor(ILogicalUnit sender)
        {
            /// Execute Run Server Script
            AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
        }
        /// <summary>
        /// Same pattern: starts the SoupSim_Dryer script.
        /// </summary>
        public void SoupSim_Dryer(ILogicalUnit sender)
        {
            /// Execute Run Server Script
            AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
        }
        /// <summary>
        /// Same pattern: starts the SoupSim_Process script.
        /// </summary>
        public void SoupSim_Process(ILogicalUnit sender)
        {
            /// Execute Run Server Script
            AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Process");
        }
        /// <summary>
        /// Same pattern: starts the SoupSim_Pump script.
        /// </summary>
        public void SoupSim_Pump(ILogicalUnit sender)
        {
            /// Execute Run Server Script
            AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
        }
        /// <summary>
        /// Same pattern: starts the SoupSim_PumpForecastEvidence script.
        /// </summary>
        public void SoupSim_PumpForecastEvidence(ILogicalUnit sender)
        {
            /// Execute Run Server Script
            AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_PumpForecastEvidence");
        }
        /// <summary>
        /// Same pattern: starts the SoupSim_Recover script.
        /// </summary>
        public void SoupSim_Recover(ILogicalUnit sender)
        {
            /// Execute Run Server Script
            AppClient.RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }
        /// <summary>
        /// Same call pattern as the simulation handlers, with the script name "Startup". Nothing
        /// here waits for a result or checks one.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            /// Execute Run Server Script
            AppClient.RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}

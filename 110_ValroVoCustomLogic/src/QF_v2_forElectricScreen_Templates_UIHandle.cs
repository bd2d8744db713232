/*
 * Wires the class to its host document. The Document setter stores the window in a static field
 * and fetches eight graphic objects by name, and the static helpers forward size, position, title,
 * print and window-state calls to that window, so Document must be set first. Screen tags are
 * rebound by case-insensitive name through setScreenTag; a rebind that changes the bound tag name
 * raises ScreenTagChanging before the field swap and ScreenTagChanged after it. Dispose releases
 * the graphics and the shared window.
 */
using System;
using System.Linq;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Kernel.AppClient;
using Graphics;
using Graphics.Objects.ScriptObjects;

namespace ValroVo.CustomLogic
{
    public partial class QF_v2_forElectricScreen_Templates : IDocumentLogic
    {
        /// <summary>
        /// Static, so all instances share one window: the latest Document assignment replaces it,
        /// and Dispose on any instance disposes and clears it for all of them.
        /// </summary>
        private static IGWindow m_oWindow = null;
        
        public IGDocumentWrapper Document
        {
            set
            {
                // A name the document cannot resolve leaves its field null if the lookup returns
                // null, and Dispose skips such fields; an object of another type makes its cast
                // throw and stops the remaining lookups.
                m_oWindow = value.getWindow();
                m_Rectangle4 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle4");
                m_Rectangle9 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle9");
                m_Rectangle7 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle7");
                m_Rectangle5 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle5");
                m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
                m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
                m_Rectangle6 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle6");
                m_Rectangle8 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle8");
            }
        }

        private static bool IsRunningWeb = false;
        /// <summary>
        /// Every helper from here to Print dereferences m_oWindow directly, so each throws
        /// NullReferenceException before Document is set or after any instance's Dispose.
        /// </summary>
        private static IGWindow Window { get { return m_oWindow; } }
        private static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }
            
        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }
        
        private static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }
        
        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }

        private static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }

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
        /// Read-only views of the fetched graphics; each is null before Document is set and after
        /// Dispose.
        /// </summary>
        private IRectangle Rectangle4
        {
            get { return m_Rectangle4; }
        }
        
        private IRectangle Rectangle9
        {
            get { return m_Rectangle9; }
        }
        
        private IRectangle Rectangle7
        {
            get { return m_Rectangle7; }
        }
        
        private IRectangle Rectangle5
        {
            get { return m_Rectangle5; }
        }
        
        private ILabel Label1
        {
            get { return m_Label1; }
        }
        
        private IRectangle Rectangle1
        {
            get { return m_Rectangle1; }
        }
        
        private IRectangle Rectangle6
        {
            get { return m_Rectangle6; }
        }
        
        private IRectangle Rectangle8
        {
            get { return m_Rectangle8; }
        }
        
        /// <summary>
        /// The setter compares by _Name only, so assigning another wrapper with the same name is
        /// ignored and raises no events, and assigning null throws on value._Name. On a real
        /// change, ScreenTagChanging listeners still see the old wrapper.
        /// </summary>
        private ScriptTagWrapper QF_Off
        {
            get
            {
                return m_QF_Off;
            }
            set
            {
                if (m_QF_Off._Name != value._Name)
                {
                    OnScreenTagChanging("QF_Off");
                    m_QF_Off = value;
                    OnScreenTagChanged("QF_Off");
                }
            }
        }
        
        /// <summary>
        /// Same name-compare-then-notify rule as QF_Off, with "QF_Alarm" as the event argument.
        /// </summary>
        private ScriptTagWrapper QF_Alarm
        {
            get
            {
                return m_QF_Alarm;
            }
            set
            {
                if (m_QF_Alarm._Name != value._Name)
                {
                    OnScreenTagChanging("QF_Alarm");
                    m_QF_Alarm = value;
                    OnScreenTagChanged("QF_Alarm");
                }
            }
        }
        
        /// <summary>
        /// Same rule again, with "QF_Name" as the event argument.
        /// </summary>
        private ScriptTagWrapper QF_Name
        {
            get
            {
                return m_QF_Name;
            }
            set
            {
                if (m_QF_Name._Name != value._Name)
                {
                    OnScreenTagChanging("QF_Name");
                    m_QF_Name = value;
                    OnScreenTagChanged("QF_Name");
                }
            }
        }
        
        /// <summary>
        /// Matches the variable name after ToUpper, so "qf_off" and "QF_Off" both select QF_Off;
        /// unknown names are ignored, and a null name throws.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            switch (varName.ToUpper())
            {
                case "QF_OFF":
                    QF_Off = tag;
                    break;
                case "QF_ALARM":
                    QF_Alarm = tag;
                    break;
                case "QF_NAME":
                    QF_Name = tag;
                    break;
            }
        }
        
        /// <summary>
        /// Uses the same case-insensitive matching as setScreenTag and returns null for an unknown
        /// name.
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
                case "QF_OFF":
                    return QF_Off;
                case "QF_ALARM":
                    return QF_Alarm;
                case "QF_NAME":
                    return QF_Name;
            }
            return null;
        }


		
		/// <summary>
		/// Resolves an expression such as "#QF_Alarm.Quality" into a runtime call. If the alarm
		/// wrapper's _Name is "Area/Board1/QF1_Alarm", the result is built from
		/// "QF1_Alarm.Quality". Any exception, including one from a null expression or an unknown
		/// tag name, is swallowed and null is returned.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] splittedScreenTagExpr = new string[] { screenTagExpr };
				if (screenTagExpr.Contains('.'))
				{
					splittedScreenTagExpr = screenTagExpr.Split('.');
				}
				// Only the first segment names a screen tag; every '#' in it is dropped, and only
				// the part of the bound name after its last '/' is kept, so a name without '/' is
				// used whole.
				string name = getScreenTag(splittedScreenTagExpr[0].Replace('#'.ToString(), ""))._Name.Split('/').Last();

				if (splittedScreenTagExpr.Length > 1)
				{
					// Later segments are appended unchanged and in order, so "QF_Off.A.B" keeps
					// ".A.B" after the resolved name.
					for (int i = 1; i < splittedScreenTagExpr.Length; i++)
					{
						name = name + "." + splittedScreenTagExpr[i];
					}
				}

				return ScreenTagItem.NormalizeRuntimeCall(name);
			}
			catch {}
			return null;
		}
		        
        public event ScreenTagChangingHandler ScreenTagChanging;
        
        /// <summary>
        /// Removes every subscription with the same method and target before adding, so registering
        /// one handler twice leaves a single copy, which is called once per change.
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
                // GetInvocationList returns a separate array, so the loop may unsubscribe from the
                // event; matching on Method and Target also catches equal delegates that were
                // created separately.
                foreach (Delegate item in ScreenTagChanging.GetInvocationList())
                {
                    if ((item.Method == handler.Method) && (item.Target == handler.Target))
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)item;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs subscribers synchronously with the tag name, before the wrapper field changes.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }
        
        public event ScreenTagChangedHandler ScreenTagChanged;
        
        /// <summary>
        /// Same remove-then-add rule as RegisterOnScreenTagChanging, applied to the after-change
        /// event.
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
        
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate item in ScreenTagChanged.GetInvocationList())
                {
                    if ((item.Method == handler.Method) && (item.Target == handler.Target))
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)item;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs subscribers synchronously after the new wrapper is stored, so getScreenTag already
        /// returns it.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }
    

        /// <summary>
        /// Each graphic is disposed once and its field nulled, so a repeated Dispose skips it; the
        /// tag wrappers and event subscriptions are left untouched.
        /// </summary>
        public void Dispose()
        {
            if (m_Rectangle4 != null)
            {
                m_Rectangle4.Dispose();
                m_Rectangle4 = null;
            }
            
            if (m_Rectangle9 != null)
            {
                m_Rectangle9.Dispose();
                m_Rectangle9 = null;
            }
            
            if (m_Rectangle7 != null)
            {
                m_Rectangle7.Dispose();
                m_Rectangle7 = null;
            }
            
            if (m_Rectangle5 != null)
            {
                m_Rectangle5.Dispose();
                m_Rectangle5 = null;
            }
            
            if (m_Label1 != null)
            {
                m_Label1.Dispose();
                m_Label1 = null;
            }
            
            if (m_Rectangle1 != null)
            {
                m_Rectangle1.Dispose();
                m_Rectangle1 = null;
            }
            
            if (m_Rectangle6 != null)
            {
                m_Rectangle6.Dispose();
                m_Rectangle6 = null;
            }
            
            if (m_Rectangle8 != null)
            {
                m_Rectangle8.Dispose();
                m_Rectangle8 = null;
            }
            
            if (m_oWindow != null)
            {
                m_oWindow.Dispose();
                m_oWindow = null;
            }

        }
    }
}

/*
 * Binds one screen document's scatter chart, checkbox and two labels by name, and forwards window
 * operations to a window shared by every instance. It holds four screen tags that callers set and
 * read by name, ignoring case, and raises changing and changed notifications around each real
 * replacement. getScreenTagValue turns a dotted tag expression into a runtime call on the tag's
 * last path segment. Pairs of value and dependency methods expose the title and legend tag values
 * and the subscribed properties behind them. The Document setter must run before the controls or
 * window helpers are used, and Dispose releases the controls and clears the shared window.
 */
using Graphics.Objects.ScriptObjects;
using Graphics;
using System;
using Kernel.AppClient;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using System.Linq;

namespace ValroVo.CustomLogic
{
    public class ChartArrayLine01 : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so the window from the most recently assigned Document is shared by all
        /// instances; every window helper below dereferences it, so calling one before Document is
        /// set or after Dispose throws NullReferenceException.
        /// </summary>
        private static IGWindow m_oWindow = null;
        private static bool IsRunningWeb;
        /// <summary>
        /// Each tag starts as ScriptTagWrapper.Default until setScreenTag replaces it.
        /// </summary>
        ScriptTagWrapper m_tagSerie = ScriptTagWrapper.Default;
        ScriptTagWrapper m_tagAxis = ScriptTagWrapper.Default;
        ScriptTagWrapper m_tTitle = ScriptTagWrapper.Default;
        ScriptTagWrapper m_tLegend = ScriptTagWrapper.Default;

		
		private IScatterGraph m_Chart1;

		private ICheckBox m_Init;

		private ILabel m_Label2;

		private ILabel m_Label1;

		public IGDocumentWrapper Document
		{
			// A lookup that returns null leaves the field null, because casting null to an
			// interface succeeds; Dispose checks for that. A found object of the wrong type makes
			// the cast throw InvalidCastException.
			set
			{
				m_oWindow = value.getWindow();
				m_Chart1 = (IScatterGraph)value.getScriptGraphicObjectByName("Chart1");
				m_Init = (ICheckBox)value.getScriptGraphicObjectByName("Init");
				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");
				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
			}
		}
		/// <summary>
		/// These static wrappers only forward to the shared window and carry no state of their own.
		/// </summary>
		private static IGWindow Window
        {get{return m_oWindow;}}

        private static double Width
        {get{return m_oWindow.Width;}
            set { m_oWindow.Width= value ; }}
       
        private static double Height
        {get{return m_oWindow.Height;}
            set { m_oWindow.Height= value ; }}
       
        private static double Left
        {get{return m_oWindow.Left;}
            set { m_oWindow.Left= value ; }}
       
        private static double Top
        {get{return m_oWindow.Top;}
            set { m_oWindow.Top= value ; }}
       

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
		/// These accessors return the fields filled by the Document setter, so they are null before
		/// it runs.
		/// </summary>
		private IScatterGraph Chart1
        {get{return m_Chart1;}}

        private ICheckBox Init
        {get{return m_Init;}}

        private ILabel Label2
        {get{return m_Label2;}}

        private ILabel Label1
        {get{return m_Label1;}}

        #region Screen Tags


        
        private ScriptTagWrapper tagSerie
        {
            get { return m_tagSerie; }
            set
            {
                // Change is detected by _Name alone: assigning a different wrapper with the same
                // _Name keeps the old wrapper and raises no events, and a null value throws here.
                if (m_tagSerie._Name != value._Name)
                {
                    // Raised before the field changes, so a handler that calls getScreenTag still
                    // sees the old tag, while the changed handlers see the new one.
                    OnScreenTagChanging("tagSerie");
                    m_tagSerie = value;
                    OnScreenTagChanged("tagSerie");
                }
            }
        }
        
        private ScriptTagWrapper tagAxis
        {
            get { return m_tagAxis; }
            set
            {
                if (m_tagAxis._Name != value._Name)
                {
                    OnScreenTagChanging("tagAxis");
                    m_tagAxis = value;
                    OnScreenTagChanged("tagAxis");
                }
            }
        }
        
        private ScriptTagWrapper tTitle
        {
            get { return m_tTitle; }
            set
            {
                if (m_tTitle._Name != value._Name)
                {
                    OnScreenTagChanging("tTitle");
                    m_tTitle = value;
                    OnScreenTagChanged("tTitle");
                }
            }
        }
        
        private ScriptTagWrapper tLegend
        {
            get { return m_tLegend; }
            set
            {
                if (m_tLegend._Name != value._Name)
                {
                    OnScreenTagChanging("tLegend");
                    m_tLegend = value;
                    OnScreenTagChanged("tLegend");
                }
            }
        }

        #endregion

        /// <summary>
        /// Setter method of the screen tags
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            // Upper-casing makes the match ignore case, so "tagSerie" and "TAGSERIE" both hit the
            // first case; an unknown name is silently ignored and a null name throws.
            switch (varName.ToUpper())
            {
                    
                case "TAGSERIE": { tagSerie = tag; break; }

                case "TAGAXIS": { tagAxis = tag; break; }

                case "TTITLE": { tTitle = tag; break; }

                case "TLEGEND": { tLegend = tag; break; }

            }
        }

        /// <summary>
        /// Getter method of the screen tags
        /// </summary>
        public ScriptTagWrapper getScreenTag(string varName)
        {
            switch (varName.ToUpper())
            {
                    
                case "TAGSERIE": return tagSerie;
                    
                case "TAGAXIS": return tagAxis;
                    
                case "TTITLE": return tTitle;
                    
                case "TLEGEND": return tLegend;
                
            }
            // Unknown names yield null, which getScreenTagValue relies on its catch to absorb.
            return null;
        }
        /// <summary>
        /// Example: "#tagAxis.Value.X" splits into "#tagAxis", "Value" and "X"; removing '#' gives
        /// "tagAxis"; if that tag's _Name is "Area/Axis1", the last segment "Axis1" is rejoined as
        /// "Axis1.Value.X" and normalized. Any exception, such as an unknown tag name, returns
        /// null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Without a dot the expression stays whole, so the joining loop below never runs.
                var splitedTags = new string[] { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                    splitedTags = screenTagExpr.Split('.');
                // Replace removes every '#' in the first segment, not only a leading one.
                var baseTag = getScreenTag(splitedTags[0].Replace('#'.ToString(), "")) ;
                var baseTagName = baseTag._Name.Split('/').Last();
                if (splitedTags.Length > 1)
                {
                    for (int i = 1; i < splitedTags.Length; i++)
                    {
                        baseTagName = baseTagName + "." + splitedTags[i];
                    }
                }
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(baseTagName);
            }
            catch
            {

            }
            return null;
        }


            #region Notifications
            public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// When handlers already exist, matching entries are removed first, so the same method and
        /// target end up subscribed only once.
        /// </summary>
        public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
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

        public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (Delegate d in ScreenTagChanging.GetInvocationList())
                {
                    // Matching on Method and Target removes every entry for that method on that
                    // object, including repeated ones; GetInvocationList returns a snapshot array,
                    // so removing while looping is fine.
                    if (d.Method == handler.Method && d.Target == handler.Target)
                    {
                        ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)d;
                    }
                }
            }
        }

        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }


        public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same one-subscription rule as RegisterOnScreenTagChanging, applied to the changed event.
        /// </summary>
        public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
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

        public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate d in ScreenTagChanged.GetInvocationList())
                {
                    if (d.Method == handler.Method && d.Target == handler.Target)
                    {
                        ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)d;
                    }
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


        #endregion

        #region IDispose


        /// <summary>
        /// The control fields keep their references after disposal; clearing the static window
        /// affects every instance, not just this one.
        /// </summary>
        public void Dispose()
        {
                if(Chart1 != null) Chart1.Dispose();
                if(Init != null) Init.Dispose();
                if(Label2 != null) Label2.Dispose();
                if(Label1 != null) Label1.Dispose();

            m_oWindow = null;
        }
        #endregion
        /// <summary>
        /// Returns the legend tag's current value; the passed tag array is not read.
        /// </summary>
        public object Func____3c62ecf3_589e_4b84_aa7d_8693d580b996(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
            {
                return tLegend.Value;
            }
        /// <summary>
        /// No plain tags feed this value, so the list is empty.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetTags3c62ecf3_589e_4b84_aa7d_8693d580b996()
        {
            return new Kernel.Tag.ITagProperty[]
            {

            };
        }
        /// <summary>
        /// Lists tLegend's subscribed property as the one screen tag the legend value above depends
        /// on.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags3c62ecf3_589e_4b84_aa7d_8693d580b996()
        {
            return new Kernel.Tag.ITagProperty[]
            {

                tLegend.GetSubscribedProperty()
            };
        }
        /// <summary>
        /// Returns the title tag's current value; the passed tag array is not read.
        /// </summary>
        public object Func____5164ca76_3e74_48e3_a3f4_ccf9b89d47aa(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
            {
                return tTitle.Value;
            }
        public Kernel.Tag.ITagProperty[] GetTags5164ca76_3e74_48e3_a3f4_ccf9b89d47aa()
        {
            return new Kernel.Tag.ITagProperty[]
            {

            };
        }
        /// <summary>
        /// Lists tTitle's subscribed property as the one screen tag the title value above depends
        /// on.
        /// </summary>
        public Kernel.Tag.ITagProperty[] GetScreenTags5164ca76_3e74_48e3_a3f4_ccf9b89d47aa()
        {
            return new Kernel.Tag.ITagProperty[]
            {

                tTitle.GetSubscribedProperty()
            };
        }
        
        /// <summary>
        /// Only hands the "Startup" name to RunServiceClientHelper; sender is not used.
        /// </summary>
        public void Startup(Kernel.Logic.ILogicalUnit sender)
		{
			        RunServiceClientHelper.RunServiceClient("Startup");
		}
	}
}

/*
 * Connects an overview screen to its graphic objects and live tags. Setting Document looks up each
 * named object once and stores the window in a static field, so the window helpers and the
 * accessors only work after that setter has run and until Dispose clears them. The screen-tag
 * events keep each handler registered at most once. Each live binding is a pair of methods: a
 * GetTags method lists the tags to subscribe to, and the Func method with the same suffix returns
 * the value of the first of those tags.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using Kernel.AppClient;
using Graphics;

using Graphics.Objects.ScriptObjects;

namespace SmartView.CustomLogic
{
    public partial class SoupEquip_Overview : IDocumentLogic, IDisposable
	{
		#region 忩ScriptObjects 公共变量与属性（脚本上所有对象的接口) ==========================
		/// <summary>
		/// Each field holds a screen object fetched by name in the Document setter. The cast throws
		/// InvalidCastException if the object under that name has another type, and Dispose sets
		/// the field back to null.
		/// </summary>
		private IRectangle m_CardM201;
        private ILabel m_LblM201;
        private ITextBox m_ValM201;
        private IRectangle m_CardM201Model;
        private ILabel m_LblM201Model;
        private ITextBox m_ValM201Model;
        private IRectangle m_CardP401;
        private ILabel m_LblP401;
        private ITextBox m_ValP401;
        private IRectangle m_CardC101;
        private ILabel m_LblC101;
        private ITextBox m_ValC101;
        private IGTrendScottPlot m_TrendM201Overview;
        private IGTrendScottPlot m_TrendP401Overview;
        private ILabel m_LblOverviewHint;
        private ILabel m_LblP401Title;
        #endregion 忩ScriptObjects 公共变量与属性（脚本上所有对象的接口)

		#region 忩Screen Properties 常用变量及属性（主要是屏幕常用属性) =======================
		/// <summary>
		/// Static, so every instance of this class shares one window: the last Document assignment
		/// wins, and Dispose on any instance clears it for all of them.
		/// </summary>
		static private IGWindow m_oWindow;

        /// <summary>
        /// Write-only: the host assigns the document wrapper, and the setter resolves every object
        /// by its exact script name. Renaming an object on the screen without changing the matching
        /// string here breaks that lookup.
        /// </summary>
        public IGDocumentWrapper Document
        {
            set
            {

				m_oWindow = value.getWindow();

                m_CardM201 = (IRectangle)value.getScriptGraphicObjectByName("CardM201");
                m_LblM201 = (ILabel)value.getScriptGraphicObjectByName("LblM201");
                m_ValM201 = (ITextBox)value.getScriptGraphicObjectByName("ValM201");
                m_CardM201Model = (IRectangle)value.getScriptGraphicObjectByName("CardM201Model");
                m_LblM201Model = (ILabel)value.getScriptGraphicObjectByName("LblM201Model");
                m_ValM201Model = (ITextBox)value.getScriptGraphicObjectByName("ValM201Model");
                m_CardP401 = (IRectangle)value.getScriptGraphicObjectByName("CardP401");
                m_LblP401 = (ILabel)value.getScriptGraphicObjectByName("LblP401");
                m_ValP401 = (ITextBox)value.getScriptGraphicObjectByName("ValP401");
                m_CardC101 = (IRectangle)value.getScriptGraphicObjectByName("CardC101");
                m_LblC101 = (ILabel)value.getScriptGraphicObjectByName("LblC101");
                m_ValC101 = (ITextBox)value.getScriptGraphicObjectByName("ValC101");
                m_TrendM201Overview = (IGTrendScottPlot)value.getScriptGraphicObjectByName("TrendM201Overview");
                m_TrendP401Overview = (IGTrendScottPlot)value.getScriptGraphicObjectByName("TrendP401Overview");
                m_LblOverviewHint = (ILabel)value.getScriptGraphicObjectByName("LblOverviewHint");
                m_LblP401Title = (ILabel)value.getScriptGraphicObjectByName("LblP401Title");
        }
        }

		/// <summary>
		/// These helpers forward straight to the stored window, so they throw
		/// NullReferenceException if called before Document is set or after Dispose.
		/// </summary>
		static private IGWindow Window { get { return m_oWindow; } }

		static private double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

        static private double Height
        {
			get { return m_oWindow.Height; }
			set { m_oWindow.Height = value; }
        }

		static private double Left
        {
			get { return m_oWindow.Left; }
			set { m_oWindow.Left = value; }
		}

        static private double Top
        {
			get { return m_oWindow.Top; }
			set { m_oWindow.Top = value; }
		}

		static private string Title
        {
			get { return m_oWindow.Title; }
			set { m_oWindow.Title = value; }
        }

        static private void Maximize()
        {
			m_oWindow.Maximize();
        }


        static private void Minimize()
        {
			m_oWindow.Minimize();
        }


        static private void Restore()
        {
			m_oWindow.Restore();
        }


        static private void Close()
        {
			m_oWindow.Close();
		}

        static private void Print(string title)
        {
			m_oWindow.Print(title);
        }

		static private void PrintTo(string printerName)
		{
			m_oWindow.PrintTo(printerName);
		}

        #endregion Screen Properties 常用变量及属性

        #region 忩Public Variable Properties  公共变量与属性 =================================
		/// <summary>
		/// Read-only views of the fields above. They return null before the Document setter runs
		/// and after Dispose.
		/// </summary>
		private IRectangle CardM201
		{
			get { return m_CardM201; }
		}
		private ILabel LblM201
		{
			get { return m_LblM201; }
		}
		private ITextBox ValM201
		{
			get { return m_ValM201; }
		}
		private IRectangle CardM201Model
		{
			get { return m_CardM201Model; }
		}
		private ILabel LblM201Model
		{
			get { return m_LblM201Model; }
		}
		private ITextBox ValM201Model
		{
			get { return m_ValM201Model; }
		}
		private IRectangle CardP401
		{
			get { return m_CardP401; }
		}
		private ILabel LblP401
		{
			get { return m_LblP401; }
		}
		private ITextBox ValP401
		{
			get { return m_ValP401; }
		}
		private IRectangle CardC101
		{
			get { return m_CardC101; }
		}
		private ILabel LblC101
		{
			get { return m_LblC101; }
		}
		private ITextBox ValC101
		{
			get { return m_ValC101; }
		}
		private IGTrendScottPlot TrendM201Overview
		{
			get { return m_TrendM201Overview; }
		}
		private IGTrendScottPlot TrendP401Overview
		{
			get { return m_TrendP401Overview; }
		}
		private ILabel LblOverviewHint
		{
			get { return m_LblOverviewHint; }
		}
        private ILabel LblP401Title
        {
            get { return m_LblP401Title; }
        }
        #endregion Public Variable Properties 公共变量与属性

        #region 忩Property/Method/Event 方便操作的函数或事件（与脚本无关的自定义函数） ========

        static private bool IsRunningWeb;

		public void setScreenTag(string varName, ScriptTagWrapper tag)   //给整个Screen window变量赋初值
		{
		}

        public ScriptTagWrapper getScreenTag(string varName)
		{
                return null;
        }


        /// <summary>
        /// Resolves a screen-tag expression to a runtime tag path. The part before the first dot,
        /// with any '#' removed, names the screen tag. Only the last '/' segment of that tag's name
        /// is kept, and the remaining dotted parts are appended. For example, if "#Pump.Flow" finds
        /// a tag named "Line/P1", the result is the normalized form of "P1.Flow". Any exception,
        /// including one from a null lookup result, is swallowed and the method returns null.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Without a dot the whole expression is the tag name, so parts has one element and
                // the loop below appends nothing.
                string[] parts = { screenTagExpr };
                if (screenTagExpr.Contains('.'))
                    parts = screenTagExpr.Split('.');

                string strTag = this.getScreenTag(parts[0].Replace("#", ""))._Name;
                    
                if (string.IsNullOrEmpty(strTag))
                    return null;

                // Split always yields at least one element, so Last is defined even when the name
                // has no '/'.
                strTag = strTag.Split('/').Last();
                if (parts.Length > 1)
                {
                    for (int i = 1; i < parts.Length; i++)
                        strTag += "." + parts[i];
                }
                return ScreenTagItem.NormalizeRuntimeCall(strTag);
            }
            catch { }
            return null;
        }

        //画面公共变量定义委托
        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removing any existing copy before adding it again stops a handler from firing twice when
        /// it is registered repeatedly. The first registration skips that scan because the event
        /// has no subscribers yet.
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
        /// Matches on method and target rather than delegate identity, so a new delegate built for
        /// the same instance method still removes the earlier one, and every matching entry is
        /// removed. Removing entries during the loop is allowed because GetInvocationList returns a
        /// separate array.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (Delegate existingHandler in   ScreenTagChanging.GetInvocationList())
                {
                    if (existingHandler.Method == handler.Method &&
                        existingHandler.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)existingHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Calls every subscribed handler with the tag name. When there are no subscribers, nothing
        /// happens.
        /// </summary>
        private  void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        //画面公共变量定义委托
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Applies the same single-registration rule as the changing event, here to the changed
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
        /// <summary>
        /// Removes every entry whose method and target match the handler, as the changing-event
        /// version does.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate existingHandler in ScreenTagChanged.GetInvocationList())
                {
                    if (existingHandler.Method == handler.Method &&
                        existingHandler.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)existingHandler;
                    }
                }
            }
        }

        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }

        #endregion Property/Method/Event 方便操作的函数或事件

        /// <summary>
        /// Disposes each screen object once and nulls its field, so a second call finds nulls and
        /// does nothing more. The window is only dropped, not closed. Because that field is static,
        /// this detaches every instance from the window.
        /// </summary>
        public void Dispose()
		{
			// Object disposal
            if (m_CardM201 != null)
            {
                m_CardM201.Dispose();
                m_CardM201 = null;
            }
            if (m_LblM201 != null)
            {
                m_LblM201.Dispose();
                m_LblM201 = null;
            }
            if (m_ValM201 != null)
            {
                m_ValM201.Dispose();
                m_ValM201 = null;
            }
            if (m_CardM201Model != null)
            {
                m_CardM201Model.Dispose();
                m_CardM201Model = null;
            }
            if (m_LblM201Model != null)
            {
                m_LblM201Model.Dispose();
                m_LblM201Model = null;
            }
            if (m_ValM201Model != null)
            {
                m_ValM201Model.Dispose();
                m_ValM201Model = null;
            }
            if (m_CardP401 != null)
            {
                m_CardP401.Dispose();
                m_CardP401 = null;
            }
            if (m_LblP401 != null)
            {
                m_LblP401.Dispose();
                m_LblP401 = null;
            }
            if (m_ValP401 != null)
            {
                m_ValP401.Dispose();
                m_ValP401 = null;
            }
            if (m_CardC101 != null)
            {
                m_CardC101.Dispose();
                m_CardC101 = null;
            }
            if (m_LblC101 != null)
            {
                m_LblC101.Dispose();
                m_LblC101 = null;
            }
            if (m_ValC101 != null)
            {
                m_ValC101.Dispose();
                m_ValC101 = null;
            }
            if (m_TrendM201Overview != null)
            {
                m_TrendM201Overview.Dispose();
                m_TrendM201Overview = null;
            }
            if (m_TrendP401Overview != null)
            {
                m_TrendP401Overview.Dispose();
                m_TrendP401Overview = null;
            }
            if (m_LblOverviewHint != null)
            {
                m_LblOverviewHint.Dispose();
                m_LblOverviewHint = null;
            }
            if (m_LblP401Title != null)
            {
                m_LblP401Title.Dispose();
                m_LblP401Title = null;
            }

			if (m_oWindow != null) m_oWindow = null;
        }

		/// <summary>
		/// Value function for the binding on the conveyor vibration tag. It reads element 0, so
		/// callers must pass the array in the order returned by the matching GetTags method, and an
		/// empty array throws IndexOutOfRangeException.
		/// </summary>
		public object Func____9a3dbd80_f36b_47e7_91fa_933f17332084(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		/// <summary>
		/// Lists the single tag this binding subscribes to. Each call builds a new array and
		/// performs a new lookup.
		/// </summary>
		public ITagProperty[] GetTags9a3dbd80_f36b_47e7_91fa_933f17332084()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SOUPCONVEYOR.Vibration;0", true)};
		}

		/// <summary>
		/// Empty because this binding reads no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTags9a3dbd80_f36b_47e7_91fa_933f17332084()
		{
			return new ITagProperty[]{};
		}

		/// <summary>
		/// Returns the value of the M201 anomaly tag, the only entry in the array built by the
		/// matching GetTags method.
		/// </summary>
		public object Func____40aabd09_407b_43e7_adb2_ca0cc3912e06(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		/// <summary>
		/// The one tag whose value the matching Func method returns.
		/// </summary>
		public ITagProperty[] GetTags40aabd09_407b_43e7_adb2_ca0cc3912e06()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("CONVEYORM201ANOMALY.IsAnomaly;0", true)};
		}

		/// <summary>
		/// No screen tags take part in this binding.
		/// </summary>
		public ITagProperty[] GetScreenTags40aabd09_407b_43e7_adb2_ca0cc3912e06()
		{
			return new ITagProperty[]{};
		}

		/// <summary>
		/// Returns the pump circulation flow value from element 0. The array must come from the
		/// matching GetTags method.
		/// </summary>
		public object Func____a1388998_2518_46fb_aa6e_f3dbb99e284f(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		/// <summary>
		/// Single-tag list for the pump flow binding, rebuilt on every call.
		/// </summary>
		public ITagProperty[] GetTagsa1388998_2518_46fb_aa6e_f3dbb99e284f()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SOUPPUMP.CirculationFlow;0", true)};
		}

		public ITagProperty[] GetScreenTagsa1388998_2518_46fb_aa6e_f3dbb99e284f()
		{
			return new ITagProperty[]{};
		}

		/// <summary>
		/// Returns the dryer dew point value from element 0, following the same one-tag pattern as
		/// the bindings above.
		/// </summary>
		public object Func____61c2317a_5903_4d8f_bda3_46817e811534(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		/// <summary>
		/// Single-tag list for the dew point binding. Its order must match what the Func method
		/// reads.
		/// </summary>
		public ITagProperty[] GetTags61c2317a_5903_4d8f_bda3_46817e811534()
		{
			return new ITagProperty[]{ViewerTagManager.GetTagProperty("SOUPDRYER.DewPoint;0", true)};
		}

		public ITagProperty[] GetScreenTags61c2317a_5903_4d8f_bda3_46817e811534()
		{
			return new ITagProperty[]{};
		}
	}
}

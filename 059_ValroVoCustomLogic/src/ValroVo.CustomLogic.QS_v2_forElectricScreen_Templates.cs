/*
 * Binds named shapes and a label from a graphics document, holds three swappable screen tags
 * (QF_Off, QF_Alarm, QF_Name), and exposes expression functions that compute display values from
 * those tags' current values. The Document setter must run first: it fills the object fields and
 * the static window that every window helper reads. Replacing a tag through its property or
 * setScreenTag raises ScreenTagChanging before the swap and ScreenTagChanged after it. Because
 * m_oWindow is static, all instances share one window: the last Document assignment wins, and
 * Dispose on any instance disposes and clears it for all of them.
 */
using Graphics;
using System;
using System.Linq;
using System.Net.Sockets;
using Kernel.Tag;
using Kernel;
using Kernel.Logic;
using Graphics.Objects.ScriptObjects;
using Kernel.AppClient;

namespace ValroVo.CustomLogic
{
    public class QS_v2_forElectricScreen_Templates: IDocumentLogic, IDisposable
    {
        IRectangle m_Rectangle4;
        IRectangle m_Rectangle9;
        ILabel m_Label1;
        IRectangle m_Rectangle1;
        IRectangle m_Rectangle6;
        IRectangle m_Rectangle8;
        /// <summary>
        /// Write-only; resolves each object by its name in the document and casts it, so an object
        /// of another type throws InvalidCastException here, while a null lookup result is simply
        /// stored as null.
        /// </summary>
        public IGDocumentWrapper Document
        {set{
            // Stored in a static field, so assigning a second document replaces the window seen by
            // every instance.
            m_oWindow = value.getWindow();
            m_Rectangle4 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle4");
            m_Rectangle9 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle9");
            m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");
            m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");
            m_Rectangle6 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle6");
            m_Rectangle8 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle8");
            } }


        //Functions & Procedures

        #region Functions & Procedures

        //Functions & Procedures of Form

        #region Functions & Procedures of Form

        static IGWindow m_oWindow;

        static IGWindow Window
        {
            get { return m_oWindow; }
        }
        static bool IsRunningWeb;

        /// <summary>
        /// Width, Height, Left, Top, Title and the window methods below all forward to the shared
        /// window and throw NullReferenceException if Document was never set or Dispose has cleared
        /// it.
        /// </summary>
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
        static string Title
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
        static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        #endregion Functions & Procedures of Form

        /// <summary>
        /// These getters return whatever the Document setter stored, which may be null if the name
        /// was not found, and are null again after Dispose.
        /// </summary>
        IRectangle Rectangle4
        {
            get { return m_Rectangle4; }
        }

        IRectangle Rectangle9
        {
            get { return m_Rectangle9; }
        }

        ILabel Label1
        {
            get { return m_Label1; }
        }

        IRectangle Rectangle1
        {
            get { return m_Rectangle1; }
        }

        IRectangle Rectangle6
        {
            get { return m_Rectangle6; }
        }

        IRectangle Rectangle8
        {
            get { return m_Rectangle8; }
        }


        #endregion Functions & Procedures

        /// <summary>
        /// Tag fields start as ScriptTagWrapper.Default rather than null, so the property setters
        /// can read _Name on the first assignment.
        /// </summary>
        ScriptTagWrapper m_QF_Off = ScriptTagWrapper.Default;
        ScriptTagWrapper m_QF_Alarm = ScriptTagWrapper.Default;
        ScriptTagWrapper m_QF_Name = ScriptTagWrapper.Default;
        /// <summary>
        /// The swap happens only when the new wrapper's _Name differs; assigning a different
        /// wrapper with the same name keeps the old one and raises no events. The value must be
        /// non-null because its _Name is read.
        /// </summary>
        ScriptTagWrapper QF_Off
        {
            get { return m_QF_Off; }
            set
            {
                if (m_QF_Off._Name != value._Name)
                {
                    // Raised before the assignment so Changing handlers still see the old tag, and
                    // Changed handlers see the new one.
                    OnScreenTagChanging("QF_Off");
                    m_QF_Off = value;
                    OnScreenTagChanged("QF_Off");
                }
            }
        }
        ScriptTagWrapper QF_Alarm
        {
            get { return m_QF_Alarm; }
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
        ScriptTagWrapper QF_Name
        {
            get { return m_QF_Name; }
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
        /// Matching is case-insensitive through ToUpper, so "qf_off" selects QF_Off; unknown names
        /// are ignored without error, and a null name throws.
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
            switch (varName.ToUpper())
            {
                case "QF_OFF":
                    QF_Off = tag;
                    return;
                case "QF_ALARM":
                    QF_Alarm = tag;
                    return;
                case "QF_NAME":
                    QF_Name = tag;
                    return;
            }
        }
        /// <summary>
        /// Case-insensitive like setScreenTag; any other name returns null, which getScreenTagValue
        /// turns into a caught exception.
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
        /// Turns a screen-tag expression into a runtime call on the bound tag. Example:
        /// "#QF_Off.Value" splits into "#QF_Off" and "Value"; removing '#' gives "QF_Off"; if that
        /// tag's _Name were "A/B/T1", the last '/' segment "T1" is kept, giving "T1.Value" before
        /// normalization.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                string[] arr = new string[] { screenTagExpr };
                // Without a dot the whole expression is the tag name and nothing is appended.
                if (screenTagExpr.Contains('.'))
                    arr = screenTagExpr.Split('.');
                // Replace removes every '#' in the first segment, not only a leading one.
                string res = getScreenTag(arr[0].Replace('#'.ToString(), "")).
                    _Name.Split('/').Last();
                if (arr.Length > 1)
                {
                    for (int i = 1; i < arr.Length; i++)
                        res += "." + arr[i];
                }
                // Any failure, such as an unknown tag name or a null expression, is swallowed by
                // the catch and yields null.
                return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(res);
            }
            catch { }
            return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Removes any delegate with the same method and target before adding, so registering the
        /// same handler twice still invokes it only once.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
                ScreenTagChanging += handler;
            else
            { //Check if this same event registered before
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }
        /// <summary>
        /// GetInvocationList returns an array, so removing entries inside the loop does not disturb
        /// the iteration. A delegate matches when it has the same method and target, even if it is
        /// a different delegate object.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                foreach (Delegate del in ScreenTagChanging.GetInvocationList())
                {
                    if ((del.Method == handler.Method) && (del.Target == handler.Target))
                        ScreenTagChanging -= (ScreenTagChangingHandler)del;
                }
            }
        }
        void OnScreenTagChanging(string screenTag)
        {
            // The event field is null when no handler is subscribed, so the check avoids a
            // NullReferenceException.
            if (ScreenTagChanging != null)
                ScreenTagChanging(screenTag);
        }

        public event ScreenTagChangedHandler ScreenTagChanged;
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
                ScreenTagChanged += handler;
            else
            { //Check if this same event registered before
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }
        /// <summary>
        /// Same matching rule as UnregisterOnScreenTagChanging, applied to the Changed event.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                foreach (Delegate del in ScreenTagChanged.GetInvocationList())
                {
                    if ((del.Method == handler.Method) && (del.Target == handler.Target))
                        ScreenTagChanged -= (ScreenTagChangedHandler)del;
                }
            }
        }
        void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)
                ScreenTagChanged(screenTag);
        }

        /// <summary>
        /// Each field is nulled after disposal, so a second Dispose call skips it. The tag wrappers
        /// and event subscriptions are left untouched.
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

            // The window is static, so disposing one instance closes the window for every other
            // instance that shares it.
            if (m_oWindow != null)
            {
                m_oWindow.Dispose();
                m_oWindow = null;
            }

        }
        #region Dynamic/Function information for dynamic execution
        #region Function information of:
        //{
        //	dyn_var=>$Output_____Return_1
        //	dyn_operand_1=>QF_Alarm
        //	dyn_operator=>=
        //	dyn_operand_2=>1
        //	dyn_true=>1
        //	dyn_compare1=>QF_Off
        //	dyn_compare2=>1
        //	dyn_compare_operator=>=
        //	dyn_false=>0
        //}
        //{
        //	dyn_var=>$Output_____Return_1
        //	dyn_operand_1=>QF_Alarm
        //	dyn_operator=>=
        //	dyn_operand_2=>1
        //	dyn_true=>1
        //	dyn_compare1=>QF_Off
        //	dyn_compare2=>1
        //	dyn_compare_operator=>=
        //	dyn_false=>0
        //}
        //{
        //	dyn_var=>$Output_____Return_1
        //	dyn_operand_1=>QF_Alarm
        //	dyn_operator=>=
        //	dyn_operand_2=>1
        //	dyn_true=>1
        //	dyn_compare1=>QF_Off
        //	dyn_compare2=>1
        //	dyn_compare_operator=>=
        //	dyn_false=>0
        //}
        public object Func____f9614b7b_b9d9_4f6e_9ed8_ddb239e05479(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Alarm takes priority. QF_Alarm=1 gives 1 whatever QF_Off is; QF_Alarm=0 with
            // QF_Off=1 gives 2; both 0 gives 0. Any other alarm value falls through to the QF_Off
            // test.
            return QF_Alarm.Value == (ScriptVar)1 ? 1 : QF_Off.Value == (ScriptVar)1 ? 2 : 0; //(dyn)$Output_____Return_1
        }
        /// <summary>
        /// Empty because this function reads no global tags, only screen tags.
        /// </summary>
        public ITagProperty[] GetTagsf9614b7b_b9d9_4f6e_9ed8_ddb239e05479()
        {
            return new ITagProperty[] {
            };
        }
        /// <summary>
        /// Lists the subscribed properties of exactly the screen tags the function above reads,
        /// QF_Off and QF_Alarm.
        /// </summary>
        public ITagProperty[] GetScreenTagsf9614b7b_b9d9_4f6e_9ed8_ddb239e05479()
        {
            return new ITagProperty[] {
				QF_Off.GetSubscribedProperty(),
				QF_Alarm.GetSubscribedProperty(),
            };
        }
        #endregion Function information of:

        #region Function information of:
        //{
        //	dyn_var=>$Output_____Return_1
        //	dyn_operand_1=>QF_Alarm
        //	dyn_operator=>=
        //	dyn_operand_2=>0
        //	dyn_logical_operator=>&
        //	dyn_operand_1_2=>QF_Off
        //	dyn_operator_2=>=
        //	dyn_operand_2_2=>0
        //}
        public object Func____005870f7_0cb2_4822_a62c_457a44592dbc(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The non-short-circuit & evaluates both comparisons; the result is a bool that is
            // true only when both values are 0. For example, alarm 0 and off 1 gives false.
            return (QF_Alarm.Value == (ScriptVar)0 & QF_Off.Value == (ScriptVar)0); //(dyn)$Output_____Return_1
        }
        public ITagProperty[] GetTags005870f7_0cb2_4822_a62c_457a44592dbc()
        {
            return new ITagProperty[] {
            };
        }
        public ITagProperty[] GetScreenTags005870f7_0cb2_4822_a62c_457a44592dbc()
        {
            return new ITagProperty[] {
				QF_Off.GetSubscribedProperty(),
				QF_Alarm.GetSubscribedProperty(),
            };
        }
        #endregion Function information of:

        #region Function information of:
        //{
        //	dyn_var=>$Output_____Return_1
        //	dyn_operand_1=>QF_Name
        //}
        public object Func____ab2ae053_4be2_481c_87bc_e89e292a2dc8(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Returns the tag's raw value unchanged, with no comparison or conversion.
            return QF_Name.Value; //(dyn)$Output_____Return_1
        }
        public ITagProperty[] GetTagsab2ae053_4be2_481c_87bc_e89e292a2dc8()
        {
            return new ITagProperty[] {
            };
        }
        /// <summary>
        /// Only QF_Name is listed, matching the single tag that the name function reads.
        /// </summary>
        public ITagProperty[] GetScreenTagsab2ae053_4be2_481c_87bc_e89e292a2dc8()
        {
            return new ITagProperty[] {
				QF_Name.GetSubscribedProperty(),
            };
        }
        #endregion Function information of:

        #region Function information of:
        //{
        //	dyn_var=>$Output_____Return_1
        //	dyn_operand_1=>QF_Alarm
        //	dyn_operator=>=
        //	dyn_operand_2=>1
        //	dyn_logical_operator=>|
        //	dyn_operand_1_2=>QF_Off
        //	dyn_operator_2=>=
        //	dyn_operand_2_2=>1
        //}
        public object Func____a90da136_aea8_4c26_b129_8034c4b72820(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The non-short-circuit | evaluates both comparisons; the result is true if either
            // value equals 1. For example, alarm 0 and off 1 gives true.
            return QF_Alarm.Value == (ScriptVar)1 | QF_Off.Value == (ScriptVar)1; //(dyn)$Output_____Return_1
        }
        public ITagProperty[] GetTagsa90da136_aea8_4c26_b129_8034c4b72820()
        {
            return new ITagProperty[] {
            };
        }
        public ITagProperty[] GetScreenTagsa90da136_aea8_4c26_b129_8034c4b72820()
        {
            return new ITagProperty[] {
				QF_Off.GetSubscribedProperty(),
				QF_Alarm.GetSubscribedProperty(),
            };
        }
        #endregion Function information of:

        #endregion Dynamic/Function information for dynamic execution

        #region Script Properties

        #endregion Script Properties

        #region Device logic script

        /// <summary>
        /// Each device logic handler ignores its sender and passes its own name as a string to
        /// RunServiceClient, so the string must match the name the service side expects.
        /// </summary>
        public void ConditionImitator(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("ConditionImitator");
        }

        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }

        public void TotalAlarmScript(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("TotalAlarmScript");
        }
        #endregion Device logic script
    }
}

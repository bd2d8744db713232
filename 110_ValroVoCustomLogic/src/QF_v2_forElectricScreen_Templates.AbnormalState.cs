/*
 * Backs one bound expression: the static tag list is empty, the screen-tag list holds the off and
 * alarm subscriptions, and the expression is true when the alarm tag or the off tag reads 1.
 */
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using Kernel.AppClient;
using Graphics;


namespace ValroVo.CustomLogic
{
    public partial class QF_v2_forElectricScreen_Templates : IDocumentLogic
    {
        public ITagProperty[] GetTags02f1b51d_ebf3_4575_898f_c82d21bbb58c()
        {
            return new ITagProperty[] { };
        }


        public ITagProperty[] GetScreenTags02f1b51d_ebf3_4575_898f_c82d21bbb58c()
        {
            return new ITagProperty[] { 
            QF_Off.GetSubscribedProperty(),
            QF_Alarm.GetSubscribedProperty()
        };
        }

        public object Func____a67f77d7_ddf9_4a85_9a10_867280e3f6bc(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return QF_Alarm.Value == (ScriptVar)1 | QF_Off.Value == (ScriptVar)1;
        }
    }
}

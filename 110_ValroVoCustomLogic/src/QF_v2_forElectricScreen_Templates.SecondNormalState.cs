/*
 * Backs one bound expression that is true only when both alarm and off read 0, beside an empty
 * static tag list and a screen-tag list of the off and alarm subscriptions.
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
        public ITagProperty[] GetTagsb1b984ad_2396_4d95_9708_7f08e69de54e()
        {
            return new ITagProperty[] { };
        }


        public ITagProperty[] GetScreenTagsb1b984ad_2396_4d95_9708_7f08e69de54e()
        {
            return new ITagProperty[] { 
            QF_Off.GetSubscribedProperty(),
            QF_Alarm.GetSubscribedProperty()
        };
        }

        public object Func____02f1b51d_ebf3_4575_898f_c82d21bbb58c(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Off 1 with alarm 0 makes this false.
            return QF_Alarm.Value == (ScriptVar)0 & QF_Off.Value == (ScriptVar)0;
        }
    }
}

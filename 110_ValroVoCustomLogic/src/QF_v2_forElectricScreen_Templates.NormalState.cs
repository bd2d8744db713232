/*
 * Backs one bound expression that is true only while alarm and off both read 0; the static tag
 * list is empty and the screen tags are the off and alarm subscriptions.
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
        public ITagProperty[] GetTagsf9614b7b_b9d9_4f6e_9ed8_ddb239e05479()
        {
            return new ITagProperty[] { };
        }


        public ITagProperty[] GetScreenTagsf9614b7b_b9d9_4f6e_9ed8_ddb239e05479()
        {
            return new ITagProperty[] { 
            QF_Off.GetSubscribedProperty(),
            QF_Alarm.GetSubscribedProperty()
        };
        }

        public object Func____b1b984ad_2396_4d95_9708_7f08e69de54e(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Alarm 2 with off 0 gives false, even though neither tag reads 1.
            return QF_Alarm.Value == (ScriptVar)0 & QF_Off.Value == (ScriptVar)0;
        }
    }
}

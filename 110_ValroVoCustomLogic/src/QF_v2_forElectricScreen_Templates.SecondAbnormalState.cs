/*
 * Backs one bound expression that is true when the alarm or off tag reads 1, while its screen-tag
 * list holds only the name wrapper's subscription and its static tag list is empty.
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
        public ITagProperty[] GetTagsab2ae053_4be2_481c_87bc_e89e292a2dc8()
        {
            return new ITagProperty[] { };
        }


        public ITagProperty[] GetScreenTagsab2ae053_4be2_481c_87bc_e89e292a2dc8()
        {
            return new ITagProperty[] { 
            QF_Name.GetSubscribedProperty()
        };
        }

        public object Func____a90da136_aea8_4c26_b129_8034c4b72820(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return QF_Alarm.Value == (ScriptVar)1 | QF_Off.Value == (ScriptVar)1;
        }
    }
}

/*
 * Backs one bound expression that returns the name wrapper's current value as is, alongside an
 * empty static tag list and a screen-tag list made of the off and alarm subscriptions.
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
        public ITagProperty[] GetTagsa67f77d7_ddf9_4a85_9a10_867280e3f6bc()
        {
            return new ITagProperty[] { };
        }


        public ITagProperty[] GetScreenTagsa67f77d7_ddf9_4a85_9a10_867280e3f6bc()
        {
            return new ITagProperty[] { 
            QF_Off.GetSubscribedProperty(),
            QF_Alarm.GetSubscribedProperty()
        };
        }

        public object Func____ab2ae053_4be2_481c_87bc_e89e292a2dc8(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return QF_Name.Value;
        }
    }
}

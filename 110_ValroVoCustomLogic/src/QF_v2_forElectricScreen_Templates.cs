/*
 * Maps the tags to a state code: 1 if alarm reads 1, else 2 if off reads 1, else 0, so alarm wins
 * when both read 1.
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
        public object Func____f9614b7b_b9d9_4f6e_9ed8_ddb239e05479(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return QF_Alarm.Value == (ScriptVar)1 ? 1 : QF_Off.Value == (ScriptVar)1 ? 2 : 0;
        }
    }
}

/*
 * Forwards the ConditionImitator, Startup and TotalAlarmScript events to
 * RunServiceClientHelper.RunServiceClient, passing each handler's name as a string and ignoring
 * the sender; it also supplies an empty static tag list and the off and alarm screen-tag
 * subscriptions.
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
        public ITagProperty[] GetTagsa90da136_aea8_4c26_b129_8034c4b72820()
        {
            return new ITagProperty[] { };
        }


        public ITagProperty[] GetScreenTagsa90da136_aea8_4c26_b129_8034c4b72820()
        {
            return new ITagProperty[] { 
            QF_Off.GetSubscribedProperty(),
            QF_Alarm.GetSubscribedProperty()
        };
        }

        /// <summary>
        /// The names are string literals, so renaming a handler does not change what is sent.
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
    }
}

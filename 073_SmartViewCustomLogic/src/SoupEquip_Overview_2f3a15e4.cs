/*
 * Button handlers that each start a service through RunServiceClientHelper. Each handler passes
 * its own name as the service name, which covers the conveyor, dryer, process, pump and recover
 * simulations and startup. The sender argument is never used.
 */
using System.Runtime.CompilerServices;
using Kernel;
using Kernel.Tag;
using Graphics;

using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.AppClient;
namespace SmartView.CustomLogic
{
    public partial class SoupEquip_Overview
    {
        /// <summary>
        /// Only the string literal selects the service, so renaming a handler does not change which
        /// service it starts.
        /// </summary>
        public void SoupSim_Conveyor(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Conveyor");
        }
        public void SoupSim_Dryer(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Dryer");
        }
        public void SoupSim_Process(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Process");
        }
        public void SoupSim_Pump(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Pump");
        }
        public void SoupSim_Recover(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("SoupSim_Recover");
        }
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
	}
}

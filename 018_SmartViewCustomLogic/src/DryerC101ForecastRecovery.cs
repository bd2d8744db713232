/*
 * Reads the first property of the DryerC101Advisory tag. When that property is true, the hook
 * resets it to false and sends a DRYER recovery event. The second method returns that same
 * property so the host can watch it.
 */
using System;

using PHIFunctionLibrary.Libs;
using Kernel.Logic;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    public class DryerC101ForecastRecovery
    {
        public void DryerC101ForecastRecovery_DryerC101AdvisoryRecovery(object facts, ILogicalUnit sender)
        {
            // The cast needs ValueScript to hold a bool, or it throws.
            if ((bool)TagManager.GetFolder("Tags").Get("DryerC101Advisory", 10, 55).GetProperty(0).ValueScript == true)
            {
                // Once the flag is cleared, a later run finds it false and sends nothing more
                // until the flag is set again.
                TagManager.GetFolder("Tags").Get("DryerC101Advisory", 10, 55).GetProperty(0).ValueScript = false;

                SVEvent.Send("DRYER", "C-101 compressed-air dryer dew point returned to its normal operating range.");
            }
        }

        public ITagProperty[] GetTagsDryerC101ForecastRecovery_DryerC101AdvisoryRecovery()
        {
            ITagProperty[] returnVal = new ITagProperty[1];

            // If the lookup throws, the exception is swallowed and the returned array holds one
            // null entry.
            try
            {
                returnVal[0] = TagManager.GetFolder("Tags").Get("DryerC101Advisory", 10, 55).GetProperty(0);
            }
            catch (Exception)
            {
            }

            return returnVal;
        }
    }
}

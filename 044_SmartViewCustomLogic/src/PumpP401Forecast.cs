/*
 * Raises a one-time pump advisory: the handler reads a boolean tag property and, only while it is
 * false, sets it true and sends a "PUMP" operator event; the second method returns that property
 * as the rule's watched tag.
 */
using System;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
{
    public class PumpP401Forecast
    {
        public void PumpP401Forecast_P401_FlowForecastAdvisory(object facts, Kernel.Logic.ILogicalUnit sender)
        {
            // Nothing here clears the flag, so later calls send no further event.
            if (!(bool)((ITag)TagManager.GetFolder("Tags").Get("PumpP401Advisory", 8, 61)).GetProperty(0).ValueScript)
            {
                ((ITag)TagManager.GetFolder("Tags").Get("PumpP401Advisory", 8, 61)).GetProperty(0).ValueScript = true;
                SVEvent.Send("PUMP", "P-401 circulation flow is dropping and is projected to reach the 90 L/min maintenance threshold within the next 60 seconds. Check the pump strainer for a possible restriction.");
            }
        }

        public ITagProperty[] GetTagsPumpP401Forecast_P401_FlowForecastAdvisory()
        {
            ITagProperty[] retVal = new ITagProperty[1];
            try
            {
                // If the lookup throws, element 0 stays null and the array is still returned.
                retVal[0] = ((ITag)TagManager.GetFolder("Tags").Get("PumpP401Advisory", 8, 61)).GetProperty(0);
            }
            catch (Exception)
            {
                return retVal;
            }
            return retVal;
        }
    }
}

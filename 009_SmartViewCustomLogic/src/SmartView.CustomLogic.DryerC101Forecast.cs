/*
 * Latches a one-time dryer advisory. The handler reads the DryerC101Advisory calc tag and, only
 * while it is false, sets it true and sends one "DRYER" event, so later calls send nothing. The
 * companion method returns that same tag's value property for the handler to watch.
 */
using System;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Advisory logic for the C-101 compressed-air dryer.
    ///
    /// While the DryerC101Advisory tag is not set, the logic sets it and publishes one
    /// advisory event for the dryer.
    /// </summary>
    public class DryerC101Forecast
    {
        public void DryerC101Forecast_DryerC101Advisory(object facts, Kernel.Logic.ILogicalUnit sender)
        {
            // The cast expects ValueScript to hold a boxed bool and throws otherwise.
            bool active = (bool)Kernel.Tag.TagManager.GetFolder("Tags")
                .Get("DryerC101Advisory", PHIDomainTypes.TagType.INTERNAL, PHIDomainTypes.TagGroupType.CALC).GetProperty(PHIDomainTypes.TagPropertyTypes.VALUE).ValueScript;
            if (!active) {
                // The tag is set before the event is sent, so a failing Send still leaves the
                // latch on.
                Kernel.Tag.TagManager.GetFolder("Tags")
                    .Get("DryerC101Advisory", PHIDomainTypes.TagType.INTERNAL, PHIDomainTypes.TagGroupType.CALC).GetProperty(PHIDomainTypes.TagPropertyTypes.VALUE).ValueScript = true;
                PHIFunctionLibrary.Libs.SVEvent.Send("DRYER",
                    "C-101 compressed-air dryer dew point is forecast to reach the -20 °C maintenance reference within the forecast horizon while the dryer is loaded. Inspect the dryer and air-treatment train.");
            }
        }
        // Tags the entry condition reads, so a change re-fires the logic.
        public Kernel.Tag.ITagProperty[] GetTagsDryerC101Forecast_DryerC101Advisory()
        {
            Kernel.Tag.ITagProperty[] p = new Kernel.Tag.ITagProperty[1];
            // If the lookup throws, the exception is swallowed and the one-slot array comes back
            // with a null entry.
            try
            {
                p[0] = Kernel.Tag.TagManager.GetFolder("Tags").Get(
                    "DryerC101Advisory", PHIDomainTypes.TagType.INTERNAL,
                    PHIDomainTypes.TagGroupType.CALC).GetProperty(PHIDomainTypes.TagPropertyTypes.VALUE);
            }
            catch (Exception) { }
            return p;
        }
    }
}

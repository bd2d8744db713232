/*
 * Both methods use property 0 of the ConveyorM201Advisory tag in the Tags folder. The action
 * method latches it to true and sends the event on the change from false to true. The companion
 * method returns that same property to the caller.
 */
using System;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
{
    public class M201AnomalyAdvisory
    {
        public void M201AnomalyAdvisory_ConveyorM201Advisory(object facts, ILogicalUnit sender)
        {
            // Setting the tag below keeps the event to one send, since this method never sets it
            // back to false. The cast throws if the value is not a bool.
            if ((bool)TagManager.GetFolder("Tags").Get("ConveyorM201Advisory").GetProperty(0).ValueScript == false)
            {
                TagManager.GetFolder("Tags").Get("ConveyorM201Advisory").GetProperty(0).ValueScript = true;
                SVEvent.Send("MOTOR", "M-201 unusual vibration and rising bearing temperature during steady operation. Inspect the bearing and check alignment at the next service window.");
            }
        }

        public ITagProperty[] GetTagsM201AnomalyAdvisory_ConveyorM201Advisory()
        {
            // The array always has one slot. If the lookup throws, that slot stays null and is
            // still returned.
            var tagList = new ITagProperty[1];
            try
            {
                tagList[0] = TagManager.GetFolder("Tags").Get("ConveyorM201Advisory").GetProperty(0);
            }
            catch (Exception)
            {
                // Tag absent or wrong type — leave the slot empty for this cycle.
            }
            return tagList;
        }
    }
}

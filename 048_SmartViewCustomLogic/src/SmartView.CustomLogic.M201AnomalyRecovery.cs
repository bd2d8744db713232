/*
 * Checks the first property of the ConveyorM201Advisory tag, and when it is true clears it and
 * sends one MOTOR event; the companion method returns that same property as the watched tag.
 */
using System;
using Kernel;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;


namespace SmartView.CustomLogic
{
    public class M201AnomalyRecovery
    {
        public void M201AnomalyRecovery_ConveyorM201AdvisoryRecovery(Object facts, ILogicalUnit sender)
        {
            if((bool)((ITag)TagManager.GetFolder("Tags").Get("ConveyorM201Advisory", 14, 59)).GetProperty(0).ValueScript == true)
            {
                ((ITag)TagManager.GetFolder("Tags").Get("ConveyorM201Advisory", 14, 59)).GetProperty(0).ValueScript = false;
                SVEvent.Send("MOTOR", "M-201 conveyor drive vibration and bearing temperature returned to their normal operating ranges.");
            }
        }

        public ITagProperty[] GetTagsM201AnomalyRecovery_ConveyorM201AdvisoryRecovery()
        {
            ITagProperty[] tags = new ITagProperty[1];
            try{
                // If the lookup fails, the exception is swallowed and tags[0] stays null.
                tags[0] = ((ITag)TagManager.GetFolder("Tags").Get("ConveyorM201Advisory", 14, 59)).GetProperty(0);
            }
            catch(Exception){}
            return tags;
        }
    }
}

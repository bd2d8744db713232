/*
 * Writes reset values to four tag properties looked up through TagManager, copying one of them
 * from a nested tag, and then sends an event. The companion method returns the same five
 * properties in a fixed array order and looks each tag up again on every call.
 */
using System;
using System.Xml.XPath;
using Kernel.Tag;
using Kernel.Logic;
using PHIFunctionLibrary.Libs;


namespace SmartView.CustomLogic
{
	public class PumpP401ForecastRecovery
	{
		
		public void PumpP401ForecastRecovery_P401_FlowForecastAdvisoryRecovery(object facts, ILogicalUnit sender)
		{
			TagManager.GetFolder("Tags").Get("PumpP401Advisory",8,61).GetProperty(0).ValueScript = (ScriptVar)false;
			
			// The streak is written as the integer 0, not false, because this tag holds a count.
			TagManager.GetFolder("Tags").Get("P401ForecastStreak",19,61).GetProperty(0).ValueScript = (ScriptVar)0;
			
			TagManager.GetFolder("Tags").Get("P401DPRising",21,61).GetProperty(0).ValueScript = (ScriptVar)false;
			
			// The baseline takes whatever StrainerDP holds at the moment this runs.
			TagManager.GetFolder("Tags").Get("P401PreviousStrainerDP",20,61).GetProperty(0).ValueScript = TagManager.GetFolder("Tags").Get("SoupPump",2,61).Get("StrainerDP",3,1).GetProperty(0).ValueScript;
			
			SVEvent.Send("PUMP", "P-401 circulation flow returned to its normal operating range.");
		} // PumpP401ForecastRecovery_P401_FlowForecastAdvisoryRecovery
		
		public ITagProperty[] GetTagsPumpP401ForecastRecovery_P401_FlowForecastAdvisoryRecovery()
		{
			// Slots start null, and a throwing lookup is swallowed. A failure at index 2 leaves
			// indices 2 to 4 null.
			ITagProperty[] tags = new ITagProperty[] { null, null, null, null, null };
			
			try
			{
				tags[0] = TagManager.GetFolder("Tags").Get("PumpP401Advisory",8,61).GetProperty(0);
				
				tags[1] = TagManager.GetFolder("Tags").Get("P401ForecastStreak",19,61).GetProperty(0);
				
				tags[2] = TagManager.GetFolder("Tags").Get("P401DPRising",21,61).GetProperty(0);
				
				tags[3] = TagManager.GetFolder("Tags").Get("P401PreviousStrainerDP",20,61).GetProperty(0);
				
				tags[4] = TagManager.GetFolder("Tags").Get("SoupPump",2,61).Get("StrainerDP",3,1).GetProperty(0);
			}
			catch (Exception) { }
			
			return tags;
		} // GetTagsPumpP401ForecastRecovery_P401_FlowForecastAdvisoryRecovery
	} // PumpP401ForecastRecovery
} // SmartView.CustomLogic

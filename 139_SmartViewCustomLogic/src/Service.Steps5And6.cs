/*
 * Runs two stages of a tank sequence that share the processControl tags. The step 5 routine counts
 * down the tank 1 mixer and ramps its temperature toward a setpoint, then writes 6 into start and
 * step. The step 6 routine doses tank 1's level, fills tank 2 in steps of 10, and writes 7 once
 * tank 1's dosed level reaches 0. Each routine has a Condition method that holds only when the
 * Start tag carries that step's number and Pause is 0, so writing the next number makes the next
 * Condition hold. GetTags methods return the properties each routine or Condition touches, in a
 * fixed order. All tag access goes through three helpers that resolve tags by name and position
 * under the Tags folder.
 */
using System;
using System.Runtime.CompilerServices;

using Kernel.Tag;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
		public partial class Service
		{
			
			/// <summary>
			/// Indexes the tank vector by tank number, then looks the tag up by name and position.
			/// The folder is walked again on every call, so nothing is cached.
			/// </summary>
			private static Kernel.Tag.ITag TankTag (int tank, string name, int position)
			{
				Kernel.Tag.Vector1Dim tanks = (Kernel.Tag.Vector1Dim)Kernel.Tag.TagManager.GetFolder("Tags").Get("tank", 11, 458);
				return (Kernel.Tag.ITag)((Kernel.Tag.TagManager)tanks[tank]).Get(name, position, 4);
			}

			/// <summary>
			/// Returns the ValueProperty of a tank tag; most reads and writes below go through this
			/// helper.
			/// </summary>
			private static Kernel.Tag.ITagProperty TankProperty (int tank, string name, int position)
			{
				return TankTag(tank, name, position).GetProperty(ValueProperty);
			}

			private static Kernel.Tag.ITagProperty ProcessControlProperty (string name, int position)
			{
				// The processControl tags sit in one group under the Tags folder rather than per
				// tank.
				Kernel.Tag.TagManager processControl = (Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("processControl", 9, 458);
				return ((Kernel.Tag.ITag)processControl.Get(name, position, 4)).GetProperty(ValueProperty);
			}

			public void Services_Step5_ProcessMixingTank2 (Kernel.Logic.ILogicalUnit sender)
     		{
// While the mixer runs, each call uses one tick of mixerTimer, and the call that finds it at 0
// switches the mixer off. A timer of 3 turns the mixer off on the fourth call.
if (TankProperty(1, "mixerCheck", 2).ValueScript == (ScriptVar)true) {
		if (TankProperty(1, "mixerTimer", 3).ValueScript == (ScriptVar)0) {
			TankProperty(1, "mixerCheck", 2).ValueScript = (ScriptVar)false;
		} else {
			TankProperty(1, "mixerTimer", 3).ValueScript = TankProperty(1, "mixerTimer", 3).ValueScript - (ScriptVar)1;
		}
}
if (TankProperty(1, "heatCheck", 4).ValueScript == (ScriptVar)true) {
		// With heating on, temperature climbs by 1 per call until it meets heatTemperature: from
		// 18 toward 20 it reads 19, then 20. A temperature at or above the setpoint is set equal
		// to it.
		if (TankProperty(1, "temperature", 7).ValueScript < TankProperty(1, "heatTemperature", 5).ValueScript) {
			TankProperty(1, "temperature", 7).ValueScript = TankProperty(1, "temperature", 7).ValueScript + (ScriptVar)1;
		} else {
			TankProperty(1, "temperature", 7).ValueScript = TankProperty(1, "heatTemperature", 5).ValueScript;
		}
} else {
		// With heating off, the setpoint follows the measured temperature, so the equality test
		// below passes.
		TankProperty(1, "heatTemperature", 5).ValueScript = TankProperty(1, "temperature", 7).ValueScript;
}
// Step 5 ends only when the mixer is off and the temperature matches the setpoint. Writing 6 to
// start makes the step 6 Condition hold, and the new step name is built from tank 2's name.
if (TankProperty(1, "mixerCheck", 2).ValueScript == (ScriptVar)false & TankProperty(1, "temperature", 7).ValueScript == TankProperty(1, "heatTemperature", 5).ValueScript) {
		ProcessControlProperty("start", 0).ValueScript = (ScriptVar)6;
		ProcessControlProperty("step", 3).ValueScript = (ScriptVar)6;
		ProcessControlProperty("nameStep", 4).ValueScript = TankProperty(2, "name_", 0).ValueScript + (ScriptVar)" Load";
}
     		}

        	public Kernel.Tag.ITagProperty[] GetTagsServices_Step5_ProcessMixingTank2 ()
     		{
     			// Lists the nine properties the step 5 routine reads or writes. If a lookup
     			// throws, that slot and every later one stay null.
     			ITagProperty[] tempTags = new ITagProperty[9];
     			try{
tempTags[0] = TankProperty(1, "mixerCheck", 2);
tempTags[1] = TankProperty(1, "mixerTimer", 3);
tempTags[2] = TankProperty(1, "heatCheck", 4);
tempTags[3] = TankProperty(1, "temperature", 7);
tempTags[4] = TankProperty(1, "heatTemperature", 5);
tempTags[5] = ProcessControlProperty("start", 0);
tempTags[6] = ProcessControlProperty("step", 3);
tempTags[7] = ProcessControlProperty("nameStep", 4);
tempTags[8] = TankProperty(2, "name_", 0);
     			}
     			catch(Exception ex){ } 
     			return tempTags;
     		}

     		public Kernel.Tag.ITagProperty[] GetScreenTagsServices_Step5_ProcessMixingTank2 ()
     		{
     			// Neither step uses screen tags, so this list is empty.
     			ITagProperty[] tempTags = new ITagProperty[0];
     			
     			return tempTags;
     		}

     		//********This method should contain all the code for evaluating if a Linkable Device should be enabled *****
     		public object Services_Step5_ProcessMixingTank2_Enable (Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
     		{     			
     			// Step 5 is always enabled, so its Enable tag list below is empty.
     			return true;
     		}

     		public Kernel.Tag.ITagProperty[] GetTagsServices_Step5_ProcessMixingTank2_Enable ()
     		{ 
				ITagProperty[] tempTags = new ITagProperty[0];
				return tempTags; 
			}
			
      		public object Services_Step5_ProcessMixingTank2_Condition (Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
     		{     			
     			// Index 0 is the Start property, in the order set by the matching GetTags method
     			// below. The method returns true only when Start holds 5 and Pause is 0, and Pause
     			// is read fresh here rather than from the array.
     			return Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)5  &  ProcessControlProperty("Pause", 5).ValueScript == (ScriptVar)0;
     		}

     		public Kernel.Tag.ITagProperty[] GetTagsServices_Step5_ProcessMixingTank2_Condition ()
     		{ 
				// Condition reads index 0 as Start, so this order must be kept.
				ITagProperty[] tempTags = new ITagProperty[2];
				tempTags[0] = ProcessControlProperty("Start", 0);
				tempTags[1] = ProcessControlProperty("Pause", 5);
				return tempTags; 
			}
  
			public void Services_Step6_ProcessLoadTank3 (Kernel.Logic.ILogicalUnit sender)
     		{
// The counter starts at 0 on every call, so after the addition below it equals tank 1's dosed
// level.
double dosingcounter7_130 = 0;
// The valve state is set from the level before dosing: it is open while any level remains.
if (TankProperty(1, "level", 1).ValueScript > (ScriptVar)0) {
		TankProperty(1, "valve", 6).ValueScript = (ScriptVar)true;
} else {
		TankProperty(1, "valve", 6).ValueScript = (ScriptVar)false;
}
// The low and high limits of tank 1's level tag are passed to the dosing calculation and listed in the
// tag set below.
TankProperty(1, "level", 1).ValueScript = (ScriptVar)CustomProcessLibrary.TankLineDosageLevel((double)TankProperty(1, "level", 1).ValueScript, (double)TankTag(1, "level", 1).GetProperty(LowLimitProperty).ValueScript, (double)TankTag(1, "level", 1).GetProperty(HighLimitProperty).ValueScript);
dosingcounter7_130 = (double)((ScriptVar)dosingcounter7_130 + TankProperty(1, "level", 1).ValueScript);
// An empty tank 1 ends step 6. Tank 2 is set full at level 100 and temperature 30, start and step
// become 7, the step name uses tank 3's name, and tank 1's weight is copied to tank 2.
if (dosingcounter7_130 == 0) {
		TankProperty(1, "valve", 6).ValueScript = (ScriptVar)false;
		TankProperty(2, "level", 1).ValueScript = (ScriptVar)100;
		TankProperty(2, "temperature", 7).ValueScript = (ScriptVar)30;
		ProcessControlProperty("start", 0).ValueScript = (ScriptVar)7;
		ProcessControlProperty("step", 3).ValueScript = (ScriptVar)7;
		ProcessControlProperty("nameStep", 4).ValueScript = TankProperty(3, "name_", 0).ValueScript + (ScriptVar)" Load";
		TankProperty(2, "weight", 8).ValueScript = TankProperty(1, "weight", 8).ValueScript;
} else {
		// While tank 1 still doses, tank 2 rises by 10 per call at temperature 20. From 95 it
		// reads 105 on one call, then is capped to 100 at temperature 30 on the next.
		if (TankProperty(2, "level", 1).ValueScript < (ScriptVar)100) {
TankProperty(2, "level", 1).ValueScript = TankProperty(2, "level", 1).ValueScript + (ScriptVar)10;
		TankProperty(2, "temperature", 7).ValueScript = (ScriptVar)20;
} else {
		TankProperty(2, "level", 1).ValueScript = (ScriptVar)100;
		TankProperty(2, "temperature", 7).ValueScript = (ScriptVar)30;
}
}
     		}

        	public Kernel.Tag.ITagProperty[] GetTagsServices_Step6_ProcessLoadTank3 ()
     		{
     			// Lists the twelve properties step 6 touches, including the two limit properties
     			// of tank 1's level.
     			ITagProperty[] tempTags = new ITagProperty[12];
     			try{
tempTags[0] = TankProperty(1, "level", 1);
tempTags[1] = TankProperty(1, "valve", 6);
tempTags[2] = TankTag(1, "level", 1).GetProperty(LowLimitProperty);
tempTags[3] = TankTag(1, "level", 1).GetProperty(HighLimitProperty);
tempTags[4] = TankProperty(2, "level", 1);
tempTags[5] = TankProperty(2, "temperature", 7);
tempTags[6] = ProcessControlProperty("start", 0);
tempTags[7] = ProcessControlProperty("step", 3);
tempTags[8] = ProcessControlProperty("nameStep", 4);
tempTags[9] = TankProperty(3, "name_", 0);
tempTags[10] = TankProperty(2, "weight", 8);
tempTags[11] = TankProperty(1, "weight", 8);
     			}
     			catch(Exception ex){ } 
     			return tempTags;
     		}

     		public Kernel.Tag.ITagProperty[] GetScreenTagsServices_Step6_ProcessLoadTank3 ()
     		{
     			ITagProperty[] tempTags = new ITagProperty[0];
     			
     			return tempTags;
     		}

     		//********This method should contain all the code for evaluating if a Linkable Device should be enabled *****
     		public object Services_Step6_ProcessLoadTank3_Enable (Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
     		{     			
     			return true;
     		}

     		public Kernel.Tag.ITagProperty[] GetTagsServices_Step6_ProcessLoadTank3_Enable ()
     		{ 
				ITagProperty[] tempTags = new ITagProperty[0];
				return tempTags; 
			}
			
      		public object Services_Step6_ProcessLoadTank3_Condition (Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
     		{     			
     			// Same test as step 5, but Start must hold 6, the value step 5 writes when it
     			// finishes.
     			return Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)6  &  ProcessControlProperty("Pause", 5).ValueScript == (ScriptVar)0;
     		}

     		public Kernel.Tag.ITagProperty[] GetTagsServices_Step6_ProcessLoadTank3_Condition ()
     		{ 
				ITagProperty[] tempTags = new ITagProperty[2];
				// Condition reads index 0 as Start, so this order must be kept.
				tempTags[0] = ProcessControlProperty("Start", 0);
				tempTags[1] = ProcessControlProperty("Pause", 5);
				return tempTags; 
			}
  
		
		}

}

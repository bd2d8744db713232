/*
 * Drives a tick-based simulation of a soup line and derives evidence counters from the simulated
 * values, keeping all state in tags under the "Tags" folder. Each logical unit is a set of
 * methods: an _Enable and a _Condition that return a gate value, a body that takes an
 * ILogicalUnit, a GetTags method listing the tag properties the body touches, and an empty
 * GetScreenTags. SoupSim_Process advances SoupSim.Tick through 0..119, and the conveyor, dryer and
 * pump bodies fold that tick into a phase from 0 to 6 that adds a small ripple to their outputs.
 * Scenario counters such as MotorTicks, PumpTicks, DryerTicks and DeviationTicks push outputs out
 * of their ripple bands, and the two evidence units read those outputs back into streak tags. A
 * negative Tick turns the tick-gated units off and SoupSim_Recover on; Recover restores baselines
 * and sets Tick to 0.
 */
using System;
using System.Timers;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
namespace SmartView.CustomLogic{
	/// <summary>
	/// Has no fields, so state carries between calls only through tag writes such as
	/// P401PreviousStrainerDP, M201BearingBaseline and the streak counters.
	/// </summary>
	public partial class Service{
		/// <summary>
		/// Counts consecutive passes on which four conditions hold together, capped at 2, and
		/// resets to 0 as soon as any one fails. The forecast read is element 59 of
		/// the PumpP401Forecast vector, and it is compared with flow and FlowRef.
		/// P401PreviousStrainerDP is overwritten with the current DP only at the end, after the
		/// comparison, so each pass compares against the value the previous pass saw.
		/// </summary>
		public void SoupSim_PumpForecastEvidence(ILogicalUnit sender){
			float forecast = (float)((Kernel.Tag.ITag)((Vector1Dim)TagManager.GetFolder("Tags").Get("PumpP401Forecast", 7, 61))[59].Get("Forecast", 0, 1)).GetProperty(0).ValueScript;
			float flow = (float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("CirculationFlow", 0, 1)).GetProperty(0).ValueScript;
			float reference = (float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("FlowRef", 1, 1)).GetProperty(0).ValueScript;
			float differential = (float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("StrainerDP", 3, 1)).GetProperty(0).ValueScript;
			float previous = (float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401PreviousStrainerDP", 20, 61)).GetProperty(0).ValueScript;
			// gap needs a positive forecast that is at or below FlowRef and strictly below
			// measured flow. For example, forecast 99, flow 100.5 and FlowRef 100 give true, while
			// a forecast of 0 gives false whatever the flow is.
			bool gap = forecast>0.0f&&flow>0.0f&&forecast<=reference&&forecast<flow;
			// excess uses the same FlowRef, so with flow 100.5 and FlowRef 100, gap and excess
			// both hold at once.
			bool excess = flow>reference;
			// The 1440 to 1460 band brackets the fixed 1450 that SoupSim_Pump and SoupSim_Recover
			// write, so it holds for every value this class writes.
			bool speed = ((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript>=1440.0f&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript<=1460.0f;
			// The previous>0 guard stops the first pass, or any pass where the stored value is 0,
			// from counting as a rise. SoupSim_Pump adds 0.002 per tick while PumpTicks is
			// positive, which clears the 0.001 step: 0.340 then 0.342 gives true, while a DP held
			// at the 0.9 cap or falling gives false. The result goes to P401DPRising before the
			// streak decision, whatever it is.
			bool rise = previous>0.0f&&differential>=previous+0.001f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401DPRising", 21, 61)).GetProperty(0).ValueScript=rise;
			// When all four hold, the streak climbs 0, 1, 2 and then stays at 2. A single failing
			// condition sends it straight back to 0.
			if(gap&&excess&&speed&&rise){
				if(((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401ForecastStreak", 19, 61)).GetProperty(0).ValueScript<2){
					((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401ForecastStreak", 19, 61)).GetProperty(0).ValueScript=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401ForecastStreak", 19, 61)).GetProperty(0).ValueScript+1;
				}
			}
			else{
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401ForecastStreak", 19, 61)).GetProperty(0).ValueScript=0;
			}
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401PreviousStrainerDP", 20, 61)).GetProperty(0).ValueScript=differential;
		}
		/// <summary>
		/// Lists the eight tag properties the body reads or writes. The lookups run inside a try
		/// with an empty catch, so if one throws, that slot and the slots after it stay null and
		/// the partly filled array is still returned.
		/// </summary>
		public ITagProperty[] GetTagsSoupSim_PumpForecastEvidence(){
			ITagProperty[] list=new ITagProperty[8];
			try{
				list[0]=((Kernel.Tag.ITag)((Vector1Dim)TagManager.GetFolder("Tags").Get("PumpP401Forecast", 7, 61))[59].Get("Forecast", 0, 1)).GetProperty(0);
				list[1]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("CirculationFlow", 0, 1)).GetProperty(0);
				list[2]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("FlowRef", 1, 1)).GetProperty(0);
				list[3]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("StrainerDP", 3, 1)).GetProperty(0);
				list[4]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401PreviousStrainerDP", 20, 61)).GetProperty(0);
				list[5]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("DriveSpeed", 2, 1)).GetProperty(0);
				list[6]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401DPRising", 21, 61)).GetProperty(0);
				list[7]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("P401ForecastStreak", 19, 61)).GetProperty(0);
			}
			catch(Exception e){
			}
			return list;
		}
		/// <summary>
		/// Returns an empty array, so this unit names no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTagsSoupSim_PumpForecastEvidence(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		/// <summary>
		/// Returns true without reading any tag. Unlike the simulation units' gates, neither this
		/// one nor the Condition below reads Tick.
		/// </summary>
		public object SoupSim_ConsecutiveAnomalies_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_ConsecutiveAnomalies_Enable(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		public object SoupSim_ConsecutiveAnomalies_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_ConsecutiveAnomalies_Condition(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		/// <summary>
		/// Keeps M201AnomalyStreak between 0 and 3 as evidence that conveyor vibration is high
		/// while the drive looks settled and the bearing warms above a captured baseline.
		/// </summary>
		public void SoupSim_ConsecutiveAnomalies(ILogicalUnit sender){
			// signature needs Starting false, DriveSpeed in 890..910 and DriveLoad in 60..70. With
			// the values SoupSim_Conveyor writes, it holds when MotorTicks is 0 or above 5 (speed
			// 900, load 65). It fails while MotorTicks is 1..5 (Starting true, load 47).
			bool signature=!(bool)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Starting", 4, 1)).GetProperty(0).ValueScript&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript>=890.0f&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript<=910.0f&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveLoad", 3, 1)).GetProperty(0).ValueScript>=60.0f&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveLoad", 3, 1)).GetProperty(0).ValueScript<=70.0f;
			// A threshold of 4.0 matches the 4.6..4.9 band SoupSim_Conveyor writes during or after
			// start-up, and excludes its 1.8..2.16 band. With the values SoupSim_Conveyor writes,
			// signature and anomaly hold together only when MotorTicks is above 5.
			bool anomaly=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Vibration", 0, 1)).GetProperty(0).ValueScript>=4.0f;
			// Any pass that fails either test clears the streak, so the count covers only an
			// unbroken run.
			if(!signature||!anomaly){
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201AnomalyStreak", 17, 61)).GetProperty(0).ValueScript=0;
				return;
			}
			// A run starts only when ConveyorM201Anomaly.IsAnomaly is true and the streak is 0.
			// The bearing temperature at that moment is frozen in M201BearingBaseline and the
			// streak becomes 1. If IsAnomaly is false while the streak is 0, nothing changes.
			if((bool)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("ConveyorM201Anomaly", 12, 61).Get("IsAnomaly", 0, 1)).GetProperty(0).ValueScript&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201AnomalyStreak", 17, 61)).GetProperty(0).ValueScript==0){
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201BearingBaseline", 18, 61)).GetProperty(0).ValueScript=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("BearingTemp", 1, 1)).GetProperty(0).ValueScript;
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201AnomalyStreak", 17, 61)).GetProperty(0).ValueScript=1;
				return;
			}
			// Later passes add one while BearingTemp stays strictly above the frozen baseline,
			// capped at 3, and IsAnomaly is not read again. For example, with a baseline of 50.0,
			// readings of 50.15 and 50.30 (the post-start rise in SoupSim_Conveyor) take the
			// streak to 2 and then 3. A reading equal to the baseline, as when the bearing sits at
			// its 62 cap, leaves the streak unchanged rather than resetting it.
			if(((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201AnomalyStreak", 17, 61)).GetProperty(0).ValueScript>0&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("BearingTemp", 1, 1)).GetProperty(0).ValueScript>((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201BearingBaseline", 18, 61)).GetProperty(0).ValueScript&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201AnomalyStreak", 17, 61)).GetProperty(0).ValueScript<3){
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201AnomalyStreak", 17, 61)).GetProperty(0).ValueScript=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201AnomalyStreak", 17, 61)).GetProperty(0).ValueScript+1;
			}
		}
		/// <summary>
		/// Lists the eight conveyor, streak, IsAnomaly and baseline properties, using the same try
		/// and empty-catch pattern.
		/// </summary>
		public ITagProperty[] GetTagsSoupSim_ConsecutiveAnomalies(){
			ITagProperty[] list=new ITagProperty[8];
			try{
				list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Starting", 4, 1)).GetProperty(0);
				list[1]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveSpeed", 2, 1)).GetProperty(0);
				list[2]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveLoad", 3, 1)).GetProperty(0);
				list[3]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Vibration", 0, 1)).GetProperty(0);
				list[4]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201AnomalyStreak", 17, 61)).GetProperty(0);
				list[5]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("ConveyorM201Anomaly", 12, 61).Get("IsAnomaly", 0, 1)).GetProperty(0);
				list[6]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("M201BearingBaseline", 18, 61)).GetProperty(0);
				list[7]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("BearingTemp", 1, 1)).GetProperty(0);
			}
			catch(Exception e){
			}
			return list;
		}
		public ITagProperty[] GetScreenTagsSoupSim_ConsecutiveAnomalies(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		public object SoupSim_Conveyor_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_Conveyor_Enable(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		/// <summary>
		/// Returns whether Tick is zero or more; Tick is slot 0 of the list from
		/// GetTagsSoupSim_Conveyor_Condition. SoupSim_Recover_Condition applies the opposite test
		/// to the same tag, so for any Tick exactly one of the two is true.
		/// </summary>
		public object SoupSim_Conveyor_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return Dynamic_Tag_Var_For_Script[0].ValueScript>=0;
		}
		/// <summary>
		/// Tick is the only entry, at index 0, which is the index SoupSim_Conveyor_Condition reads.
		/// </summary>
		public ITagProperty[] GetTagsSoupSim_Conveyor_Condition(){
			ITagProperty[] list=new ITagProperty[1];
			list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
			return list;
		}
		/// <summary>
		/// Simulates the conveyor drive from MotorTicks. A count of 0 is normal running, 1 to 5 is
		/// a start-up that counts down by one per call, and anything above 5 is a post-start state
		/// that this method never decrements.
		/// </summary>
		public void SoupSim_Conveyor(ILogicalUnit sender){
			// Tick % 12 gives 0..11, and values above 6 fold back as 12 - phase. The phase
			// therefore runs 0, 1, ..., 6, 5, ..., 1 and repeats every 12 ticks; for example, Tick
			// 9 gives phase 3.
			int phase=(int)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0).ValueScript%12;
			if(phase>6){
				phase=12-phase;
			}
			bool motorActive=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0).ValueScript>0&&((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0).ValueScript<=5;
			// In the writes that follow, start-up sets DriveSpeed to 900 - MotorTicks*110
			// (MotorTicks 5 gives 350, MotorTicks 1 gives 790) and load to 47; otherwise speed is
			// 900 and load is 65.
			bool motorEnded=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0).ValueScript>5;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Starting", 4, 1)).GetProperty(0).ValueScript=motorActive;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript=motorActive?900.0f-((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0).ValueScript*110.0f:900.0f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveLoad", 3, 1)).GetProperty(0).ValueScript=(motorActive?47.0f:65.0f);
			// Belt speed ripples from 0.235 to 0.25 with the phase. During start-up it is scaled
			// by the DriveSpeed just written, so MotorTicks 5 at phase 0 gives 0.235 * 350 / 900,
			// about 0.0914. The smallest factor is 350/900, so speed stays positive for the
			// Residence division (HeatedLength / speed).
			float baseSpeed=0.235f+phase*0.0025f;
			float speed=baseSpeed;
			if(motorActive){
				float speedFactor=(float)(((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript/900.0f);
				speed=baseSpeed*speedFactor;
			}
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupTunnel", 0, 61).Get("BeltSpeed", 4, 1)).GetProperty(0).ValueScript=speed;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupTunnel", 0, 61).Get("Residence", 2, 1)).GetProperty(0).ValueScript=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupTunnel", 0, 61).Get("HeatedLength", 5, 1)).GetProperty(0).ValueScript/speed;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Vibration", 0, 1)).GetProperty(0).ValueScript=(motorActive|motorEnded?4.6f+phase*0.05f:1.8f+phase*0.06f);
			// Vibration has just been set from the same motor state: 4.6 + phase*0.05 during or
			// after start-up, else 1.8 + phase*0.06; the | gives the same result as || here. The
			// bearing temperature is read back from its tag, so each branch below continues from
			// the previous call's value.
			float bearing=(float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("BearingTemp", 1, 1)).GetProperty(0).ValueScript;
			// After start-up the bearing warms 0.15 per call, up to a 62 cap.
			if(motorEnded){
				bearing=bearing+0.15f;
				if(bearing>62.0f){
					bearing=62.0f;
				}
			}
			else if(bearing>46.0f){
				// Above 46 the bearing cools 0.25 per call, so a bearing at 62 needs 64 calls to
				// get back to 46.
				bearing=bearing-0.25f;
			}
			else{
				// At or below 46 the bearing follows 45 + phase*0.2, ranging from 45 to 46.2. At
				// phase 6, 46.2 exceeds 46, so the next call takes the cooling branch once (45.95)
				// before the pattern resumes.
				bearing=45.0f+phase*0.2f;
			}
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("BearingTemp", 1, 1)).GetProperty(0).ValueScript=bearing;
			// MotorTicks drops only after every output has used the current count, so a start-up
			// begun at 5 runs through counts 5 to 1 over five calls and ends at 0.
			if(motorActive){
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0).ValueScript=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0).ValueScript-1;
			}
		}
		/// <summary>
		/// Lists ten entries, including HeatedLength, which the body only reads, and the tunnel
		/// tags it writes.
		/// </summary>
		public ITagProperty[] GetTagsSoupSim_Conveyor(){
			ITagProperty[] list=new ITagProperty[10];
			try{
				list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
				list[1]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0);
				list[2]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Starting", 4, 1)).GetProperty(0);
				list[3]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveSpeed", 2, 1)).GetProperty(0);
				list[4]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveLoad", 3, 1)).GetProperty(0);
				list[5]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupTunnel", 0, 61).Get("BeltSpeed", 4, 1)).GetProperty(0);
				list[6]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupTunnel", 0, 61).Get("Residence", 2, 1)).GetProperty(0);
				list[7]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupTunnel", 0, 61).Get("HeatedLength", 5, 1)).GetProperty(0);
				list[8]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Vibration", 0, 1)).GetProperty(0);
				list[9]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("BearingTemp", 1, 1)).GetProperty(0);
			}
			catch(Exception e){
			}
			return list;
		}
		public ITagProperty[] GetScreenTagsSoupSim_Conveyor(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		public object SoupSim_Dryer_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_Dryer_Enable(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		/// <summary>
		/// Uses the same Tick &gt;= 0 gate as the conveyor.
		/// </summary>
		public object SoupSim_Dryer_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return Dynamic_Tag_Var_For_Script[0].ValueScript>=0;
		}
		public ITagProperty[] GetTagsSoupSim_Dryer_Condition(){
			ITagProperty[] list=new ITagProperty[1];
			list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
			return list;
		}
		/// <summary>
		/// Simulates the dryer dew point from DryerTicks, which this method reads but does not
		/// change. It also sets Loaded to true on every call.
		/// </summary>
		public void SoupSim_Dryer(ILogicalUnit sender){
			int phase=(int)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0).ValueScript%12;
			if(phase>6){
				phase=12-phase;
			}
			float dew=(float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("DewPoint", 0, 1)).GetProperty(0).ValueScript;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("Loaded", 2, 1)).GetProperty(0).ValueScript=true;
			// While DryerTicks is positive, the dew point rises 0.12 per call and is held at -16.
			if(((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DryerTicks", 4, 1)).GetProperty(0).ValueScript>0){
				dew=dew+0.12f;
				if(dew>-16.0f){
					dew=-16.0f;
				}
			}
			else if(dew>-28.0f){
				// Otherwise a dew point above -28 falls 0.12 per call and is floored at -28, so
				// recovering from -16 takes 100 calls.
				dew=dew-0.12f;
				if(dew<-28.0f){
					dew=-28.0f;
				}
			}
			else{
				// At -28 or below, the dew point follows -28 + phase*0.02, up to -27.88. Any phase
				// above 0 lifts it over -28, so the next call steps it back down to the -28 floor
				// and the two branches alternate.
				dew=-28.0f+phase*0.02f;
			}
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("DewPoint", 0, 1)).GetProperty(0).ValueScript=dew;
		}
		public ITagProperty[] GetTagsSoupSim_Dryer(){
			ITagProperty[] list=new ITagProperty[4];
			try{
				list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
				list[1]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("DewPoint", 0, 1)).GetProperty(0);
				list[2]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("Loaded", 2, 1)).GetProperty(0);
				list[3]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DryerTicks", 4, 1)).GetProperty(0);
			}
			catch(Exception e){
			}
			return list;
		}
		public ITagProperty[] GetScreenTagsSoupSim_Dryer(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		public object SoupSim_Process_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_Process_Enable(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		public object SoupSim_Process_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return Dynamic_Tag_Var_For_Script[0].ValueScript>=0;
		}
		public ITagProperty[] GetTagsSoupSim_Process_Condition(){
			ITagProperty[] list=new ITagProperty[1];
			list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
			return list;
		}
		/// <summary>
		/// Advances the simulation clock and writes the tunnel and retort values. Tick rises by one
		/// and wraps with % 120, so it cycles 0..119 and 119 becomes 0. The phase below comes from
		/// this new value, not from the value the other units may have read.
		/// </summary>
		public void SoupSim_Process(ILogicalUnit sender){
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0).ValueScript=(int)(((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0).ValueScript+1)%120;
			int phase=(int)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0).ValueScript%12;
			if(phase>6){
				phase=12-phase;
			}
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupTunnel", 0, 61).Get("ZoneTemp", 0, 1)).GetProperty(0).ValueScript=96.1f+phase*0.1f;
			// ZoneTemp, just written, ripples from 96.1 to 96.7. The normal retort temperature
			// ripples from 121.3 to 121.6 in steps of 0.05.
			float temperature=121.3f+phase*0.05f;
			// While DeviationTicks is positive, the temperature instead traces a V around count
			// 10: 120.6 + |remaining - 10| * 0.09. So 20 gives 121.5, 10 gives the low of 120.6,
			// and 1 gives 121.41. The count then drops by one per call and ends at 0, where the
			// normal ripple returns.
			if(((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DeviationTicks", 1, 1)).GetProperty(0).ValueScript>0){
				int remaining=(int)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DeviationTicks", 1, 1)).GetProperty(0).ValueScript;
				int distance=remaining-10;
				if(distance<0){
					distance=-distance;
				}
				temperature=120.6f+distance*0.09f;
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DeviationTicks", 1, 1)).GetProperty(0).ValueScript=remaining-1;
			}
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupRetort", 1, 61).Get("RecorderTemp", 0, 1)).GetProperty(0).ValueScript=temperature;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupRetort", 1, 61).Get("Overpressure", 3, 1)).GetProperty(0).ValueScript=2.37f+phase*0.01f;
			// Overpressure, just written, ripples from 2.37 to 2.43. The hold latches: once
			// QualityHold is true this block is skipped, so DeviationAt keeps the local HH:mm:ss
			// time of the first breach. Nothing in this class sets QualityHold back to false,
			// SoupSim_Recover included.
			if(temperature<(float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupRetort", 1, 61).Get("HoldRef", 1, 1)).GetProperty(0).ValueScript&&!(bool)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupLot", 5, 61).Get("QualityHold", 4, 1)).GetProperty(0).ValueScript){
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupLot", 5, 61).Get("DeviationAt", 6, 1)).GetProperty(0).ValueScript=DateTime.Now.ToString("HH:mm:ss");
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupLot", 5, 61).Get("QualityStatus", 5, 1)).GetProperty(0).ValueScript="QA HOLD";
				((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupLot", 5, 61).Get("QualityHold", 4, 1)).GetProperty(0).ValueScript=true;
			}
		}
		/// <summary>
		/// Lists nine entries covering the clock, tunnel, retort and lot tags the body touches,
		/// including HoldRef, which the body only reads.
		/// </summary>
		public ITagProperty[] GetTagsSoupSim_Process(){
			ITagProperty[] list=new ITagProperty[9];
			try{
				list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
				list[1]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupTunnel", 0, 61).Get("ZoneTemp", 0, 1)).GetProperty(0);
				list[2]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DeviationTicks", 1, 1)).GetProperty(0);
				list[3]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupRetort", 1, 61).Get("RecorderTemp", 0, 1)).GetProperty(0);
				list[4]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupRetort", 1, 61).Get("Overpressure", 3, 1)).GetProperty(0);
				list[5]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupRetort", 1, 61).Get("HoldRef", 1, 1)).GetProperty(0);
				list[6]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupLot", 5, 61).Get("QualityHold", 4, 1)).GetProperty(0);
				list[7]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupLot", 5, 61).Get("DeviationAt", 6, 1)).GetProperty(0);
				list[8]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupLot", 5, 61).Get("QualityStatus", 5, 1)).GetProperty(0);
			}
			catch(Exception e){
			}
			return list;
		}
		public ITagProperty[] GetScreenTagsSoupSim_Process(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		public object SoupSim_Pump_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_Pump_Enable(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		/// <summary>
		/// Uses the same Tick &gt;= 0 gate as the other simulation units.
		/// </summary>
		public object SoupSim_Pump_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return Dynamic_Tag_Var_For_Script[0].ValueScript>=0;
		}
		public ITagProperty[] GetTagsSoupSim_Pump_Condition(){
			ITagProperty[] list=new ITagProperty[1];
			list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
			return list;
		}
		/// <summary>
		/// Simulates circulation flow and strainer DP, and pins DriveSpeed at 1450 on every call.
		/// PumpTicks is only read here; within this class, SoupSim_Recover is its only writer,
		/// setting it to 0.
		/// </summary>
		public void SoupSim_Pump(ILogicalUnit sender){
			int phase=(int)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0).ValueScript%12;
			if(phase>6){
				phase=12-phase;
			}
			float flow=(float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("CirculationFlow", 0, 1)).GetProperty(0).ValueScript;
			float differential=(float)((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("StrainerDP", 3, 1)).GetProperty(0).ValueScript;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript=1450.0f;
			// While PumpTicks is positive, flow falls 0.08 per call to an 82 floor and DP rises
			// 0.002 per call to a 0.9 cap. This DP step is what SoupSim_PumpForecastEvidence
			// detects as a rise.
			if(((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("PumpTicks", 3, 1)).GetProperty(0).ValueScript>0){
				flow=flow-0.08f;
				differential=differential+0.002f;
				if(flow<82.0f){
					flow=82.0f;
				}
				if(differential>0.9f){
					differential=0.9f;
				}
			}
			else{
				// Recovery raises flow 0.2 per call and clamps it at 101, so climbing from 82
				// takes 95 calls.
				if(flow<101.0f){
					flow=flow+0.2f;
					if(flow>101.0f){
						flow=101.0f;
					}
				}
				else{
					// At 101 or above, flow is recomputed every call as 101 + phase*0.1, between
					// 101 and 101.6, rather than carried forward.
					flow=101.0f+phase*0.1f;
				}
				// DP above 0.34 falls 0.004 per call, so from the 0.9 cap it takes 140 calls. At
				// or below 0.34 it follows 0.32 + phase*0.003 (0.32 to 0.338), which stays below
				// 0.34, so this branch keeps holding.
				if(differential>0.34f){
					differential=differential-0.004f;
				}
				else{
					differential=0.32f+phase*0.003f;
				}
			}
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("CirculationFlow", 0, 1)).GetProperty(0).ValueScript=flow;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("StrainerDP", 3, 1)).GetProperty(0).ValueScript=differential;
		}
		public ITagProperty[] GetTagsSoupSim_Pump(){
			ITagProperty[] list=new ITagProperty[5];
			try{
				list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
				list[1]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("CirculationFlow", 0, 1)).GetProperty(0);
				list[2]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("StrainerDP", 3, 1)).GetProperty(0);
				list[3]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("DriveSpeed", 2, 1)).GetProperty(0);
				list[4]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("PumpTicks", 3, 1)).GetProperty(0);
			}
			catch(Exception e){
			}
			return list;
		}
		public ITagProperty[] GetScreenTagsSoupSim_Pump(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		/// <summary>
		/// These gates return true without reading any tag, so the forecast unit is not tied to the
		/// sign of Tick.
		/// </summary>
		public object SoupSim_PumpForecastEvidence_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_PumpForecastEvidence_Enable(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		public object SoupSim_PumpForecastEvidence_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_PumpForecastEvidence_Condition(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		public object SoupSim_Recover_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return true;
		}
		public ITagProperty[] GetTagsSoupSim_Recover_Enable(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
		/// <summary>
		/// True only while Tick is negative, the mirror of the simulation units' Tick &gt;= 0 gate.
		/// </summary>
		public object SoupSim_Recover_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script){
			return Dynamic_Tag_Var_For_Script[0].ValueScript<0;
		}
		public ITagProperty[] GetTagsSoupSim_Recover_Condition(){
			ITagProperty[] list=new ITagProperty[1];
			list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
			return list;
		}
		/// <summary>
		/// Sets the scenario counters to 0 and puts the conveyor, pump and dryer tags at the low
		/// end of their normal bands. Tick is written last, and setting it to 0 is what makes this
		/// unit's condition false and the simulation units' conditions true. Streaks,
		/// M201BearingBaseline, P401PreviousStrainerDP, tunnel tags and lot quality tags are left
		/// as they are. For example, with a stored previous DP of 0.9 and DP reset to 0.32, the
		/// first forecast pass after recovery sees no rise.
		/// </summary>
		public void SoupSim_Recover(ILogicalUnit sender){
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0).ValueScript=0;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("PumpTicks", 3, 1)).GetProperty(0).ValueScript=0;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DryerTicks", 4, 1)).GetProperty(0).ValueScript=0;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DeviationTicks", 1, 1)).GetProperty(0).ValueScript=0;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Starting", 4, 1)).GetProperty(0).ValueScript=false;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript=900.0f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveLoad", 3, 1)).GetProperty(0).ValueScript=65.0f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Vibration", 0, 1)).GetProperty(0).ValueScript=1.8f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("BearingTemp", 1, 1)).GetProperty(0).ValueScript=45.0f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("CirculationFlow", 0, 1)).GetProperty(0).ValueScript=101.0f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("StrainerDP", 3, 1)).GetProperty(0).ValueScript=0.32f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("DriveSpeed", 2, 1)).GetProperty(0).ValueScript=1450.0f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("DewPoint", 0, 1)).GetProperty(0).ValueScript=-28.0f;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("Loaded", 2, 1)).GetProperty(0).ValueScript=true;
			((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0).ValueScript=0;
		}
		/// <summary>
		/// Lists fifteen entries in the same order the body writes them.
		/// </summary>
		public ITagProperty[] GetTagsSoupSim_Recover(){
			ITagProperty[] list=new ITagProperty[15];
			try{
				list[0]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("MotorTicks", 2, 1)).GetProperty(0);
				list[1]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("PumpTicks", 3, 1)).GetProperty(0);
				list[2]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DryerTicks", 4, 1)).GetProperty(0);
				list[3]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("DeviationTicks", 1, 1)).GetProperty(0);
				list[4]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Starting", 4, 1)).GetProperty(0);
				list[5]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveSpeed", 2, 1)).GetProperty(0);
				list[6]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("DriveLoad", 3, 1)).GetProperty(0);
				list[7]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("Vibration", 0, 1)).GetProperty(0);
				list[8]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupConveyor", 3, 61).Get("BearingTemp", 1, 1)).GetProperty(0);
				list[9]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("CirculationFlow", 0, 1)).GetProperty(0);
				list[10]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("StrainerDP", 3, 1)).GetProperty(0);
				list[11]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupPump", 2, 61).Get("DriveSpeed", 2, 1)).GetProperty(0);
				list[12]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("DewPoint", 0, 1)).GetProperty(0);
				list[13]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupDryer", 4, 61).Get("Loaded", 2, 1)).GetProperty(0);
				list[14]=((Kernel.Tag.ITag)TagManager.GetFolder("Tags").Get("SoupSim", 6, 61).Get("Tick", 0, 1)).GetProperty(0);
			}
			catch(Exception e){
			}
			return list;
		}
		public ITagProperty[] GetScreenTagsSoupSim_Recover(){
			ITagProperty[] list=new ITagProperty[0];
			return list;
		}
	}
}

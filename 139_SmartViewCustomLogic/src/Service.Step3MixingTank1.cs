/*
 * Holds scripted logic for two steps of a batch sequence on the first tank. Each step has a group
 * of methods: getters that return the tag properties a script uses, an enable check that returns
 * true, and a condition that holds while processControl Start equals the step's number (2 or 3)
 * and Pause equals 0. The mixing-step body takes a logical unit as sender. It counts the first
 * tank's mixer timer down, moves its temperature toward the heat target by one per call, and once
 * mixing has ended and the target is met writes 4 to start and step plus a new nameStep. Every
 * read and write goes through the "Tags" folder tree, so the state these methods share lives in
 * those tags, not in fields.
 */
namespace SmartView.CustomLogic
{
    using System;
    using System.Windows;
    using SmartView;
    using Kernel;
    using Kernel.Logic;
    using Kernel.Tag;


    // Namespace cho User Function

    public partial class Service 
    {
        //Input tag names with Var: formula
        public Kernel.Tag.ITagProperty[] GetTagsServices_Step2_ProcessLoadTank1()
        {
          // Returns 43 slots filled in a fixed order: five entries for each of six dosage lines
          // (mustard, vinegar, spice, salt, sugar, water), then tank 0 level and temperature, the
          // three processControl tags, tank 0 name_ and weight, and one weight per dosage line;
          // reordering these lines changes what each index refers to, so new tags belong at the
          // end.
          ITagProperty[] Dynamic_Tag_Var = new ITagProperty[43];
            try {
          // Each dosage line contributes check, level and valve at attribute type 0, then level
          // again at attribute types 9 and 10, so each group spans five slots and indices 0, 5,
          // 10, 15, 20 and 25 are the check tags.
          Dynamic_Tag_Var[0] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("mustard",4,6)).Get("check",0,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[1] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("mustard",4,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[2] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("mustard",4,6)).Get("valve",6,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[3] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("mustard",4,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)9);
          Dynamic_Tag_Var[4] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("mustard",4,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)10);
          Dynamic_Tag_Var[5] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("vinegar",5,6)).Get("check",0,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[6] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("vinegar",5,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[7] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("vinegar",5,6)).Get("valve",6,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[8] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("vinegar",5,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)9);
          Dynamic_Tag_Var[9] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("vinegar",5,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)10);
          Dynamic_Tag_Var[10] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("spice",6,6)).Get("check",0,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[11] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("spice",6,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[12] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("spice",6,6)).Get("valve",6,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[13] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("spice",6,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)9);
          Dynamic_Tag_Var[14] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("spice",6,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)10);
          Dynamic_Tag_Var[15] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("salt",7,6)).Get("check",0,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[16] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("salt",7,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[17] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("salt",7,6)).Get("valve",6,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[18] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("salt",7,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)9);
          Dynamic_Tag_Var[19] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("salt",7,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)10);
          Dynamic_Tag_Var[20] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("sugar",8,6)).Get("check",0,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[21] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("sugar",8,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[22] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("sugar",8,6)).Get("valve",6,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[23] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("sugar",8,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)9);
          Dynamic_Tag_Var[24] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("sugar",8,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)10);
          Dynamic_Tag_Var[25] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("water",0,6)).Get("check",0,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[26] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("water",0,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[27] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("water",0,6)).Get("valve",6,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[28] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("water",0,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)9);
          Dynamic_Tag_Var[29] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("water",0,6)).Get("level",5,9).GetProperty((Kernel.Tag.Attribute_Type)10);
          // Tank entries come from the one-dimensional "tank" vector; element 0 is the tank these
          // steps work on, and its level and temperature fill slots 30 and 31.
          Dynamic_Tag_Var[30] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("level",1,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[31] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("temperature",7,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          // Slots 32 to 34 are the processControl start, step and nameStep tags, the same ones the
          // mixing body writes when it moves the sequence on.
          Dynamic_Tag_Var[32] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("start",0,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[33] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("step",3,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[34] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("nameStep",4,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[35] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("name_",0,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[36] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("weight",8,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          // Slots 37 to 42 hold one weight tag per dosage line in the order mustard, salt, spice,
          // sugar, vinegar, water, which is not the order of the five-slot groups above.
          Dynamic_Tag_Var[37] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("Mustard",4,6)).Get("weight",2,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[38] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("Salt",7,6)).Get("weight",2,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[39] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("Spice",6,6)).Get("weight",2,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[40] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("Sugar",8,6)).Get("weight",2,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[41] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("vinegar",5,6)).Get("weight",2,9).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[42] = ((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage",10,458)).Get("water",0,6)).Get("weight",2,9).GetProperty((Kernel.Tag.Attribute_Type)0);
            } catch (Exception ex) { }
          // If any lookup throws, the catch ends the filling at that point; slots not yet assigned
          // stay null and the 43-slot array is still returned.
          return Dynamic_Tag_Var;
        }
    
        //Input screen tag name with Var{}(tag name) or Var[]()(display name): formula
        public Kernel.Tag.ITagProperty[] GetScreenTagsServices_Step2_ProcessLoadTank1()
        {
            // An empty array, so this step reads no screen tags.
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var = new ITagProperty[0];
            return Dynamic_Tag_Var;    
        }
        
        /// <summary>
        /// Always reports the step as enabled; the argument is not read.
        /// </summary>
        public object Services_Step2_ProcessLoadTank1_Enable(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (bool)true;
        }
        
        // Input tag names with Var: formula
        public Kernel.Tag.ITagProperty[] GetTagsServices_Step2_ProcessLoadTank1_Enable()
        {
          // Empty because the enable check above reads no tags.
          ITagProperty[] Dynamic_Tag_Var = new ITagProperty[0];
          return Dynamic_Tag_Var;
        }

        /// <summary>
        /// True only when the first supplied tag, processControl Start, holds 2 and Pause holds 0;
        /// for example Start 2 with Pause 1 gives false, so a paused sequence holds the step.
        /// </summary>
        public object Services_Step2_ProcessLoadTank1_Condition(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Pause is fetched again through the tag tree rather than taken from slot 1 of the
            // argument, so only slot 0 of the supplied array is read.
            return Dynamic_Tag_Var_For_Script[0].ValueScript==(Kernel.Tag.ScriptVar)2 & ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("Pause",5,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript==(Kernel.Tag.ScriptVar)0;
        }
        
        // Input tag names with Var: formula
        public Kernel.Tag.ITagProperty[] GetTagsServices_Step2_ProcessLoadTank1_Condition()
        {
          // Slot 0 must be Start because the condition compares Dynamic_Tag_Var_For_Script[0]
          // against the step number; slot 1, Pause, is listed even though the condition looks it
          // up itself.
          ITagProperty[] Dynamic_Tag_Var = new ITagProperty[2];
          Dynamic_Tag_Var[0] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("Start",0,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[1] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("Pause",5,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          return Dynamic_Tag_Var;
        }
        
        // Input logicalUnit [sender] : Kernel.Logic.ILogicalUnit;
        public void Services_Step3_ProcessMixingTank1(Kernel.Logic.ILogicalUnit sender)
        {
            // While mixerCheck is true, each call either lowers mixerTimer by one or, once the
            // timer has reached 0, clears mixerCheck; with a timer of 3, calls one to three take
            // it to 2, 1 and 0, and the fourth call clears the flag.
            if (((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("mixerCheck",2,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript==(Kernel.Tag.ScriptVar)true)
            {
                // The zero test runs before the decrement, so a timer that starts at 0 or above
                // stops at 0, and mixerCheck is cleared on the call after the timer reaches 0.
                if (((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("mixerTimer",3,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript==(Kernel.Tag.ScriptVar)0)
                {((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("mixerCheck",2,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript=(Kernel.Tag.ScriptVar)false;}
                else
                {((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("mixerTimer",3,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript=((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("mixerTimer",3,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript-(Kernel.Tag.ScriptVar)1;}
            }
            // With heatCheck true, temperature rises by one per call while it is below
            // heatTemperature, then is set equal to it; from 20 with a target of 23 it reads 21,
            // 22, 23, while 30 against a target of 25 drops to 25 in a single call.
            if (((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("heatCheck",4,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript==(Kernel.Tag.ScriptVar)true)
            {
                // Because the else branch assigns heatTemperature outright, temperature ends
                // exactly equal to the target, which the equality test below needs; when heatCheck
                // is false the target is instead copied from temperature, so the two match and
                // that test depends on mixerCheck alone.
                if (((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("temperature",7,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript<((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("heatTemperature",5,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript)
                {((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("temperature",7,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript=((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("temperature",7,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript+(Kernel.Tag.ScriptVar)1;}
                else
                {((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("temperature",7,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript=((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("heatTemperature",5,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript;}
            }
            else
            {((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("heatTemperature",5,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript=((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("temperature",7,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript;}
            // Moves the sequence on once the mixer flag is false and temperature equals the
            // target, and both can have been settled by the blocks above earlier in this same
            // call; start and step become 4, and nameStep becomes the name_ of tank element 1
            // followed by " Load", so a name_ of Tank2 gives "Tank2 Load".
            if (((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("mixerCheck",2,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript==(Kernel.Tag.ScriptVar)false & ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("temperature",7,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript==((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("heatTemperature",5,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript)
            {((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("start",0,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript=(Kernel.Tag.ScriptVar)4;
            ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("step",3,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript=(Kernel.Tag.ScriptVar)4;
            ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("nameStep",4,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript=((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[1]).Get("name_",0,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript+(Kernel.Tag.ScriptVar)" Load";}
        }

        //Input tag names with Var: formula
        public Kernel.Tag.ITagProperty[] GetTagsServices_Step3_ProcessMixingTank1()
        {
          // Nine slots in the order the mixing body uses them: tank 0 mixerCheck, mixerTimer,
          // heatCheck, temperature and heatTemperature, then processControl start, step and
          // nameStep, and last the name_ of tank element 1.
          ITagProperty[] Dynamic_Tag_Var = new ITagProperty[9];
          try
          {
            Dynamic_Tag_Var[0] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("mixerCheck",2,4).GetProperty((Kernel.Tag.Attribute_Type)0);
            Dynamic_Tag_Var[1] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("mixerTimer",3,4).GetProperty((Kernel.Tag.Attribute_Type)0);
            Dynamic_Tag_Var[2] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("heatCheck",4,4).GetProperty((Kernel.Tag.Attribute_Type)0);
            Dynamic_Tag_Var[3] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("temperature",7,4).GetProperty((Kernel.Tag.Attribute_Type)0);
            Dynamic_Tag_Var[4] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[0]).Get("heatTemperature",5,4).GetProperty((Kernel.Tag.Attribute_Type)0);
            Dynamic_Tag_Var[5] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("start",0,4).GetProperty((Kernel.Tag.Attribute_Type)0);
            Dynamic_Tag_Var[6] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("step",3,4).GetProperty((Kernel.Tag.Attribute_Type)0);
            Dynamic_Tag_Var[7] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("nameStep",4,4).GetProperty((Kernel.Tag.Attribute_Type)0);
            // Slot 8 comes from tank element 1, not element 0, matching the name the body puts
            // into nameStep.
            Dynamic_Tag_Var[8] = ((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank",11,458))[1]).Get("name_",0,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          }
          catch (Exception ex)
          {

          }
          // As in the Step2 list, a failed lookup leaves the remaining slots null and the array is
          // returned anyway.
          return Dynamic_Tag_Var;
        }
    
        //Input screen tag name with Var{}(tag name) or Var[]()(display name): formula
        public Kernel.Tag.ITagProperty[] GetScreenTagsServices_Step3_ProcessMixingTank1()
        {
            // No screen tags are used by this step.
            Kernel.Tag.ITagProperty[] Dynamic_Tag_Var = new ITagProperty[0];
            return Dynamic_Tag_Var;    
        }
        
        /// <summary>
        /// Always true; the argument is not read.
        /// </summary>
        public object Services_Step3_ProcessMixingTank1_Enable(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return (bool)true;
        }
        
        // Input tag names with Var: formula
        public Kernel.Tag.ITagProperty[] GetTagsServices_Step3_ProcessMixingTank1_Enable()
        {
          // Empty since the enable check reads no tags.
          ITagProperty[] Dynamic_Tag_Var = new ITagProperty[0];
          return Dynamic_Tag_Var;
        }

        /// <summary>
        /// Same form as the Step2 condition but tests for 3: true only when Start is 3 and Pause is
        /// 0, so values such as 2 or 4 give false.
        /// </summary>
        public object Services_Step3_ProcessMixingTank1_Condition(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Pause is again read directly from the tag tree, so slot 1 of the argument is not
            // used.
            return Dynamic_Tag_Var_For_Script[0].ValueScript==(Kernel.Tag.ScriptVar)3 & ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("Pause",5,4).GetProperty((Kernel.Tag.Attribute_Type)0).ValueScript==(Kernel.Tag.ScriptVar)0;
        }
        
        // Input tag names with Var: formula
        public Kernel.Tag.ITagProperty[] GetTagsServices_Step3_ProcessMixingTank1_Condition()
        {
          // Slot 0 has to stay Start, the tag the condition reads by index.
          ITagProperty[] Dynamic_Tag_Var = new ITagProperty[2];
          Dynamic_Tag_Var[0] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("Start",0,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          Dynamic_Tag_Var[1] = ((TagManager)TagManager.GetFolder("Tags").Get("processControl",9,458)).Get("Pause",5,4).GetProperty((Kernel.Tag.Attribute_Type)0);
          return Dynamic_Tag_Var;
        }
    }
}

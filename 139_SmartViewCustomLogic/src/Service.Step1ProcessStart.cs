/*
 * Runs the first step of a recipe-driven batch process and supplies the tag lists and checks that
 * gate it. Services_Step1_ProcessStart marks step 1 as running and loads the recipe named in
 * processControl.recipename. It then walks ten row indexes, pushing each listComponent row's
 * weight to the matching lineDosage ingredient and copying each listInstructions row's heat and
 * mixer settings onto one of four tank entries. Finally it moves processControl to step 2.
 * GetTagsServices_Step1_ProcessStart lists, for one row index, the tag properties that method
 * touches, and the Condition method lets the step run only while the Start tag it receives is 1
 * and Pause is 0.
 */
using PHIFunctionLibrary.Libs;
using Kernel.Logic;
using Kernel.Tag;
using System.Collections.Generic;

namespace SmartView.CustomLogic
{
    public partial class Service
    {
        /// <summary>
        /// Resets the step display and the report file name first, then loads the recipe, and only
        /// after that reads the component and instruction rows. At the end it writes 2 to
        /// processControl start and step, so step 1's own work runs once per start. Row j of
        /// listComponent and row j of listInstructions are handled in the same pass of the outer
        /// loop.
        /// </summary>
        public void Services_Step1_ProcessStart(ILogicalUnit sender)
        {
            ((ITag)TagManager.GetFolder("Tags")["processControl"]["step"]).GetProperty("Value").ValueScript = (ScriptVar)1;
            ((ITag)TagManager.GetFolder("Tags")["processControl"]["nameStep"]).GetProperty("Value").ValueScript = (ScriptVar)"Start";
            ((ITag)TagManager.GetFolder("Tags")["reportFileName"]).GetProperty("Value").ValueScript = (ScriptVar)"";
            // The path is the project path, then the RecipesFood folder, then the recipe name
            // tag's value. For a recipe name of Mayo it ends in RecipesFood\Mayo. The
            // concatenation happens on ScriptVar values and is cast to string only at the end.
            SVRecipe.Load("Recipes1", (string)((ScriptVar)(SVApplications.ProjectPath() + "RecipesFood\\") + ((ITag)TagManager.GetFolder("Tags")["processControl"]["recipename"]).GetProperty("Value").ValueScript));
            // Each entry is matched exactly against listComponent Name_ values and is also spliced
            // into the lineDosage tag keys, so a spelling here must match the tag names as they
            // stand, Strach included.
            string[] name = { "Oil", "Egg", "Salt", "Spice", "Sugar", "Water", "Strach", "Mustard", "Vinegar" };
            int j = 0;
            int i = 0;
            // The same j indexes both the component list and the instruction list, so each pass
            // handles one row of each.
            for(j = 0; j < 10; j++) // Number of instruction
            {
                // Tries each of the nine ingredient names in order against component row j. A row
                // whose name matches none of them leaves every lineDosage tag untouched.
                for (i = 0; i < 9; i++)
                {
                    // These refresh calls run on every pass of the inner loop, whether or not the
                    // name matches, always with the current row index j.
                    sender.UpdateRegisteredEvents(new object[] { j }, true);
                    sender.UpdateRegisteredScreenTags(new object[] { j }, true);
                    // The comparison is between ScriptVar values. If two component rows carry the
                    // same name, the later row's weight overwrites the earlier row's dosage
                    // values.
                    if(((ITag)TagManager.GetFolder("Tags")["listComponent"][j]["Name_"]).GetProperty("Value").ValueScript == (ScriptVar)name[i])
                    {    
                        sender.UpdateRegisteredEvents(new object[] { j }, true);
                        sender.UpdateRegisteredScreenTags(new object[] { j }, true);                       
                        // Batches the four property writes for one ingredient into one
                        // ChangeTagPropertyUserFunction call. The row's Weight is used three
                        // times: as the level maximum, the current level and the weight value. For
                        // a Salt row the keys begin lineDosage.Salt.
                        var keyvalue = new Dictionary<string, object>();
                        keyvalue.Add("lineDosage." + name[i] + ".Check.value",true);
                        keyvalue.Add("lineDosage." + name[i] + ".Level.MaxValue",((ITag)TagManager.GetFolder("Tags")["listComponent"][j]["Weight"]).GetProperty("Value").ValueScript);
                        keyvalue.Add("lineDosage." + name[i] + ".Level.value", ((ITag)TagManager.GetFolder("Tags")["listComponent"][j]["Weight"]).GetProperty("Value").ValueScript);
                        keyvalue.Add("lineDosage." + name[i] + ".weight.value", ((ITag)TagManager.GetFolder("Tags")["listComponent"][j]["Weight"]).GetProperty("Value").ValueScript);
                        SVTags.ChangeTagPropertyUserFunction(keyvalue);
                        // Ends the inner loop after the first match. The loop's i++ makes i 12, so
                        // i < 9 fails and the remaining names are skipped for this row.
                        i = 11;
                    }
                }
                // Each instruction row whose Name_ is Tank 1 copies its heat check, heat
                // temperature, mixer check and mixer timer onto tank[0]. The timer is read from
                // the row's mixerTimer and written to the tank's MixerTimer.
                if(((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["Name_"]).GetProperty("Value").ValueScript == (ScriptVar)"Tank 1")
                {
                    sender.UpdateRegisteredEvents(new object[] { j }, true);
                    sender.UpdateRegisteredScreenTags(new object[] { j }, true);
                    ((ITag)TagManager.GetFolder("Tags")["tank"][0]["HeatCheck"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["HeatCheck"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][0]["HeatTemperature"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["HeatTemperature"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][0]["MixerCheck"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["MixerCheck"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][0]["MixerTimer"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["mixerTimer"]).GetProperty("Value").ValueScript;
                }
                // Same copy as for Tank 1, but into tank[1]. If several rows name the same target,
                // the row with the highest j wins.
                if (((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["Name_"]).GetProperty("Value").ValueScript == (ScriptVar)"Tank 2")
                {
                    sender.UpdateRegisteredEvents(new object[] { j }, true);
                    sender.UpdateRegisteredScreenTags(new object[] { j }, true);
                    ((ITag)TagManager.GetFolder("Tags")["tank"][1]["HeatCheck"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["HeatCheck"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][1]["HeatTemperature"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["HeatTemperature"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][1]["MixerCheck"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["MixerCheck"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][1]["MixerTimer"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["mixerTimer"]).GetProperty("Value").ValueScript;
                }
                // Homogenizer rows map to tank[2].
                if (((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["Name_"]).GetProperty("Value").ValueScript == (ScriptVar)"Homogenizer")
                {
                    sender.UpdateRegisteredEvents(new object[] { j }, true);
                    sender.UpdateRegisteredScreenTags(new object[] { j }, true);
                    ((ITag)TagManager.GetFolder("Tags")["tank"][2]["HeatCheck"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["HeatCheck"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][2]["HeatTemperature"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["HeatTemperature"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][2]["MixerCheck"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["MixerCheck"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][2]["MixerTimer"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["mixerTimer"]).GetProperty("Value").ValueScript;
                }
                // Storage rows map to tank[3]. A row whose name matches none of the four targets
                // is skipped.
                if (((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["Name_"]).GetProperty("Value").ValueScript == (ScriptVar)"Storage")
                {
                    sender.UpdateRegisteredEvents(new object[] { j }, true);
                    sender.UpdateRegisteredScreenTags(new object[] { j }, true);
                    ((ITag)TagManager.GetFolder("Tags")["tank"][3]["HeatCheck"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["HeatCheck"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][3]["HeatTemperature"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["HeatTemperature"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][3]["MixerCheck"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["MixerCheck"]).GetProperty("Value").ValueScript;
                    ((ITag)TagManager.GetFolder("Tags")["tank"][3]["MixerTimer"]).GetProperty("Value").ValueScript = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][j]["mixerTimer"]).GetProperty("Value").ValueScript;
                }
            }
            ((ITag)TagManager.GetFolder("Tags")["processControl"]["start"]).GetProperty("Value").ValueScript = (ScriptVar)2;
            ((ITag)TagManager.GetFolder("Tags")["processControl"]["step"]).GetProperty("Value").ValueScript = (ScriptVar)2;
            ((ITag)TagManager.GetFolder("Tags")["processControl"]["nameStep"]).GetProperty("Value").ValueScript = (ScriptVar)((ITag)TagManager.GetFolder("Tags")["tank"][0]["name_"]).GetProperty("Value").ValueScript + (ScriptVar)" Load";
        }

        /// <summary>
        /// Fills 29 fixed slots in a set order: process-control tags, then component row i, then
        /// instruction row i with the tank[0] pairs, then tanks 1 to 3, then start and tank[0]'s
        /// name_. These cover the same tags Services_Step1_ProcessStart reads or writes for row
        /// index i.
        /// </summary>
        public ITagProperty[] GetTagsServices_Step1_ProcessStart(int i)
        {
            ITagProperty[] services_Step1_ProcessStart_Tags = new ITagProperty[29];
            // If a lookup throws, the empty catch returns the array as built so far. Every slot
            // from the failing one on stays null.
            try
            {
                services_Step1_ProcessStart_Tags[0] = ((ITag)TagManager.GetFolder("Tags")["processControl"]["step"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[1] = ((ITag)TagManager.GetFolder("Tags")["processControl"]["nameStep"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[2] = ((ITag)TagManager.GetFolder("Tags")["reportFileName"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[3] = ((ITag)TagManager.GetFolder("Tags")["processControl"]["recipename"]).GetProperty("Value");

                // Only these slots, and the instruction-row slots below, depend on i; all the
                // others are the same for every index.
                services_Step1_ProcessStart_Tags[4] = ((ITag)TagManager.GetFolder("Tags")["listComponent"][i]["Name_"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[5] = ((ITag)TagManager.GetFolder("Tags")["listComponent"][i]["Weight"]).GetProperty("Value");

                services_Step1_ProcessStart_Tags[6] = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][i]["Name_"]).GetProperty("Value");
                // Even-numbered slots 8 to 14 come from instruction row i and are paired with the
                // tank[0] target in the slot just before them.
                services_Step1_ProcessStart_Tags[7] = ((ITag)TagManager.GetFolder("Tags")["tank"][0]["HeatCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[8] = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][i]["HeatCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[9] = ((ITag)TagManager.GetFolder("Tags")["tank"][0]["HeatTemperature"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[10] = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][i]["HeatTemperature"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[11] = ((ITag)TagManager.GetFolder("Tags")["tank"][0]["MixerCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[12] = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][i]["MixerCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[13] = ((ITag)TagManager.GetFolder("Tags")["tank"][0]["MixerTimer"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[14] = ((ITag)TagManager.GetFolder("Tags")["listInstructions"][i]["mixerTimer"]).GetProperty("Value");

                // Tanks 1 to 3 list only their targets, four slots each, and not the
                // instruction-row sources.
                services_Step1_ProcessStart_Tags[15] = ((ITag)TagManager.GetFolder("Tags")["tank"][1]["HeatCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[16] = ((ITag)TagManager.GetFolder("Tags")["tank"][1]["HeatTemperature"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[17] = ((ITag)TagManager.GetFolder("Tags")["tank"][1]["MixerCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[18] = ((ITag)TagManager.GetFolder("Tags")["tank"][1]["MixerTimer"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[19] = ((ITag)TagManager.GetFolder("Tags")["tank"][2]["HeatCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[20] = ((ITag)TagManager.GetFolder("Tags")["tank"][2]["HeatTemperature"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[21] = ((ITag)TagManager.GetFolder("Tags")["tank"][2]["MixerCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[22] = ((ITag)TagManager.GetFolder("Tags")["tank"][2]["MixerTimer"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[23] = ((ITag)TagManager.GetFolder("Tags")["tank"][3]["HeatCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[24] = ((ITag)TagManager.GetFolder("Tags")["tank"][3]["HeatTemperature"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[25] = ((ITag)TagManager.GetFolder("Tags")["tank"][3]["MixerCheck"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[26] = ((ITag)TagManager.GetFolder("Tags")["tank"][3]["MixerTimer"]).GetProperty("Value");
                services_Step1_ProcessStart_Tags[27] = ((ITag)TagManager.GetFolder("Tags")["processControl"]["start"]).GetProperty("Value");
                // Supplies tank[0]'s name_, which the process-start method uses to build the step
                // 2 display text.
                services_Step1_ProcessStart_Tags[28] = ((ITag)TagManager.GetFolder("Tags")["tank"][0]["name_"]).GetProperty("Value");

            }
            catch { }
            return services_Step1_ProcessStart_Tags;
        }

        /// <summary>
        /// Returns an empty array, so this step lists no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTagsServices_Step1_ProcessStart(int i)
        {
            ITagProperty[] services_Step1_ProcessStart_Tags = new ITagProperty[0];
            return services_Step1_ProcessStart_Tags;
        }

        /// <summary>
        /// Ignores its argument and always returns true.
        /// </summary>
        public object Services_Step1_ProcessStart_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        /// <summary>
        /// Returns an empty array, so the Enable check takes no tag values.
        /// </summary>
        public ITagProperty[] GetTagsServices_Step1_ProcessStart_Enable()
        {
            ITagProperty[] services_Step1_ProcessStart_Enable_Tags = new ITagProperty[0];
            return services_Step1_ProcessStart_Enable_Tags;
        }

        /// <summary>
        /// Slot 0 of the array built by GetTagsServices_Step1_ProcessStart_Condition is
        /// processControl Start. Pause, listed in slot 1, is read again here by direct lookup
        /// instead.
        /// </summary>
        public object Services_Step1_ProcessStart_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Uses the non-short-circuit &, so both sides are always evaluated. The result is true
            // only when Start is 1 and Pause is 0. For example, Start 1 with Pause 1 gives false.
            return Dynamic_Tag_Var_For_Script[0].ValueScript == (ScriptVar)1 & ((ITag)TagManager.GetFolder("Tags")["processControl"]["Pause"]).GetProperty("Value").ValueScript == (ScriptVar)0;
        }

        /// <summary>
        /// Builds the two-slot array whose order the Condition method depends on: Start at index 0
        /// and Pause at index 1.
        /// </summary>
        public ITagProperty[] GetTagsServices_Step1_ProcessStart_Condition()
        {
            ITagProperty[] services_Step1_ProcessStart_Condition_Tags = new ITagProperty[2];
            services_Step1_ProcessStart_Condition_Tags[0] = ((ITag)TagManager.GetFolder("Tags")["processControl"]["Start"]).GetProperty("Value");
            services_Step1_ProcessStart_Condition_Tags[1] = ((ITag)TagManager.GetFolder("Tags")["processControl"]["Pause"]).GetProperty("Value");
            return services_Step1_ProcessStart_Condition_Tags;
        }
    }
}

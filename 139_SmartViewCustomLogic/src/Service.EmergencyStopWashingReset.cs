/*
 * Emergency-stop, washing and reset services that act on a tag tree reached through
 * TagManager.GetFolder("Tags"). Each service method takes the calling ILogicalUnit and writes tag
 * values directly. A matching GetTags method builds the array of tag properties that the service
 * touches, and a GetScreenTags method returns an empty array. The emergency stop and washing
 * services also have Enable and Condition methods that return an object to gate them; only the
 * emergency stop's Condition reads a tag, the processControl Pause tag. Washing and reset pass
 * their loop indices to UpdateRegisteredEvents and UpdateRegisteredScreenTags before writing the
 * tags for each index.
 */
namespace SmartView.CustomLogic
{
    using System;
    using System.Collections.Generic;
    using PHIFunctionLibrary.Libs;
    using Kernel;
    using Kernel.Logic;
    using Kernel.Tag;

    public partial class Service
    {

        /// <summary>
        /// Writes false to property 0 of the valve tag under each of the nine lineDosage entries,
        /// then under tanks 0 to 3. Each line walks the tree again from the Tags folder. A failed
        /// lookup or cast throws and stops every write after it, because this method has no catch,
        /// unlike its GetTags counterpart.
        /// </summary>
        public void Services_EmergencyStop(ILogicalUnit sender)
        {
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("mustard", 4, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("vinegar", 5, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("salt", 7, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("spice", 6, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("sugar", 8, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("water", 0, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Oil", 1, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Egg", 2, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Strach", 3, 6)).Get("valve", 6, 9)).GetProperty(0).ValueScript = false;

            ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0]).Get("valve", 6, 4)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1]).Get("valve", 6, 4)).GetProperty(0).ValueScript = false;
            ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[2]).Get("valve", 6, 4)).GetProperty(0).ValueScript = false;

            ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[3]).Get("valve", 6, 4)).GetProperty(0).ValueScript = false;
        }

        /// <summary>
        /// Returns the thirteen valve properties that Services_EmergencyStop writes, in the same
        /// order: the nine lineDosage valves in slots 0 to 8, then tanks 0 to 3 in slots 9 to 12.
        /// </summary>
        public ITagProperty[] GetTagsServices_EmergencyStop()
        {
            ITagProperty[] _iTagProperties = new ITagProperty[13];
            // Any exception during a lookup is swallowed. The slot being filled and all later
            // slots stay null, and the array is still returned with length 13.
            try
            {
                _iTagProperties[0] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("mustard", 4, 6)).Get("valve", 6, 9)).GetProperty(0);
                _iTagProperties[1] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("vinegar", 5, 6)).Get("valve", 6, 9)).GetProperty(0);
                _iTagProperties[2] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("salt", 7, 6)).Get("valve", 6, 9)).GetProperty(0);
                _iTagProperties[3] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("spice", 6, 6)).Get("valve", 6, 9)).GetProperty(0);
                _iTagProperties[4] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("sugar", 8, 6)).Get("valve", 6, 9)).GetProperty(0);
                _iTagProperties[5] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("water", 0, 6)).Get("valve", 6, 9)).GetProperty(0);
                _iTagProperties[6] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Oil", 1, 6)).Get("valve", 6, 9)).GetProperty(0);
                _iTagProperties[7] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Egg", 2, 6)).Get("valve", 6, 9)).GetProperty(0);
                _iTagProperties[8] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Strach", 3, 6)).Get("valve", 6, 9)).GetProperty(0);

                // Tank valves are reached by indexing the Vector1Dim returned for tank. The cast
                // to Vector1Dim must hold for slots 9 to 12 to be filled.
                _iTagProperties[9] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0]).Get("valve", 6, 4)).GetProperty(0);
                _iTagProperties[10] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1]).Get("valve", 6, 4)).GetProperty(0);
                _iTagProperties[11] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[2]).Get("valve", 6, 4)).GetProperty(0);
                _iTagProperties[12] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[3]).Get("valve", 6, 4)).GetProperty(0);
            }
            catch (Exception)
            {

            }
            // Returned even after a swallowed exception, so callers can receive null entries.
            return _iTagProperties;
        }

        /// <summary>
        /// No screen tags are registered for the emergency stop; an empty array, not null, is
        /// returned.
        /// </summary>
        public ITagProperty[] GetScreenTagsServices_EmergencyStop()
        {
            ITagProperty[] _iTagProperties = new ITagProperty[0];
            return _iTagProperties;
        }

        /// <summary>
        /// Always returns true and does not read its argument.
        /// </summary>
        public object Services_EmergencyStop_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        public ITagProperty[] GetTagsServices_EmergencyStop_Enable()
        {
            ITagProperty[] _iTagProperties = new ITagProperty[0];
            return _iTagProperties;
        }

        /// <summary>
        /// Fires only when element 0 of the supplied array equals 10. That element is the Pause
        /// property built by GetTagsServices_EmergencyStop_Condition. An empty or null array throws
        /// here, so the caller must pass an array with at least that one element.
        /// </summary>
        public object Services_EmergencyStop_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript == 10;
        }

        public ITagProperty[] GetTagsServices_EmergencyStop_Condition()
        {
            ITagProperty[] _iTagProperties = new ITagProperty[1];
            // Pause under processControl, read through property 0. It must stay at index 0,
            // because the Condition method reads only element 0.
            _iTagProperties[0] = ((ITag)((TagManager)TagManager.GetFolder("Tags").Get("processControl", 9, 458)).Get("Pause", 5, 4)).GetProperty(0);
            return _iTagProperties;
        }

        /// <summary>
        /// Updates the level of washing tanks 0 to 2 from their valve states and closes valves once
        /// a limit value is reached. For each tank, CustomProcessLibrary.TankWashingLevel receives
        /// ValveState 0 to 4 cast to bool, then the current TankLevel value and TankLevel
        /// properties 9 and 10 cast to int. Its result is written back as the new TankLevel value.
        /// </summary>
        public void Services_ProcessWashing(ILogicalUnit sender)
        {
            // Declarations
            int i = 0;
            // j is reused by both inner loops and is reset by each loop header, so no value
            // carries over between them.
            int j = 0;

            // Only tanks 0 to 2 are processed; washingTank entries past index 2 are left untouched
            // by this service.
            for (i = 0; i < 3; i++)
            {
                // The pair {i, 0} has the same shape as the (i, j) parameters of
                // GetTagsServices_ProcessWashing. It is sent for each tank before that tank's
                // level is written.
                sender.UpdateRegisteredEvents(new object[] { i, 0 }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i, 0 }, true);
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(0).ValueScript = CustomProcessLibrary.TankWashingLevel((bool)((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[0]).GetProperty(0).ValueScript, (bool)((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[1]).GetProperty(0).ValueScript, (bool)((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[2]).GetProperty(0).ValueScript, (bool)((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[3]).GetProperty(0).ValueScript, (bool)((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[4]).GetProperty(0).ValueScript, (int)((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(0).ValueScript, (int)((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(9).ValueScript, (int)((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(10).ValueScript);
                // The comparison reads TankLevel after the write above, so it sees the level just
                // computed. When that value equals property 10, ValveState 0 to 2 are set to
                // false. For example, with i = 1 this closes ValveState[0], [1] and [2] of tank 1
                // and leaves [3] and [4] alone.
                if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(0).ValueScript == ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(10).ValueScript)
                {
                    // Each valve index is sent as {i, j} just before that valve is written, so
                    // each update carries the exact valve being closed.
                    for (j = 0; j < 3; j++)
                    {
                        sender.UpdateRegisteredEvents(new object[] { i, j }, true);
                        sender.UpdateRegisteredScreenTags(new object[] { i, j }, true);
                        ((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[j]).GetProperty(0).ValueScript = false;
                    }
                }
                // Tested independently of the previous branch. If properties 9 and 10 hold the
                // same value and the level matches it, ValveState 0 to 3 all close in one pass.
                if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(0).ValueScript == ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(9).ValueScript)
                {
                    // Runs once, with j = 3, so this branch closes only ValveState[3].
                    // ValveState[4] is read but never written by this service.
                    for (j = 3; j < 4; j++)
                    {
                        sender.UpdateRegisteredEvents(new object[] { i, j }, true);
                        sender.UpdateRegisteredScreenTags(new object[] { i, j }, true);
                        ((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[j]).GetProperty(0).ValueScript = false;
                    }
                }
            }

        }

        /// <summary>
        /// Collects, for tank i, the TankLevel value in slot 0, ValveState 0 to 4 in slots 1 to 5,
        /// and TankLevel properties 9 and 10 in slots 6 and 7. Slot 8 holds ValveState j. Together
        /// these are the tags Services_ProcessWashing reads or writes for that pair.
        /// </summary>
        public ITagProperty[] GetTagsServices_ProcessWashing(int i, int j)
        {
            // The size of 9 must equal the highest slot filled plus one; adding a tag means
            // growing this array.
            ITagProperty[] _iTagProperties = new ITagProperty[9];
            try
            {
                _iTagProperties[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(0);
                _iTagProperties[1] = ((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[0]).GetProperty(0);
                _iTagProperties[2] = ((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[1]).GetProperty(0);
                _iTagProperties[3] = ((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[2]).GetProperty(0);
                _iTagProperties[4] = ((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[3]).GetProperty(0);
                _iTagProperties[5] = ((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[4]).GetProperty(0);
                _iTagProperties[6] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(9);
                _iTagProperties[7] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("TankLevel", 2, 1)).GetProperty(10);
                // When j is 0 to 4, slot 8 repeats one of slots 1 to 5; for example, j = 3 gives
                // the same property as slot 4. If the lookup for j throws, the catch leaves slot 8
                // null while slots 0 to 7 stay filled.
                _iTagProperties[8] = ((ITag)((Vector1Dim)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("washingTank", 8, 458))[i]).Get("ValveState", 0, 1))[j]).GetProperty(0);
            }
            catch (Exception)
            {

            }
            return _iTagProperties;
        }

        /// <summary>
        /// Washing registers no screen tags; i and j are not read.
        /// </summary>
        public ITagProperty[] GetScreenTagsServices_ProcessWashing(int i, int j)
        {
            ITagProperty[] _iTagProperties = new ITagProperty[0];
            return _iTagProperties;
        }

        /// <summary>
        /// Always returns true and ignores its argument.
        /// </summary>
        public object Services_ProcessWashing_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        public ITagProperty[] GetTagsServices_ProcessWashing_Enable()
        {
            ITagProperty[] _iTagProperties = new ITagProperty[0];
            return _iTagProperties;
        }

        /// <summary>
        /// Always true, so washing runs without a tag-based condition, and its Condition tag list
        /// is empty to match.
        /// </summary>
        public object Services_ProcessWashing_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        public ITagProperty[] GetTagsServices_ProcessWashing_Condition()
        {
            ITagProperty[] _iTagProperties = new ITagProperty[0];
            return _iTagProperties;
        }

        /// <summary>
        /// Restores defaults in a fixed order: the dosage entries by dotted path through
        /// SVTags.ChangeTagPropertyUserFunction, then three unit tags, then tanks 0 to 4 by direct
        /// writes, and last the processControl start tag. The loop sets the unit of Oil, Water and
        /// Vinegar to kg, and the direct writes after it replace that with L, so those unit writes
        /// must stay after the loop.
        /// </summary>
        public void Services_ResetTagValue(ILogicalUnit sender)
        {
            // Declarations
            string[] legs = new string[9] { "Oil", "Egg", "Salt", "Spice", "Sugar", "Water", "Strach", "Mustard", "Vinegar" };
            int i = 0;
            Dictionary<string, object> _newValues;
            // legs holds nine names and the loop covers indices 0 to 8. Adding a name means
            // raising both the array size and this bound.
            for (i = 0; i < 9; i++)
            {
                // A new dictionary is built for each name, because Dictionary.Add throws on a
                // duplicate key. Each batch holds nine keys for one entry; for Oil, the first key
                // is lineDosage.Oil.name_.value with the value Oil.
                _newValues = new Dictionary<string, object>();
                _newValues.Add("lineDosage." + legs[i] + ".name_.value", legs[i]);
                _newValues.Add("lineDosage." + legs[i] + ".unit.value", "kg");
                _newValues.Add("lineDosage." + legs[i] + ".Check.value", false);
                _newValues.Add("lineDosage." + legs[i] + ".valve.value", false);
                _newValues.Add("lineDosage." + legs[i] + ".Level.value", 0);
                _newValues.Add("lineDosage." + legs[i] + ".Level.MaxValue", 100);
                _newValues.Add("lineDosage." + legs[i] + ".Level.MinValue", 0);
                _newValues.Add("lineDosage." + legs[i] + ".volume.value", 0);
                _newValues.Add("lineDosage." + legs[i] + ".weight.value", 0);
                // Each batch is sent as soon as it is built. If this call throws, the names after
                // the current one are not reset, and neither are the units, tanks or start tag
                // that follow.
                SVTags.ChangeTagPropertyUserFunction(_newValues);
            }
            // lineDosage
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Oil", 1, 6)).Get("unit", 4, 9)).GetProperty(0).ValueScript = "L";
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Water", 0, 6)).Get("unit", 4, 9)).GetProperty(0).ValueScript = "L";
            ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Vinegar", 5, 6)).Get("unit", 4, 9)).GetProperty(0).ValueScript = "L";
            // tank
            for (i = 0; i < 5; i++)
            {
                // Each tank index is sent as {i}, matching the single parameter of
                // GetTagsServices_ResetTagValue, before that tank's ten writes. Level property 9
                // is set to 0 and property 10 to 100 alongside a value of 0; the boolean tags
                // become false and the numeric tags become 0.
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("Level", 1, 4)).GetProperty(0).ValueScript = 0;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("Level", 1, 4)).GetProperty(9).ValueScript = 0;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("Level", 1, 4)).GetProperty(10).ValueScript = 100;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("valve", 6, 4)).GetProperty(0).ValueScript = false;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("heatCheck", 4, 4)).GetProperty(0).ValueScript = false;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("mixerCheck", 2, 4)).GetProperty(0).ValueScript = false;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("mixerTimer", 3, 4)).GetProperty(0).ValueScript = 0;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("temperature", 7, 4)).GetProperty(0).ValueScript = 0;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("heatTemperature", 5, 4)).GetProperty(0).ValueScript = 0;
                ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("weight", 8, 4)).GetProperty(0).ValueScript = 0;
            }
            // The start tag is rewritten on every reset: a value of 10 becomes 1, and any other
            // value, including 1 or 0, becomes 0.
            if (((ITag)((TagManager)TagManager.GetFolder("Tags").Get("processControl", 9, 458)).Get("start", 0, 4)).GetProperty(0).ValueScript == 10)
            {
                ((ITag)((TagManager)TagManager.GetFolder("Tags").Get("processControl", 9, 458)).Get("start", 0, 4)).GetProperty(0).ValueScript = 1;
            }
            else
            {
                ((ITag)((TagManager)TagManager.GetFolder("Tags").Get("processControl", 9, 458)).Get("start", 0, 4)).GetProperty(0).ValueScript = 0;
            }
        }

        /// <summary>
        /// Lists the tags the reset writes directly for tank i: the three unit tags set to L in
        /// slots 0 to 2, the tank's ten reset tags in slots 3 to 12 in write order, and the start
        /// tag in slot 13. The dosage tags changed through SVTags are not included.
        /// </summary>
        public ITagProperty[] GetTagsServices_ResetTagValue(int i)
        {
            // The size of 14 must equal the highest slot filled plus one.
            ITagProperty[] _iTagProperties = new ITagProperty[14];
            try
            {
                _iTagProperties[0] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Oil", 1, 6)).Get("unit", 4, 9)).GetProperty(0);
                _iTagProperties[1] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Water", 0, 6)).Get("unit", 4, 9)).GetProperty(0);
                _iTagProperties[2] = ((ITag)((TagManager)((TagManager)TagManager.GetFolder("Tags").Get("lineDosage", 10, 458)).Get("Vinegar", 5, 6)).Get("unit", 4, 9)).GetProperty(0);

                _iTagProperties[3] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("Level", 1, 4)).GetProperty(0);
                _iTagProperties[4] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("Level", 1, 4)).GetProperty(9);
                _iTagProperties[5] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("Level", 1, 4)).GetProperty(10);
                _iTagProperties[6] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("valve", 6, 4)).GetProperty(0);
                _iTagProperties[7] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("heatCheck", 4, 4)).GetProperty(0);
                _iTagProperties[8] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("mixerCheck", 2, 4)).GetProperty(0);
                _iTagProperties[9] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("mixerTimer", 3, 4)).GetProperty(0);
                _iTagProperties[10] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("temperature", 7, 4)).GetProperty(0);
                _iTagProperties[11] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("heatTemperature", 5, 4)).GetProperty(0);
                _iTagProperties[12] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[i]).Get("weight", 8, 4)).GetProperty(0);
                // Slot 13 does not depend on i, so every tank index yields the same start
                // property. If a tank lookup throws first, the catch leaves this slot null as
                // well.
                _iTagProperties[13] = ((ITag)((TagManager)TagManager.GetFolder("Tags").Get("processControl", 9, 458)).Get("start", 0, 4)).GetProperty(0);
            }
            catch (Exception)
            {

            }
            // Returned even after a swallowed exception, so entries may be null.
            return _iTagProperties;
        }
    }
}

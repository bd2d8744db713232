/*
 * Holds part of the Service class: the script members of a reset-tag-value service and one pass of
 * a step that fills the first element of the tank vector from the dosage-line ingredients. The
 * ResetTagValue members come in pairs, one Get method that returns the tags to read and one method
 * that evaluates them. The enable test is a constant true that reads no tags. The condition reads
 * element 0 of its argument, which matches the one-element array built by
 * GetTagsServices_ResetTagValue_Condition. Services_Step2_ProcessLoadTank1 keeps nothing between
 * calls except the local sum; all progress lives in tag values it reads and writes, so each call
 * does one complete pass.
 */
namespace SmartView.CustomLogic
{
#pragma warning disable 1591
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
	using Kernel.Logic;
	using Kernel.Tag;
	using Tag = Kernel.Tag;
    #region Import namespaces

        
    #endregion
	
		
    public partial class Service
    {
		
/// <summary>
/// Returns a new empty array whatever i is, so no screen tags are supplied for this service.
/// </summary>
public Kernel.Tag.ITagProperty [] GetScreenTagsServices_ResetTagValue(int i)
        {
            // A zero-length array rather than null, so callers can iterate or take Length without
            // a null check.
            Tag.ITagProperty[] retVal = new ITagProperty[0];

            return retVal;
        }
        /// <summary>
        /// Evaluates the enable test: the result is the boxed bool true for any argument, including
        /// null or an empty array, because the array is never read.
        /// </summary>
        public object Services_ResetTagValue_Enable( Kernel.Tag.ITagProperty [] Dynamic_Tag_Var_For_Script  )  
        {
            // Constant result: changing the enable behaviour means putting an expression here and
            // listing the tags it needs in GetTagsServices_ResetTagValue_Enable.
            var retVal = true;
     
            return retVal;
        }
        
        /// <summary>
        /// Tag list for the enable test; it is empty because Services_ResetTagValue_Enable reads no
        /// tags.
        /// </summary>
        public Kernel.Tag.ITagProperty [] GetTagsServices_ResetTagValue_Enable()
        {
            Tag.ITagProperty[] retVal = new ITagProperty[0];

            return retVal;
        }
        
        /// <summary>
        /// Evaluates the reset condition from the value of element 0, the processControl Start
        /// property from GetTagsServices_ResetTagValue_Condition.
        /// </summary>
        public object Services_ResetTagValue_Condition( Kernel.Tag.ITagProperty [] Dynamic_Tag_Var_For_Script  )  
        {
            // Compares through the ScriptVar operator: a value of 9 makes the condition hold, and
            // 8 does not. A null argument throws NullReferenceException, and an empty array throws
            // IndexOutOfRangeException, so the array must hold at least one element.
            var retVal = (Dynamic_Tag_Var_For_Script[0].ValueScript > 8);
     
            return retVal;
        }
        
        /// <summary>
        /// Builds the tag list for Services_ResetTagValue_Condition, and the order must match the
        /// index that method reads.
        /// </summary>
        public Kernel.Tag.ITagProperty [] GetTagsServices_ResetTagValue_Condition()
        {
            // Exactly one slot, because the condition reads only index 0.
            Tag.ITagProperty[] retVal = new ITagProperty[1];
            // Walks Tags, then processControl, then Start, and takes property 0. Each cast throws
            // InvalidCastException if the folder entry is not of the cast type.
            retVal[0] = ((Tag.ITag)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("processControl", 9, 458))
		.Get("Start", 0, 4)).GetProperty(0);

            return retVal;
        }
        

		/// <summary>
		/// Runs one pass of the load step. Each checked ingredient line opens or closes its valve
		/// and has its level recomputed. When nothing is left to dose, the pass closes every valve
		/// and moves process control on to mixing; otherwise it raises the tank level by one
		/// increment.
		/// </summary>
		public void Services_Step2_ProcessLoadTank1(Kernel.Logic.ILogicalUnit sender)
		{		double sum = 0;
		// Mustard line, handled only when its check property equals true; an unchecked line keeps
		// its valve and level untouched and adds nothing to sum.
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("check", 0, 9)).GetProperty(0).ValueScript == (ScriptVar)(true))
		{ 
		// The valve follows the level read before it is recomputed. A level of 3 opens the valve,
		// and 0 or less closes it, even if the recompute below changes the level on this pass.
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript > (ScriptVar)(0))
		{((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(true);
		}
		else
		{
			((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		}
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript = (ScriptVar)(CustomProcessLibrary.TankLineDosageLevel(((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("level", 5, 9)).GetProperty(9).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("level", 5, 9)).GetProperty(10).ValueScript));
		// Adds the recomputed level, not the one that drove the valve, so a line that
		// TankLineDosageLevel brings to 0 on this pass adds nothing. The recompute passes the
		// current level and properties 9 and 10 of the same level tag, and its result replaces
		// property 0.
		sum = (double)(sum + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript);
		}
		// Vinegar line, with the same check, valve, recompute and sum steps as mustard.
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("check", 0, 9)).GetProperty(0).ValueScript == (ScriptVar)(true))
		{ 
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript > (ScriptVar)(0))
		{((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(true);
		}
		else
		{
			((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		}
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript = (ScriptVar)(CustomProcessLibrary.TankLineDosageLevel(((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("level", 5, 9)).GetProperty(9).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("level", 5, 9)).GetProperty(10).ValueScript));
		// Adds vinegar's recomputed level to the running total.
		sum = (double)(sum + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript);
		}
		// Spice line, with the same steps; each line is independent, so the order of the six
		// blocks does not change the result.
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("check", 0, 9)).GetProperty(0).ValueScript == (ScriptVar)(true))
		{ 
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript > (ScriptVar)(0))
		{((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(true);
		}
		else
		{
			((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		}
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript = (ScriptVar)(CustomProcessLibrary.TankLineDosageLevel(((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("level", 5, 9)).GetProperty(9).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("level", 5, 9)).GetProperty(10).ValueScript));
		// Adds spice's recomputed level.
		sum = (double)(sum + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript);
		}
		// Salt line, with the same steps.
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("check", 0, 9)).GetProperty(0).ValueScript == (ScriptVar)(true))
		{ 
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript > (ScriptVar)(0))
		{((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(true);
		}
		else
		{
			((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		}
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript = (ScriptVar)(CustomProcessLibrary.TankLineDosageLevel(((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("level", 5, 9)).GetProperty(9).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("level", 5, 9)).GetProperty(10).ValueScript));
		// Adds salt's recomputed level.
		sum = (double)(sum + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript);
		}
		// Sugar line, with the same steps.
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("check", 0, 9)).GetProperty(0).ValueScript == (ScriptVar)(true))
		{ 
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript > (ScriptVar)(0))
		{((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(true);
		}
		else
		{
			((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		}
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript = (ScriptVar)(CustomProcessLibrary.TankLineDosageLevel(((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("level", 5, 9)).GetProperty(9).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("level", 5, 9)).GetProperty(10).ValueScript));
		// Adds sugar's recomputed level.
		sum = (double)(sum + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript);
		}
		// Water line, the last of the six lines summed.
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("check", 0, 9)).GetProperty(0).ValueScript == (ScriptVar)(true))
		{ 
		if (((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript > (ScriptVar)(0))
		{((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(true);
		}
		else
		{
			((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		}
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript = (ScriptVar)(CustomProcessLibrary.TankLineDosageLevel(((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("level", 5, 9)).GetProperty(9).ValueScript, ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("level", 5, 9)).GetProperty(10).ValueScript));
		// After this, sum holds the total of every checked line's new level.
		sum = (double)(sum + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("level", 5, 9)).GetProperty(0).ValueScript);
		}
		// With nothing left to dose, the pass closes all six valves, unchecked ones included. It
		// then pins tank 0 at level 100 and temperature 30, and sets processControl start and step
		// to 3. nameStep becomes the tank name plus " Mixing", so a name of T1 gives "T1 Mixing".
		// The tank weight is set to the sum of the six weight properties, which are added whether
		// or not each line was checked.
		if (sum == 0)
		{

		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("mustard", 4, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("spice", 6, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("salt", 7, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("sugar", 8, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("valve", 6, 9)).GetProperty(0).ValueScript = (ScriptVar)(false);
		((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("level", 1, 4)).GetProperty(0).ValueScript = (ScriptVar)(100);
		((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("temperature", 7, 4)).GetProperty(0).ValueScript = (ScriptVar)(30);
		((Tag.ITag)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("processControl", 9, 458))
		.Get("start", 0, 4)).GetProperty(0).ValueScript = (ScriptVar)(3);
		((Tag.ITag)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("processControl", 9, 458))
		.Get("step", 3, 4)).GetProperty(0).ValueScript = (ScriptVar)(3);
		((Tag.ITag)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("processControl", 9, 458))
		.Get("nameStep", 4, 4)).GetProperty(0).ValueScript = (ScriptVar)(((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("name_", 0, 4)).GetProperty(0).ValueScript + " Mixing");
		((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("weight", 8, 4)).GetProperty(0).ValueScript = (ScriptVar)(((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("Mustard", 4, 6))
		.Get("weight", 2, 9)).GetProperty(0).ValueScript + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("Salt", 7, 6))
		.Get("weight", 2, 9)).GetProperty(0).ValueScript + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("Spice", 6, 6))
		.Get("weight", 2, 9)).GetProperty(0).ValueScript + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("Sugar", 8, 6))
		.Get("weight", 2, 9)).GetProperty(0).ValueScript + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("vinegar", 5, 6))
		.Get("weight", 2, 9)).GetProperty(0).ValueScript + ((Tag.ITag)((Tag.TagManager)((Tag.TagManager)Tag.TagManager.GetFolder("Tags")
		.Get("lineDosage", 10, 458))
		.Get("water", 0, 6))
		.Get("weight", 2, 9)).GetProperty(0).ValueScript);
		}
		else
		{
			// Still dosing: the tank level rises by 10 per pass while it is below 100, and the
			// temperature is set to 20. Starting at 95, one pass gives 105; the next pass fails
			// this test, resets the level to 100 and sets the temperature to 30. Later passes keep
			// rewriting 100 and 30 until sum reaches 0.
			if (((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("level", 1, 4)).GetProperty(0).ValueScript < (ScriptVar)(100))
			{

			((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("level", 1, 4)).GetProperty(0).ValueScript = (ScriptVar)(((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("level", 1, 4)).GetProperty(0).ValueScript + 10);
		((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("temperature", 7, 4)).GetProperty(0).ValueScript = (ScriptVar)(20);
			}
			else
			{

		((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("level", 1, 4)).GetProperty(0).ValueScript = (ScriptVar)(100);
		((Tag.ITag)((Tag.TagManager)((Tag.Vector1Dim)Tag.TagManager.GetFolder("Tags")
		.Get("tank", 11, 458)) [0])
		.Get("temperature", 7, 4)).GetProperty(0).ValueScript = (ScriptVar)(30);
			}

		}
		}
    }
#pragma warning restore 1591
}

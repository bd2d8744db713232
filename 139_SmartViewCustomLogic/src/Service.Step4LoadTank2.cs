/*
 * Runs one step of a batch in which three dosage lines and tank 0 drain into tank 1. On each call,
 * every checked line and tank 0 gets its valve set from its current level. Its level is then
 * passed through CustomProcessLibrary.TankLineDosageLevel, and the new levels are added up. While
 * that sum is above zero, tank 1 fills by 10 per call. When the sum is zero, every valve is
 * closed, tank 1 is set to level 100 and temperature 30, the next step number and name go into
 * processControl, and the combined weight is stored. Companion methods list the tags involved,
 * give an enable check and give a start condition.
 */
using System;
using Kernel.Tag;
using Kernel;
using Kernel.Logic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using SmartView.CustomLogic;

namespace SmartView.CustomLogic
{
public partial class Service
{public void Services_Step4_ProcessLoadTank2(Kernel.Logic.ILogicalUnit sender)
	{
	// total_ collects the levels left after this call's update. Only lines whose check tag is true
	// count, plus tank 0. An unchecked line that still holds material therefore never keeps the
	// step from finishing.
	double total_ = 0;
	// The check property gates the whole line. When it is false, that line's valve, level and
	// share of the total are left untouched.
	if (TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("check", 0, 9).GetProperty(0).ValueScript == true)
	{
	// The valve is decided from the level read before TankLineDosageLevel runs. So a line whose
	// level reaches 0 during this call keeps its valve true until the zero-total branch or a later
	// call clears it.
	if (TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(0).ValueScript > 0)
	{
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = true;
	}
	else
	{
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = false;
	}
	// Passes the current level and properties 9 and 10 of the same level tag to
	// TankLineDosageLevel, then writes the result back into property 0.
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(0).ValueScript = CustomProcessLibrary.TankLineDosageLevel(TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(0).ValueScript, TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(9).ValueScript, TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(10).ValueScript);
	// Reads the level again after the write, so the total counts what remains after this call's
	// change.
	total_ = total_ + TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(0).ValueScript;
	}
	// Runs the same sequence as Oil for the Egg line: gate on check, set the valve from the old
	// level, update the level, add the new level to the total.
	if (TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("check", 0, 9).GetProperty(0).ValueScript == true)
	{
	if (TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(0).ValueScript > 0)
	{
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = true;
	}
	else
	{
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = false;
	}
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(0).ValueScript = CustomProcessLibrary.TankLineDosageLevel(TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(0).ValueScript, TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(9).ValueScript, TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(10).ValueScript);
	total_ = total_ + TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(0).ValueScript;
	}
	// Runs the same sequence for the line named "Strach", which appears under that name in the tag
	// path.
	if (TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("check", 0, 9).GetProperty(0).ValueScript == true)
	{
	if (TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(0).ValueScript > 0)
	{
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = true;
	}
	else
	{
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = false;
	}
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(0).ValueScript = CustomProcessLibrary.TankLineDosageLevel(TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(0).ValueScript, TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(9).ValueScript, TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(10).ValueScript);
	total_ = total_ + TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(0).ValueScript;
	}
	// Tank 0 has no check gate, so it is updated and counted on every call. It is reached by index
	// 0 of the Vector1Dim rather than by a named child.
	if (((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(0).ValueScript > 0)
	{
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("valve", 6, 4).GetProperty(0).ValueScript = true;
	}
	else
	{
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("valve", 6, 4).GetProperty(0).ValueScript = false;
	}
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(0).ValueScript = CustomProcessLibrary.TankLineDosageLevel(((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(0).ValueScript, ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(9).ValueScript, ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(10).ValueScript);
	// Tank 0's updated level is always added to the total. The branch below therefore needs tank 0
	// at zero as well as every checked line.
	total_ = total_ + ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(0).ValueScript;
	// This is an exact comparison on a double, so the branch runs only when every counted level is
	// exactly zero. For example, Oil 0, Egg 0, Strach unchecked and tank 0 at 0 give a total of 0.
	if (total_ == 0)
	{
	// All three line valves are cleared here, unchecked lines included. The valve writes above
	// only reached checked lines.
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = false;
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = false;
	TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("valve", 6, 9).GetProperty(0).ValueScript = false;
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("valve", 6, 4).GetProperty(0).ValueScript = false;
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("level", 1, 4).GetProperty(0).ValueScript = 100;
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("temperature", 7, 4).GetProperty(0).ValueScript = 30;
	// Both start and step are set to 5 here. Tank 1's level 100 and temperature 30 were written
	// just before.
	TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("start", 0, 4).GetProperty(0).ValueScript = 5;
	TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("step", 3, 4).GetProperty(0).ValueScript = 5;
	// The step name is tank 1's name_ value followed by " Mixing". The next line sets tank 1's
	// weight to the Egg, Oil and Strach weights plus tank 0's weight, whichever lines were
	// checked. For example, 2 + 3 + 1 + 4 gives 10.
	TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("nameStep", 4, 4).GetProperty(0).ValueScript = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("name_", 0, 4).GetProperty(0).ValueScript + " Mixing";
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("weight", 8, 4).GetProperty(0).ValueScript = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("weight", 2, 9).GetProperty(0).ValueScript + TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("weight", 2, 9).GetProperty(0).ValueScript + TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("weight", 2, 9).GetProperty(0).ValueScript + ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("weight", 8, 4).GetProperty(0).ValueScript;
	}
	else
	{
	// Below 100, tank 1 rises by 10 per call at temperature 20. At 100 or more it is held at 100
	// with temperature 30. The increment itself is not capped, so 95 becomes 105 on one call and
	// is set back to 100 on the next.
	if (((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("level", 1, 4).GetProperty(0).ValueScript < 100)
	{
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("level", 1, 4).GetProperty(0).ValueScript = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("level", 1, 4).GetProperty(0).ValueScript + 10;
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("temperature", 7, 4).GetProperty(0).ValueScript = 20;
	}
	else
	{
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("level", 1, 4).GetProperty(0).ValueScript = 100;
	((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("temperature", 7, 4).GetProperty(0).ValueScript = 30;
	}
	}
}

/// <summary>
/// Returns the 30 tag properties the step body reads or writes. For each line it holds check,
/// level, valve and level properties 9 and 10. Tank 0, tank 1, processControl and the four weight
/// tags follow.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTagsServices_Step4_ProcessLoadTank2(){
// The array size must match the 30 assignments below. A further tag needs both a larger size and a
// new slot.
Kernel.Tag.ITagProperty[] dynamicTags = new Kernel.Tag.ITagProperty[30];
 // Any exception during lookup is swallowed. The array is still returned, with the slot of the
 // failing lookup and every later slot left null.
 try{
dynamicTags[0] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("check", 0, 9).GetProperty(0);
dynamicTags[1] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(0);
dynamicTags[2] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("valve", 6, 9).GetProperty(0);
dynamicTags[3] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(9);
dynamicTags[4] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("level", 5, 9).GetProperty(10);
dynamicTags[5] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("check", 0, 9).GetProperty(0);
dynamicTags[6] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(0);
dynamicTags[7] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("valve", 6, 9).GetProperty(0);
dynamicTags[8] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(9);
dynamicTags[9] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("level", 5, 9).GetProperty(10);
dynamicTags[10] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("check", 0, 9).GetProperty(0);
dynamicTags[11] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(0);
dynamicTags[12] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("valve", 6, 9).GetProperty(0);
dynamicTags[13] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(9);
dynamicTags[14] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("level", 5, 9).GetProperty(10);
dynamicTags[15] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(0);
dynamicTags[16] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("valve", 6, 4).GetProperty(0);
dynamicTags[17] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(9);
dynamicTags[18] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("level", 1, 4).GetProperty(10);
dynamicTags[19] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("level", 1, 4).GetProperty(0);
dynamicTags[20] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("temperature", 7, 4).GetProperty(0);
dynamicTags[21] = TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("start", 0, 4).GetProperty(0);
dynamicTags[22] = TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("step", 3, 4).GetProperty(0);
dynamicTags[23] = TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("nameStep", 4, 4).GetProperty(0);
dynamicTags[24] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("name_", 0, 4).GetProperty(0);
dynamicTags[25] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[1].Get("weight", 8, 4).GetProperty(0);
dynamicTags[26] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Egg", 2, 6).Get("weight", 2, 9).GetProperty(0);
dynamicTags[27] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Oil", 1, 6).Get("weight", 2, 9).GetProperty(0);
dynamicTags[28] = TagManager.GetFolder("Tags").Get("lineDosage", 10, 458).Get("Strach", 3, 6).Get("weight", 2, 9).GetProperty(0);
dynamicTags[29] = ((Kernel.Tag.Vector1Dim)TagManager.GetFolder("Tags").Get("tank", 11, 458))[0].Get("weight", 8, 4).GetProperty(0);
}catch (Exception){}
// Callers may receive null entries if a lookup failed above.
return dynamicTags;
}

/// <summary>
/// The step lists no screen tags, so an empty array is returned.
/// </summary>
public Kernel.Tag.ITagProperty[] GetScreenTagsServices_Step4_ProcessLoadTank2(){
Kernel.Tag.ITagProperty[] dynamicTags = new Kernel.Tag.ITagProperty[0];
 return dynamicTags;
}
/// <summary>
/// The enable check ignores its argument and always returns true.
/// </summary>
public object Services_Step4_ProcessLoadTank2_Enable(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{
	return true;
	}
	

/// <summary>
/// The enable check reads nothing, so its tag list is empty.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTagsServices_Step4_ProcessLoadTank2_Enable(){
Kernel.Tag.ITagProperty[] dynamicTags = new Kernel.Tag.ITagProperty[0];
 return dynamicTags;
}
/// <summary>
/// The step may run only when slot 0 of the argument equals 4 and the Pause tag equals 0.
/// </summary>
public object Services_Step4_ProcessLoadTank2_Condition(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{
	// Pause is read directly from TagManager rather than from slot 1 of the argument. & on two
	// bools evaluates both sides.
	return Dynamic_Tag_Var_For_Script[0].ValueScript == 4 & TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("Pause", 5, 4).GetProperty(0).ValueScript == 0;
	}
	

/// <summary>
/// Builds the two-slot tag list for the condition. Slot 0 is the processControl child named "Start"
/// and slot 1 is "Pause", in that order.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTagsServices_Step4_ProcessLoadTank2_Condition(){
Kernel.Tag.ITagProperty[] dynamicTags = new Kernel.Tag.ITagProperty[2];
 // This lookup uses "Start" with a capital S. The step body writes to a child named "start".
 dynamicTags[0] = TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("Start", 0, 4).GetProperty(0);
dynamicTags[1] = TagManager.GetFolder("Tags").Get("processControl", 9, 458).Get("Pause", 5, 4).GetProperty(0);
return dynamicTags;
}

}
}

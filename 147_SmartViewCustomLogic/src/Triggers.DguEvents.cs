/*
 * Links tag properties to script callbacks through methods grouped by a shared name suffix. For
 * each suffix, a GetTags… method lists the tag properties that its Expression or Trigger method
 * reads or writes, and a GetScreenTags… method returns an empty list. The Enable methods return
 * true without reading their input. The Trigger methods return the current value of the first
 * property passed in. The Expression methods either write 1 or 0 to the dgu Alarm property, or
 * send a text event made of the unit's name_ value and a status or mode label.
 */
using System;
using PHIFunctionLibrary.Libs;
namespace SmartView.CustomLogic 
{
public partial class Triggers
{
/*<Triggers>*/
    public Kernel.Tag.ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression29(int i)
    {
        object[] inputArray;
        long o;
        long a;
        object r;
        // The array always has two slots. If any lookup in the try block throws, the exception is
        // caught and the slots not yet filled stay null, so callers can receive nulls.
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[2];
        try
        {
            // Both properties come from the same element of the "condition" vector, selected by i.
            // For example, i = 3 takes humidifier and name_ from element 3, so the pair always
            // describes one entry.
            k[0] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)((Kernel.Tag.Vector1Dim)Kernel.Tag.TagManager.GetFolder("Tags").Get("condition", 2, 104))[i]).Get("humidifier", 13, 7)).GetProperty(0);
            k[1] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)((Kernel.Tag.Vector1Dim)Kernel.Tag.TagManager.GetFolder("Tags").Get("condition", 2, 104))[i]).Get("name_", 15, 7)).GetProperty(0);
        }
        catch (System.Exception except)
        {
        }
        return k;
    }
    public Kernel.Tag.ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression29(int i)
    {
		object[] inputArray;
		// A zero-length array means this condition lists no screen properties, only the tag
		// properties returned above.
		return new Kernel.Tag.ITagProperty[0];
    }
    public object Triggers_forAlarmDGU_Enable(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        int g;
        object[] elements;
        bool result;
        // The result is true whatever the array holds; the parameter is never read.
        result = true;
        return result;
    }
    public Kernel.Tag.ITagProperty[] GetTagsTriggers_forAlarmDGU_Enable()
    {
        object[] inputArray;
        long o;
        long a;
        // An empty list pairs with the Enable method above, which reads no tags.
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[0];
        return k;
    }
    /// <summary>
    /// Writes 1 to property 0 of the Alarm tag under "dgu". The method ignores sender and reads no
    /// other tag before writing.
    /// </summary>
    public void DGU_ChangeTagAlarmDGU_Expression0(Kernel.Logic.ILogicalUnit sender)
    {
        ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgu", 1, 104)).Get("Alarm", 0, 3)).GetProperty(0).ValueScript = 1;
    }
    public Kernel.Tag.ITagProperty[] GetTagsDGU_ChangeTagAlarmDGU_Expression0()
    {
        object[] inputArray;
        long o;
        long a;
        object r;
        // This lists the one property that Expression0 writes. A failed lookup leaves slot 0 null
        // instead of throwing.
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[1];
        try
        {
            k[0] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgu", 1, 104)).Get("Alarm", 0, 3)).GetProperty(0);
        }
        catch (System.Exception except)
        {
        }
        return k;
    }
    public Kernel.Tag.ITagProperty[] GetScreenTagsDGU_ChangeTagAlarmDGU_Expression0()
    {
        object[] inputArray;
        return new Kernel.Tag.ITagProperty[0];
    }
    /// <summary>
    /// Writes 0 through ValueScript, the opposite value to Expression0's 1.
    /// </summary>
    public void DGU_ChangeTagAlarmDGU_Expression1(Kernel.Logic.ILogicalUnit sender)
    {
        ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("alarm", 0, 3)).GetProperty(0).ValueScript = 0;
    }
    public Kernel.Tag.ITagProperty[] GetTagsDGU_ChangeTagAlarmDGU_Expression1()
    {
        object[] inputArray;
        long o;
        long a;
        object r;
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[1];
        try
        {
            k[0] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("alarm", 0, 3)).GetProperty(0);
        }
        catch (System.Exception except)
        {
        }
        return k;
    }
    public Kernel.Tag.ITagProperty[] GetScreenTagsDGU_ChangeTagAlarmDGU_Expression1()
    {
        object[] inputArray;
        return new Kernel.Tag.ITagProperty[0];
    }
    /// <summary>
    /// Like the alarm Enable, it always returns true and ignores its argument.
    /// </summary>
    public object DGU_EventForBELRANOR_Enable(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        int g;
        object[] elements;
        bool result;
        result = true;
        return result;
    }
    public Kernel.Tag.ITagProperty[] GetTagsDGU_EventForBELRANOR_Enable()
    {
        object[] inputArray;
        long o;
        long a;
        // There are no tags, matching an Enable result that depends on nothing.
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[0];
        return k;
    }
    public object DGU_EventForBELRANOR_Trigger0(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        int h;
        object[] elements;
        object result;
        // Reads only slot 0, so the array passed in must hold at least the one property that
        // GetTagsDGU_EventForBELRANOR_Trigger0 returns.
        result = Dynamic_Tag_Var_For_Script[0].ValueScript;
        return result;
    }
    public Kernel.Tag.ITagProperty[] GetTagsDGU_EventForBELRANOR_Trigger0()
    {
        object[] inputArray;
        long o;
        long a;
        object r;
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[1];
        // Unlike the Expression getters, this lookup has no try/catch, so any exception from
        // GetFolder or Get leaves this method.
        k[0] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgu", 1, 104)).Get("Status", 12, 3)).GetProperty(0);
        return k;
    }
    public void DGU_EventForBELRANOR_Expression0(Kernel.Logic.ILogicalUnit sender)
    {
        // Only a value equal to 1 selects the ON message. Any other value, including 0, falls
        // through to OFF.
        if (((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("status", 12, 3)).GetProperty(0).ValueScript == 1)
        {
            // The name_ value comes first, then the fixed suffix. For example, name_ "Unit A" with
            // status 1 sends "Unit A Status: ON".
            SVEvent.Send(((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("name_", 19, 3)).GetProperty(0).ValueScript + " Status: ON");
        }
        else
        {
            SVEvent.Send(((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("name_", 19, 3)).GetProperty(0).ValueScript + " Status: OFF");
        }
    }
    public Kernel.Tag.ITagProperty[] GetTagsDGU_EventForBELRANOR_Expression0()
    {
        object[] inputArray;
        long o;
        long a;
        object r;
        // Slot 0 holds status and slot 1 holds name_, which are the two properties Expression0
        // reads.
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[2];
        try
        {
            k[0] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("status", 12, 3)).GetProperty(0);
            k[1] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("name_", 19, 3)).GetProperty(0);
        }
        catch (System.Exception except)
        {
        }
        return k;
    }
    public Kernel.Tag.ITagProperty[] GetScreenTagsDGU_EventForBELRANOR_Expression0()
    {
        object[] inputArray;
        return new Kernel.Tag.ITagProperty[0];
    }
    public object DGU_EventForBELRANOR_Trigger1(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
        int o;
        object[] elements;
        object result;
        // Returns the raw mode value, so this trigger depends on the single property listed by
        // GetTagsDGU_EventForBELRANOR_Trigger1.
        result = Dynamic_Tag_Var_For_Script[0].ValueScript;
        return result;
    }
    /// <summary>
    /// This pairs with Trigger1 the same way the Status getter pairs with Trigger0, but it reads
    /// the Mode property.
    /// </summary>
    public Kernel.Tag.ITagProperty[] GetTagsDGU_EventForBELRANOR_Trigger1()
    {
        object[] inputArray;
        long c;
        long a;
        object r;
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[1];
        // As with Status, the lookup is not wrapped in try/catch, so a failure is not turned into
        // a null slot.
        k[0] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgu", 1, 104)).Get("Mode", 9, 3)).GetProperty(0);
        return k;
    }
    public void DGU_EventForBELRANOR_Expression1(Kernel.Logic.ILogicalUnit sender)
    {
        // A mode value of exactly 1 is reported as AUTO, and every other value is reported as
        // MANUAL.
        if (((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("mode", 9, 3)).GetProperty(0).ValueScript == 1)
        {
            SVEvent.Send(((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("name_", 19, 3)).GetProperty(0).ValueScript + " - Mode: AUTO");
        }
        else
        {
            // For example, name_ "Unit A" with mode 0 produces "Unit A -  Mode: MANUAL", including
            // the two spaces in the literal.
            SVEvent.Send(((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("name_", 19, 3)).GetProperty(0).ValueScript + " -  Mode: MANUAL");
        }
    }
    public Kernel.Tag.ITagProperty[] GetTagsDGU_EventForBELRANOR_Expression1()
    {
        object[] inputArray;
        long o;
        long a;
        object r;
        // This mirrors the status getter: mode is in slot 0 and name_ is in slot 1. A caught
        // exception leaves the unfilled slots null.
        Kernel.Tag.ITagProperty[] k = new Kernel.Tag.ITagProperty[2];
        try
        {
            k[0] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("mode", 9, 3)).GetProperty(0);
            k[1] = ((Kernel.Tag.ITag)((Kernel.Tag.TagManager)Kernel.Tag.TagManager.GetFolder("Tags").Get("dgU", 1, 104)).Get("name_", 19, 3)).GetProperty(0);
        }
        catch (System.Exception except)
        {
        }
        return k;
    }
    public Kernel.Tag.ITagProperty[] GetScreenTagsDGU_EventForBELRANOR_Expression1()
    {
        // No screen properties are listed for the mode event.
        object[] inputArray;
        return new Kernel.Tag.ITagProperty[0];
    }
/*</Triggers>*/
}
}

/*
 * Each numbered group turns one on/off tag of one element of the "condition" tag vector into a
 * text event. Groups 22 to 24 read element 4 and groups 25 to 29 read element 5. Every tag path
 * starts from the "Tags" folder, takes the "condition" vector, indexes one element and fetches a
 * named child tag's property 0. Within a group, the GetTags...TriggerN method builds a one-element
 * array holding the watched property, and TriggerN returns that first element's ValueScript.
 * ExpressionN re-reads the status, registers the index with the sender and sends "name + suffix"
 * through SVEvent.Send, while GetTags...ExpressionN(i) lists the two properties that expression
 * reads.
 */
namespace SmartView.CustomLogic {
  using System;
  using Kernel.Tag;
  using Kernel.Logic;
  using PHIFunctionLibrary.Libs;
  
  public partial class Triggers {
    /// <summary>
    /// Returns a new zero-length array on every call and ignores i, so expression 21 reports no
    /// screen tags.
    /// </summary>
    public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression21(int i) {
      ITagProperty[] array_0 = new ITagProperty[0];
      return array_0;
    }
    
    /// <summary>
    /// Returns only element 0's ValueScript and ignores any further elements; an empty array throws
    /// IndexOutOfRangeException and a null array throws NullReferenceException.
    /// </summary>
    public Object ConditionTrigger_EventForCondition_ENG_Trigger22(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    /// <summary>
    /// Builds the one-element array of the form that Trigger22 reads, holding the compressor2
    /// property of element 4.
    /// </summary>
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger22() {
      ITagProperty[] array_0 = new ITagProperty[1];
      // Nothing catches here, so if any cast or lookup in this chain fails, the exception reaches
      // the caller, unlike the Expression variants further down.
      array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[4]).Get("compressor2", 8, 7)).GetProperty(0);
      return array_0;
    }
    
    public void ConditionTrigger_EventForCondition_ENG_Expression22(ILogicalUnit sender) {
      // This index matches the element the trigger-22 tag list uses, so the tag that is watched
      // and the tag that is reported on belong to the same element.
      int _i = 4;
      // Registration runs before the bool check, so it still takes place when the cast below
      // throws.
      sender.UpdateRegisteredEvents(new Object[] {_i}, true);
      sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
      // The (bool) cast throws if ValueScript is null,
      // and then no event is sent.
      if ((((bool)(ScriptVar)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("compressor2", 8, 7)).GetProperty(0).ValueScript))) == true) {
        // Each branch repeats the same two registration calls with the same index and flag, so the
        // sender receives them twice on every run that reaches the check.
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // The message is the element's name_ value followed by a fixed suffix; a name of "X" gives
        // "X - Compressor 2 Status: ON".
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Compressor 2 Status: ON"));
      } else {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Compressor 2 Status: OFF"));
      }
    }
    
    /// <summary>
    /// Unlike the trigger list, the element index comes from the caller, and the child names match
    /// the ones Expression22 reads with index 4.
    /// </summary>
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression22(int i) {
      ITagProperty[] array_0 = new ITagProperty[2];
      // The empty catch swallows any failure. If the first lookup throws, both slots stay null; if
      // only the name lookup throws, slot 0 holds the status property and slot 1 stays null.
      try {
        array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("compressor2", 8, 7)).GetProperty(0);
        array_0[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("name_", 15, 7)).GetProperty(0);
      } catch (Exception eXc) {
      
      }
      // The array always has length 2 and is returned even after a swallowed exception, so callers
      // must allow null entries.
      return array_0;
    }
    
    /// <summary>
    /// Returns a fresh empty array for any i, so there are no screen tags for expression 22.
    /// </summary>
    public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression22(int i) {
      ITagProperty[] array_0 = new ITagProperty[0];
      return array_0;
    }
    
    /// <summary>
    /// Reads only the first element, which is the single slot that the trigger-23 tag list fills.
    /// </summary>
    public Object ConditionTrigger_EventForCondition_ENG_Trigger23(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger23() {
      ITagProperty[] array_0 = new ITagProperty[1];
      // Like trigger 22, this uses element 4 and has no try, so a failed lookup propagates; the
      // child tag is named "Heating" with the arguments 14, 7.
      array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[4]).Get("Heating", 14, 7)).GetProperty(0);
      return array_0;
    }
    
    public void ConditionTrigger_EventForCondition_ENG_Expression23(ILogicalUnit sender) {
      // This index is shared by groups 22, 23 and 24, so all three report on the same element.
      int _i = 4;
      sender.UpdateRegisteredEvents(new Object[] {_i}, true);
      sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
      // The cast throws if the heating value is null, skipping the event.
      if ((((bool)(ScriptVar)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("heating", 14, 7)).GetProperty(0).ValueScript))) == true) {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // Only the suffix differs from group 22; a name of "X" gives "X - Heater Status: ON".
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Heater Status: ON"));
      } else {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Heater Status: OFF"));
      }
    }
    
    /// <summary>
    /// Holds the heating property in slot 0 and the name in slot 1, the same order as in the other
    /// expression tag lists.
    /// </summary>
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression23(int i) {
      ITagProperty[] array_0 = new ITagProperty[2];
      // A throw on this line leaves both slots null, because the catch below swallows it.
      try {
        array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("heating", 14, 7)).GetProperty(0);
        array_0[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("name_", 15, 7)).GetProperty(0);
      } catch (Exception eXc) {
      
      }
      return array_0;
    }
    
    public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression23(int i) {
      ITagProperty[] array_0 = new ITagProperty[0];
      return array_0;
    }
    
    /// <summary>
    /// Returns element 0's ValueScript, the humidifier property listed by the trigger-24 tag
    /// method.
    /// </summary>
    public Object ConditionTrigger_EventForCondition_ENG_Trigger24(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger24() {
      ITagProperty[] array_0 = new ITagProperty[1];
      // This is the last group on element 4.
      array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[4]).Get("Humidifier", 13, 7)).GetProperty(0);
      return array_0;
    }
    
    public void ConditionTrigger_EventForCondition_ENG_Expression24(ILogicalUnit sender) {
      // Registration with index 4 happens here, before the humidifier check can throw.
      int _i = 4;
      sender.UpdateRegisteredEvents(new Object[] {_i}, true);
      sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
      // The cast throws on a null humidifier value.
      if ((((bool)(ScriptVar)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("humidifier", 13, 7)).GetProperty(0).ValueScript))) == true) {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // The ON branch appends " - Humidifier Status: ON" to the name value.
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Humidifier Status: ON"));
      } else {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Humidifier Status: OFF"));
      }
    }
    
    /// <summary>
    /// For any i, the result has two slots that are null wherever a lookup failed.
    /// </summary>
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression24(int i) {
      ITagProperty[] array_0 = new ITagProperty[2];
      try {
        array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("humidifier", 13, 7)).GetProperty(0);
        array_0[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("name_", 15, 7)).GetProperty(0);
      } catch (Exception eXc) {
      
      }
      return array_0;
    }
    
    /// <summary>
    /// Returns an empty array; the screen-tag list for expression 24 holds nothing.
    /// </summary>
    public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression24(int i) {
      ITagProperty[] array_0 = new ITagProperty[0];
      return array_0;
    }
    
    public Object ConditionTrigger_EventForCondition_ENG_Trigger25(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger25() {
      ITagProperty[] array_0 = new ITagProperty[1];
      // From group 25 on, element 5 of the vector is indexed instead of element 4.
      array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[5]).Get("Fan", 16, 7)).GetProperty(0);
      return array_0;
    }
    
    public void ConditionTrigger_EventForCondition_ENG_Expression25(ILogicalUnit sender) {
      // This matches the element 5 that the trigger-25 tag list uses for the fan tag.
      int _i = 5;
      sender.UpdateRegisteredEvents(new Object[] {_i}, true);
      sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
      // The cast throws on a null fan value.
      if ((((bool)(ScriptVar)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("fan", 16, 7)).GetProperty(0).ValueScript))) == true) {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // This suffix has no device label; a name of "X" gives "X Status: ON", while the other
        // groups insert " - <device>".
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" Status: ON"));
      } else {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // The OFF message is built the same way, giving "X Status: OFF" for a name of "X".
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" Status: OFF"));
      }
    }
    
    /// <summary>
    /// Holds the fan property in slot 0 and name_ in slot 1, and leaves null slots where a lookup
    /// threw.
    /// </summary>
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression25(int i) {
      ITagProperty[] array_0 = new ITagProperty[2];
      try {
        array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("fan", 16, 7)).GetProperty(0);
        array_0[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("name_", 15, 7)).GetProperty(0);
      } catch (Exception eXc) {
      
      }
      return array_0;
    }
    
    /// <summary>
    /// Returns a zero-length array for any i.
    /// </summary>
    public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression25(int i) {
      ITagProperty[] array_0 = new ITagProperty[0];
      return array_0;
    }
    
    /// <summary>
    /// Returns only the first element's ValueScript.
    /// </summary>
    public Object ConditionTrigger_EventForCondition_ENG_Trigger26(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger26() {
      ITagProperty[] array_0 = new ITagProperty[1];
      // Reads the compressor1 tag of element 5, the tag that Expression26 tests.
      array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[5]).Get("Compressor1", 7, 7)).GetProperty(0);
      return array_0;
    }
    
    public void ConditionTrigger_EventForCondition_ENG_Expression26(ILogicalUnit sender) {
      // Registration for index 5 happens before the cast that the comment below describes.
      int _i = 5;
      sender.UpdateRegisteredEvents(new Object[] {_i}, true);
      sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
      // The cast throws on a null compressor 1 value.
      if ((((bool)(ScriptVar)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("compressor1", 7, 7)).GetProperty(0).ValueScript))) == true) {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // With a name of "X", the ON branch sends "X - Compressor 1 Status: ON".
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Compressor 1 Status: ON"));
      } else {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Compressor 1 Status: OFF"));
      }
    }
    
    /// <summary>
    /// Both lookups share the same try, so a failure in the first one also leaves the name slot
    /// null.
    /// </summary>
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression26(int i) {
      ITagProperty[] array_0 = new ITagProperty[2];
      try {
        array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("compressor1", 7, 7)).GetProperty(0);
        array_0[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("name_", 15, 7)).GetProperty(0);
      } catch (Exception eXc) {
      
      }
      return array_0;
    }
    
    /// <summary>
    /// Returns an empty array; expression 26 has no screen tags.
    /// </summary>
    public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression26(int i) {
      ITagProperty[] array_0 = new ITagProperty[0];
      return array_0;
    }
    
    public Object ConditionTrigger_EventForCondition_ENG_Trigger27(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger27() {
      ITagProperty[] array_0 = new ITagProperty[1];
      // Same compressor2 path as trigger 22, but on element 5, so groups 22 and 27 watch the same
      // child tag on two different elements.
      array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[5]).Get("compressor2", 8, 7)).GetProperty(0);
      return array_0;
    }
    
    public void ConditionTrigger_EventForCondition_ENG_Expression27(ILogicalUnit sender) {
      // Index 5 separates these events from group 22's, although the suffixes are identical, so
      // only the name value tells them apart.
      int _i = 5;
      sender.UpdateRegisteredEvents(new Object[] {_i}, true);
      sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
      // The cast throws on a null compressor 2 value.
      if ((((bool)(ScriptVar)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("compressor2", 8, 7)).GetProperty(0).ValueScript))) == true) {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // A name of "X" on element 5 gives "X - Compressor 2 Status: ON", the same text group 22
        // produces for its own element's name.
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Compressor 2 Status: ON"));
      } else {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Compressor 2 Status: OFF"));
      }
    }
    
    /// <summary>
    /// Returns the compressor2 and name_ properties of element i in that order, with nulls where a
    /// lookup failed.
    /// </summary>
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression27(int i) {
      ITagProperty[] array_0 = new ITagProperty[2];
      try {
        array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("compressor2", 8, 7)).GetProperty(0);
        array_0[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("name_", 15, 7)).GetProperty(0);
      } catch (Exception eXc) {
      
      }
      return array_0;
    }
    
    /// <summary>
    /// Returns an empty array for any i.
    /// </summary>
    public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression27(int i) {
      ITagProperty[] array_0 = new ITagProperty[0];
      return array_0;
    }
    
    /// <summary>
    /// Returns only the ValueScript of element 0 of its argument.
    /// </summary>
    public Object ConditionTrigger_EventForCondition_ENG_Trigger28(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger28() {
      ITagProperty[] array_0 = new ITagProperty[1];
      // Same "Heating" lookup as trigger 23, on element 5.
      array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[5]).Get("Heating", 14, 7)).GetProperty(0);
      return array_0;
    }
    
    public void ConditionTrigger_EventForCondition_ENG_Expression28(ILogicalUnit sender) {
      // This index ties the heater event to element 5.
      int _i = 5;
      sender.UpdateRegisteredEvents(new Object[] {_i}, true);
      sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
      // The cast throws on a null heating value.
      if ((((bool)(ScriptVar)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("heating", 14, 7)).GetProperty(0).ValueScript))) == true) {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // The heater suffix is the same as in group 23, so the name value is what distinguishes
        // the two elements.
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Heater Status: ON"));
      } else {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Heater Status: OFF"));
      }
    }
    
    /// <summary>
    /// Slot 0 holds the heating property and slot 1 the name; either can be null after a swallowed
    /// exception.
    /// </summary>
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression28(int i) {
      ITagProperty[] array_0 = new ITagProperty[2];
      try {
        array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("heating", 14, 7)).GetProperty(0);
        array_0[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[i]).Get("name_", 15, 7)).GetProperty(0);
      } catch (Exception eXc) {
      
      }
      return array_0;
    }
    
    /// <summary>
    /// Returns an empty array; expression 28 has no screen tags.
    /// </summary>
    public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression28(int i) {
      ITagProperty[] array_0 = new ITagProperty[0];
      return array_0;
    }
    
    /// <summary>
    /// As with every trigger method here, an empty argument array throws IndexOutOfRangeException.
    /// </summary>
    public Object ConditionTrigger_EventForCondition_ENG_Trigger29(ITagProperty[] Dynamic_Tag_Var_For_Script) {
      return Dynamic_Tag_Var_For_Script[0].ValueScript;
    }
    
    public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger29() {
      ITagProperty[] array_0 = new ITagProperty[1];
      // Reads the "Humidifier" tag of element 5, mirroring trigger 24 on element 4.
      array_0[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[5]).Get("Humidifier", 13, 7)).GetProperty(0);
      return array_0;
    }
    
    public void ConditionTrigger_EventForCondition_ENG_Expression29(ILogicalUnit sender) {
      // Index 5, the same element that the trigger-29 tag list reads.
      int _i = 5;
      sender.UpdateRegisteredEvents(new Object[] {_i}, true);
      // The screen-tag registration also runs before the humidifier check.
      sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
      // The cast throws on a null humidifier value.
      if ((((bool)(ScriptVar)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("humidifier", 13, 7)).GetProperty(0).ValueScript))) == true) {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // With a name of "X", the ON branch sends "X - Humidifier Status: ON".
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Humidifier Status: ON"));
      } else {
        sender.UpdateRegisteredEvents(new Object[] {_i}, true);
        sender.UpdateRegisteredScreenTags(new Object[] {_i}, true);
        // The OFF branch sends "X - Humidifier Status: OFF" for the same name, after the same
        // repeated registration.
        SVEvent.Send((((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 0x0068))[_i]).Get("name_", 15, 7)).GetProperty(0).ValueScript)+(" - Humidifier Status: OFF"));
      }
    }
  }
}

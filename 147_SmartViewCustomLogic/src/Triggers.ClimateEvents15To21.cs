/*
 * Turns the on/off state of equipment entries in a "condition" tag array into event text messages.
 * The methods come in numbered sets. A Trigger method returns the raw value of the first property
 * it is given. Its GetTags getter builds a one-element array holding one equipment status at a
 * hard-coded entry. An Expression method, for a fixed entry, refreshes the sender's event and
 * screen-tag registration for that entry, reads the status, and sends the entry's name with ON
 * when the status equals 1 and OFF otherwise. Its GetTags getter returns the status and name
 * properties it reads, and its GetScreenTags getter returns an empty array.
 */
using System;
using Kernel.Logic;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
	public partial class Triggers
	{
		
		// Trigger Event: COndition "Tags.Condition[2].THumidifier" and if, "Tags.Condition[2].THumidifierStatus = 1", then Send Event Text "............" 
		
		// ++++++ Trigger Event: COndition "Tags.Condition[2].THumidifier" and if, "Tags.Condition[2].THumidifierStatus = 1", then Send Event Text "............" 
		public void ConditionTrigger_EventForCondition_ENG_Expression14 (ILogicalUnit sender)
		{
			// The index is fixed, so this expression only ever reports entry 2 of the condition
			// array; the registration calls and every tag read below use this same value.
			int i = 2;
			// The index goes to the sender as a one-element object array with true, for both event
			// and screen-tag registration, before any tag is read; the same pair is called again
			// inside whichever branch runs, just before the message is sent.
			sender.UpdateRegisteredEvents(new object[] { i }, true);
			sender.UpdateRegisteredScreenTags(new object[] { i }, true);
			
			// The status is read fresh from the "Tags" folder on every call, with nothing cached.
			// Only a value equal to 1 counts as ON, so 0, 2 or any other value takes the OFF
			// branch. A failing folder, entry or tag lookup is not caught here, and then no event
			// is sent.
			if (TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("humidifier", 13).GetProperty(0).ValueScript == 1)
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				// The message is the entry's name value followed by a fixed suffix; with a name of
				// Room A and a status of 1, the text sent is "Room A - Humidifier Status: ON".
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Humidifier Status: ON");
			}
			else
			{
				
				// Same registration pair as the ON branch, so both outcomes register index i
				// before the event goes out.
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Humidifier Status: OFF");
			}
		}
		
		/// <summary>
		/// Returns the two properties Expression14 reads, but for whatever index the caller passes
		/// rather than the fixed 2: slot 0 holds the humidifier status and slot 1 the name.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression14(int i)
		{
			ITagProperty[] properties = new ITagProperty[2];
			// Any exception from a lookup is swallowed and the array is still returned. Unfilled
			// slots stay null: a failure on the first lookup gives [null, null], and a failure on
			// the second gives [status, null]. Callers have to allow for null entries.
			try
			{
				properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("humidifier", 13).GetProperty(0);
				properties[1] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0);
			}
			catch (Exception)
			{
				/*Ignore*/
			}
			return properties;
		}
		
		/// <summary>
		/// No screen tags are tied to this expression; whatever i is, the result is a new empty
		/// array, never null.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression14(int i)
		{
			ITagProperty[] properties = new ITagProperty[]{};
			return properties;
		}
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].TFAN" and if, "Tags.Condition[3].TFANstatus = 1", then Send Event Text "............" 
		public object ConditionTrigger_EventForCondition_ENG_Trigger15(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the first property's value without any conversion. An empty array throws
			// IndexOutOfRangeException, and a null array or null slot throws
			// NullReferenceException.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		/// <summary>
		/// Builds a one-element array whose slot 0 is the fan status of entry 3, the shape
		/// Trigger15 reads. The entry is hard-coded, and there is no try/catch here, so a failed
		/// lookup reaches the caller.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger15()
		{
			ITagProperty[] properties = new ITagProperty[1];
			properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[3].Get<STag>("Fan", 16).GetProperty(0);
			
			return properties;
		}
		
		// Trigger Event: COndition "Tags.Condition[3].TFAN" and if, "Tags.Condition[3].TFANstatus = 1", then Send Event Text "............" 
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].TFAN" and if, "Tags.Condition[3].TFANstatus = 1", then Send Event Text "............" 
		public void ConditionTrigger_EventForCondition_ENG_Expression15 (ILogicalUnit sender)
		{
			// Entry 3, the same entry the Trigger15 tag getter hard-codes.
			int i = 3;
			sender.UpdateRegisteredEvents(new object[] { i }, true);
			sender.UpdateRegisteredScreenTags(new object[] { i }, true);
			
			// ON only when the fan status is exactly 1; every other value reports OFF.
			if (TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("fan", 16).GetProperty(0).ValueScript == 1)
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				// For the fan, only " Status: ON" is appended to the name, with no device word; a
				// name of Room A gives "Room A Status: ON".
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" Status: ON");
			}
			else
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" Status: OFF");
			}
		}
		
		/// <summary>
		/// Pairs with Expression15: slot 0 is the fan status and slot 1 the name of entry i, and a
		/// failed lookup leaves null slots exactly as the Expression14 getter does.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression15(int i)
		{
			ITagProperty[] properties = new ITagProperty[2];
			try
			{
				properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("fan", 16).GetProperty(0);
				properties[1] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0);
			}
			catch (Exception)
			{
				/*Ignore*/
			}
			return properties;
		}
		
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression15(int i)
		{
			// Empty array on every call, so Expression15 has no screen tags.
			ITagProperty[] properties = new ITagProperty[]{};
			return properties;
		}
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].TCOMPRESSOR1" and if, "Tags.Condition[3].TCOMPRESSOR1status = 1", then Send Event Text "............" 
		public object ConditionTrigger_EventForCondition_ENG_Trigger16(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Same pass-through as Trigger15: slot 0's value is returned as it is.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger16()
		{
			ITagProperty[] properties = new ITagProperty[1];
			// Single slot holding entry 3's first compressor status; lookup failures propagate
			// because nothing is caught.
			properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[3].Get<STag>("Compressor1", 7).GetProperty(0);
			
			return properties;
		}
		
		// Trigger Event: COndition "Condition[3].TCOMPRESSOR1" and if, "Condition[3].TCOMPRESSOR1status = 1", then Send Event Text "............" 
		
		// ++++++ Trigger Event: COndition "Condition[3].TCOMPRESSOR1" and if, "Condition[3].TCOMPRESSOR1status = 1", then Send Event Text "............" 
		public void ConditionTrigger_EventForCondition_ENG_Expression16 (ILogicalUnit sender)
		{
			// Fixed index 3, shared by Expressions 15 to 19, so those five report on the same
			// entry for different devices.
			int i = 3;
			sender.UpdateRegisteredEvents(new object[] { i }, true);
			sender.UpdateRegisteredScreenTags(new object[] { i }, true);
			
			// The first compressor status decides the branch; 1 means ON, and anything else means
			// OFF.
			if (TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("compressor1", 7).GetProperty(0).ValueScript == 1)
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				// With a name of Room A and a status of 0, the OFF branch sends "Room A -
				// Compressor 1 Status: OFF"; this ON branch sends the same text ending in ON.
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Compressor 1 Status: ON");
			}
			else
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Compressor 1 Status: OFF");
			}
		}
		
		/// <summary>
		/// Returns the compressor 1 status and the name of entry i in slots 0 and 1, in the order
		/// Expression16 reads them; a swallowed failure leaves nulls.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression16(int i)
		{
			ITagProperty[] properties = new ITagProperty[2];
			try
			{
				properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("compressor1", 7).GetProperty(0);
				properties[1] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0);
			}
			catch (Exception)
			{
				/*Ignore*/
			}
			return properties;
		}
		
		/// <summary>
		/// Always a new empty array.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression16(int i)
		{
			ITagProperty[] properties = new ITagProperty[]{};
			return properties;
		}
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].TCOMPRESSOR2" and if, "Tags.Condition[3].TCOMPRESSOR2status = 1", then Send Event Text "............" 
		public object ConditionTrigger_EventForCondition_ENG_Trigger17(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns slot 0's value unchanged; it needs at least one non-null element.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger17()
		{
			ITagProperty[] properties = new ITagProperty[1];
			// Entry 3's second compressor status is the one slot, with no exception handling.
			properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[3].Get<STag>("compressor2", 8).GetProperty(0);
			
			return properties;
		}
		
		// Trigger Event: COndition "Tags.Condition[3].TCOMPRESSOR2" and if, "Tags.Condition[3].TCOMPRESSOR2status = 1", then Send Event Text "............" 
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].TCOMPRESSOR2" and if, "Tags.Condition[3].TCOMPRESSOR2status = 1", then Send Event Text "............" 
		public void ConditionTrigger_EventForCondition_ENG_Expression17 (ILogicalUnit sender)
		{
			// Entry 3 again, the same entry as the compressor 1 expression.
			int i = 3;
			sender.UpdateRegisteredEvents(new object[] { i }, true);
			sender.UpdateRegisteredScreenTags(new object[] { i }, true);
			
			// A status of 2 is not equal to 1, so it would take the OFF branch.
			if (TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("compressor2", 8).GetProperty(0).ValueScript == 1)
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				// Same message pattern as compressor 1, with "Compressor 2" in the text.
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Compressor 2 Status: ON");
			}
			else
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Compressor 2 Status: OFF");
			}
		}
		
		/// <summary>
		/// Status in slot 0 and name in slot 1 for entry i; any lookup exception is discarded and
		/// unfilled slots stay null.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression17(int i)
		{
			ITagProperty[] properties = new ITagProperty[2];
			try
			{
				properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("compressor2", 8).GetProperty(0);
				properties[1] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0);
			}
			catch (Exception)
			{
				/*Ignore*/
			}
			return properties;
		}
		
		/// <summary>
		/// No screen tags; always an empty array.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression17(int i)
		{
			ITagProperty[] properties = new ITagProperty[]{};
			return properties;
		}
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].THEATING" and if, "Tags.Condition[3].THEATINGstatus = 1", then Send Event Text "............" 
		public object ConditionTrigger_EventForCondition_ENG_Trigger18(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Raw value of slot 0, as in the other trigger methods.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger18()
		{
			ITagProperty[] properties = new ITagProperty[1];
			// One slot holding entry 3's heating status; failures are not caught.
			properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[3].Get<STag>("Heating", 14).GetProperty(0);
			
			return properties;
		}
		
		// Trigger Event: COndition "Tags.Condition[3].THEATING" and if, "Tags.Condition[3].THEATINGstatus = 1", then Send Event Text "............" 
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].THEATING" and if, "Tags.Condition[3].THEATINGstatus = 1", then Send Event Text "............" 
		public void ConditionTrigger_EventForCondition_ENG_Expression18 (ILogicalUnit sender)
		{
			// Entry 3, as in Expressions 15 to 17.
			int i = 3;
			sender.UpdateRegisteredEvents(new object[] { i }, true);
			sender.UpdateRegisteredScreenTags(new object[] { i }, true);
			
			// The heating status is compared with 1 to choose between ON and OFF.
			if (TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("heating", 14).GetProperty(0).ValueScript == 1)
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				// The heating status is reported with the word Heater, so a name of Room A gives
				// "Room A - Heater Status: ON".
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Heater Status: ON");
			}
			else
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Heater Status: OFF");
			}
		}
		
		/// <summary>
		/// Heating status and name for entry i, in slots 0 and 1; null slots are possible after a
		/// swallowed failure.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression18(int i)
		{
			ITagProperty[] properties = new ITagProperty[2];
			try
			{
				properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("heating", 14).GetProperty(0);
				properties[1] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0);
			}
			catch (Exception)
			{
				/*Ignore*/
			}
			return properties;
		}
		
		/// <summary>
		/// Always an empty array.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression18(int i)
		{
			ITagProperty[] properties = new ITagProperty[]{};
			return properties;
		}
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].THUMIDIFIER" and if, "Tags.Condition[3].THUMIDIFIERstatus = 1", then Send Event Text "............" 
		public object ConditionTrigger_EventForCondition_ENG_Trigger19(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns slot 0's value without conversion.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger19()
		{
			ITagProperty[] properties = new ITagProperty[1];
			// Entry 3's humidifier status, a different entry from the one Expression14 reads; no
			// try/catch.
			properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[3].Get<STag>("Humidifier", 13).GetProperty(0);
			
			return properties;
		}
		
		// Trigger Event: COndition "Tags.Condition[3].THUMIDIFIER" and if, "Tags.Condition[3].THUMIDIFIERstatus = 1", then Send Event Text "............" 
		
		// ++++++ Trigger Event: COndition "Tags.Condition[3].THUMIDIFIER" and if, "Tags.Condition[3].THUMIDIFIERstatus = 1", then Send Event Text "............" 
		public void ConditionTrigger_EventForCondition_ENG_Expression19 (ILogicalUnit sender)
		{
			// Entry 3, unlike Expression14, which uses the same humidifier check for entry 2.
			int i = 3;
			sender.UpdateRegisteredEvents(new object[] { i }, true);
			sender.UpdateRegisteredScreenTags(new object[] { i }, true);
			
			// The branch is decided by a status equal to 1, as in every expression here.
			if (TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("humidifier", 13).GetProperty(0).ValueScript == 1)
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				// Same "- Humidifier Status" text as Expression14; only the entry, and so the name
				// value, differs.
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Humidifier Status: ON");
			}
			else
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Humidifier Status: OFF");
			}
		}
		
		/// <summary>
		/// Returns the same two properties as the Expression14 getter when given the same i; the
		/// index decides which entry is used.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression19(int i)
		{
			ITagProperty[] properties = new ITagProperty[2];
			try
			{
				properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("humidifier", 13).GetProperty(0);
				properties[1] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0);
			}
			catch (Exception)
			{
				/*Ignore*/
			}
			return properties;
		}
		
		/// <summary>
		/// Empty array on every call.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression19(int i)
		{
			ITagProperty[] properties = new ITagProperty[]{};
			return properties;
		}
		
		// ++++++ Trigger Event: COndition "Tags.Condition[4].TFan" and if, "Tags.Condition[4].TFANstatus = 1", then Send Event Text "............" 
		public object ConditionTrigger_EventForCondition_ENG_Trigger20(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Pass-through of slot 0's value.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger20()
		{
			ITagProperty[] properties = new ITagProperty[1];
			// The first getter here to use entry 4: its fan status, with no exception handling.
			properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[4].Get<STag>("Fan", 16).GetProperty(0);
			
			return properties;
		}
		
		// Trigger Event: COndition "Tags.Condition[4].TFan" and if, "Tags.Condition[4].TFANstatus = 1", then Send Event Text "............" 
		
		// ++++++ Trigger Event: COndition "Tags.Condition[4].TFan" and if, "Tags.Condition[4].TFANstatus = 1", then Send Event Text "............" 
		public void ConditionTrigger_EventForCondition_ENG_Expression20 (ILogicalUnit sender)
		{
			// Fixed index 4, used by Expressions 20 and 21.
			int i = 4;
			sender.UpdateRegisteredEvents(new object[] { i }, true);
			sender.UpdateRegisteredScreenTags(new object[] { i }, true);
			
			// ON only for a fan status equal to 1.
			if (TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("fan", 16).GetProperty(0).ValueScript == 1)
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				// Fan text again has no device word: the name of entry 4 followed by " Status: ON"
				// or " Status: OFF".
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" Status: ON");
			}
			else
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" Status: OFF");
			}
		}
		
		/// <summary>
		/// Fan status and name of entry i, in that order; if a lookup fails, the rest of the array
		/// stays null.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression20(int i)
		{
			ITagProperty[] properties = new ITagProperty[2];
			try
			{
				properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("fan", 16).GetProperty(0);
				properties[1] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0);
			}
			catch (Exception)
			{
				/*Ignore*/
			}
			return properties;
		}
		
		/// <summary>
		/// Always empty, so nothing is registered as a screen tag.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression20(int i)
		{
			ITagProperty[] properties = new ITagProperty[]{};
			return properties;
		}
		
		// ++++++ Trigger Event: COndition "Tags.Condition[4].TCOMPRESSOR1" and if, "Tags.Condition[4].TCOMPRESSOR1status = 1", then Send Event Text "............" 
		public object ConditionTrigger_EventForCondition_ENG_Trigger21(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns slot 0's value as it is; an empty or null array throws.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger21()
		{
			ITagProperty[] properties = new ITagProperty[1];
			// Entry 4's first compressor status, in one slot; failures propagate.
			properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[4].Get<STag>("Compressor1", 7).GetProperty(0);
			
			return properties;
		}
		
		// Trigger Event: COndition "Tags.Condition[4].TCOMPRESSOR1" and if, "Tags.Condition[4].TCOMPRESSOR1status = 1", then Send Event Text "............" 
		
		// ++++++ Trigger Event: COndition "Tags.Condition[4].TCOMPRESSOR1" and if, "Tags.Condition[4].TCOMPRESSOR1status = 1", then Send Event Text "............" 
		public void ConditionTrigger_EventForCondition_ENG_Expression21 (ILogicalUnit sender)
		{
			// Entry 4, shared with the fan expression above.
			int i = 4;
			sender.UpdateRegisteredEvents(new object[] { i }, true);
			sender.UpdateRegisteredScreenTags(new object[] { i }, true);
			
			// Compressor 1 status of entry 4; a value of 1 gives ON, and any other value gives
			// OFF.
			if (TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("compressor1", 7).GetProperty(0).ValueScript == 1)
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				// With a name of Room B and a status of 1, the text is "Room B - Compressor 1
				// Status: ON".
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Compressor 1 Status: ON");
			}
			else
			{
				
				sender.UpdateRegisteredEvents(new object[] { i }, true);
				sender.UpdateRegisteredScreenTags(new object[] { i }, true);
				
				PHIFunctionLibrary.Libs.SVEvent.Send(TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0).ValueScript +" - Compressor 1 Status: OFF");
			}
		}
		
		/// <summary>
		/// Returns the compressor 1 status and name of entry i in slots 0 and 1, matching what
		/// Expression21 reads.
		/// </summary>
		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression21(int i)
		{
			ITagProperty[] properties = new ITagProperty[2];
			try
			{
				// Any lookup exception is ignored, so the array is returned with null where a
				// lookup did not complete.
				properties[0] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("compressor1", 7).GetProperty(0);
				properties[1] = TagManager.GetFolder("Tags").Get<VTag>("condition", 2)[i].Get<STag>("name_", 15).GetProperty(0);
			}
			catch (Exception)
			{
				/*Ignore*/
			}
			return properties;
		}
	}
}

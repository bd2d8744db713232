/*
 * Watches on/off status tags of climate-control units and posts a text event each time one
 * changes. Each numbered set works as a group: the TriggerN tag getter names the one status tag to
 * watch, and the TriggerN evaluator returns that tag's current value. The ExpressionN handler then
 * refreshes the sender's registrations for a fixed unit index, reads the same status tag and sends
 * "<unit name> … ON" or "… OFF". The ExpressionN tag getter lists the status tag and the name tag
 * for any unit index, and the screen-tag getter lists none.
 */
using System;
using PHIFunctionLibrary.Libs;
using Kernel.Tag;
using Kernel.Logic;

namespace SmartView.CustomLogic
{
    public partial class Triggers
    {
		// ------------------------------------------------------------
		// Condition Trigger
		#region Condition

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression6(int i)
		{
 			// Builds the two tags an expression depends on for unit i: slot 0 is the compressor1
 			// status tag and slot 1 is the unit's name tag used in the message text. Both come
 			// from the i-th entry of the same collection, so they describe the same unit.
 			ITagProperty[] outTrigger = new ITagProperty[2];
            try
			{
				outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("compressor1", 7, 7).GetProperty(); 
				outTrigger[1] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty();
			}
			catch (Exception e)
            {
            }
			// If either lookup throws, for example because i is outside the collection, the catch
			// discards the exception. The caller then gets the array with null in every slot not
			// filled.
			return outTrigger;
		}

		/// <summary>
		/// Always returns a new empty array, so this expression adds no screen tags of its own.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression6(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[0];
			return outTrigger;
		}

		public object ConditionTrigger_EventForCondition_ENG_Trigger7(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Reads slot 0 of the array from the matching tag getter, so the array must hold at
			// least one element. An empty array throws IndexOutOfRangeException.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger7()
		{
 			ITagProperty[] outTrigger = new ITagProperty[1];
			// The unit index is fixed at 1 here and must stay equal to the i that Expression7
			// uses. Otherwise the change that fires the trigger would be on a different unit than
			// the one reported.
			outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[1].Get("compressor2", 8, 7).GetProperty();
			return outTrigger;
		}

		public void ConditionTrigger_EventForCondition_ENG_Expression7(ILogicalUnit sender)
		{
			// Unit index passed to the sender's registration updates and to every tag lookup
			// below.
			int i = 1;

			// Registrations are refreshed with i before the status is read, and again inside each
			// branch just before the event is sent.
			sender.UpdateRegisteredEvents(new object[]{i},true);
			sender.UpdateRegisteredScreenTags(new object[]{i},true);

			// Only a value equal to 1 counts as ON. Any other value, such as 0, takes the OFF
			// branch.
			if((ScriptVar)TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("compressor2", 8, 7).GetProperty().ValueScript == (ScriptVar)1)
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
			 	// Builds the text by joining the name value with a suffix. With name_ "Unit A" and
			 	// compressor2 equal to 1, the text sent is "Unit A - Compressor 2 Status: ON".
			 	SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Compressor 2 Status: ON"));
				// Returning here keeps the OFF branch from also running, so each call sends
				// exactly one message.
				return;
			}
			else
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
			 	// Same unit, other state: "Unit A - Compressor 2 Status: OFF".
			 	SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Compressor 2 Status: OFF"));
			}
		}

        /// <summary>
        /// Same two-slot layout as the other expression tag getters: the compressor2 status tag
        /// first, then the name tag. A lookup failure leaves null slots.
        /// </summary>
        public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression7(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[2];
            try
			{
				outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("compressor2", 8, 7).GetProperty(); 
				outTrigger[1] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty();
			}
			catch (Exception e)
            {
            }
			return outTrigger;
		}

		/// <summary>
		/// Empty result, so no screen tags are registered for Expression7.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression7(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[0];
			return outTrigger;
		}
        public object ConditionTrigger_EventForCondition_ENG_Trigger8(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the heating status value picked by the Trigger8 tag getter, with the same
			// need for a non-empty array.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger8()
		{
 			ITagProperty[] outTrigger = new ITagProperty[1];
			// Watches heating on unit 1, the same unit and device that Expression8 reports.
			outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[1].Get("Heating", 14, 7).GetProperty();
			return outTrigger;
		}

		public void ConditionTrigger_EventForCondition_ENG_Expression8(ILogicalUnit sender)
		{
			// Fixed to unit 1 to match the Trigger8 tag getter.
			int i = 1;

			sender.UpdateRegisteredEvents(new object[]{i},true);
			sender.UpdateRegisteredScreenTags(new object[]{i},true);

			// A heating value of 1 means ON, and anything else is reported as OFF.
			if((ScriptVar)TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("heating", 14, 7).GetProperty().ValueScript == (ScriptVar)1)
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
				// For name_ "Unit A" with heating at 1, this sends "Unit A - Heater Status: ON".
				// The OFF branch below differs only in its suffix.
				SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Heater Status: ON"));
				return;
			}
			else
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
				SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Heater Status: OFF"));
			}
		}

        /// <summary>
        /// Slot 0 is the heating status tag and slot 1 is the name tag for unit i. Exceptions are
        /// swallowed as in the other getters.
        /// </summary>
        public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression8(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[2];
            try
			{
				outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("heating", 14, 7).GetProperty(); 
				outTrigger[1] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty();
			}
			catch (Exception e)
            {
            }
			return outTrigger;
		}

		/// <summary>
		/// Always empty, so Expression8 adds no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression8(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[0];
			return outTrigger;
		}
        public object ConditionTrigger_EventForCondition_ENG_Trigger9(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the current humidifier status value from slot 0 of the Trigger9 tag array.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger9()
		{
 			ITagProperty[] outTrigger = new ITagProperty[1];
			// Watches the humidifier on unit 1, matching the unit and device read in Expression9.
			outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[1].Get("Humidifier", 13, 7).GetProperty();
			return outTrigger;
		}

		public void ConditionTrigger_EventForCondition_ENG_Expression9(ILogicalUnit sender)
		{
			// Unit 1, kept equal to the Trigger9 index.
			int i = 1;

			sender.UpdateRegisteredEvents(new object[]{i},true);
			sender.UpdateRegisteredScreenTags(new object[]{i},true);

			// Compared against 1: equal gives the ON message, anything else gives OFF.
			if((ScriptVar)TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("humidifier", 13, 7).GetProperty().ValueScript == (ScriptVar)1)
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
			 	// Example: name_ "Unit A" with the humidifier at 1 sends "Unit A - Humidifier
			 	// Status: ON".
			 	SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Humidifier Status: ON"));
				return;
			}
			else
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
			 	SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Humidifier Status: OFF"));
			}
			
		}

         /// <summary>
         /// Pairs the humidifier status tag of unit i with that unit's name tag. Unfilled slots
         /// stay null if a lookup throws.
         /// </summary>
         public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression9(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[2];
            try
			{
				outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("humidifier", 13, 7).GetProperty(); 
				outTrigger[1] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty();
			}
			catch (Exception e)
            {
            }
			return outTrigger;
		}

		/// <summary>
		/// Returns no screen tags for Expression9.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression9(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[0];
			return outTrigger;
		}
        public object ConditionTrigger_EventForCondition_ENG_Trigger10(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the fan status value from the single tag listed by the Trigger10 getter.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger10()
		{
 			ITagProperty[] outTrigger = new ITagProperty[1];
			// From here on the watched unit index is 2. This trigger follows the fan tag of that
			// unit.
			outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[2].Get("Fan", 16, 7).GetProperty();
			return outTrigger;
		}

		public void ConditionTrigger_EventForCondition_ENG_Expression10(ILogicalUnit sender)
		{
			// Unit 2, matching the Trigger10 tag getter.
			int i = 2;

			sender.UpdateRegisteredEvents(new object[]{i},true);
			sender.UpdateRegisteredScreenTags(new object[]{i},true);

			// A fan value of 1 gives ON, and any other value gives OFF.
			if((ScriptVar)TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("fan", 16, 7).GetProperty().ValueScript == (ScriptVar)1)
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
				// This suffix carries no device label, so name_ "Unit B" with the fan at 1
				// produces "Unit B Status: ON".
				SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" Status: ON"));
				return;
			}
			else
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
				SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" Status: OFF"));
			}
			
		}

        /// <summary>
        /// The fan status tag and the name tag for unit i, in that order. Failed lookups leave null
        /// entries.
        /// </summary>
        public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression10(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[2];
            try
			{
				outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("fan", 16, 7).GetProperty(); 
				outTrigger[1] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty();
			}
			catch (Exception e)
            {
            }
			return outTrigger;
		}

		/// <summary>
		/// Always empty, so Expression10 registers no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression10(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[0];
			return outTrigger;
		}
        public object ConditionTrigger_EventForCondition_ENG_Trigger11(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the compressor1 value of unit 2 taken from slot 0 of the Trigger11 array.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger11()
		{
 			ITagProperty[] outTrigger = new ITagProperty[1];
			// Watches compressor1 on unit 2, the same unit Expression11 reports on.
			outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[2].Get("Compressor1", 7, 7).GetProperty();
			return outTrigger;
		}

		public void ConditionTrigger_EventForCondition_ENG_Expression11(ILogicalUnit sender)
		{
			// Unit 2, tied to the Trigger11 getter index.
			int i = 2;

			sender.UpdateRegisteredEvents(new object[]{i},true);
			sender.UpdateRegisteredScreenTags(new object[]{i},true);

			// Equal to 1 means ON. Example: name_ "Unit B" with compressor1 at 1 sends "Unit B -
			// Compressor 1 Status: ON".
			if((ScriptVar)TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("compressor1", 7, 7).GetProperty().ValueScript == (ScriptVar)1)
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
			 	SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Compressor 1 Status: ON"));
				return;
			}
			else
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
			 	SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Compressor 1 Status: OFF"));
			}
		}

        /// <summary>
        /// Slot 0 is compressor1 and slot 1 is the name tag for unit i. Any exception is swallowed.
        /// </summary>
        public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression11(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[2];
            try
			{
				outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("compressor1", 7, 7).GetProperty(); 
				outTrigger[1] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty();
			}
			catch (Exception e)
            {
            }
			return outTrigger;
		}

		/// <summary>
		/// Returns an empty screen-tag list for Expression11.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression11(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[0];
			return outTrigger;
		}
        public object ConditionTrigger_EventForCondition_ENG_Trigger12(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the compressor2 value of unit 2 from the Trigger12 tag array.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger12()
		{
 			ITagProperty[] outTrigger = new ITagProperty[1];
			// Watches compressor2 on unit 2, the same tag that Expression12 reads.
			outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[2].Get("compressor2", 8, 7).GetProperty();
			return outTrigger;
		}

		public void ConditionTrigger_EventForCondition_ENG_Expression12(ILogicalUnit sender)
		{
			// Unit 2, equal to the Trigger12 getter index.
			int i = 2;

			sender.UpdateRegisteredEvents(new object[]{i},true);
			sender.UpdateRegisteredScreenTags(new object[]{i},true);

			// A value of 1 reports ON. Example: "Unit B - Compressor 2 Status: ON". Anything else
			// reports OFF.
			if((ScriptVar)TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("compressor2", 8, 7).GetProperty().ValueScript == (ScriptVar)1)
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
			 	SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Compressor 2 Status: ON"));
				return;
			}
			else
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
			 	SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Compressor 2 Status: OFF"));
			}
		}

         /// <summary>
         /// The compressor2 status tag and the name tag for unit i. Slots stay null if a lookup
         /// throws.
         /// </summary>
         public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression12(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[2];
            try
			{
				outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("compressor2", 8, 7).GetProperty(); 
				outTrigger[1] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty();
			}
			catch (Exception e)
            {
            }
			return outTrigger;
		}

		/// <summary>
		/// Empty, so Expression12 contributes no screen tags.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression12(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[0];
			return outTrigger;
		}
        public object ConditionTrigger_EventForCondition_ENG_Trigger13(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the heating value of unit 2 listed by the Trigger13 getter.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger13()
		{
 			ITagProperty[] outTrigger = new ITagProperty[1];
			// Watches heating on unit 2, the device and unit reported by Expression13.
			outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[2].Get("Heating", 14, 7).GetProperty();
			return outTrigger;
		}

		public void ConditionTrigger_EventForCondition_ENG_Expression13(ILogicalUnit sender)
		{
			// Unit 2, kept in step with the Trigger13 getter.
			int i = 2;

			sender.UpdateRegisteredEvents(new object[]{i},true);
			sender.UpdateRegisteredScreenTags(new object[]{i},true);

			// A heating value of 1 sends "Unit B - Heater Status: ON", and any other value sends
			// the OFF text.
			if((ScriptVar)TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("heating", 14, 7).GetProperty().ValueScript == (ScriptVar)1)
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
				SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Heater Status: ON"));
				return;
			}
			else
			{
				sender.UpdateRegisteredEvents(new object[]{i},true);
				sender.UpdateRegisteredScreenTags(new object[]{i},true);
				SVEvent.Send((string)(TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty().ValueScript + (ScriptVar)" - Heater Status: OFF"));
			}
		}

        /// <summary>
        /// Slot 0 is the heating status tag and slot 1 is the name tag for unit i. A lookup failure
        /// is swallowed and leaves null slots.
        /// </summary>
        public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression13(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[2];
            try
			{
				outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("heating", 14, 7).GetProperty(); 
				outTrigger[1] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[i].Get("name_", 15, 7).GetProperty();
			}
			catch (Exception e)
            {
            }
			return outTrigger;
		}

		/// <summary>
		/// Always returns an empty array for Expression13.
		/// </summary>
		public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression13(int i)
		{
 			ITagProperty[] outTrigger = new ITagProperty[0];
			return outTrigger;
		}
        public object ConditionTrigger_EventForCondition_ENG_Trigger14(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Returns the humidifier value from slot 0 of the Trigger14 tag array, which must not
			// be empty.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger14()
		{
 			ITagProperty[] outTrigger = new ITagProperty[1];
			// Watches the humidifier on unit 2, following the same one-tag pattern as the earlier
			// trigger getters.
			outTrigger[0] = TagManager.GetFolder("Tags").Get("condition", 2, 104)[2].Get("Humidifier", 13, 7).GetProperty();
			return outTrigger;
		}
		#endregion
	  }
}

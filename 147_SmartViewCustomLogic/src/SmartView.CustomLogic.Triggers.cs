/*
 * Turns status tag values of one teldeFen_QF breaker and two condition-vector elements into text
 * lines sent through SVEvent.Send. Each condition check is split into a trigger method, which
 * returns the value of the single property its GetTags partner lists, and an expression method,
 * which rereads that status by element index and sends an ON/OFF or Open/Close line prefixed with
 * the element's name_. Every expression first passes its element index to UpdateRegisteredEvents
 * and UpdateRegisteredScreenTags on the sender, then reads tags. Its GetTags partner lists the two
 * properties it reads, and its GetScreenTags partner lists none.
 */
using System;
using Kernel.Tag;
using Kernel.Logic;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
{
  	public partial class Triggers
  	{
		/// <summary>
		/// Logs one line for breaker 14 of the teldeFen_QF vector. The line reads "Electricity -
		/// Circuit breaker &lt;name_&gt; - Open" or "- Close".
		/// </summary>
		public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression14(Kernel.Logic.ILogicalUnit sender)			/// <summary>
			/// Expression Code For:TeldeFenTrigger_EventForTeldeFenQFStatus_Expression14
			/// </summary>
			{int i=14;

				// The element index is handed to the sender before any tag is read, and each
				// branch below repeats the same pair of calls, so every run makes each call twice
				// with index 14.
				sender.UpdateRegisteredEvents(new object[] { i }, true);

				sender.UpdateRegisteredScreenTags(new object[] { i }, true);

				// Status comes from element 14 of the teldeFen_QF vector. Only a value equal to 1
				// takes the Open branch, and any other value, 0 included, falls through to Close.
				if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0).ValueScript==1){


					sender.UpdateRegisteredEvents(new object[] { i }, true);

					sender.UpdateRegisteredScreenTags(new object[] { i }, true);

					// name_ is looked up again from the same element instead of being kept, so the
					// text uses the name current at send time; name_ "QF14" with Status 1 gives
					// "Electricity - Circuit breaker QF14 - Open".
					SVEvent.Send((string)("Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + " - Open"));
				} else {

					sender.UpdateRegisteredEvents(new object[] { i }, true);

					sender.UpdateRegisteredScreenTags(new object[] { i }, true);

					// The Close text is built the same way; with name_ "QF14" and Status 0 it
					// reads "Electricity - Circuit breaker QF14 - Close".
					SVEvent.Send((string)("Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + " - Close"));
				}
			}
			/// <summary>
			/// Lists the properties the breaker expression reads, in the order Status then name_,
			/// for the element at i. Here the caller picks i, while the expression always uses 14.
			/// </summary>
			public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression14(int i)
			{
				ITagProperty[] tags = new ITagProperty[2];

				// Any exception in the lookups is swallowed, so the array always has length 2 but
				// may hold nulls: both entries stay null if the Status lookup fails, and only
				// tags[1] stays null if just the name_ lookup fails.
				try
					{
					tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0);
					tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0);
				}
				catch (Exception )
				{
				}

				return tags;
			}

			public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression14(int i)
			{
				// A zero-length array rather than null tells the caller there are no screen tags
				// to track.
				ITagProperty[] tags = new ITagProperty[0];

				return tags;
			}

		/// <summary>
		/// Ignores its argument and always returns true, so this condition never blocks anything.
		/// </summary>
		public object ConditionTrigger_EventForCondition_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				return true;
			}
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_Enable()
			{
				// The enable condition reads no tags, so it gets an empty list.
				ITagProperty[] tags = new ITagProperty[0];

				return tags;
			}

		/// <summary>
		/// Returns the raw ValueScript of the first entry, which is the Fan property of condition
		/// element 0 as listed by the matching GetTags. An empty array throws
		/// IndexOutOfRangeException, because entry 0 is read without a check.
		/// </summary>
		public object ConditionTrigger_EventForCondition_ENG_Trigger0(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				return Dynamic_Tag_Var_For_Script[0].ValueScript;
			}
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger0()
			{
				ITagProperty[] tags = new ITagProperty[1];

				// Element index 0 is fixed here and matches ei=0 in Expression0, so the trigger
				// and its expression look at the same condition element.
				tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[0]).Get("Fan", 16, 7)).GetProperty(0);

				return tags;
			}

		public void ConditionTrigger_EventForCondition_ENG_Expression0(Kernel.Logic.ILogicalUnit sender)			/// <summary>
			/// Expression Code For:ConditionTrigger_EventForCondition_ENG_Expression0
			/// </summary>
			{int ei=0;

				// Registers element 0 with the sender before the fan status is read.
				sender.UpdateRegisteredEvents(new object[] { ei }, true);

				sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

		// Only a fan value equal to 1 sends ON, and any other value sends OFF. The fan text has no
		// " - Fan" part, so with name_ "Unit A" it reads "Unit A Status: ON".
		if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("fan", 16, 7)).GetProperty(0).ValueScript==1){


					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " Status: ON"));
				} else {

					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					// The OFF line reuses the element's current name_, e.g. "Unit A Status: OFF".
					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " Status: OFF"));
				}
			}
			/// <summary>
			/// Returns fan then name_ for element ei in a fixed two-slot array. Slots stay null
			/// when a lookup throws, because the catch does nothing.
			/// </summary>
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression0(int ei)
			{
				ITagProperty[] tags = new ITagProperty[2];

				try
					{
					tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("fan", 16, 7)).GetProperty(0);
					tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0);
				}
				catch (Exception )
				{
				}

				return tags;
			}

			public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression0(int ei)
			{
				// Nothing on screen depends on this expression, so the list is empty.
				ITagProperty[] tags = new ITagProperty[0];

				return tags;
			}

		public object ConditionTrigger_EventForCondition_ENG_Trigger1(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				// Passes on the Compressor1 value of element 0 unchanged, and fails the same way
				// as the other triggers on an empty array.
				return Dynamic_Tag_Var_For_Script[0].ValueScript;
			}
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger1()
			{
				ITagProperty[] tags = new ITagProperty[1];

				// Element 0 is fixed, matching ei=0 in Expression1.
				tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[0]).Get("Compressor1", 7, 7)).GetProperty(0);

				return tags;
			}

		public void ConditionTrigger_EventForCondition_ENG_Expression1(Kernel.Logic.ILogicalUnit sender)			/// <summary>
			/// Expression Code For:ConditionTrigger_EventForCondition_ENG_Expression1
			/// </summary>
			{int ei=0;

				// Element 0 is registered before its compressor1 tag is read.
				sender.UpdateRegisteredEvents(new object[] { ei }, true);

				sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

		// A compressor1 value of 1 sends ON and anything else sends OFF; name_ "Unit A" with value
		// 1 gives "Unit A - Compressor 1 Status: ON".
		if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("compressor1", 7, 7)).GetProperty(0).ValueScript==1){


					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Compressor 1 Status: ON"));
				} else {

					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Compressor 1 Status: OFF"));
				}
			}
			/// <summary>
			/// The order is the status tag first, then name_; a lookup that throws leaves its slot,
			/// and any slot after it, null.
			/// </summary>
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression1(int ei)
			{
				ITagProperty[] tags = new ITagProperty[2];

				try
					{
					tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("compressor1", 7, 7)).GetProperty(0);
					tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0);
				}
				catch (Exception )
				{
				}

				return tags;
			}

			public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression1(int ei)
			{
				// The compressor 1 expression uses no screen tags.
				ITagProperty[] tags = new ITagProperty[0];

				return tags;
			}

		public object ConditionTrigger_EventForCondition_ENG_Trigger2(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				// Returns the compressor2 value of element 0, read from the first entry of the
				// array built by GetTagsConditionTrigger_EventForCondition_ENG_Trigger2.
				return Dynamic_Tag_Var_For_Script[0].ValueScript;
			}
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger2()
			{
				ITagProperty[] tags = new ITagProperty[1];

				// Fixed element 0, the same element Expression2 reads through ei.
				tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[0]).Get("compressor2", 8, 7)).GetProperty(0);

				return tags;
			}

		public void ConditionTrigger_EventForCondition_ENG_Expression2(Kernel.Logic.ILogicalUnit sender)			/// <summary>
			/// Expression Code For:ConditionTrigger_EventForCondition_ENG_Expression2
			/// </summary>
			{int ei=0;

				sender.UpdateRegisteredEvents(new object[] { ei }, true);

				sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

				// The branch test is equality with 1, so any other value, 0 included, logs "-
				// Compressor 2 Status: OFF".
				if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("compressor2", 8, 7)).GetProperty(0).ValueScript==1){


					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Compressor 2 Status: ON"));
				} else {

					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Compressor 2 Status: OFF"));
				}
			}
			/// <summary>
			/// Same two-slot layout as the other condition lists: compressor2 status, then name_.
			/// </summary>
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression2(int ei)
			{
				ITagProperty[] tags = new ITagProperty[2];

				try
					{
					tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("compressor2", 8, 7)).GetProperty(0);
					tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0);
				}
				catch (Exception )
				{
				}

				return tags;
			}

			public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression2(int ei)
			{
				ITagProperty[] tags = new ITagProperty[0];

				return tags;
			}

		public object ConditionTrigger_EventForCondition_ENG_Trigger3(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				// Returns the Heating value of element 0 as supplied by the matching GetTags.
				return Dynamic_Tag_Var_For_Script[0].ValueScript;
			}
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger3()
			{
				ITagProperty[] tags = new ITagProperty[1];

				// Element 0 again, matching ei=0 in Expression3.
				tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[0]).Get("Heating", 14, 7)).GetProperty(0);

				return tags;
			}

		public void ConditionTrigger_EventForCondition_ENG_Expression3(Kernel.Logic.ILogicalUnit sender)			/// <summary>
			/// Expression Code For:ConditionTrigger_EventForCondition_ENG_Expression3
			/// </summary>
			{int ei=0;

				sender.UpdateRegisteredEvents(new object[] { ei }, true);

				sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

				// A heating value of 1 sends "<name_> - Heater Status: ON", and every other value
				// sends the OFF form.
				if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("heating", 14, 7)).GetProperty(0).ValueScript==1){


					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Heater Status: ON"));
				} else {

					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Heater Status: OFF"));
				}
			}
			/// <summary>
			/// The heating status comes first and name_ second; both slots are null if the vector
			/// lookup itself throws.
			/// </summary>
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression3(int ei)
			{
				ITagProperty[] tags = new ITagProperty[2];

				try
					{
					tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("heating", 14, 7)).GetProperty(0);
					tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0);
				}
				catch (Exception )
				{
				}

				return tags;
			}

			public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression3(int ei)
			{
				ITagProperty[] tags = new ITagProperty[0];

				return tags;
			}

		public object ConditionTrigger_EventForCondition_ENG_Trigger4(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				// Returns the Humidifier value of element 0 from entry 0 of its argument.
				return Dynamic_Tag_Var_For_Script[0].ValueScript;
			}
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger4()
			{
				ITagProperty[] tags = new ITagProperty[1];

				// Fixed element 0, matching ei=0 in Expression4.
				tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[0]).Get("Humidifier", 13, 7)).GetProperty(0);

				return tags;
			}

		public void ConditionTrigger_EventForCondition_ENG_Expression4(Kernel.Logic.ILogicalUnit sender)			/// <summary>
			/// Expression Code For:ConditionTrigger_EventForCondition_ENG_Expression4
			/// </summary>
			{int ei=0;

				sender.UpdateRegisteredEvents(new object[] { ei }, true);

				sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

				// Only a humidifier value of 1 sends ON; name_ "Unit A" with value 0 gives "Unit A
				// - Humidifier Status: OFF".
				if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("humidifier", 13, 7)).GetProperty(0).ValueScript==1){


					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Humidifier Status: ON"));
				} else {

					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Humidifier Status: OFF"));
				}
			}
			/// <summary>
			/// The humidifier status goes first and name_ second, with the same swallow-on-failure
			/// behaviour as the other lists.
			/// </summary>
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression4(int ei)
			{
				ITagProperty[] tags = new ITagProperty[2];

				try
					{
					tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("humidifier", 13, 7)).GetProperty(0);
					tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0);
				}
				catch (Exception )
				{
				}

				return tags;
			}

			public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression4(int ei)
			{
				ITagProperty[] tags = new ITagProperty[0];

				return tags;
			}

		public object ConditionTrigger_EventForCondition_ENG_Trigger5(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				// Returns the Fan value, now for condition element 1, from the first entry passed
				// in.
				return Dynamic_Tag_Var_For_Script[0].ValueScript;
			}
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger5()
			{
				ITagProperty[] tags = new ITagProperty[1];

				// Index 1 here moves this trigger to the second condition element, matching ei=1
				// in Expression5.
				tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[1]).Get("Fan", 16, 7)).GetProperty(0);

				return tags;
			}

		public void ConditionTrigger_EventForCondition_ENG_Expression5(Kernel.Logic.ILogicalUnit sender)			/// <summary>
			/// Expression Code For:ConditionTrigger_EventForCondition_ENG_Expression5
			/// </summary>
			{int ei=1;

				// Element 1 is registered, so this expression works on the second condition
				// element while reusing the element-0 fan logic.
				sender.UpdateRegisteredEvents(new object[] { ei }, true);

				sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

		// As for element 0, a value of 1 sends "<name_> Status: ON" with no device word, and any
		// other value sends OFF.
		if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("fan", 16, 7)).GetProperty(0).ValueScript==1){


					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " Status: ON"));
				} else {

					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " Status: OFF"));
				}
			}
			/// <summary>
			/// Returns fan and name_ for element ei; an ei past the end of the vector most likely
			/// throws inside the try, leaving both slots null.
			/// </summary>
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Expression5(int ei)
			{
				ITagProperty[] tags = new ITagProperty[2];

				try
					{
					tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("fan", 16, 7)).GetProperty(0);
					tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0);
				}
				catch (Exception )
				{
				}

				return tags;
			}

			public ITagProperty[] GetScreenTagsConditionTrigger_EventForCondition_ENG_Expression5(int ei)
			{
				// Empty screen-tag list for the element-1 fan expression.
				ITagProperty[] tags = new ITagProperty[0];

				return tags;
			}

		public object ConditionTrigger_EventForCondition_ENG_Trigger6(ITagProperty[] Dynamic_Tag_Var_For_Script)
			{
				// Returns the Compressor1 value of condition element 1.
				return Dynamic_Tag_Var_For_Script[0].ValueScript;
			}
			public ITagProperty[] GetTagsConditionTrigger_EventForCondition_ENG_Trigger6()
			{
				ITagProperty[] tags = new ITagProperty[1];

				// Index 1 matches ei=1 in Expression6, so trigger and expression watch the second
				// element's compressor 1.
				tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[1]).Get("Compressor1", 7, 7)).GetProperty(0);

				return tags;
			}

		public void ConditionTrigger_EventForCondition_ENG_Expression6(Kernel.Logic.ILogicalUnit sender)			/// <summary>
			/// Expression Code For:ConditionTrigger_EventForCondition_ENG_Expression6
			/// </summary>
			{int ei=1;

				// Registers element 1 before the compressor1 status is read.
				sender.UpdateRegisteredEvents(new object[] { ei }, true);

				sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

		// A value of 1 sends "<name_> - Compressor 1 Status: ON" for element 1, and any other
		// value sends OFF.
		if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("compressor1", 7, 7)).GetProperty(0).ValueScript==1){


					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					// The ON text is identical in form to Expression1, so only name_ tells the two
					// elements apart in the log.
					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Compressor 1 Status: ON"));
				} else {

					sender.UpdateRegisteredEvents(new object[] { ei }, true);

					sender.UpdateRegisteredScreenTags(new object[] { ei }, true);

					SVEvent.Send((string)(((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("condition", 2, 104))[ei]).Get("name_", 15, 7)).GetProperty(0).ValueScript + " - Compressor 1 Status: OFF"));
				}
			}
  	}
}

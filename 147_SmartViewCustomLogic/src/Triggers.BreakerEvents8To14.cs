/*
 * Sends a text event each time a circuit breaker's status is evaluated: status 1 gives an "Open"
 * message and any other value gives a "Close" message, each carrying the breaker's name tag. Each
 * breaker index from 7 to 13 has its own Expression method with the index fixed as a constant.
 * Each Expression method has a GetTags companion that returns the Status and name_ properties for
 * an index passed in, and a GetScreenTags companion that returns nothing. A separate set of
 * Trigger methods for indices 8 to 14 returns the raw Status value, and each has a GetTags
 * companion that supplies the one-element array it reads. All tag lookups go the same way: the
 * "Tags" folder, then the breaker vector, then element i, then a named child tag, then property 0.
 */
using System;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using System.Reflection;
using System.Windows.Forms;


namespace SmartView.CustomLogic
{
    public partial class Triggers
    {
        #region Triggers
        /// <summary>
        /// Handles breaker 7, and the methods for 8 to 13 below repeat it with only the constant
        /// changed. Whichever way the branch goes, exactly one event is sent, and its text comes
        /// from two live tag reads made at call time.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression7(Kernel.Logic.ILogicalUnit sender) {
            // The index is a compile-time constant, so every lookup below always reads element 7
            // of the breaker vector and never uses a value from the sender.
            const int i = 7;
            // Passes the index boxed in a one-element object array together with the flag true.
            // The same pair of calls is made again inside whichever branch runs, so each run makes
            // it twice.
            sender.UpdateRegisteredEvents(new object[] { i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { i }, true);
            // Follows folder "Tags", then the vector, then element i cast to TagManager, then the
            // child "Status" cast to ITag, then property 0. The comparison is against a ScriptVar
            // 1, so only a value equal to 1 takes this branch. A failed cast or a missing element
            // throws here before any event is sent.
            if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0).ValueScript == (ScriptVar)1) {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                // The three parts are joined as ScriptVar values and then cast to string. For
                // example, a name_ value of "QF7" gives "Electricity - Circuit breaker QF7 -
                // Open". The name is read again at this point rather than taken from an earlier
                // read.
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Open"));
            }
            else
            {
                // Reached for every Status value other than 1, including 0 and any value that does
                // not compare equal to 1.
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                // Builds the same text as the Open branch with " - Close" as the suffix, for
                // example "Electricity - Circuit breaker QF7 - Close".
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Close"));
            }
        }
        /// <summary>
        /// Returns the two tag properties that Expression7 reads, for whatever index the caller
        /// passes. Passing 7 gives exactly the tags Expression7 uses, while other values point at
        /// other breakers.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression7(int i) {
            // Slot 0 always holds Status and slot 1 always holds name_, so callers can rely on
            // that order.
            ITagProperty[] Tags = new ITagProperty[2];
            // Any lookup failure is swallowed here. If the Status lookup throws, both slots stay
            // null. If only the name_ lookup throws, slot 0 is filled and slot 1 stays null.
            // Callers must therefore expect null entries rather than an exception.
            try {
                Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0);
                Tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0);
            } catch (Exception) { }
            // The array always has length 2, even when the lookups fail.
            return Tags;
        }
        /// <summary>
        /// Always returns a new empty array, so Expression7 reports no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression7(int i) {
            ITagProperty[] Tags = new ITagProperty[0];
            return Tags;
        }
        /// <summary>
        /// Same flow as Expression7, fixed to breaker index 8. Status 1 sends an Open message and
        /// any other value sends a Close message.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression8(Kernel.Logic.ILogicalUnit sender) {
            const int i = 8;
            sender.UpdateRegisteredEvents(new object[] { i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { i }, true);
            // Only a Status value of exactly 1 selects the Open message.
            if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0).ValueScript == (ScriptVar)1) {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Open"));
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Close"));
            }
        }
        /// <summary>
        /// Pass 8 to get the Status and name_ pair that Expression8 reads. Lookup failures leave
        /// null slots instead of throwing.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression8(int i) {
            ITagProperty[] Tags = new ITagProperty[2];
            try {
                Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0);
                Tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0);
            } catch (Exception) { }
            return Tags;
        }
        /// <summary>
        /// Always empty, so there are no screen tags for index 8.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression8(int i) {
            ITagProperty[] Tags = new ITagProperty[0];
            return Tags;
        }
        /// <summary>
        /// Same flow fixed to breaker index 9. Each run makes the register calls twice and sends
        /// one event.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression9(Kernel.Logic.ILogicalUnit sender) {
            const int i = 9;
            sender.UpdateRegisteredEvents(new object[] { i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { i }, true);
            // A Status equal to 1 sends the Open message, and everything else falls to the Close
            // message below.
            if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0).ValueScript == (ScriptVar)1) {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Open"));
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Close"));
            }
        }
        /// <summary>
        /// Slot order is Status, then name_. Exceptions are swallowed, so either slot can come back
        /// null.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression9(int i) {
            ITagProperty[] Tags = new ITagProperty[2];
            try {
                Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0);
                Tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0);
            } catch (Exception) { }
            return Tags;
        }
        /// <summary>
        /// Always returns an empty array.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression9(int i) {
            ITagProperty[] Tags = new ITagProperty[0];
            return Tags;
        }
        /// <summary>
        /// Same flow fixed to breaker index 10.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression10(Kernel.Logic.ILogicalUnit sender) {
            const int i = 10;
            sender.UpdateRegisteredEvents(new object[] { i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { i }, true);
            // Status is read fresh on every call, so the branch reflects the tag's value at call
            // time.
            if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0).ValueScript == (ScriptVar)1) {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Open"));
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Close"));
            }
        }
        /// <summary>
        /// Pass 10 to match Expression10. The array length is always 2.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression10(int i) {
            ITagProperty[] Tags = new ITagProperty[2];
            try {
                Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0);
                Tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0);
            } catch (Exception) { }
            return Tags;
        }
        /// <summary>
        /// Always returns no screen tags.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression10(int i) {
            ITagProperty[] Tags = new ITagProperty[0];
            return Tags;
        }
        /// <summary>
        /// Same flow fixed to breaker index 11.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression11(Kernel.Logic.ILogicalUnit sender) {
            const int i = 11;
            sender.UpdateRegisteredEvents(new object[] { i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { i }, true);
            // Status 1 leads to an Open event, and any other value leads to a Close event.
            if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0).ValueScript == (ScriptVar)1) {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Open"));
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Close"));
            }
        }
        /// <summary>
        /// Pass 11 to match Expression11. A failed lookup leaves a null slot.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression11(int i) {
            ITagProperty[] Tags = new ITagProperty[2];
            try {
                Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0);
                Tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0);
            } catch (Exception) { }
            return Tags;
        }
        /// <summary>
        /// Always returns an empty array.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression11(int i) {
            ITagProperty[] Tags = new ITagProperty[0];
            return Tags;
        }
        /// <summary>
        /// Same flow fixed to breaker index 12.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression12(Kernel.Logic.ILogicalUnit sender) {
            const int i = 12;
            sender.UpdateRegisteredEvents(new object[] { i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { i }, true);
            // Only an exact match with 1 takes the Open path.
            if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0).ValueScript == (ScriptVar)1) {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Open"));
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Close"));
            }
        }
        /// <summary>
        /// Pass 12 to match Expression12. The order is Status, then name_.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression12(int i) {
            ITagProperty[] Tags = new ITagProperty[2];
            try {
                Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0);
                Tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0);
            } catch (Exception) { }
            return Tags;
        }
        /// <summary>
        /// Always returns an empty array.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression12(int i) {
            ITagProperty[] Tags = new ITagProperty[0];
            return Tags;
        }
        /// <summary>
        /// Same flow fixed to breaker index 13, the last of the Expression methods.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression13(Kernel.Logic.ILogicalUnit sender) {
            const int i = 13;
            sender.UpdateRegisteredEvents(new object[] { i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { i }, true);
            // Status equal to 1 sends the Open text, and everything else sends the Close text.
            if (((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0).ValueScript == (ScriptVar)1) {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Open"));
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] { i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { i }, true);
                PHIFunctionLibrary.Libs.SVEvent.Send((string)((ScriptVar)"Electricity - Circuit breaker " + ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0).ValueScript + (ScriptVar)" - Close"));
            }
        }
        /// <summary>
        /// Pass 13 to match Expression13. Exceptions are swallowed, so null slots are possible.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression13(int i) {
            ITagProperty[] Tags = new ITagProperty[2];
            try {
                Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("Status", 1, 4)).GetProperty(0);
                Tags[1] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("teldeFen_QF", 4, 104))[i]).Get("name_", 2, 4)).GetProperty(0);
            } catch (Exception) { }
            return Tags;
        }
        /// <summary>
        /// Always returns an empty array.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression13(int i) {
            ITagProperty[] Tags = new ITagProperty[0];
            return Tags;
        }
        /// <summary>
        /// Returns the ScriptVar value of the first property without converting it. The argument
        /// must hold at least one non-null element, otherwise indexing or the property read throws.
        /// The array built by GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger8 has that shape.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger8(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// Builds a one-element array holding the Status property of element 8.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger8() {
            ITagProperty[] Tags = new ITagProperty[1];
            // This lookup has no try/catch, so a missing element or a failed cast throws to the
            // caller instead of leaving a null slot. The key string is written here exactly as it
            // is used.
            Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("TeldeFen_QF", 4, 104))[8]).Get("Status", 1, 4)).GetProperty(0);
            return Tags;
        }

        /// <summary>
        /// Returns the first property's value unchanged. It needs a non-empty array whose first
        /// entry is not null.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// Holds only the Status property of element 9.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger9() {
            ITagProperty[] Tags = new ITagProperty[1];
            // Any lookup failure here throws to the caller.
            Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("TeldeFen_QF", 4, 104))[9]).Get("Status", 1, 4)).GetProperty(0);
            return Tags;
        }

        /// <summary>
        /// Returns the value at index 0 as it is. An empty array throws IndexOutOfRangeException.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger10(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// Holds only the Status property of element 10.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger10() {
            ITagProperty[] Tags = new ITagProperty[1];
            // Not guarded, so an exception reaches the caller.
            Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("TeldeFen_QF", 4, 104))[10]).Get("Status", 1, 4)).GetProperty(0);
            return Tags;
        }

        /// <summary>
        /// Returns the first property's ScriptVar value without changing it.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger11(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// Holds only the Status property of element 11.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger11() {
            ITagProperty[] Tags = new ITagProperty[1];
            // Any lookup failure here throws to the caller.
            Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("TeldeFen_QF", 4, 104))[11]).Get("Status", 1, 4)).GetProperty(0);
            return Tags;
        }

        /// <summary>
        /// Returns the value at index 0. A null first entry throws when its value is read.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger12(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// Holds only the Status property of element 12.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger12() {
            ITagProperty[] Tags = new ITagProperty[1];
            // Not guarded, so a failed cast or a missing element throws.
            Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("TeldeFen_QF", 4, 104))[12]).Get("Status", 1, 4)).GetProperty(0);
            return Tags;
        }

        /// <summary>
        /// Returns the first property's value unchanged.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger13(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// Holds only the Status property of element 13.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger13() {
            ITagProperty[] Tags = new ITagProperty[1];
            // Any lookup failure here throws to the caller.
            Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("TeldeFen_QF", 4, 104))[13]).Get("Status", 1, 4)).GetProperty(0);
            return Tags;
        }

        /// <summary>
        /// Returns the first property's value. The index 14 appears only in this Trigger pair and
        /// in no Expression method.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger14(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }

        /// <summary>
        /// Holds only the Status property of element 14.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger14() {
            ITagProperty[] Tags = new ITagProperty[1];
            // Not guarded, so if the vector has no element 14 or the cast fails, the exception
            // reaches the caller.
            Tags[0] = ((ITag)((TagManager)((Vector1Dim)TagManager.GetFolder("Tags").Get("TeldeFen_QF", 4, 104))[14]).Get("Status", 1, 4)).GetProperty(0);
            return Tags;
        }
        #endregion
    }
}

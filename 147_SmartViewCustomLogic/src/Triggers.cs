/*
 * Defines the callbacks for one breaker status event: an enable check, trigger value getters for
 * instance indices 0 to 7 together with the tags they watch, and expression handlers for indices 0
 * to 6 together with their tag lists. For an index N, GetTags...TriggerN picks the Value property
 * of the Status member of element N in the instance list under the "Tags" folder, and TriggerN
 * returns that value from the array it is handed. ExpressionN reads Status again, registers index
 * N with the sender and sends an event text naming the breaker by its name_ value. The text ends
 * in " - Open" when Status equals 1 and in " - Close" otherwise. No fields hold state; every value
 * comes from a TagManager lookup at call time.
 */
using System;
using Kernel;
using Kernel.Tag;
using Kernel.Logic;
using PHIFunctionLibrary.Libs;

namespace SmartView.CustomLogic
{
    public partial class Triggers
    {
        #region EventForTeldeFenQFStatus
        
        /// <summary>
        /// Enable gate for the whole event group. It ignores its argument and always returns true,
        /// so this check never turns the event off.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Enable(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        /// <summary>
        /// Returns an empty tag list, so the enable check depends on no tag value.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Enable()
        {
            return new ITagProperty[]
            {
            };
        }
        
        /// <summary>
        /// This returns the watched Status value unchanged. The caller is expected to pass the one
        /// tag from GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger0 at position 0, and an empty
        /// array would throw here.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger0(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Supplies the single watched property for trigger 0: the Status value of element 0 of the
        /// instance list. The array has exactly one entry, which is the position Trigger0 reads.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger0()
        {
            return new ITagProperty[]
            {
                TagManager.GetFolder("Tags").Get("TeldeFen_QF", TagType.Instance, 104)[0].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value),
            };
        }
        
        /// <summary>
        /// Handler for breaker 0. It registers index 0 with the sender and then reads Status from
        /// the tag tree instead of using the value the trigger returned. It sends one event text
        /// built from the breaker's name_ value.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression0(ILogicalUnit sender)
        {
            int i = 0;
            // Each registration call passes the breaker index as a single-element array with the
            // flag true. GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression0 and the screen-tag
            // getter take that same index.
            sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
            sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
            // Only a value equal to ScriptVar 1 counts as open. A Status of 0, or any other value,
            // takes the Close branch. Example: Status 1 with name_ "QF1" sends "Electricity -
            // Circuit breaker QF1 - Open".
            if (TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value).ValueScript == (ScriptVar)1)
            {
                // The registration pair is made again inside each branch, so the sender has
                // received index 0 twice before the message is sent.
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				// The breaker label comes from the name_ tag, placed between the fixed prefix and
				// suffix, and not from the index.
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Open");
            }
            else
            {
                // Close path. It is reached for every Status other than 1.
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				// The text matches the Open branch except for its last word, which is the only way
				// to tell the two states apart in the event text.
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Close");
            }
        }
        
        /// <summary>
        /// Builds the two tags the handler reads for element i. Slot 0 holds Status and slot 1
        /// holds name_, the same two properties Expression0 uses.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression0(int i)
        {
            // The size is fixed at two, and slot order matters to anything that reads these
            // entries by position.
            ITagProperty[] tags = new ITagProperty[2];
            
            // Any lookup failure is caught and dropped, and slots not yet filled stay null.
            // Example: if the name_ lookup throws, the result is {Status property, null}. If the
            // Status lookup throws first, both slots are null.
            try
            { 
                tags[0] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value);
                tags[1] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value);
            }
            catch (System.Exception ex)
            {
            }

            
            // Returns a length-2 array even after an exception, never null.
            return tags;
        }

        /// <summary>
        /// The handler needs no screen tags, so this returns an empty array whatever i is.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression0(int i)
        {
            return new ITagProperty[]
            {
            };
        }
	
        
        /// <summary>
        /// Returns the Status value that GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger1
        /// supplies at position 0, unchanged. An empty array throws here.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger1(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Same lookup as trigger 0's getter but fixed to element 1. One entry is returned,
        /// matching the position that Trigger1 reads.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger1()
        {
            return new ITagProperty[]
            {
                TagManager.GetFolder("Tags").Get("TeldeFen_QF", TagType.Instance, 104)[1].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value),
            };
        }
        
        /// <summary>
        /// Same flow as Expression0. Only the hard-coded index differs, and it goes both into the
        /// registrations and into the element lookup.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression1(ILogicalUnit sender)
        {
            // This index must match the one in GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger1.
            int i = 1;
            sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
            sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
            // The open test compares the live Status of element 1 with ScriptVar 1, and every
            // other value reports Close.
            if (TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value).ValueScript == (ScriptVar)1)
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				// Example: with name_ "QF2" this sends "Electricity - Circuit breaker QF2 - Open".
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Open");
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Close");
            }
        }
        
        /// <summary>
        /// Same as the index-0 builder. Only the argument i selects the element, so any of these
        /// builders returns the same tags for the same i.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression1(int i)
        {
            ITagProperty[] tags = new ITagProperty[2];
            
            try
            { 
                // If element i does not resolve, the exception is swallowed below and both slots
                // stay null.
                tags[0] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value);
                tags[1] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value);
            }
            catch (System.Exception ex)
            {
            }

            
            // Always length 2; callers should expect null entries when a lookup failed.
            return tags;
        }

        /// <summary>
        /// No screen tags for this handler, whatever the index.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression1(int i)
        {
            return new ITagProperty[]
            {
            };
        }
	
        
        /// <summary>
        /// Passes through the Status value from position 0 of the array built by the matching
        /// getter for element 2.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger2(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Watches only the Status value of element 2; name_ is not part of the trigger.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger2()
        {
            return new ITagProperty[]
            {
                TagManager.GetFolder("Tags").Get("TeldeFen_QF", TagType.Instance, 104)[2].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value),
            };
        }
        
        /// <summary>
        /// Handler for breaker 2. The message wording and the equals-1 test match the other
        /// handlers.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression2(ILogicalUnit sender)
        {
            // This index must match the one in GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger2.
            int i = 2;
            sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
            sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
            // Status is read again here rather than taken from the trigger, so the branch follows
            // whatever the tag holds when the handler runs.
            if (TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value).ValueScript == (ScriptVar)1)
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Open");
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Close");
            }
        }
        
        /// <summary>
        /// Returns {Status, name_} for element i. Slots stay null after a failed lookup, because
        /// the catch is empty.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression2(int i)
        {
            ITagProperty[] tags = new ITagProperty[2];
            
            try
            { 
                tags[0] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value);
                tags[1] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value);
            }
            catch (System.Exception ex)
            {
            }

            
            return tags;
        }

        /// <summary>
        /// Empty screen-tag list for the index-2 handler.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression2(int i)
        {
            return new ITagProperty[]
            {
            };
        }
	
        
        /// <summary>
        /// Trigger 3 value: the Status entry at position 0, returned as a plain object.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger3(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Single watched property: the Status value of element 3.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger3()
        {
            return new ITagProperty[]
            {
                TagManager.GetFolder("Tags").Get("TeldeFen_QF", TagType.Instance, 104)[3].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value),
            };
        }
        
        /// <summary>
        /// Handler for breaker 3. It registers index 3 before and again inside the branch, then
        /// sends the Open or Close text.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression3(ILogicalUnit sender)
        {
            // This index must match the one in GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger3.
            int i = 3;
            sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
            sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
            // Example: Status 0 takes the else branch and sends "... - Close" with element 3's
            // name_.
            if (TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value).ValueScript == (ScriptVar)1)
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Open");
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Close");
            }
        }
        
        /// <summary>
        /// Two-slot tag list for element i, with Status first and name_ second. A lookup that
        /// throws leaves its slot null.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression3(int i)
        {
            ITagProperty[] tags = new ITagProperty[2];
            
            try
            { 
                tags[0] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value);
                tags[1] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value);
            }
            catch (System.Exception ex)
            {
            }

            
            return tags;
        }

        /// <summary>
        /// No screen tags needed; the result is empty regardless of i.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression3(int i)
        {
            return new ITagProperty[]
            {
            };
        }
	
        
        /// <summary>
        /// Trigger 4 value: returns position 0 unchanged, so the array handed in must hold at least
        /// one entry.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger4(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Watches the Status value of element 4 only.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger4()
        {
            return new ITagProperty[]
            {
                TagManager.GetFolder("Tags").Get("TeldeFen_QF", TagType.Instance, 104)[4].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value),
            };
        }
        
        /// <summary>
        /// Handler for breaker 4. Only i differs from the other expression handlers.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression4(ILogicalUnit sender)
        {
            // This index must match the one in GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger4.
            int i = 4;
            sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
            sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
            // Equality with ScriptVar 1 selects Open; anything else selects Close.
            if (TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value).ValueScript == (ScriptVar)1)
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Open");
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Close");
            }
        }
        
        /// <summary>
        /// Same two tags as the other builders for element i, with failures leaving nulls instead
        /// of throwing.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression4(int i)
        {
            ITagProperty[] tags = new ITagProperty[2];
            
            try
            { 
                tags[0] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value);
                tags[1] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value);
            }
            catch (System.Exception ex)
            {
            }

            
            return tags;
        }

        /// <summary>
        /// Empty screen-tag list for the index-4 handler.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression4(int i)
        {
            return new ITagProperty[]
            {
            };
        }
	
        
        /// <summary>
        /// Trigger 5 value: the Status entry at position 0 of the array handed in.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger5(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Single watched property for element 5's Status.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger5()
        {
            return new ITagProperty[]
            {
                TagManager.GetFolder("Tags").Get("TeldeFen_QF", TagType.Instance, 104)[5].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value),
            };
        }
        
        /// <summary>
        /// Handler for breaker 5. It registers index 5, reads Status again and sends one event
        /// text.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression5(ILogicalUnit sender)
        {
            // This index must match the one in GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger5.
            int i = 5;
            sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
            sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
            // Open only on an exact match with 1; other values report Close.
            if (TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value).ValueScript == (ScriptVar)1)
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Open");
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Close");
            }
        }
        
        /// <summary>
        /// Builds {Status, name_} for element i. Slot order is fixed; failures are swallowed and
        /// leave nulls.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression5(int i)
        {
            ITagProperty[] tags = new ITagProperty[2];
            
            try
            { 
                tags[0] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value);
                tags[1] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value);
            }
            catch (System.Exception ex)
            {
            }

            
            return tags;
        }

        /// <summary>
        /// No screen tags for the index-5 handler.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression5(int i)
        {
            return new ITagProperty[]
            {
            };
        }
	
        
        /// <summary>
        /// Trigger 6 value, passed through unchanged from position 0.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Watches element 6's Status value.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger6()
        {
            return new ITagProperty[]
            {
                TagManager.GetFolder("Tags").Get("TeldeFen_QF", TagType.Instance, 104)[6].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value),
            };
        }
        
        /// <summary>
        /// Handler for breaker 6. Its flow matches the handlers for the lower indices.
        /// </summary>
        public void TeldeFenTrigger_EventForTeldeFenQFStatus_Expression6(ILogicalUnit sender)
        {
            // This index must match the one in GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger6.
            int i = 6;
            sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
            sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
            // Example: Status 1 with name_ "QF7" sends "Electricity - Circuit breaker QF7 - Open".
            if (TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value).ValueScript == (ScriptVar)1)
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Open");
            }
            else
            {
                sender.UpdateRegisteredEvents(new object[] {
                            i}, true);
                sender.UpdateRegisteredScreenTags(new object[] {
                            i}, true);
                
				SVEvent.Send("Electricity - Circuit breaker " + TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value).ValueScript + " - Close");
            }
        }
        
        /// <summary>
        /// Two-slot tag list for element i. When a lookup throws, the entries not yet assigned come
        /// back null.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression6(int i)
        {
            ITagProperty[] tags = new ITagProperty[2];
            
            try
            { 
                tags[0] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value);
                tags[1] = TagManager.GetFolder("Tags").Get("teldeFen_QF", TagType.Instance, 104)[i].Get("name_", TagType.Value, 4).GetProperty(PropertyType.Value);
            }
            catch (System.Exception ex)
            {
            }

            
            return tags;
        }

        /// <summary>
        /// Empty screen-tag list for the index-6 handler.
        /// </summary>
        public ITagProperty[] GetScreenTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Expression6(int i)
        {
            return new ITagProperty[]
            {
            };
        }
	
        
        /// <summary>
        /// Trigger 7 value: returns the Status entry at position 0 of the array built by its
        /// getter.
        /// </summary>
        public object TeldeFenTrigger_EventForTeldeFenQFStatus_Trigger7(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return Dynamic_Tag_Var_For_Script[0].ValueScript;
        }
        
        /// <summary>
        /// Supplies the watched property for trigger 7: the Status value of element 7 of the
        /// instance list.
        /// </summary>
        public ITagProperty[] GetTagsTeldeFenTrigger_EventForTeldeFenQFStatus_Trigger7()
        {
            // One entry only, matching the single position that Trigger7 reads.
            return new ITagProperty[]
            {
                TagManager.GetFolder("Tags").Get("TeldeFen_QF", TagType.Instance, 104)[7].Get("Status", TagType.ActiveValue, 4).GetProperty(PropertyType.Value),
            };
        }
        
		
        #endregion
    }
}

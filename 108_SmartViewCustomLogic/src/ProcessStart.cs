/*
 * Drives a dialog that starts a recipe process by writing control tags and then closing itself.
 * Setting Document binds the window and four named controls; the static window wrappers and button
 * handlers rely on that binding. The start handler sets the Start, End and pause tags, closes the
 * "ProcessStart" dialog and sends an event text that contains the recipe name. Each calculation
 * function is paired with a GetTags method whose array it receives as its argument. Screen-tag
 * events keep at most one subscription per method and target, and the service handlers forward
 * their own names to the service client.
 */
using System;
using System.Linq;
using Kernel.Logic;
using Kernel;
using Graphics;
using Kernel.Tag;
using Graphics.Objects;
using System.Collections.Concurrent;
using System.Timers;

using Microsoft.CSharp;

using PHIFunctionLibrary.Libs;
using PHIFunctionLibrary;


namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic for the "ProcessStart" screen; controls, tag names and service
    /// names are all found by string, so a renamed element only fails at run time.
    /// </summary>
    public class ProcessStart : IDocumentLogic
    {
        /// <summary>
        /// Static, so every instance shares one window and the last Document assignment wins; the
        /// static wrappers below read this field.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;
        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBoxRecipeName;
        private Graphics.Objects.ScriptObjects.ILabel m_Label1;
        private Graphics.Objects.ScriptObjects.IButton m_ButtonStart;
        private Graphics.Objects.ScriptObjects.IButton m_ButtonCancel;
        

        

        /// <summary>
        /// Set-only; it must be assigned before any window wrapper or control property is used. A
        /// control found under one of these names but of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                m_oWindow = value.getWindow();
                m_ComboBoxRecipeName = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBoxRecipeName");
                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
                m_ButtonStart = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("ButtonStart");
                m_ButtonCancel = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("ButtonCancel");
            }
        }

        #region script properties

        /// <summary>
        /// This and the wrappers below dereference m_oWindow directly, so they throw
        /// NullReferenceException if Document was never set.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow Window { get { return m_oWindow; } }

        /// <summary>
        /// Document object width
        /// </summary>
        private static double Width {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

        /// <summary>
        /// Document object height
        /// </summary>
        private static double Height {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }
        /// <summary>
        /// Document object left
        /// </summary>
        private static double Left {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }

        /// <summary>
        /// Document object top
        /// </summary>
        private static double Top {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }

        /// <summary>
        /// Document object title
        /// </summary>
        private static string Title {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }

        #endregion

        #region script methods

        /// <summary>
        /// Maximize object
        /// </summary>
        private static void Maximize() { m_oWindow.Maximize(); }
        /// <summary>
        /// Minimize object
        /// </summary>
        private static void Minimize() { m_oWindow.Minimize(); }
        /// <summary>
        /// Restore object
        /// </summary>
        private static void Restore() { m_oWindow.Restore(); }
        /// <summary>
        /// Close window
        /// </summary>
        private static void Close() { m_oWindow.Close(); }
        /// <summary>
        /// Print window
        /// </summary>
        private static void Print(string title) { m_oWindow.Print(title); }

        #endregion

        #region script objects

        /// <summary>
        /// Script object corresponding to ComboBoxRecipeName
        /// </summary>
        private Graphics.Objects.ScriptObjects.IComboBox ComboBoxRecipeName { get { return m_ComboBoxRecipeName; } }
        /// <summary>
        /// Script object corresponding to Label1
        /// </summary>
        private Graphics.Objects.ScriptObjects.ILabel Label1 { get { return m_Label1; } }
        /// <summary>
        /// Script object corresponding to ButtonStart
        /// </summary>
        private Graphics.Objects.ScriptObjects.IButton ButtonStart { get { return m_ButtonStart; } }
        /// <summary>
        /// Script object corresponding to ButtonCancel
        /// </summary>
        private Graphics.Objects.ScriptObjects.IButton ButtonCancel { get { return m_ButtonCancel; } }
        
        

        #endregion
        

        
        public void setScreenTag (string varName, ScriptTagWrapper tag)
        {
			
        }
	
        public ScriptTagWrapper getScreenTag (string varName)
        {
			return null;
        }
		
		/// <summary>
		/// Turns an expression such as "#Tank.Level" into a runtime call. The first part loses its
		/// '#' and is looked up as a screen tag. Only the last '/' segment of that tag's name is
		/// kept, and the remaining dotted parts are appended back, giving "Tank.Level" for a tag
		/// named "A/B/Tank".
		/// </summary>
		public object getScreenTagValue (string screenTagExpr)
		{
            try
			{
				// An expression without a dot is treated as a single name, so the loop below adds
				// nothing.
				string[] varNames = new string[]{screenTagExpr};
				if(screenTagExpr.Contains('.'))
				{
					varNames = screenTagExpr.Split('.');
				}
				
				// Every '#' is removed from the first part, not just a leading one.
				string screenTag = getScreenTag(varNames[0].Replace(new String('#', 1), ""))._Name;
                string runtimeCall = screenTag.Split('/').Last();
				if(varNames.Length > 1)
				{
					for (int i = 1; i < varNames.Length; i++)
					{
						runtimeCall += "." + varNames[i];
					}
				}
				
				// Any exception in the steps above, such as a null tag or a null expression, lands
				// in the empty catch and produces the null below.
				return ScreenTagItem.NormalizeRuntimeCall(runtimeCall);
			}
			catch
			{
			}
			return null;
		}


        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Re-registering the same handler first removes its earlier copy, so each
        /// method-and-target pair is subscribed at most once.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging == null)
            {
                this.ScreenTagChanging += handler;
            }
            else
            {
                this.UnregisterOnScreenTagChanging(handler);
                this.ScreenTagChanging += handler;
            }
        }

        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (this.ScreenTagChanging != null)
            {
                // GetInvocationList returns a snapshot array, so removing delegates inside the
                // loop does not disturb the iteration.
                foreach (var del in this.ScreenTagChanging.GetInvocationList())
                {
                    // Matches by method and target rather than by delegate reference, so a freshly
                    // created delegate for the same method on the same object still finds its
                    // earlier registration.
                    if (del.Method == handler.Method &&
                            del.Target == handler.Target)
                    {
                        this.ScreenTagChanging -= (ScreenTagChangingHandler)del;
                    }
                }
            }
        }

        private void OnScreenTagChanging(string screenTag)
        {
            // The null check is needed because raising an event with no subscribers would throw.
            if (this.ScreenTagChanging != null)
            {
                this.ScreenTagChanging(screenTag);
            }
        }

        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Same at-most-once rule as RegisterOnScreenTagChanging, applied to the changed event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged == null)
            {
                this.ScreenTagChanged += handler;
            }
            else
            {
                this.UnregisterOnScreenTagChanged(handler);
                this.ScreenTagChanged += handler;
            }
        }

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (this.ScreenTagChanged != null)
            {
                foreach (var del in this.ScreenTagChanged.GetInvocationList())
                {
                    if (del.Method == handler.Method &&
                            del.Target == handler.Target)
                    {
                        this.ScreenTagChanged -= (ScreenTagChangedHandler)del;
                    }
                }
            }
        }

        private void OnScreenTagChanged(string screenTag)
        {
            if (this.ScreenTagChanged != null)
            {
                this.ScreenTagChanged(screenTag);
            }
        }

        #region Calculation functions

        /// <summary>
        /// Returns the script value of the first tag it receives;
        /// GetTags8e77ca8d_db45_4bdc_b8b2_29aff3601bf2 supplies that tag as
        /// PROCESSCONTROL.Recipename.
        /// </summary>
        public object Func____8e77ca8d_db45_4bdc_b8b2_29aff3601bf2(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
{
	return Dynamic_Tag_Var_For_Script[0].ValueScript;
}
public Kernel.Tag.ITagProperty[] GetTags8e77ca8d_db45_4bdc_b8b2_29aff3601bf2()
{
Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]
{
Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.Recipename;0")
};
    return Dynamic_Tag_Var_For_Script;
}
/// <summary>
/// No screen tags take part in this calculation, so the array is empty.
/// </summary>
public Kernel.Tag.ITagProperty[] GetScreenTags8e77ca8d_db45_4bdc_b8b2_29aff3601bf2()
{
Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]
{
};
    return Dynamic_Tag_Var_For_Script;
}
/// <summary>
/// Writes the start state, closes the dialog and then announces the start.
/// </summary>
public void ButtonStart_MouseUp(Kernel.Logic.ILogicalUnit sender)
{
// Start gets 10 while End and pause are reset to 0. The function paired with
// GetTags7d9ea7a4_53a0_4482_a62d_658e6f825deb reads Start, so after this click it returns 0.
Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.Start;0").ValueScript =(Kernel.Tag.ScriptVar)10;
Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.End;0").ValueScript =(Kernel.Tag.ScriptVar)0;
Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.pause;0").ValueScript =(Kernel.Tag.ScriptVar)0;
// Closing happens before the event is sent, so the message goes out even though the dialog is
// already gone.
PHIFunctionLibrary.Libs.SVGraphics.Close("ProcessStart");
// Builds the text by concatenating ScriptVar values: with a recipe value of "Mix", the result is
// "Recipe <<Mix>> Start Process".
PHIFunctionLibrary.Libs.SVEvent.Send((string)((Kernel.Tag.ScriptVar)"Recipe <<" + (Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.recipename;0").ValueScript) + (Kernel.Tag.ScriptVar)">> Start Process"));
}public Kernel.Tag.ITagProperty[] GetTags159e37da_9162_4485_b658_44134810385b()
{
// Lists the four tags that ButtonStart_MouseUp touches, in the order it touches them.
Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]
{
null,
null,
null,
null
};
// If one lookup throws, the empty catch leaves that slot and every later slot null, and the partly
// filled array is still returned.
try
{
        Dynamic_Tag_Var_For_Script[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.Start;0");
        Dynamic_Tag_Var_For_Script[1] = Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.End;0");
        Dynamic_Tag_Var_For_Script[2] = Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.pause;0");
        Dynamic_Tag_Var_For_Script[3] = Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.recipename;0");

    } catch (System.Exception) {
    }
    return Dynamic_Tag_Var_For_Script;
}
public Kernel.Tag.ITagProperty[] GetScreenTags159e37da_9162_4485_b658_44134810385b()
{
Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]
{
};
    return Dynamic_Tag_Var_For_Script;
}
/// <summary>
/// Returns 1 while the Start tag equals 0 and 0 otherwise. For example, Start = 0 gives 1 and Start
/// = 10 gives 0.
/// </summary>
public object Func____7d9ea7a4_53a0_4482_a62d_658e6f825deb(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
{
	return (Dynamic_Tag_Var_For_Script[0].ValueScript==(Kernel.Tag.ScriptVar)0) ? 1 : 0;
}
/// <summary>
/// Supplies PROCESSCONTROL.Start as element 0 for the function above.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags7d9ea7a4_53a0_4482_a62d_658e6f825deb()
{
Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]
{
Kernel.Tag.ViewerTagManager.GetTagProperty("PROCESSCONTROL.Start;0")
};
    return Dynamic_Tag_Var_For_Script;
}
public Kernel.Tag.ITagProperty[] GetScreenTags7d9ea7a4_53a0_4482_a62d_658e6f825deb()
{
Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[]
{
};
    return Dynamic_Tag_Var_For_Script;
}
/// <summary>
/// Closes the dialog without writing any tag, so the process tags keep their previous values.
/// </summary>
public void ButtonCancel_MouseUp(Kernel.Logic.ILogicalUnit sender)
{
PHIFunctionLibrary.Libs.SVGraphics.Close("ProcessStart");
}
/// <summary>
/// Each handler from here down passes its own method name as the service name, so renaming a method
/// without renaming its string breaks the link to the service.
/// </summary>
public void Services_EmergencyStop(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_EmergencyStop");
}
public void Services_ProcessWashing(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_ProcessWashing");
}
public void Services_ResetTagValue(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_ResetTagValue");
}
public void Services_Step1_ProcessStart(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step1_ProcessStart");
}
public void Services_Step2_ProcessLoadTank1(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step2_ProcessLoadTank1");
}
public void Services_Step3_ProcessMixingTank1(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step3_ProcessMixingTank1");
}
public void Services_Step4_ProcessLoadTank2(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step4_ProcessLoadTank2");
}
public void Services_Step5_ProcessMixingTank2(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step5_ProcessMixingTank2");
}
public void Services_Step6_ProcessLoadTank3(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step6_ProcessLoadTank3");
}
public void Services_Step7_ProcessLoadTank4(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Services_Step7_ProcessLoadTank4");
}
/// <summary>
/// Follows the same pattern, passing the service name "Startup".
/// </summary>
public void Startup(Kernel.Logic.ILogicalUnit sender)
{
    Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");
}

        #endregion

        /// <summary>
        /// Static, so the flag is shared by every instance and starts as false.
        /// </summary>
        private static bool IsRunningWeb = false;
    }
    
}

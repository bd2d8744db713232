/*
 * Pairs an evaluation method with a tag-list method carrying the same suffix; the tag list is
 * empty and the evaluation ignores its argument, so no readings shape the result.
 */
using Kernel.Tag;

using System.Timers;


using System.Runtime;
using Kernel;

using System.Diagnostics.CodeAnalysis;



namespace SmartView.CustomLogic
{
    public class CirculationFlowPumpP401 
    {

        /// <summary>
        /// The array is never read, so null or empty input changes nothing.
        /// </summary>
        public object Func____5acd0c94_b2d8_4928_88d2_36cbc2241a9e(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {


            // Boxed into object, so callers receive a bool true.
            return true;

        }

        public ITagProperty[] GetTags5acd0c94_b2d8_4928_88d2_36cbc2241a9e()
        {

            // A new zero-length array is created on every call.
            return new ITagProperty[] { };

        }

    }
}

/*
 * Pairs an enable check that returns a boxed true, ignoring its tag array, with a getter that
 * returns a new empty tag array.
 */
using Kernel.Tag;
using Kernel;
namespace SmartView.CustomLogic
{
    public class SoupDemo_ReportRetortBatch
    {
        public object SoupDemo_ReportRetortBatch_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        public ITagProperty[] GetTagsSoupDemo_ReportRetortBatch_Enable()
        {
            // Zero length, not null.
            ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[0];

            return Dynamic_Tag_Var_For_Script;
        }
    }
}

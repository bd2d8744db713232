/*
 * Supplies an enable check that always yields true and declares that it needs no tags.
 */
using Kernel.Tag;
namespace SmartView.CustomLogic
{
    public class Reports2
    {
        public object Reports2_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The tag argument is never read.
            return true;
        }

        public ITagProperty[] GetTagsReports2_Enable()
        {
            return new ITagProperty[] {};
        }
    }
}

/*
 * One method returns a boxed boolean without reading its tag array; the other builds and returns a
 * new, empty tag array on every call.
 */
using Kernel;
using Kernel.Tag;

namespace SmartView.CustomLogic
{    
    public class On_tag_Change
    {
        public object Func____6e905fec_4246_46f5_b9f5_5f097ee29e08(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The tag array argument is never read, so the result ignores which values changed.
            return (bool)true;
        }
        public ITagProperty[] GetTags6e905fec_4246_46f5_b9f5_5f097ee29e08()
        {
            // Callers get a zero-length array, not null, so they can loop over it without a null
            // check.
            var TagArray_6e905fec_4246_46f5_b9f5_5f097ee29e08 = new ITagProperty[]
            {	
            };
            return TagArray_6e905fec_4246_46f5_b9f5_5f097ee29e08;
        }
    }
}

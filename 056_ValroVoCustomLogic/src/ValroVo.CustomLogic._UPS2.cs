/*
 * Pairs a method that ignores its tag argument and returns boxed true with a method returning no
 * tags.
 */
using Kernel;
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
    public class Tag_History_UPS2
    {
        public object Func____72551ac6_b660_4ea4_8424_77a77f90ae08(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        public ITagProperty[] GetTags72551ac6_b660_4ea4_8424_77a77f90ae08()
        {
            // Returns a zero-length array rather than null, so enumerating the result simply
            // yields nothing.
            ITagProperty[] tags = new ITagProperty[0];
            return tags;
        }
    }
}

/*
 * Pairs a tag getter that yields an empty array with a condition method whose result never depends
 * on its input.
 */
using Kernel;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    public class SoupQualityHistory
    {
        public object Func____700fd983_add3_4a3d_b882_b96198b23266(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // Boxed to object; a null or empty argument gives the same result, since the argument
            // is never read.
            return true;
        }
        public Kernel.Tag.ITagProperty[] GetTags700fd983_add3_4a3d_b882_b96198b23266() =>  new ITagProperty[]{ };
    }
}

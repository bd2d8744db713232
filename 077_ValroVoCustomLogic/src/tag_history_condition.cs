/*
 * Supplies a condition that always yields true, plus an empty tag list for it to read.
 */
namespace ValroVo.CustomLogic
{
    using Kernel.Tag;
	
    public class Tag_History_Condition
    {
        public object Func____69aa8663_1dec_4eff_840c_d90b6c22e0d0(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The tag array is ignored, so even null or empty input returns true.
            return true;
        }

        public ITagProperty[] GetTags69aa8663_1dec_4eff_840c_d90b6c22e0d0()
        {
            // Returns a zero-length array rather than null.
            ITagProperty[] param = new ITagProperty[0];
            return param;
        }
    }
}

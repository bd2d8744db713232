/*
 * Pairs an evaluation method with a tag lookup sharing its name suffix; neither keeps state, and
 * evaluation ignores its tag argument.
 */
using Kernel.Tag;

namespace SmartView.CustomLogic {

    public class S02
    {
        public object Func____56c4dceb_430c_47e2_af32_3d6463059406(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            object retObj = true;

            return retObj;
        }

        public ITagProperty[] GetTags56c4dceb_430c_47e2_af32_3d6463059406()
        { 
            // Zero-length array rather than null, so callers can loop over it safely.
            ITagProperty[] retTags=new ITagProperty[0] {};
            return retTags;
        }

    }
}

/*
 * Pairs a function that ignores its tag array and returns true with a method that supplies an
 * empty tag array; both carry the same identifier in their names.
 */
using System;
using Kernel.Tag;
using Kernel;
namespace SmartView.CustomLogic
{
    public class Tag_History_ForBELRANOR
    {
        #region Func[ab99b749-17a4-4cfd-a782-d46cf3f29795]
        public object Func____ab99b749_17a4_4cfd_a782_d46cf3f29795(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The result is a boxed true for any input, including null or empty arrays.
            return true;
        }
        #endregion
        #region Obj[ab99b749-17a4-4cfd-a782-d46cf3f29795][]
        public ITagProperty[] GetTagsab99b749_17a4_4cfd_a782_d46cf3f29795()
        {
            // The array is empty rather than null, so looping over it yields no tags and does not
            // throw.
            ITagProperty[] Dynamic_Tag_Var_For_Script = new ITagProperty[] { };
            return Dynamic_Tag_Var_For_Script;
        }
        #endregion

    }
}

/*
 * Script logic that ignores its tag argument and always returns a boxed true.
 */
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    public class Siemens_01
    {
        public object Func____610695f0_94c5_4537_9889_0f66842fe38f(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        public ITagProperty[] GetTags610695f0_94c5_4537_9889_0f66842fe38f()
        {
            // Returns an empty array, never null.
            return new ITagProperty[0];
        }
    }
}

/*
 * Supplies a script function that always returns true and a tag list that is empty.
 */
namespace ValroVo.CustomLogic
{
    public class TestMudbus
    {
        public object Func____e9b21a5c_05ea_4819_b457_8529290ca05f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The tag array argument is never read; true is returned boxed as object.
            return true;
        }
        public Kernel.Tag.ITagProperty[] GetTagse9b21a5c_05ea_4819_b457_8529290ca05f()
        {
            return new Kernel.Tag.ITagProperty[0];
        }
    }
}

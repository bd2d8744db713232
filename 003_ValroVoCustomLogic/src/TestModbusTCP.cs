/*
 * Supplies an empty tag list and a function that returns boxed true whatever tags it receives.
 */
using System.Collections.Concurrent;

namespace ValroVo.CustomLogic
{
    public class TestModbusTCP
    {
        public object Func____93e9f5f1_28dc_417b_a9fc_8e6a8064def1(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        public Kernel.Tag.ITagProperty[] GetTags93e9f5f1_28dc_417b_a9fc_8e6a8064def1()
        {
            // A zero-length array rather than null, so callers can loop over it without a null
            // check.
            return new Kernel.Tag.ITagProperty[0];
        }
    }
}

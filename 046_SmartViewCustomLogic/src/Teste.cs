/*
 * Supplies a script result that is always a boxed true, plus an empty tag list.
 */
using Kernel.Tag;

namespace SmartView.CustomLogic {
    public class Teste {


        public object Func____8c32dc2f_61a4_467d_88cb_f21430085176(ITagProperty[] Dynamic_Tag_Var_For_Script) {
            return true;
        }

        public ITagProperty[] GetTags8c32dc2f_61a4_467d_88cb_f21430085176() {
            // Allocates a new zero-length array on each call.
            return new ITagProperty[] { };
        }
    }
}

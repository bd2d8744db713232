/*
 * Neither method reads fields or its argument, so each call returns the same kind of result
 * regardless of input.
 */
namespace SmartView.CustomLogic
{
    public class DewPointDryerC101
    {
        public object Func____54e7aaa3_7096_4b34_962a_bc89bb1268da(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The bool is boxed to fit the object return type.
            return true;
        }

        public Kernel.Tag.ITagProperty[] GetTags54e7aaa3_7096_4b34_962a_bc89bb1268da()
        {
            // Each call allocates a new zero-length array.
            return new Kernel.Tag.ITagProperty[0];
        }
    }
}

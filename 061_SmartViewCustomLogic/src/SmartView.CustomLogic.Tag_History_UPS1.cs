/*
 * A condition stub whose method ignores the tag array it receives and returns a boxed true, while
 * the matching getter supplies no tags.
 */
using Kernel;
using Kernel.Tag;
using System.Net.Sockets;

namespace SmartView.CustomLogic
{
    public class Tag_History_UPS1
    {
        public object Func____8751bdf8_aca9_48a9_ae9e_8d2fade41e68(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        public Kernel.Tag.ITagProperty[] GetTags8751bdf8_aca9_48a9_ae9e_8d2fade41e68()
        {
            // Each call returns a new empty array rather than null.
            Kernel.Tag.ITagProperty[] a = new Kernel.Tag.ITagProperty[]{};
            return a;
        }
    }
}

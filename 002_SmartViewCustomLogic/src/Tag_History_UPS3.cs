/*
 * Pairs a script function that ignores its tag array and returns true with a tag getter that
 * supplies no tags.
 */
using Kernel.Tag;


namespace SmartView.CustomLogic
{
    public class Tag_History_UPS3
    {
         public object Func____b556f2ca_a90c_4622_91b6_8fd8c791c4dc(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
   
            // The bool is boxed as object, so the result is true even for a null or empty array.
            return true;

        }

        public Kernel.Tag.ITagProperty[] GetTagsb556f2ca_a90c_4622_91b6_8fd8c791c4dc()
        {
            // Empty, not null, so a caller that iterates it sees zero tags.
            ITagProperty[] tags = { };
            return tags;
        }

    }
}

/*
 * Pairs a script function that ignores its tag argument and always returns true with a method that
 * supplies an empty tag array.
 */
namespace SmartView.CustomLogic
{
    public class Tag_History_TeldeFen_PM2
    {
        public object Func____6dcf68f5_17aa_4c40_aaad_47979d07283f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }

        public Kernel.Tag.ITagProperty[] GetTags6dcf68f5_17aa_4c40_aaad_47979d07283f()
        {
            // Each call builds a new zero-length array, so callers get no tags rather than null.
            return new Kernel.Tag.ITagProperty[]
            {
            };
        }
    }
}

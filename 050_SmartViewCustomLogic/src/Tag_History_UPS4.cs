/*
 * Supplies a script function that returns true whatever tags it receives, and a tag source that
 * yields no tags.
 */
namespace SmartView.CustomLogic {
        
    public class Tag_History_UPS4 {
        public object Func____973e5bd7_ebba_4de9_ab75_ecf7c644be25(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
                // The tag argument is never read; true is returned boxed as object.
                return true;
        }

		///This is your tag array
		public Kernel.Tag.ITagProperty[] GetTags973e5bd7_ebba_4de9_ab75_ecf7c644be25() {
			// Zero-length array rather than null.
			Kernel.Tag.ITagProperty[] tags = new Kernel.Tag.ITagProperty[0];
			return tags;
		}
    }
}

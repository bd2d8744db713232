/*
 * Pairs a script function that ignores its tag array and always returns boxed true with a method
 * that returns an empty tag array; both share one identifier suffix.
 */
using Kernel.Tag;

namespace SmartView.CustomLogic
{
    public class TwinCat_01
    {
        #region This part of the source is automatically generated. Making any manually changes inside this area may cause severe malfunctions
		public object Func____a3c6410e_5f90_4dde_9db2_598352d433b4(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
		
			// The argument is never read, so a null or empty array gives the same result.
			return true;
		}
		
		
		public Kernel.Tag.ITagProperty[] GetTagsa3c6410e_5f90_4dde_9db2_598352d433b4()
		{
			// Returns a new, non-null array with zero elements.
			return new Kernel.Tag.ITagProperty[] {
		
			};
		}
		
		
		#endregion
    
    }
}

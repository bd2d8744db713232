/*
 * Provides a script function that returns true whatever tags it receives, plus a matching empty
 * tag list.
 */
using Kernel;
using Kernel.Tag;

namespace SmartView.CustomLogic
{
	public class Secs_3
	{
		public object Func____c7d55321_7ed9_41af_8b81_3b19e93ce0a9(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return true;
		}

		public ITagProperty[] GetTagsc7d55321_7ed9_41af_8b81_3b19e93ce0a9()
		{
			// Zero-length array rather than null, so callers can loop over it without a null
			// check.
			ITagProperty[] array = new ITagProperty[0];
			return array;
		}
	}
}

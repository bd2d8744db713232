/*
 * Provides a script entry method that ignores its tag array and always returns true, alongside an
 * empty tag list.
 */
using Kernel.Tag;
using System.Net.Sockets;

namespace ValroVo.CustomLogic
{
	public class TestModBus
	{
		public object Func____2fb161f6_0a24_432f_8322_abfaaa33c449(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return true;
		}

		public ITagProperty[] GetTags2fb161f6_0a24_432f_8322_abfaaa33c449()
		{
			// Returns a zero-length array rather than null, so no tags are requested.
			return new ITagProperty[0];
		}
	}
}

/*
 * Builds a one-element tag array and returns its first element's ValueScript, so Func expects an
 * array shaped like GetTags' result.
 */
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
	public class SilosMulti
	{
		public object Func____2165fadd_1c6f_4852_bfea_98fca1f10c56(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// An empty array throws here.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}

		public ITagProperty[] GetTags2165fadd_1c6f_4852_bfea_98fca1f10c56()
		{

			var T = new ITagProperty[1];
			T[0] = TagManager.GetFolder("Tags").Get("bEnableSiloMultiComm", 6, 91).GetProperty(0);
			return T;
		}
	}
}

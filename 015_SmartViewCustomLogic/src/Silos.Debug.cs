/*
 * Fetches property 0 of the "bEnableSilosComm" tag into a one-slot array, which the Func method
 * then reads back as that property's script value.
 */
#pragma warning disable
namespace SmartView.CustomLogic
{
	using Kernel.Tag;

	public class Silos
	{
		public object Func____4c1569a8_3be3_4a02_a47d_7d1c807cb398(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			// Relies on the array from GetTags; a null or empty array throws here.
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}
		
		public Kernel.Tag.ITagProperty[] GetTags4c1569a8_3be3_4a02_a47d_7d1c807cb398()
		{
			Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script = new Kernel.Tag.ITagProperty[1];
			Dynamic_Tag_Var_For_Script[0] = Kernel.Tag.TagManager.GetFolder("Tags").Get("bEnableSilosComm", 5, 90).GetProperty(0);
			return Dynamic_Tag_Var_For_Script;
		}
	}
}

/*
 * Provides a script function that always returns a boxed true, paired with a method that supplies
 * no tags.
 */
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
    public class Micro820new
    {
        public object Func____5a0bf416_e1b2_496c_9a6b_1471a887e411(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
    		return true;
    	}   

    	public ITagProperty[] GetTags5a0bf416_e1b2_496c_9a6b_1471a887e411()
    	{
    		return new ITagProperty[] { };
    	}
    }
}

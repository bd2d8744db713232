/*
 * Pairs a script function that ignores its tag array and returns true, boxed as Object, with a
 * getter that supplies a zero-length tag array.
 */
using System;
using System.Runtime.CompilerServices;
using Kernel;
using Kernel.Tag;
using System.Linq.Expressions;

namespace SmartView.CustomLogic
{
    public class Tag_History_TeldeFen_PM1
	{
		public Object Func____2bc2a1a1_1271_43a0_b2e4_2bba9cc953ad(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return true;
		}
		
		public Kernel.Tag.ITagProperty[] GetTags2bc2a1a1_1271_43a0_b2e4_2bba9cc953ad()
        {
			// The result is an empty array rather than null.
			ITagProperty[] tagArr = new ITagProperty[0];
            return tagArr;
        }

    }
 }

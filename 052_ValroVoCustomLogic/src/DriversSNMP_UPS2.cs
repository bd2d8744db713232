/*
 * A script function that ignores its tag argument and returns false, plus a tag getter returning
 * an empty array.
 */
using System.Windows;
using Kernel;
using System.Runtime.CompilerServices;
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
    public class DriversSNMP_UPS2
    {
public object Func____7c5dd844_76b0_4fde_a107_bc4d95b00785( Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script) {
	return false;
}

public Kernel.Tag.ITagProperty[] GetTags7c5dd844_76b0_4fde_a107_bc4d95b00785() {
	// Zero-length rather than null, so enumerating the result yields nothing.
	Kernel.Tag.ITagProperty[] src = new Kernel.Tag.ITagProperty[0];
	return src;
}

    }
}

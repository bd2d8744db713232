/*
 * Holds one condition function and its tag list; the function returns false whatever array it
 * receives, null or empty included.
 */
using System;

using Kernel.Tag;

namespace SmartView.CustomLogic
{
  public class Drivers1
  {
    public System.Object Func____e826a710_6f22_44c8_9f61_b44e954ce4de(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
      return false;
    }

    /// <summary>
    /// Shares its identifier suffix with the function above, which pairs the two.
    /// </summary>
    public Kernel.Tag.ITagProperty[] GetTagse826a710_6f22_44c8_9f61_b44e954ce4de()
    {
      return new Kernel.Tag.ITagProperty[] { };
    }
  }
}

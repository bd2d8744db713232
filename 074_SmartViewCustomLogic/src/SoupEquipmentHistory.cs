/*
 * Pairs a script function that always reports true with a tag getter that returns an empty array.
 */
using System;
using Kernel.Tag;
namespace SmartView.CustomLogic
{
  public class SoupEquipmentHistory
  {
    public Object Func____186ce85b_e72f_4a46_9c33_dd0e93fca45d(ITagProperty[] Dynamic_Tag_Var_For_Script)
    {
      // The tag array argument is ignored, and the bool result is boxed as an Object.
      return true;
}

    public ITagProperty[] GetTags186ce85b_e72f_4a46_9c33_dd0e93fca45d()
    {
      return new ITagProperty[0];
}
}
}

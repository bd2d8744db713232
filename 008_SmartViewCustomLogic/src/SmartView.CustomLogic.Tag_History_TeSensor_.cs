/*
 * Pairs a script function that returns true with a method that supplies its tag list, which is
 * empty.
 */
using Kernel;
using Kernel.Tag;
using System.Windows;


#region Additional Namespace
using System.Windows.Controls;

#endregion

namespace SmartView.CustomLogic
{
    public class Tag_History_TeSensor 
    {
        #region Name:Tag History TeSensor
        public object Func____61b1cac6_e0d1_466f_bdf4_1e4022c284f6(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            // The tag array is never read, so the result is true for any input, null included.
            return true;
        }
//获取标签值  GetTags__61b1cac6_e0d1_466f_bdf4_1e4022c284f6
        public ITagProperty[] GetTags61b1cac6_e0d1_466f_bdf4_1e4022c284f6()
        {
             // No elements are listed, so callers get a zero-length array rather than null.
             ITagProperty[] GetTag_Script_Extend_TempList = new ITagProperty[]{
 };
           return GetTag_Script_Extend_TempList;
        }
        #endregion
    }
}

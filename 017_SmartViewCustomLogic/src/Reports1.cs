/*
 * Holds a script method that returns true without reading its argument, and a companion method
 * reporting which tag properties that script binds, which is none.
 */
using Kernel.Tag;
namespace SmartView.CustomLogic
{
    /// <summary>
    /// 必须实现GetTags
    /// 方法名需要与对应的脚本一致
    /// </summary>
    public class Reports1
    {
        #region Script
        /// <summary>
        /// 对话框脚本
        /// </summary>
        public object Reports1_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        #endregion
        /// <summary>
        /// 当前类中的所有脚本绑定的所有TagProperty的信息
        /// </summary>
        public ITagProperty[] GetTagsReports1_Enable()
        {
            // Returns a new empty array rather than null, so the bound-tag list has zero entries.
            return new ITagProperty[] { };
        }
    }
}

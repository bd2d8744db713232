/*
 * Pairs an enable method that returns a boxed true with a tag-list method that returns an empty
 * array, so both agree that no tags are read.
 */
using Kernel.Tag;

namespace ValroVo.CustomLogic
{
    public    class SoupDemo_ReportCanTreatment
    {
		 ///<summary>
        ///  SoupDemo_ReportCanTreatment_Enable
        /// </summary>
        public object SoupDemo_ReportCanTreatment_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        { 
			// The argument is never read, so null or empty input gives the same result.
			return true;
        } 

        /// <summary>
        /// 获取SoupDemo_ReportCanTreatment_Enable脚本中的Tag列表
        /// </summary>
        /// <returns></returns>
        public ITagProperty[] GetTagsSoupDemo_ReportCanTreatment_Enable()
        {
			return new ITagProperty[] 
			{
	
			};
		}  
    }
}

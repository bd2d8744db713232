using Kernel.Tag;
namespace ValroVo.CustomLogic
{
    /// <summary>
    /// device Drv_Group_01 以设备为单位的自定义脚本逻辑
    /// create records: 2474f448-a842-42b4-bd80-47acf1f798b3 
    /// </summary>
    public class Drv_Group_01
    {
        /// <summary>
        /// 2474f448-a842-42b4-bd80-47acf1f798b3
        /// </summary>
        public object? Func____2474f448_a842_42b4_bd80_47acf1f798b3(ITagProperty[] Dynamic_Tag_Var_For_Script )
        {
			return true;
		}
		/// <summary>
		/// 2474f448-a842-42b4-bd80-47acf1f798b3
		/// </summary>
		public ITagProperty[] GetTags2474f448_a842_42b4_bd80_47acf1f798b3()
		{
			return new ITagProperty[] { };
		}
	}
}

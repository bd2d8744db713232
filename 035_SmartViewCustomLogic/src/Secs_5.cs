using Kernel.Tag;

// 外部自定义的库
using System.Windows.Forms;

namespace SmartView.CustomLogic
{
	public class Secs_5
	{
		/// <summary>
		/// 动态Switch处理Tag  
		/// </summary>
		/// <param name="Dynamic_Tag_Var_For_Script">需要强制显示的tag集合</param>
		/// <returns>是否需要tag显示或者隐藏</returns>
		public virtual object Func____3d670918_1377_4718_ba51_121dfa8d8270(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			 // The argument is never read, so the tag is shown for any input, including null or an
			 // empty array.
			 return true; // display Tag
		}

		/// <summary>
		/// 获取Script动态show隐藏需要的Tag  
		/// </summary>
		public ITagProperty[] GetTags3d670918_1377_4718_ba51_121dfa8d8270()
		{
			// An empty array means no tag is forced to show.
			return new ITagProperty[]{
		
			}; // None tags
		}

	}
}

/*
 * Supplies the parameterless constructor for this partial document-logic class.
 */
using Graphics;
namespace SmartView.CustomLogic
{
	public partial class ScrCFRSetValueTpl01 : IDocumentLogic
	{
		public ScrCFRSetValueTpl01()
		{
		}
	}
}

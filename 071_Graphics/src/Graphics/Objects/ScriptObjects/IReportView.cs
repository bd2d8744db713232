/*
 * Declares a script-facing view whose paginated document can be read and replaced.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;


namespace Graphics.Objects.ScriptObjects
{
    public interface IReportView : IAbstractGObject, INetControl
    {
        IDocumentPaginatorSource Document { get; set; }
    }
}

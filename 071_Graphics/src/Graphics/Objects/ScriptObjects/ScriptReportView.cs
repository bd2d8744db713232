/*
 * Adapts a GNetControl for scripts by treating its Component as a WPF DocumentViewer, so reading
 * or assigning Document goes straight to that viewer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Graphics.Objects;
using Kernel;
using Kernel.Logic;

namespace Graphics.Objects.ScriptObjects
{
    public class ScriptReportView : ScriptAbstracGObject, IAbstractGObject, INetControl, IReportView
    {
        public ScriptReportView(GNetControl thisObject) : base(thisObject)
        {
            m_oControl = thisObject;
        }

        public virtual IDocumentPaginatorSource Document
        {
            get
            {
                // The cast throws InvalidCastException when the wrapped component is not a
                // DocumentViewer.
                return ((DocumentViewer)m_oControl.Component).Document;
            }
            set
            {
                ((DocumentViewer)m_oControl.Component).Document = value;
            }
        }

        private GNetControl m_oControl;
    }
}

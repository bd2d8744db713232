/*
 * Exposes a GNetControl to scripts by reading and writing its selected date straight through the
 * wrapped WPF DatePicker component.
 */
using System;
using System.Windows.Controls;

namespace Graphics.Objects.ScriptObjects
{
    public class ScriptNetControl2 : ScriptAbstracGObject, INetControl2
    {
        private GNetControl m_oControl;

        public ScriptNetControl2(GNetControl thisObject)
            : base(thisObject)
        {
            this.m_oControl = thisObject;
        }
        public virtual DateTime? SelectedDate
        {
            // The cast throws InvalidCastException if Component is not a DatePicker, and a null
            // date means nothing is selected.
            get { return ((DatePicker)this.m_oControl.Component).SelectedDate; }
            set { ((DatePicker)this.m_oControl.Component).SelectedDate = value; }
        }
    }
}

/*
 * Exposes the date selected in a GNetControl to scripts by casting the control's Component to a
 * WPF DatePicker; Component must be a DatePicker or every access throws InvalidCastException.
 */
using System;
using Graphics.Objects;
using Kernel.Logic;

namespace Graphics.Objects.ScriptObjects
{
	public interface INetControl1 : INetControl, IAbstractGObject
	{
		DateTime? SelectedDate { get; set; }
	}

	public class ScriptNetControl1 : ScriptAbstracGObject, INetControl1, INetControl, IAbstractGObject
	{
		private GNetControl m_oControl;

		public ScriptNetControl1(GNetControl thisObject)
			: base(thisObject)
		{
			m_oControl = thisObject;
		}

		public virtual DateTime? SelectedDate
		{
			get
			{
				// Reads the picker's SelectedDate live on each call, so null means no date is
				// picked.
				return ((System.Windows.Controls.DatePicker)(object)m_oControl.Component).SelectedDate;
			}
			set
			{
				((System.Windows.Controls.DatePicker)(object)m_oControl.Component).SelectedDate = value;
			}
		}
	}
}

/*
 * Wraps a GNetControl for scripts and forwards the selected date to its DatePicker component.
 */
namespace Graphics.Objects.ScriptObjects
{
    using System;
    using Graphics.Objects;
    using System.Windows;
	using System.Windows.Controls;
	
    public partial class ScriptNetControl1 : ScriptAbstracGObject, INetControl1
    {
		private GNetControl m_oControl;
								
		public ScriptNetControl1(GNetControl thisObject)
			: base(thisObject)
		{	
			m_oControl = (GNetControl)thisObject;
		}
		
		/// <summary>
		/// Nothing is cached: each access casts Component to DatePicker, which throws if it holds
		/// another control.
		/// </summary>
		public virtual System.Nullable<System.DateTime> SelectedDate
		{
			get
			{
				return ((DatePicker)(m_oControl.Component)).SelectedDate;
			}
			set
			{
				((DatePicker)(m_oControl.Component)).SelectedDate = value;
			}
		}		
    }
}

/*
 * Script wrapper around a GNetControl that passes the selected date through to its DatePicker
 * component.
 */
namespace Graphics.Objects.ScriptObjects
{
    using System;
    using Graphics.Objects;
    using System.Windows;
	using System.Windows.Controls;
	
    public partial class ScriptNetControl2 : ScriptAbstracGObject, INetControl2
    {
		private GNetControl m_oControl;
								
		public ScriptNetControl2(GNetControl thisObject)
			: base(thisObject)
		{	
			m_oControl = (GNetControl)thisObject;
		}
		
		/// <summary>
		/// Each get or set casts Component to DatePicker again, so a different control type throws
		/// at access time.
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

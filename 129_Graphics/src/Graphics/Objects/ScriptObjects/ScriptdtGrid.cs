/*
 * Exposes a GNetControl's DataGrid component to scripts, and each member casts Component and acts
 * on the grid live.
 */
namespace Graphics.Objects.ScriptObjects
{
    using Graphics.Objects;
    using System.Windows;
	using System.Windows.Controls;
	using System.Collections;
	using System.Collections.ObjectModel;
	
    public class ScriptdtGrid : ScriptAbstracGObject, IdtGrid
    {
		private GNetControl m_oControl;
								
		public ScriptdtGrid(GNetControl thisObject)
			: base(thisObject)
		{	
			m_oControl = (GNetControl)thisObject;
		}
		
		/// <summary>
		/// True lets the grid build columns from item properties.
		/// </summary>
		public virtual bool AutoGenerateColumns
		{
			get
			{
				return ((DataGrid)(m_oControl.Component)).AutoGenerateColumns;
			}
			set
			{
				((DataGrid)(m_oControl.Component)).AutoGenerateColumns = value;
			}
		}		
		
		/// <summary>
		/// ItemsSource is declared on ItemsControl, hence the second cast; assigning null clears
		/// the rows.
		/// </summary>
		public virtual System.Collections.IEnumerable ItemsSource
		{
			get
			{
				return ((ItemsControl)(DataGrid)(m_oControl.Component)).ItemsSource;
			}
			set
			{
				((ItemsControl)(DataGrid)(m_oControl.Component)).ItemsSource = value;
			}
		}		
		
		/// <summary>
		/// Scripts add or remove columns through the grid's own collection returned here.
		/// </summary>
		public virtual System.Collections.ObjectModel.ObservableCollection<DataGridColumn> Columns
		{
			get
			{
				return ((DataGrid)(m_oControl.Component)).Columns;
			}
		}		
    }
}

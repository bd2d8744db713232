/*
 * Script-facing grid contract with an auto-generation flag, a bound item source and a column
 * collection.
 */
namespace Graphics.Objects.ScriptObjects
{
    using Graphics.Objects;
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.Windows.Controls;
	
	public interface IdtGrid : INetControl, IAbstractGObject
	{
		
		bool AutoGenerateColumns
		{
			get;
			set;
		}
		
		IEnumerable ItemsSource
		{
			get;
			set;
		}
		
		/// <summary>
		/// Getter only, so scripts change columns by editing the returned collection.
		/// </summary>
		ObservableCollection<DataGridColumn> Columns
		{
			get;
		}
	}
}

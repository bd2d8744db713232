/*
 * Declares the same nullable selected-date contract, readable and writable, as a separate
 * interface.
 */
namespace Graphics.Objects.ScriptObjects
{
    using System;
    using Graphics.Objects;
	
	public partial interface INetControl2 : INetControl, IAbstractGObject
	{
		
		System.Nullable<System.DateTime> SelectedDate
		{
			get;
			set;
		}
	}
}

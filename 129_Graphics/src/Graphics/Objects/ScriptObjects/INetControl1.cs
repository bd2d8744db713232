/*
 * Declares a script-facing contract with a readable and writable nullable selected date.
 */
namespace Graphics.Objects.ScriptObjects
{
    using System;
    using Graphics.Objects;
	
	public partial interface INetControl1 : INetControl, IAbstractGObject
	{
		
		System.Nullable<System.DateTime> SelectedDate
		{
			get;
			set;
		}
	}
}

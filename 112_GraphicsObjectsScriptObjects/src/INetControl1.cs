/*
 * Declares a nullable selected-date property on top of INetControl.
 */
using System;

namespace Graphics.Objects.ScriptObjects
{
    public interface INetControl1 : INetControl
    {
        DateTime? SelectedDate { get; set; }
    }
}

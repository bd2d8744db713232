/*
 * Extends INetControl with a WPF item collection and a settable selected index.
 */
using System.Windows;
using System.Windows.Controls;

namespace Graphics.Objects.ScriptObjects
{
    public interface INetControl1 : INetControl
    {
        ItemCollection Items { get; }
        int SelectedIndex { get; set; }
    }
}

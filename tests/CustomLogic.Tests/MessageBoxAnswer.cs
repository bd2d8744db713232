using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CustomLogic.Tests
{
    /// <summary>Answers the next WinForms message box (a real one: the tests that use this need a display, e.g. xvfb-run).</summary>
    public static class MessageBoxAnswer
    {
        /// <summary>Starts watching for a box; returns a function that gives its caption (null if none showed) once answered.</summary>
        public static Func<string> Next(DialogResult answer)
        {
            string caption = null;
            var watcher = new Thread(() =>
            {
                for (int i = 0; i < 400 && caption == null; i++)
                {
                    Thread.Sleep(25);
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault();
                    if (box == null) continue;
                    caption = box.Text;
                    box.BeginInvoke((Action)(() => box.DialogResult = answer));
                }
            }) { IsBackground = true };
            watcher.Start();
            return () => { watcher.Join(); return caption; };
        }
    }
}

/*
 * Wraps a GNetControl for scripts, passing it to the ScriptAbstracGObject base and keeping a
 * GNetControl-typed reference.
 */
using System.Windows;
using Graphics.Objects;

namespace Graphics.Objects.ScriptObjects
{
    public class ScriptNetControl1: ScriptAbstracGObject, INetControl1
    {
        private GNetControl m_oControl;

        public ScriptNetControl1(GNetControl thisObject) : base(thisObject)
        {
            m_oControl = thisObject;
        }
    }
}

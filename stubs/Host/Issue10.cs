// Part of the stand-in of the host runtime (not the real host): the hosted .NET controls and the base
// of the project's control script wrappers. The document hands out the project's wrapper
// Script<Name> for an object named <Name> where the program holds one, as the host does.
using System;
using System.Linq;
using Graphics.Objects.ScriptObjects;

namespace Graphics.Objects
{
    /// <summary>A hosted .NET control; its Component is the WPF control, which does not run here (null).</summary>
    public partial class GNetControl
    {
        public GNetControl(string name) { Name = name; }

        public string Name { get; }
        public object Component { get; set; }
    }
}

namespace Graphics.Objects.ScriptObjects
{
    public partial interface INetControl { }

    /// <summary>The base of a control's script wrapper: a screen object of the control's name, keeping what is set.</summary>
    public partial class ScriptAbstracGObject : ScreenObject
    {
        public ScriptAbstracGObject(object thisObject) : base(((GNetControl)thisObject).Name) { }

        /// <summary>The program's wrapper Script&lt;name&gt; around a new GNetControl, or null where the program holds none.</summary>
        internal static ScreenObject For(string name)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies().Where(a => a != typeof(ScriptAbstracGObject).Assembly)
                .Select(a => a.GetType(typeof(ScriptAbstracGObject).Namespace + ".Script" + name, false, true))
                .FirstOrDefault(t => t != null && typeof(ScriptAbstracGObject).IsAssignableFrom(t));
            return type == null ? null : (ScreenObject)Activator.CreateInstance(type, new GNetControl(name));
        }
    }
}

// Part of the stand-in of the host runtime (not the real host): the hosted .NET controls and the base
// of the project's control script wrappers. The document hands out the project's wrapper
// Script<Name> for an object named <Name> where the program holds one, as the host does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;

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

    public partial interface IGDisposable : IDisposable { }

    public partial interface IComboBox { void RemoveSelectedItem(); }

    /// <summary>A group: its child objects by position.</summary>
    public partial interface IGrouping { ScreenObject.ChildList Children { get; } }

    public partial class ScreenObject : IGDisposable
    {
        private ChildList children;

        /// <summary>Child i is the object "NAME.Children[i]" of the same document.</summary>
        public ChildList Children => children ?? (children = new ChildList(Name));

        public class ChildList
        {
            private readonly string parent;
            private readonly Dictionary<int, ScreenObject> objects = new Dictionary<int, ScreenObject>();

            public ChildList(string parent) { this.parent = parent; }

            public ScreenObject this[int index] => objects.TryGetValue(index, out var child) ? child : objects[index] = new ScreenObject(parent + ".Children[" + index + "]");
        }

        /// <summary>The object a document makes for a name: a group's child, the program's wrapper, else a plain object.</summary>
        public static ScreenObject Create(Graphics.ScreenDocument document, string name)
        {
            int open = name.LastIndexOf(".Children[", StringComparison.OrdinalIgnoreCase);
            if (open > 0 && name.EndsWith("]"))
                return document.getScriptGraphicObjectByName(name.Substring(0, open)).Children[int.Parse(name.Substring(open + 10, name.Length - open - 11))];
            return ScriptAbstracGObject.For(name) ?? new ScreenObject(name);
        }

        public void RemoveSelectedItem()
        {
            int index = SelectedIndex;
            if (index < 0 || index >= ItemList.Count) return;
            ItemList.RemoveAt(index);
            SelectedIndex = -1;
        }
    }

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
            if (type == null) return null;
            // Loading a wrapper whose members name WPF types fails where WPF is missing (Mono) and leaves the program's
            // types unloadable for every later lookup; say so before that happens.
            if (!Wpf.Value) throw new NotSupportedException(type.Name + " wraps a WPF control, and WPF (PresentationFramework) does not run here");
            return (ScreenObject)Activator.CreateInstance(type, new GNetControl(name));
        }

        private static readonly Lazy<bool> Wpf = new Lazy<bool>(() =>
        {
            try { return System.Reflection.Assembly.Load("PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null; }
            catch (IOException) { return false; }
        });
    }
}

namespace Kernel.Logic
{
    /// <summary>The one-argument forms register (as the two-argument forms with true).</summary>
    public static class LogicalUnitRegistration
    {
        public static void UpdateRegisteredEvents(this ILogicalUnit unit, object[] parameters) => unit.UpdateRegisteredEvents(parameters, true);
        public static void UpdateRegisteredScreenTags(this ILogicalUnit unit, object[] parameters) => unit.UpdateRegisteredScreenTags(parameters, true);
    }
}

namespace Kernel.Tag
{
    public partial class ScriptTagWrapper
    {
        /// <summary>A tag's name makes a screen tag bound to it.</summary>
        public static implicit operator ScriptTagWrapper(string name) => new ScriptTagWrapper(name);
    }
}

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVTags
    {
        /// <summary>The type each created tag was given ("Boolean", "Integer", "Float", "String", "DateTime").</summary>
        public static Dictionary<string, string> TagTypes { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Each tag's triggers as the project lists them: a kind ("Interval\\...", "Trigger\\...") then its value.</summary>
        public static Dictionary<string, List<string>> TriggerSettings { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Tags whose history saving is on; tags under simulation.</summary>
        public static HashSet<string> SavedHistory { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static HashSet<string> Simulated { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Per folder: [alarm storage index, connection name].</summary>
        public static Dictionary<string, List<string>> AlarmConfig { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        private static object Initial(string type)
        {
            switch ((type ?? "").ToLowerInvariant())
            {
                case "boolean": return false;
                case "integer": return 0;
                case "float": return 0.0;
                case "datetime": return DateTime.MinValue;
                default: return "";
            }
        }

        private static bool Exists(string name) => TagStore.Properties().Any(p => p.ValueScript != null && (p.Path == name || p.Path.StartsWith(name + "[") || p.Path.StartsWith(name + ".")));

        private static bool Create(string name, string type, IEnumerable<string> paths)
        {
            name = TagStore.Normalize(name);
            if (name.Length == 0 || Exists(name) || TagTypes.ContainsKey(name)) return false;
            TagTypes[name] = type;
            foreach (var path in paths) ViewerTagManager.GetTagProperty(path, true).ValueScript = Initial(type);
            HostRecords.Add("tags", "created " + type + " " + name);
            return true;
        }

        public static bool CreateTag(string folder, string name, string type) => Create(name, type, new[] { name });

        public static bool CreateArray(string folder, string name, string type, int size, int unused1, int unused2) =>
            Create(name, type, Enumerable.Range(0, size).Select(i => name + "[" + i + "]"));

        public static bool CreateDynamicTag(string folder, string name, string type)
        {
            if (!Create(name, type, new string[0])) return false;
            TagStore.ClearDynamic(name);
            return true;
        }

        /// <summary>Deletes a whole tag (with its elements and members); an element or member alone is not deleted.</summary>
        public static bool DeleteTag(string name)
        {
            name = TagStore.Normalize(name);
            if (name.IndexOfAny(new[] { '[', '.' }) >= 0 || !(Exists(name) || TagTypes.ContainsKey(name))) return false;
            foreach (var p in TagStore.Properties().Where(p => p.Path == name || p.Path.StartsWith(name + "[") || p.Path.StartsWith(name + "."))) p.ValueScript = null;
            TagTypes.Remove(name);
            HostRecords.Add("tags", "deleted " + name);
            return true;
        }

        public static List<string> GetTriggersInfo(string name) =>
            TriggerSettings.TryGetValue(TagStore.Normalize(name), out var list) ? list.ToList() : new List<string>();

        public static bool SetSaveHist(string name, bool on)
        {
            if (on) SavedHistory.Add(TagStore.Normalize(name)); else SavedHistory.Remove(TagStore.Normalize(name));
            return true;
        }

        public static List<string> GetAlarmConfig(string folder) => AlarmConfig.TryGetValue(folder, out var config) ? config.ToList() : new List<string> { "0", "" };

        public static bool SetAlarmConfig(string folder, int storage, string connection)
        {
            AlarmConfig[folder] = new List<string> { storage.ToString(), connection ?? "" };
            HostRecords.Add("alarms", "storage " + storage + " " + connection);
            return true;
        }

        /// <summary>"TAG.Member" = value: the member as the tag's screen tag reads it (".MinValue" is property 9, ...).</summary>
        public static void ChangeTagProperty(string member, object value)
        {
            int dot = member.LastIndexOf('.');
            new ScriptTagWrapper(member.Substring(0, dot)).GetMember(member.Substring(dot)).Value = value;
        }

        public static void StartTagSimulation(string name) { Simulated.Add(TagStore.Normalize(name)); HostRecords.Add("tags", "simulating " + name); }

        public static void StopTagSimulation(string name) { Simulated.Remove(TagStore.Normalize(name)); HostRecords.Add("tags", "not simulating " + name); }
    }

    public static partial class SVHistory
    {
        public static bool AppendTags(string group, string tag)
        {
            if (string.IsNullOrEmpty(group)) return false;
            if (!Groups.TryGetValue(group, out var tags)) Groups[group] = tags = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (tags.ContainsKey(TagStore.Normalize(tag))) return false;
            tags[TagStore.Normalize(tag)] = "0";
            HostRecords.Add("history", tag + " added to " + group);
            return true;
        }

        public static bool UpdateTagsDeadband(string group, string tag, double deadband)
        {
            if (!Groups.TryGetValue(group ?? "", out var tags) || !tags.ContainsKey(TagStore.Normalize(tag))) return false;
            tags[TagStore.Normalize(tag)] = deadband.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>Writes the file: a header line, then no rows (the stand-in keeps no history samples); ';'-separated.</summary>
        public static void ExportTagsByTimestamp(string file, List<string> headers, List<string> tags, DateTime start, DateTime end, string unused1, string unused2, int mode)
        {
            File.WriteAllText(HostRecords.LocalPath(file), string.Join(";", headers) + Environment.NewLine);
            HostRecords.Add("history", "exported " + string.Join(",", tags) + " " + start.ToString("s") + ".." + end.ToString("s") + " to " + file);
        }
    }

    public static partial class SVAlarms
    {
        /// <summary>Sets positions [at, at + values) of the tag's alarm settings (GetAlarmInfo's layout), growing the list as needed.</summary>
        private static void Set(string name, int size, int at, params object[] values)
        {
            var key = TagStore.Normalize(name);
            if (!SVTags.AlarmSettings.TryGetValue(key, out var list)) SVTags.AlarmSettings[key] = list = new List<string>();
            while (list.Count < size) list.Add(size == Blank.Length ? Blank[list.Count] : "");
            for (int i = 0; i < values.Length; i++) list[at + i] = Convert.ToString(values[i], System.Globalization.CultureInfo.InvariantCulture);
            HostRecords.Add("alarms", name + " " + string.Join(",", values));
        }

        public static void EnableLoLo(string name, double limit, string text, int priority) => Set(name, 30, 0, true, limit, text, priority);
        public static void EnableLo(string name, double limit, string text, int priority) => Set(name, 30, 4, true, limit, text, priority);
        public static void EnableHi(string name, double limit, string text, int priority) => Set(name, 30, 8, true, limit, text, priority);
        public static void EnableHiHi(string name, double limit, string text, int priority) => Set(name, 30, 12, true, limit, text, priority);
        public static void EnableDeviation(string name, double value, int interval, string text, int priority) => Set(name, 30, 16, true, value, interval, text, priority);
        public static void EnableFreeze(string name, double deadband, int timeout, string text, int priority) => Set(name, 30, 21, true, deadband, timeout, text, priority);
        public static void EnableWatchDog(string name, int timeout, string text, int priority) => Set(name, 30, 26, true, timeout, text, priority);
        public static void DisableLoLo(string name) => Set(name, 30, 0, false);
        public static void DisableLo(string name) => Set(name, 30, 4, false);
        public static void DisableHi(string name) => Set(name, 30, 8, false);
        public static void DisableHiHi(string name) => Set(name, 30, 12, false);
        public static void DisableDeviation(string name) => Set(name, 30, 16, false);
        public static void DisableFreeze(string name) => Set(name, 30, 21, false);
        public static void DisableWatchDog(string name) => Set(name, 30, 26, false);
        public static void EnableBooleanTrue(string name, string text, int priority) => Set(name, 6, 0, true, text, priority);
        public static void EnableBooleanFalse(string name, string text, int priority) => Set(name, 6, 3, true, text, priority);
        public static void DisableBooleanTrue(string name) => Set(name, 6, 0, false);
        public static void DisableBooleanFalse(string name) => Set(name, 6, 3, false);
    }
}

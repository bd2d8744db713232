// Part of the stand-in of the host runtime (not the real host): the members that the silo, remote I/O
// and boiler screens (issue 14) call: the historian (every tag write kept with its time, exported to
// CSV), a group's children, a rotatable object, and SVString.IndexOf.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Kernel.Tag;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVHistory
    {
        private static readonly Dictionary<string, List<KeyValuePair<DateTime, object>>> history = new Dictionary<string, List<KeyValuePair<DateTime, object>>>();

        /// <summary>The historian starts with the host: from then on every tag write is kept with its time.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void StartHistorian() => TagStore.Changed += property =>
        {
            if (!history.TryGetValue(property.Key, out var values)) history[property.Key] = values = new List<KeyValuePair<DateTime, object>>();
            values.Add(new KeyValuePair<DateTime, object>(DateTime.Now, (object)property.ValueScript));
        };

        /// <summary>Writes the tag's values kept from <paramref name="from"/> to <paramref name="to"/> to a CSV file, one
        /// "time;value" a line; false when the tag has no history or the file can't be written.</summary>
        public static bool ExportTagHistoric(string tag, string file, DateTime from, DateTime to)
        {
            if (!history.TryGetValue(((TagProperty)ViewerTagManager.GetTagProperty(tag, true)).Key, out var values)) return false;
            try
            {
                File.WriteAllLines(HostRecords.LocalPath(file), new[] { "Time;" + tag }.Concat(values.Where(v => v.Key >= from && v.Key <= to)
                    .Select(v => v.Key.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + ";" + Convert.ToString(v.Value, CultureInfo.InvariantCulture))));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
            HostRecords.Add("history", tag + " exported to " + file);
            return true;
        }
    }

    public static partial class SVString
    {
        public static int IndexOf(string text, string value) => text.IndexOf(value, StringComparison.Ordinal);
    }
}

namespace Graphics.Objects.ScriptObjects
{
    /// <summary>An object that can be turned.</summary>
    public partial interface IAbstractGObjectRotatable : IAbstractGObject
    {
        double Angle { get; set; }
    }

    public partial interface IGrouping
    {
        GroupChildren Children { get; }
    }

    /// <summary>The objects of a group, by position: each one a screen object named "GROUP[i]", the same for the same place.</summary>
    public class GroupChildren
    {
        private readonly string group;
        private readonly Dictionary<int, ScreenObject> children = new Dictionary<int, ScreenObject>();

        public GroupChildren(string group) { this.group = group; }

        public object this[int index] => children.TryGetValue(index, out var child) ? child : children[index] = new ScreenObject(group + "[" + index + "]");
    }

    public partial class ScreenObject : IAbstractGObjectRotatable
    {
        private GroupChildren children;

        public GroupChildren Children => children ?? (children = new GroupChildren(Name));
    }
}

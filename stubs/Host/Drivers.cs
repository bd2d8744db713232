// Stand-in of the host runtime's drivers and engines (not the real host): driver groups live in memory and in their
// "<name>.drv" files under <project>/Driver/<family>, where the screens list them (no PLC is reached),
// with the tags' driver communication; the runtime engines, the application and the viewer are records only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kernel.Tag;

namespace PHIFunctionLibrary.Libs
{
    /// <summary>One driver group: its header (read by position) and its tags with their settings.</summary>
    public class DriverGroup
    {
        public string Name, Family;
        public List<string> Header;
        public Dictionary<string, List<string>> Tags = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        public List<string> TagNames = new List<string>();
    }

    public static partial class SVDrivers
    {
        /// <summary>Header slots 1.. of each family, as its screen reads them ("" = a slot no screen reads);
        /// after them: trigger flag, trigger tag, refresh flag, refresh time, two unread slots, write-on-change flag.</summary>
        private static readonly Dictionary<string, string[]> Layouts = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            ["Allen-Bradley"] = new[] { "Ip", "Timeout", "Model", "" },
            ["Omron-FINS"] = new[] { "Type", "Ip", "Port", "Timeout" },
            ["TwinCat-ADS"] = new[] { "", "Ip", "Port" },
        };

        /// <summary>The driver groups, keyed "family/name".</summary>
        public static Dictionary<string, DriverGroup> Groups { get; } = new Dictionary<string, DriverGroup>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The group in memory, else read from its file (a "header" line a header slot, then a "tag" line a tag with its settings, tab-separated).</summary>
        private static DriverGroup Find(string name, string family)
        {
            if (Groups.TryGetValue(family + "/" + name, out var group)) return group;
            if (string.IsNullOrWhiteSpace(name) || !System.IO.File.Exists(File(name, family))) return null;
            group = new DriverGroup { Name = name, Family = family, Header = new List<string>() };
            foreach (string[] fields in System.IO.File.ReadAllLines(File(name, family)).Select(l => l.Split('\t')))
                if (fields[0] == "header") group.Header.Add(fields[1]);
                else if (fields[0] == "tag")
                {
                    group.TagNames.Add(fields[1]);
                    group.Tags[TagStore.Normalize(fields[1])] = fields.Skip(2).ToList();
                }
            return Groups[family + "/" + name] = group;
        }

        /// <summary>Writes the group's file as Find reads it.</summary>
        private static void Save(DriverGroup group) =>
            System.IO.File.WriteAllLines(File(group.Name, group.Family), group.Header.Select(h => "header\t" + h)
                .Concat(group.TagNames.Select(t => string.Join("\t", new[] { "tag", t }.Concat(group.Tags[TagStore.Normalize(t)])))));

        private static string[] Layout(DriverGroup group) => Layouts.TryGetValue(group.Family, out var layout) ? layout : new string[0];

        private static string File(string name, string family) => SVApplications.ProjectPath() + "Driver/" + family + "/" + name + ".drv";

        /// <summary>A new group; refused for an empty name or one the family already has.</summary>
        public static bool Create(string name, string family, Dictionary<string, string> settings)
        {
            if (string.IsNullOrWhiteSpace(name) || Find(name, family) != null) return false;
            var group = new DriverGroup { Name = name, Family = family };
            string[] layout = Layouts.TryGetValue(family, out var known) ? known : settings.Keys.ToArray();
            group.Header = new[] { name }.Concat(layout.Select(k => "")).Concat(new[] { "false", "", "false", "", "", "", "false" }).ToList();
            Groups[family + "/" + name] = group;
            Set(group, layout, settings);
            Directory.CreateDirectory(Path.GetDirectoryName(File(name, family)));
            Save(group);
            HostRecords.Add("driver", family + " " + name + " created");
            return true;
        }

        private static void Set(DriverGroup group, string[] layout, Dictionary<string, string> settings)
        {
            foreach (var setting in settings)
                if (Array.IndexOf(layout, setting.Key) >= 0) group.Header[1 + Array.IndexOf(layout, setting.Key)] = setting.Value;
        }

        private static bool Option(string name, string family, int slot, bool on, string value)
        {
            var group = Find(name, family);
            if (group == null) return false;
            int at = 1 + Layout(group).Length + slot;
            group.Header[at] = on ? "true" : "false";
            if (value != null) group.Header[at + 1] = value;
            Save(group);
            return true;
        }

        public static bool SetTriggerOnRead(string name, string family, bool on, string tag) => Option(name, family, 0, on, tag);

        public static bool SetRefreshTimeOnRead(string name, string family, bool on, int milliseconds) => Option(name, family, 2, on, milliseconds.ToString());

        public static bool SetTagChangedOnWrite(string name, string family, bool on) => Option(name, family, 6, on, null);

        /// <summary>0 when the group took the settings, -1 when there is no such group.</summary>
        public static int SetDriverHeaders(string name, string family, Dictionary<string, string> settings)
        {
            var group = Find(name, family);
            if (group == null) return -1;
            Set(group, Layout(group), settings);
            Save(group);
            return 0;
        }

        public static List<string> GetDriverHeader(string name, string family) => Find(name, family)?.Header.ToList() ?? new List<string>();

        /// <summary>The group's tags, each as "Tags/name".</summary>
        public static List<string> GetDriverTagsList(string name, string family) =>
            Find(name, family)?.TagNames.Select(t => "Tags/" + t).ToList() ?? new List<string>();

        public static bool Delete(string name, string family)
        {
            if (Find(name, family) == null) return false;
            Groups.Remove(family + "/" + name);
            System.IO.File.Delete(File(name, family));
            HostRecords.Add("driver", family + " " + name + " deleted");
            return true;
        }

        /// <summary>Gives the tag to the group with its settings (in the order given); refused for an empty name,
        /// an unknown group, or a tag that already communicates through a group.</summary>
        public static bool AppendTags(string name, string family, string tag, Dictionary<string, string> settings)
        {
            var group = Find(name, family);
            if (group == null || string.IsNullOrWhiteSpace(tag) || Holder(tag) != null) return false;
            group.Tags[TagStore.Normalize(tag)] = settings.Values.ToList();
            group.TagNames.Add(tag);
            Save(group);
            HostRecords.Add("driver", family + " " + name + ": " + tag + " " + string.Join(", ", settings.Select(s => s.Key + "=" + s.Value)));
            return true;
        }

        public static bool RemoveTags(string name, string family, string tag)
        {
            var group = Find(name, family);
            if (group == null || !group.Tags.Remove(TagStore.Normalize(tag ?? ""))) return false;
            group.TagNames.RemoveAll(t => TagStore.Normalize(t) == TagStore.Normalize(tag));
            Save(group);
            HostRecords.Add("driver", family + " " + name + ": " + tag + " removed");
            return true;
        }

        /// <summary>The group through which a tag communicates, if any (the groups of the project's files read in first).</summary>
        public static DriverGroup Holder(string tag)
        {
            string folder = SVApplications.ProjectPath() + "Driver";
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder, "*.drv", SearchOption.AllDirectories))
                    Find(Path.GetFileNameWithoutExtension(file), Path.GetFileName(Path.GetDirectoryName(file)));
            return Groups.Values.FirstOrDefault(g => g.Tags.ContainsKey(TagStore.Normalize(tag ?? "")));
        }
    }

    public static partial class SVTags
    {
        /// <summary>[tag, "family\group", its settings in the order they were given], else empty.</summary>
        public static List<string> GetCommunicationInfo(string tag)
        {
            var group = SVDrivers.Holder(tag);
            return group == null ? new List<string>() : new[] { tag, group.Family + "\\" + group.Name }.Concat(group.Tags[TagStore.Normalize(tag)]).ToList();
        }

        public static void RemoveTagCommunication(string tag)
        {
            var group = SVDrivers.Holder(tag);
            if (group != null) SVDrivers.RemoveTags(group.Name, group.Family, tag);
        }
    }

    public static partial class SVApplications
    {
        /// <summary>Engines stopped; any other named engine runs.</summary>
        public static HashSet<string> StoppedEngines { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private static bool Engine(string engine, bool stop, string done)
        {
            if (string.IsNullOrWhiteSpace(engine) || StoppedEngines.Contains(engine) == stop) return false;
            if (stop) StoppedEngines.Add(engine); else StoppedEngines.Remove(engine);
            HostRecords.Add("engine", engine + " " + done);
            return true;
        }

        /// <summary>False for no engine or one already stopped.</summary>
        public static bool StopEngine(string engine) => Engine(engine, true, "stopped");

        /// <summary>False for no engine or one already running.</summary>
        public static bool StartEngine(string engine) => Engine(engine, false, "started");

        public static bool RestartEngine(string engine)
        {
            if (string.IsNullOrWhiteSpace(engine)) return false;
            StoppedEngines.Remove(engine);
            HostRecords.Add("engine", engine + " restarted");
            return true;
        }

        public static void StopApp() => HostRecords.Add("application", "stopped");

        public static void StopViewer() => HostRecords.Add("viewer", "stopped");
    }
}

// Stand-in of the host runtime's alarms (not the real host): each tag's alarm settings and status (SVAlarms, SVTags),
// the alarm-history groups and their storage, in-memory records; and the alarm viewer, which keeps the tags it is
// given (a tag given as "Tags/Name" or "Name" being one tag), the row selected and what is acknowledged.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;

namespace Graphics.Objects.ScriptObjects
{
    public partial interface IGAlarmViewer
    {
        string GetTagNameSelected();
        void Ack();
        void AckAll();
        void AddTag(string tag, List<string> kinds);
        void RemoveTag(string tag);
        void ClearEvents();
    }

    public partial class ScreenObject
    {
        /// <summary>The tag of the alarm row the user selected in an alarm viewer ("" when none).</summary>
        public string TagNameSelected { get => Get(nameof(TagNameSelected), ""); set => Put(nameof(TagNameSelected), value); }

        public string GetTagNameSelected() => TagNameSelected;

        public void Ack() => PHIFunctionLibrary.Libs.HostRecords.Add("alarm", Name + " acknowledged " + TagNameSelected);

        public void AckAll() => HostRecords.Add("alarms", Name + ": all alarms acknowledged");

        /// <summary>The tags an alarm viewer shows, each as "Name (kinds)", in the order added; a tag added again takes the new kinds.</summary>
        public List<string> AlarmTags => Get<List<string>>(nameof(AlarmTags)) ?? new List<string>();

        public void AddTag(string tag, List<string> kinds) => Keep(nameof(AlarmTags), tag, ShortName(tag) + " (" + string.Join(", ", kinds) + ")");

        public void RemoveTag(string tag) => Keep(nameof(AlarmTags), tag, null);

        public void ClearEvents() => HostRecords.Add("alarms", Name + ": events cleared");
    }
}

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVTags
    {
        /// <summary>Each tag's alarm settings as the project defines them; for an analog alarm LoLo, Lo, Hi, HiHi, each as enabled ("True"), limit, message, priority.</summary>
        public static Dictionary<string, List<string>> AlarmSettings { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The tag's alarm settings; a tag with none has every kind off (6 fields for a Boolean tag, 30 for a number).</summary>
        public static List<string> GetAlarmInfo(string name) =>
            AlarmSettings.TryGetValue(TagStore.Normalize(name), out var settings) ? settings.ToList() : SVAlarms.NoSettings(TagStore.Value(name) is bool);

        /// <summary>[group, settings...] of the alarm-history group that holds the tag, else empty.</summary>
        public static List<string> GetAlarmHistoryInfo(string name) =>
            SVAlarms.HistoryGroups.Where(g => g.Value.ContainsKey(TagStore.Normalize(name))).Select(g => new[] { g.Key }.Concat(g.Value[TagStore.Normalize(name)]).ToList()).FirstOrDefault() ?? new List<string>();

        /// <summary>Per folder: [alarm storage index, connection name].</summary>
        public static Dictionary<string, List<string>> AlarmConfig { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        public static List<string> GetAlarmConfig(string folder) => AlarmConfig.TryGetValue(folder, out var config) ? config.ToList() : new List<string> { "0", "" };

        public static bool SetAlarmConfig(string folder, int storage, string connection)
        {
            AlarmConfig[folder] = new List<string> { storage.ToString(), connection ?? "" };
            HostRecords.Add("alarms", "storage " + storage + " " + connection);
            return true;
        }
    }

    /// <summary>Alarm settings (in SVTags.AlarmSettings, the list GetAlarmInfo gives) and alarm-history groups.</summary>
    public static partial class SVAlarms
    {
        /// <summary>Where each kind's block starts in an analog tag's settings, and its fields' defaults when off:
        /// LoLo, Lo, Hi, HiHi (on, limit, text, priority), Deviation and Freeze (on, value, time, text, priority), WatchDog (on, time, text, priority).</summary>
        private static readonly string[] Blank =
            { "False", "0", "", "0", "False", "0", "", "0", "False", "0", "", "0", "False", "0", "", "0",
              "False", "0", "0", "", "0", "False", "0", "0", "", "0", "False", "0", "", "0" };

        private static readonly Dictionary<string, int> Block = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        { ["LoLo"] = 0, ["Lo"] = 4, ["Hi"] = 8, ["HiHi"] = 12, ["Deviation"] = 16, ["Freeze"] = 21, ["WatchDog"] = 26 };

        private static string Text(object value) => Convert.ToString(value, CultureInfo.CurrentCulture);

        /// <summary>Every alarm kind off: a Boolean tag's (on, text, priority) for True and False, else the analog blocks.</summary>
        internal static List<string> NoSettings(bool boolean) => boolean ? new List<string> { "False", "", "0", "False", "", "0" } : Blank.ToList();

        private static string ShortName(string tag) => tag.Substring(tag.LastIndexOf('/') + 1);

        /// <summary>"True" while the kind is on and the tag's value is past its limit (below for LoLo/Lo, above for Hi/HiHi), else "False".
        /// Deviation, Freeze and WatchDog trip over time, which the stand-in does not keep: they stay "False".</summary>
        public static string GetTagAlarmStatus(string tag, string kind)
        {
            var settings = SVTags.GetAlarmInfo(tag);
            if (!Block.TryGetValue(kind, out int at) || at >= 16 || settings.Count <= at + 1 || settings[at] != "True") return "False";
            double value = Convert.ToDouble((object)TagStore.Value(tag) ?? 0.0), limit = Convert.ToDouble(settings[at + 1], CultureInfo.CurrentCulture);
            return (at < 8 ? value < limit : value > limit) ? "True" : "False";
        }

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

        /// <summary>Alarm-history groups: group name, then each tag it holds with its settings.</summary>
        public static Dictionary<string, Dictionary<string, List<string>>> HistoryGroups { get; } = new Dictionary<string, Dictionary<string, List<string>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>An alarm-history group is a file "name.alm" of the project's Alarms folder; its tags are kept here.</summary>
        private static string GroupFile(string group) => SVApplications.ProjectPath() + "Alarms/" + group + ".alm";

        private static Dictionary<string, List<string>> Group(string group)
        {
            if (HistoryGroups.TryGetValue(group ?? "", out var tags)) return tags;
            if (string.IsNullOrWhiteSpace(group) || !File.Exists(GroupFile(group))) return null;
            return HistoryGroups[group] = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Each group's header: storage ("File", or "Database" when a connection is given) and connection.</summary>
        public static Dictionary<string, List<string>> HistoryHeaders { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The group's tags, each named as first written.</summary>
        public static List<string> GetAlarmHistoryTagsList(string group) => Group(group)?.Keys.Select(TagStore.Spelling).ToList() ?? new List<string>();

        public static List<string> GetAlarmHistoryHeader(string group) =>
            Group(group) == null ? new List<string>() : HistoryHeaders.TryGetValue(group, out var header) ? header.ToList() : new List<string> { "File", "" };

        public static void SetAlarmHistoryHeader(string group, string connection)
        {
            if (Group(group) == null) return;
            HistoryHeaders[group] = new List<string> { connection.Length == 0 ? "File" : "Database", connection };
            HostRecords.Add("alarm history", group + " stored in " + (connection.Length == 0 ? "file" : connection));
        }

        /// <summary>[all ("True" keeps every record), record count, then the levels kept as "True"/"False": for an analog tag levels 2, 3, 1, 0, 4, 5, 6
        /// (the order the host lists them in), for a Boolean tag levels 0 and 1]; empty when the group does not hold the tag.</summary>
        public static List<string> GetAlarmHistoryTagProperties(string group, string tag) =>
            Group(group) != null && Group(group).TryGetValue(TagStore.Normalize(tag ?? ""), out var settings) ? settings.ToList() : new List<string>();

        /// <summary>Puts the tag in the group with the levels given (0 LoLo or True, 1 Lo or False, 2 Hi, 3 HiHi, 4 Deviation, 5 Freeze, 6 WatchDog);
        /// refused for an unknown group, an empty name or a tag that holds no value.</summary>
        public static bool UpdateTags(string group, string tag, List<int> levels, bool all, int count)
        {
            var tags = Group(group);
            object value = string.IsNullOrWhiteSpace(tag) ? null : TagStore.Value(tag);
            if (tags == null || value == null) return false;
            var order = value is bool ? new[] { -1, -1, -1, -1, -1, -1, -1, 0, 1 } : new[] { 2, 3, 1, 0, 4, 5, 6, -1, -1 };
            tags[TagStore.Normalize(tag)] = new[] { all ? "True" : "False", count.ToString(CultureInfo.InvariantCulture) }
                .Concat(order.Select(level => levels.Contains(level) ? "True" : "False")).ToList();
            HostRecords.Add("alarm history", tag + " in " + group + ": levels " + string.Join(",", levels) + (all ? ", all records" : ", " + count + " records"));
            return true;
        }

        public static bool RemoveTags(string group, string tag)
        {
            bool removed = HistoryGroups.TryGetValue(group, out var tags) && tags.Remove(TagStore.Normalize(tag));
            if (removed) HostRecords.Add("alarm history", tag + " removed from " + group);
            return removed;
        }

        /// <summary>Deletes the group and its file; false for an unknown group.</summary>
        public static bool Delete(string group)
        {
            if (Group(group) == null) return false;
            HistoryGroups.Remove(group);
            HistoryHeaders.Remove(group);
            File.Delete(GroupFile(group));
            HostRecords.Add("alarm history", group + " deleted");
            return true;
        }
    }
}

// Part of the stand-in of the host runtime (not the real host): the members that the alarm, alarm-history,
// trend and audit-trail screens (issue 11) call. Alarm settings and alarm-history groups are in-memory
// records; the alarm viewer keeps the tags it is given and the trend its pens, a tag given as "Tags/Name"
// or "Name" being one tag.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;

namespace Kernel
{
    /// <summary>The host's designer attributes: they mark members for the host and do nothing here.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ScriptAttribute : Attribute { public ScriptAttribute(bool script) { } }

    [AttributeUsage(AttributeTargets.Property)]
    public class TagAttribute : Attribute { public TagAttribute(TagDataType type, TagAccess access) { } }

    [AttributeUsage(AttributeTargets.Property)]
    public class TagPropertyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class MethodAttribute : Attribute { }

    public enum TagDataType { Unknown }

    public enum TagAccess { ReadWrite }
}

namespace Graphics.Objects.ScriptObjects
{
    public partial interface IGAlarmViewer
    {
        void AddTag(string tag, List<string> kinds);
        void RemoveTag(string tag);
        void ClearEvents();
    }

    public partial interface IGTrend
    {
        void AddPen(string tag, string label, string color);
        void SetPenInterpolated(string tag, bool interpolated);
        void RemovePen(string tag);
        void Play();
        void Pause();
        void RemoveAllPens();
    }

    public partial interface IGTrendScottPlot
    {
        void AddPen(string tag, string label, string color);
        void SetPenInterpolated(string tag, bool interpolated);
        void SetPenShowLegend(string tag, bool show);
        void SetPenThickness(string tag, int thickness);
        void RemovePen(string tag);
        void Play();
        void Pause();
        void RemoveAllPens();
    }

    public partial class ScreenObject
    {
        private static bool SameTag(string entry, string tag) => TagStore.Normalize(entry.Substring(0, entry.IndexOf(" ("))) == TagStore.Normalize(tag);

        private static string ShortName(string tag) => tag.Substring(tag.LastIndexOf('/') + 1);

        /// <summary>Puts the entry in place of the tag's entry (at the end when the tag has none); null takes the tag's entry out.</summary>
        private void Keep(string property, string tag, string entry)
        {
            var list = Get<List<string>>(property)?.ToList() ?? new List<string>();
            int at = list.FindIndex(e => SameTag(e, tag));
            if (at >= 0) list.RemoveAt(at);
            if (entry != null) list.Insert(at >= 0 ? at : list.Count, entry);
            Put(property, list);
        }

        /// <summary>The tags an alarm viewer shows, each as "Name (kinds)", in the order added; a tag added again takes the new kinds.</summary>
        public List<string> AlarmTags => Get<List<string>>(nameof(AlarmTags)) ?? new List<string>();

        public void AddTag(string tag, List<string> kinds) => Keep(nameof(AlarmTags), tag, ShortName(tag) + " (" + string.Join(", ", kinds) + ")");

        public void RemoveTag(string tag) => Keep(nameof(AlarmTags), tag, null);

        public void ClearEvents() => HostRecords.Add("alarms", Name + ": events cleared");

        /// <summary>A trend's pens, each as "Name (label, color, settings given after)", in the order added.</summary>
        public List<string> Pens => Get<List<string>>(nameof(Pens)) ?? new List<string>();

        public void AddPen(string tag, string label, string color) => Keep(nameof(Pens), tag, ShortName(tag) + " (" + label + ", " + color + ")");

        private void PenSetting(string tag, string setting)
        {
            string pen = Pens.FirstOrDefault(e => SameTag(e, tag));
            if (pen != null) Keep(nameof(Pens), tag, pen.Substring(0, pen.Length - 1) + ", " + setting + ")");
        }

        public void SetPenInterpolated(string tag, bool interpolated) => PenSetting(tag, interpolated ? "interpolated" : "steps");

        public void SetPenShowLegend(string tag, bool show) => PenSetting(tag, show ? "legend" : "no legend");

        public void SetPenThickness(string tag, int thickness) => PenSetting(tag, "thickness " + thickness);

        public void RemovePen(string tag) => Keep(nameof(Pens), tag, null);

        public void RemoveAllPens() => Put(nameof(Pens), new List<string>());

        public bool Playing { get => Get(nameof(Playing), true); set => Put(nameof(Playing), value); }

        public void Play() => Playing = true;

        public void Pause() => Playing = false;
    }
}

namespace PHIFunctionLibrary.Libs
{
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

        public static List<string> GetAlarmHistoryTagsList(string group) => Group(group)?.Keys.ToList() ?? new List<string>();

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

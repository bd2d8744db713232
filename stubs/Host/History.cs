// Stand-in of the host runtime's historian (not the real host): history groups with their deadbands (in-memory
// records), every tag write kept with its time from the host's start and exported to CSV; and the trend, which
// keeps its pens (a tag given as "Tags/Name" or "Name" being one tag) and whether it plays.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Kernel.Tag;

namespace Graphics.Objects.ScriptObjects
{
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
    public static partial class SVTags
    {
        /// <summary>[group, deadband] of the history group that holds the tag, else empty.</summary>
        public static List<string> GetHistoryInfo(string name) =>
            SVHistory.Groups.Where(g => g.Value.ContainsKey(TagStore.Normalize(name))).Select(g => new List<string> { g.Key, g.Value[TagStore.Normalize(name)] }).FirstOrDefault() ?? new List<string>();
    }

    public static partial class SVHistory
    {
        /// <summary>History groups: group name, then each tag it holds with its deadband.</summary>
        public static Dictionary<string, Dictionary<string, string>> Groups { get; } = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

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

        public static bool RemoveTags(string group, string tag)
        {
            bool removed = Groups.TryGetValue(group, out var tags) && tags.Remove(TagStore.Normalize(tag));
            if (removed) HostRecords.Add("history", tag + " removed from " + group);
            return removed;
        }

        /// <summary>Writes the file, ';'-separated: the header line, then a row for each time within the range at which one of the
        /// tags was written: the time, then each tag's last value kept at that time ("" before its first).</summary>
        public static void ExportTagsByTimestamp(string file, List<string> headers, List<string> tags, DateTime start, DateTime end, string unused1, string unused2, int mode)
        {
            var kept = tags.Select(t => history.TryGetValue(((TagProperty)ViewerTagManager.GetTagProperty(t, true)).Key, out var values) ? values : new List<KeyValuePair<DateTime, object>>()).ToList();
            var rows = kept.SelectMany(v => v).Select(v => v.Key).Where(t => t >= start && t <= end).Distinct().OrderBy(t => t)
                .Select(time => time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + ";" + string.Join(";", kept.Select(values =>
                    Convert.ToString(values.LastOrDefault(v => v.Key <= time).Value, CultureInfo.InvariantCulture))));
            File.WriteAllLines(HostRecords.LocalPath(file), new[] { string.Join(";", headers) }.Concat(rows));
            HostRecords.Add("history", "exported " + string.Join(",", tags) + " " + start.ToString("s") + ".." + end.ToString("s") + " to " + file);
        }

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
}

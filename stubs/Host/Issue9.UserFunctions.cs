// Part of the stand-in of the host runtime (not the real host): what the user functions of 028 call.
// History and alarm-history groups and alarm settings are in-memory records; mail and programs are
// recorded, never sent or started; recipe files are the stand-in's plain "TAG=VALUE" files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Kernel.Tag;

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVTags
    {
        public static object GetValue(string name) => TagStore.Value(name);

        /// <summary>The names of the tags that hold a value and match a "Name" pattern ('*', '?'). The store has no
        /// folders: "Tags" lists them all, "SystemTags" none. Names come back as first written.</summary>
        public static List<string> Filter(string folder, Dictionary<string, List<string>> filter, bool unused)
        {
            if (!folder.Equals("Tags", StringComparison.OrdinalIgnoreCase)) return new List<string>();
            var patterns = filter.TryGetValue("Name", out var names) ? names : new List<string> { "*" };
            return TagStore.Properties().Where(p => p.Property == 0 && p.ValueScript != null).Select(p => TagStore.Spelling(p.Path))
                .Where(n => patterns.Any(pattern => Regex.IsMatch(n, "^" + Regex.Escape(TagStore.Normalize(pattern)).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase)))
                .OrderBy(n => n, StringComparer.Ordinal).ToList();
        }

        /// <summary>Each tag's alarm settings as the project defines them; for an analog alarm LoLo, Lo, Hi, HiHi, each as enabled ("True"), limit, message, priority.</summary>
        public static Dictionary<string, List<string>> AlarmSettings { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The tag's alarm settings; a tag with none has every kind off (6 fields for a Boolean tag, 30 for a number).</summary>
        public static List<string> GetAlarmInfo(string name) =>
            AlarmSettings.TryGetValue(TagStore.Normalize(name), out var settings) ? settings.ToList() : SVAlarms.NoSettings(TagStore.Value(name) is bool);

        /// <summary>[group, deadband] of the history group that holds the tag, else empty.</summary>
        public static List<string> GetHistoryInfo(string name) =>
            SVHistory.Groups.Where(g => g.Value.ContainsKey(TagStore.Normalize(name))).Select(g => new List<string> { g.Key, g.Value[TagStore.Normalize(name)] }).FirstOrDefault() ?? new List<string>();

        /// <summary>[group, settings...] of the alarm-history group that holds the tag, else empty.</summary>
        public static List<string> GetAlarmHistoryInfo(string name) =>
            SVAlarms.HistoryGroups.Where(g => g.Value.ContainsKey(TagStore.Normalize(name))).Select(g => new[] { g.Key }.Concat(g.Value[TagStore.Normalize(name)]).ToList()).FirstOrDefault() ?? new List<string>();
    }

    public static partial class SVHistory
    {
        /// <summary>History groups: group name, then each tag it holds with its deadband.</summary>
        public static Dictionary<string, Dictionary<string, string>> Groups { get; } = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public static bool RemoveTags(string group, string tag)
        {
            bool removed = Groups.TryGetValue(group, out var tags) && tags.Remove(TagStore.Normalize(tag));
            if (removed) HostRecords.Add("history", tag + " removed from " + group);
            return removed;
        }
    }

    public static partial class SVAlarms
    {
        /// <summary>Alarm-history groups: group name, then each tag it holds with its settings.</summary>
        public static Dictionary<string, Dictionary<string, List<string>>> HistoryGroups { get; } = new Dictionary<string, Dictionary<string, List<string>>>(StringComparer.OrdinalIgnoreCase);

        public static bool RemoveTags(string group, string tag)
        {
            bool removed = HistoryGroups.TryGetValue(group, out var tags) && tags.Remove(TagStore.Normalize(tag));
            if (removed) HostRecords.Add("alarm history", tag + " removed from " + group);
            return removed;
        }
    }

    public static partial class SVFile
    {
        /// <summary>The names of the files in a folder that match a pattern (all when null).</summary>
        public static FileNameList FindFilesName(string folder, string pattern) =>
            new FileNameList(Directory.GetFiles(HostRecords.LocalPath(folder), pattern ?? "*").Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
    }

    /// <summary>File names; the project's code takes them as a list in some files and as an array in others.</summary>
    public class FileNameList : List<string>
    {
        public FileNameList(IEnumerable<string> names) : base(names) { }

        public static implicit operator string[](FileNameList names) => names.ToArray();
    }

    public static partial class SVRecipe
    {
        /// <summary>Drops the tag's lines from a recipe file; a bare name is a file of the project's Recipe folder. Whether any line went.</summary>
        public static bool RemoveTagsFromRecipe(string recipe, string tag)
        {
            string path = HostRecords.LocalPath(recipe);
            if (!Path.IsPathRooted(path)) path = SVApplications.ProjectPath() + "Recipe/" + path;
            if (!Path.HasExtension(path)) path += ".rcp";
            var lines = File.ReadAllLines(path);
            var kept = lines.Where(l => l.IndexOf('=') <= 0 || TagStore.Normalize(l.Substring(0, l.IndexOf('='))) != TagStore.Normalize(tag)).ToArray();
            File.WriteAllLines(path, kept);
            HostRecords.Add("recipe", tag + " removed from " + recipe);
            return kept.Length < lines.Length;
        }
    }

    public static partial class SVApplications
    {
        /// <summary>Records the program and its arguments; nothing is started.</summary>
        public static void Run(string program, string arguments) => HostRecords.Add("run", HostRecords.LocalPath(program + " " + arguments));
    }

    public static partial class SVMath
    {
        public static float Abs(float value) => Math.Abs(value);
    }
}

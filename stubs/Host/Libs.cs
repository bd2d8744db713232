// Stand-in of the host runtime's function library (not the real host): in-memory records that later
// calls read back, and the real file system under the project path. Paths given with '\' are taken
// with '/', as this machine needs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kernel.Tag;

namespace PHIFunctionLibrary.Libs
{
    /// <summary>What the host did that has no tag: outputs, events, reports, recipes loaded.</summary>
    public static partial class HostRecords
    {
        public static List<string> Changes { get; } = new List<string>();

        public static void Add(string kind, string text) => Changes.Add(kind + ": " + text);

        public static List<string> Take()
        {
            var list = Changes.ToList();
            Changes.Clear();
            return list;
        }

        /// <summary>A Windows path as this machine takes it.</summary>
        public static string LocalPath(string path) => path.Replace('\\', '/');
    }

    public static partial class SVApplications
    {
        /// <summary>The project folder, with a separator at its end: the setting CUSTOMLOGIC_PROJECT_PATH, else the current folder.</summary>
        public static string ProjectFolder { get; set; } = Environment.GetEnvironmentVariable("CUSTOMLOGIC_PROJECT_PATH");

        public static string ProjectPath()
        {
            string folder = Path.GetFullPath(string.IsNullOrEmpty(ProjectFolder) ? Directory.GetCurrentDirectory() : ProjectFolder);
            return folder.EndsWith("/") ? folder : folder + "/";
        }

        public static void Output(string text) => HostRecords.Add("output", text);

        public static void Sleep(int milliseconds) => System.Threading.Thread.Sleep(milliseconds);
    }

    public static partial class SVEvent
    {
        public static void Send(string text) => HostRecords.Add("event", text);

        public static void Send(string category, string text) => HostRecords.Add("event", category + ": " + text);
    }

    public static partial class SVTags
    {
        public static int DynamicLength(string name) => TagStore.DynamicLength(name);

        public static void ClearDynamicTag(string name) => TagStore.ClearDynamic(name);

        public static void AddDynamicTag(string name) => TagStore.AddDynamic(name);

        /// <summary>Appends an element and sets its properties from the attributes ("Value", "MinValue", ...).</summary>
        public static void AddDynamicTag(string name, Dictionary<string, object> attributes, bool save, bool notify)
        {
            int index = TagStore.AddDynamic(name);
            foreach (var attribute in attributes)
                TagStore.Property(TagStore.Normalize(name) + "[" + index + "]", TagStore.PropertyNumber(attribute.Key)).ValueScript = attribute.Value;
        }

        public static void RemoveDynamicTag(string name, int index) => TagStore.RemoveDynamic(name, index);

        /// <summary>Each key is "TAG.MEMBER.PROPERTY" (value, MinValue, MaxValue).</summary>
        public static void ChangeTagPropertyUserFunction(Dictionary<string, object> values)
        {
            foreach (var entry in values)
            {
                int dot = entry.Key.LastIndexOf('.');
                TagStore.Property(TagStore.Normalize(entry.Key.Substring(0, dot)), TagStore.PropertyNumber(entry.Key.Substring(dot + 1))).ValueScript = entry.Value;
            }
        }
    }

    public static partial class SVFile
    {
        private static string Joined(string folder, string name) => folder.TrimEnd('\\', '/') + "\\" + name;

        /// <summary>The names of the files in a folder.</summary>
        public static List<string> FindFilesName(string folder) =>
            Directory.GetFiles(HostRecords.LocalPath(folder)).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToList();

        /// <summary>The sub-folders of a folder, each as the folder given plus '\' and its name.</summary>
        public static string[] GetDirectories(string folder) =>
            Directory.GetDirectories(HostRecords.LocalPath(folder)).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).Select(n => Joined(folder, n)).ToArray();

        public static string[] GetFiles(string folder) =>
            Directory.GetFiles(HostRecords.LocalPath(folder)).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).Select(n => Joined(folder, n)).ToArray();

        public static void CreateDirectory(string folder) => Directory.CreateDirectory(HostRecords.LocalPath(folder));

        public static void Delete(string file) => File.Delete(HostRecords.LocalPath(file));

        public static void DeleteDirectory(string folder) => Directory.Delete(HostRecords.LocalPath(folder));

        public static void Copy(string source, string target, bool overwrite) =>
            File.Copy(HostRecords.LocalPath(source), HostRecords.LocalPath(target), overwrite);
    }

    public static partial class SVRecipe
    {
        /// <summary>Sets the tags of a recipe file (".rcp" when the name has no extension): one "TAG=VALUE" a line, the stand-in's format.</summary>
        public static void Load(string recipe, string file)
        {
            string path = HostRecords.LocalPath(file);
            foreach (string line in File.ReadAllLines(Path.HasExtension(path) ? path : path + ".rcp"))
            {
                int equals = line.IndexOf('=');
                if (equals <= 0) continue;
                ViewerTagManager.GetTagProperty(line.Substring(0, equals), true).ValueScript = Value(line.Substring(equals + 1));
            }
            HostRecords.Add("recipe", recipe + " loaded from " + file);
        }

        /// <summary>true/false, an integer, a decimal number, else text.</summary>
        public static object Value(string text)
        {
            text = text.Trim();
            if (bool.TryParse(text, out bool flag)) return flag;
            if (int.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out int whole)) return whole;
            if (double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double real)) return real;
            return text;
        }
    }

    public static partial class SVReport
    {
        /// <summary>Writes the file it is given, holding the report's name (the stand-in lays out no report).</summary>
        public static void SaveFile(string report, string file)
        {
            string path = HostRecords.LocalPath(file);
            File.WriteAllText(path, "Report " + report + Environment.NewLine);
            HostRecords.Add("report", report + " saved to " + file);
        }
    }
}

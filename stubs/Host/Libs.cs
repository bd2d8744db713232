// Stand-in of the host runtime's function library (not the real host): the records of what the host did, the
// project path, outputs and programs run (recorded, never started), the real file system under the project path,
// reports, SVMath and SVString, and the runtime log (recorded). Paths given with '\' are taken with '/', as this machine needs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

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

        /// <summary>Outputs the text of any value (a date, a number) given.</summary>
        public static void Output(object text) => HostRecords.Add("output", Convert.ToString(text, System.Globalization.CultureInfo.InvariantCulture));

        public static void Sleep(int milliseconds) => System.Threading.Thread.Sleep(milliseconds);

        /// <summary>Records the program and its arguments; nothing is started.</summary>
        public static void Run(string program, string arguments) => HostRecords.Add("run", HostRecords.LocalPath(program + " " + arguments));

        /// <summary>Starts a program: one that is not on this machine fails, as starting it would.</summary>
        public static void Run(string program)
        {
            if (!File.Exists(HostRecords.LocalPath(program))) throw new FileNotFoundException("The system cannot find the file specified", program);
            Run(program, "");
        }

        /// <summary>Records the program and its arguments; nothing is started.</summary>
        public static void RunAndWait(string program, string arguments) => HostRecords.Add("run and wait", HostRecords.LocalPath(program + " " + arguments));

        public static int DecimalNumbers { get; set; }

        public static void SetDecimalNumbers(int decimals)
        {
            DecimalNumbers = decimals;
            HostRecords.Add("application", "decimals " + decimals);
        }

        public static void OpenDataWatcher() => HostRecords.Add("application", "data watcher opened");
    }

    public static partial class SVFile
    {
        private static string Joined(string folder, string name) => folder.TrimEnd('\\', '/') + "\\" + name;

        /// <summary>The names of the files in a folder.</summary>
        public static List<string> FindFilesName(string folder) =>
            Directory.GetFiles(HostRecords.LocalPath(folder)).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToList();

        /// <summary>The names of the files in a folder that match a pattern (all when null).</summary>
        public static FileNameList FindFilesName(string folder, string pattern) =>
            new FileNameList(Directory.GetFiles(HostRecords.LocalPath(folder), pattern ?? "*").Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));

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

    /// <summary>File names; the project's code takes them as a list in some files and as an array in others.</summary>
    public class FileNameList : List<string>
    {
        public FileNameList(IEnumerable<string> names) : base(names) { }

        public static implicit operator string[](FileNameList names) => names.ToArray();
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

    public static partial class SVMath
    {
        public static float Abs(float value) => Math.Abs(value);
    }

    public static partial class SVString
    {
        public static int IndexOf(string text, string value) => text.IndexOf(value, StringComparison.Ordinal);
    }
}

namespace ConfigSuite.ProjectSettings.LogLevel
{
    public enum MessageSeverity { Warning }
}

namespace Kernel.Messages
{
    public enum RuntimeSource { Graphics }
}

namespace Kernel.Helpers
{
    public static class RuntimeLogger
    {
        /// <summary>Records the message with its severity and source.</summary>
        public static void Log(ConfigSuite.ProjectSettings.LogLevel.MessageSeverity severity, Kernel.Messages.RuntimeSource source, string message)
            => PHIFunctionLibrary.Libs.HostRecords.Add("log", severity + " " + source + ": " + message);
    }
}

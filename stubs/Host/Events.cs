// Stand-in of the host runtime's events (not the real host): the events the code sends, recorded, and the
// interval triggers, the files <project>Events/<folder>/<name>.event, active while their file is there, they
// are not removed and the trigger engine runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVEvent
    {
        public static void Send(string text) => HostRecords.Add("event", text);

        public static void Send(string category, string text) => HostRecords.Add("event", category + ": " + text);

        /// <summary>Triggers removed from the engine (by file); a saved trigger is in it.</summary>
        public static HashSet<string> RemovedEvents { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private static string EventFile(string key) => SVApplications.ProjectPath() + "Events/" + HostRecords.LocalPath(key) + ".event";

        /// <summary>Writes the trigger's file: its info lines [type, mode, arg6, arg5, name].</summary>
        public static void SaveEvent(string key, string name, int type, int mode, string value1, string value2)
        {
            string path = EventFile(key);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, new[] { type.ToString(), mode.ToString(), value2, value1, name });
            RemovedEvents.Remove(path);
            HostRecords.Add("event", "saved " + key);
        }

        /// <summary>The trigger's info as SaveEvent wrote it; none for a trigger with no file.</summary>
        public static List<string> GetTriggerInfo(string key, string name) =>
            File.Exists(EventFile(key)) ? File.ReadAllLines(EventFile(key)).ToList() : new List<string>();

        /// <summary>Active: its file is there, it was not removed, and the trigger engine runs.</summary>
        public static bool GetTriggerStatus(string key, string name) =>
            File.Exists(EventFile(key)) && !RemovedEvents.Contains(EventFile(key)) && !SVApplications.StoppedEngines.Contains("Trigger");

        /// <summary>Takes the trigger out of the engine; its file stays (the screen deletes it).</summary>
        public static void RemoveEvent(string key, string name)
        {
            RemovedEvents.Add(EventFile(key));
            HostRecords.Add("event", "removed " + key);
        }
    }
}

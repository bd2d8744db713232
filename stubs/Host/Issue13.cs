// Part of the stand-in of the host runtime (not the real host): the members that the dashboard,
// recipe-model, interval-trigger, management, menu and chart screens (issue 13) call. Recipe models are
// the files <project>Recipe/<model>.rcp (one "TAG=" line a tag, as RemoveTagsFromRecipe reads them);
// interval triggers are the files <project>Events/<folder>/<name>.event.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;

namespace PHIFunctionLibrary.Libs
{
    /// <summary>The host's designer mark of a handler, binding or window member: it does nothing here.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public class LibraryMethodAttribute : Attribute
    {
        public LibraryMethodAttribute(string type, string member, string tags, string id) { }
    }

    public static partial class SVRecipe
    {
        private static string Model(string model) => SVApplications.ProjectPath() + "Recipe/" + HostRecords.LocalPath(model) + ".rcp";

        /// <summary>A recipe value file: relative to the project's Recipe folder, ".rpf" when it has no extension.</summary>
        private static string ValueFile(string file)
        {
            string path = HostRecords.LocalPath(file);
            if (!Path.IsPathRooted(path)) path = SVApplications.ProjectPath() + "Recipe/" + path;
            return Path.HasExtension(path) ? path : path + ".rpf";
        }

        /// <summary>A new, empty model; false for no name or a model that exists.</summary>
        public static bool CreateRecipe(string model, string description, bool save)
        {
            if (string.IsNullOrWhiteSpace(model) || File.Exists(Model(model))) return false;
            Directory.CreateDirectory(SVApplications.ProjectPath() + "Recipe");
            File.WriteAllText(Model(model), "");
            HostRecords.Add("recipe", "model " + model + " created");
            return true;
        }

        public static bool RemoveRecipe(string model)
        {
            if (string.IsNullOrWhiteSpace(model) || !File.Exists(Model(model))) return false;
            File.Delete(Model(model));
            HostRecords.Add("recipe", "model " + model + " removed");
            return true;
        }

        /// <summary>The model's tags, in order; none for a model that does not exist.</summary>
        public static List<string> GetRecipeTags(string model) =>
            File.Exists(Model(model)) ? File.ReadAllLines(Model(model)).Where(l => l.IndexOf('=') > 0).Select(l => l.Substring(0, l.IndexOf('='))).ToList() : new List<string>();

        /// <summary>Adds the tag to the model; false for no model or tag, or a tag already in it.</summary>
        public static bool AppendTagsToRecipe(string model, string tag)
        {
            if (string.IsNullOrWhiteSpace(tag) || !File.Exists(Model(model)) || GetRecipeTags(model).Any(t => TagStore.Normalize(t) == TagStore.Normalize(tag))) return false;
            File.AppendAllText(Model(model), tag + "=" + Environment.NewLine);
            HostRecords.Add("recipe", tag + " added to " + model);
            return true;
        }

        /// <summary>Writes the model's tags with their values ("TAG=VALUE" a line); false where the model or folder is missing.</summary>
        public static bool SaveAndWait(string model, string file)
        {
            string path = ValueFile(file);
            if (!File.Exists(Model(model)) || !Directory.Exists(Path.GetDirectoryName(path))) return false;
            File.WriteAllLines(path, GetRecipeTags(model).Select(t => t + "=" + Convert.ToString((object)ViewerTagManager.GetTagProperty(t, true).ValueScript, CultureInfo.InvariantCulture)));
            HostRecords.Add("recipe", model + " saved to " + file);
            return true;
        }

        /// <summary>Sets the model's tags from the file; false where the model or file is missing.</summary>
        public static bool LoadAndWait(string model, string file)
        {
            string path = ValueFile(file);
            if (!File.Exists(Model(model)) || !File.Exists(path)) return false;
            var tags = GetRecipeTags(model).Select(TagStore.Normalize).ToList();
            foreach (string line in File.ReadAllLines(path))
            {
                int equals = line.IndexOf('=');
                if (equals > 0 && tags.Contains(TagStore.Normalize(line.Substring(0, equals))))
                    ViewerTagManager.GetTagProperty(line.Substring(0, equals), true).ValueScript = Value(line.Substring(equals + 1));
            }
            HostRecords.Add("recipe", model + " loaded from " + file);
            return true;
        }
    }

    public static partial class SVEvent
    {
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

    public static partial class SVApplications
    {
        public static int DecimalNumbers { get; set; }

        public static void SetDecimalNumbers(int decimals)
        {
            DecimalNumbers = decimals;
            HostRecords.Add("application", "decimals " + decimals);
        }

        public static void OpenDataWatcher() => HostRecords.Add("application", "data watcher opened");

        /// <summary>Starts a program: one that is not on this machine fails, as starting it would.</summary>
        public static void Run(string program)
        {
            if (!File.Exists(HostRecords.LocalPath(program))) throw new FileNotFoundException("The system cannot find the file specified", program);
            Run(program, "");
        }
    }
}

namespace Kernel.Tag
{
    /// <summary>A tag a logic unit registers for.</summary>
    public interface LogicalUnitTag : ITagProperty { }

    /// <summary>A screen tag a screen registers for. The host's GetSubscribedProperty() gives one; the stand-in's
    /// gives an ITagProperty, so this is a base of ITagProperty here.</summary>
    public interface ScreenRegistrationTag { }

    public partial interface ITagProperty : ScreenRegistrationTag { }
}

namespace Graphics.Objects.ScriptObjects
{
    public partial interface IGDashboard
    {
        double Width { get; set; }
        double Height { get; set; }
        void ChangeButtonsVisibility(bool visible);
        void ClearTemplates();
    }

    public partial interface IGroupScreen
    {
        double Width { get; set; }
        double Height { get; set; }
    }

    public partial interface IBitmap { double Left { get; set; } }

    public partial interface IRectangle { double Left { get; set; } }

    public partial interface IUserObject { double Left { get; set; } }

    public partial class ScreenObject
    {
        public double Width { get => Get<double>(nameof(Width)); set => Put(nameof(Width), value); }
        public double Height { get => Get<double>(nameof(Height)); set => Put(nameof(Height), value); }
        public double Left { get => Get<double>(nameof(Left)); set => Put(nameof(Left), value); }

        /// <summary>Whether a dashboard shows its edit buttons.</summary>
        public bool ButtonsVisible { get => Get<bool>(nameof(ButtonsVisible)); set => Put(nameof(ButtonsVisible), value); }

        public void ChangeButtonsVisibility(bool visible) => ButtonsVisible = visible;

        public void ClearTemplates() => HostRecords.Add("dashboard", Name + " cleared");
    }
}

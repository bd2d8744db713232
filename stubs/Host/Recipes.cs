// Stand-in of the host runtime's recipes (not the real host): recipe files of plain "TAG=VALUE" lines that set
// and save the tags of the project's recipe definition (Recipes/<recipe>.rcp, shipped in CustomLogic.dll), and
// the recipe models, the files <project>Recipe/<model>.rcp (one "TAG=" line a tag), whose values are saved to and
// loaded from value files (".rpf").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Kernel.Tag;

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVRecipe
    {
        /// <summary>Sets each tag of the recipe's definition from a recipe file (".rcp" when the name has no extension; one "TAG=VALUE"
        /// a line, the stand-in's format); a tag that the file lacks is cleared to the definition's value.</summary>
        public static void Load(string recipe, string file)
        {
            string path = HostRecords.LocalPath(file);
            var values = Lines(File.ReadAllLines(Path.HasExtension(path) ? path : path + ".rcp")).GroupBy(l => TagStore.Normalize(l.Key)).ToDictionary(g => g.Key, g => g.Last().Value);
            foreach (var tag in Definition(recipe))
                ViewerTagManager.GetTagProperty(tag.Key, true).ValueScript = Value(values.TryGetValue(TagStore.Normalize(tag.Key), out string value) ? value : tag.Value);
            HostRecords.Add("recipe", recipe + " loaded from " + file);
        }

        /// <summary>The "TAG=VALUE" lines of a recipe or definition file.</summary>
        private static List<KeyValuePair<string, string>> Lines(IEnumerable<string> lines) =>
            lines.Where(l => l.IndexOf('=') > 0).Select(l => new KeyValuePair<string, string>(l.Substring(0, l.IndexOf('=')).Trim(), l.Substring(l.IndexOf('=') + 1).TrimEnd('\r'))).ToList();

        /// <summary>The recipe's definition: its tags, each with the value it is cleared to; the project's file Recipes/&lt;recipe&gt;.rcp.</summary>
        private static List<KeyValuePair<string, string>> Definition(string recipe)
        {
            var project = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == "CustomLogic");
            using (var stream = project.GetManifestResourceStream("Recipes/" + recipe + ".rcp") ?? throw new ArgumentException("no recipe definition " + recipe))
            using (var reader = new StreamReader(stream))
                return Lines(reader.ReadToEnd().Split('\n'));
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

        /// <summary>Writes each tag of the recipe's definition with its value (the definition's where the tag holds none) to the file
        /// (".rcp" when the name has no extension), one "TAG=VALUE" a line, as Load reads them.</summary>
        public static void Save(string recipe, string file)
        {
            string path = HostRecords.LocalPath(file);
            path = Path.HasExtension(path) ? path : path + ".rcp";
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, Definition(recipe).Select(t => t.Key + "=" + Convert.ToString((object)ViewerTagManager.GetTagProperty(t.Key, true).ValueScript ?? t.Value, CultureInfo.InvariantCulture)));
            HostRecords.Add("recipe", recipe + " saved to " + file);
        }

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
}

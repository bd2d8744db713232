// Part of the stand-in of the host runtime (not the real host): the members that the food process
// screens (issue 5) call.
using System.Globalization;
using System.IO;
using System.Linq;
using Kernel.Tag;

namespace Kernel.Tag
{
    public static partial class ViewerTagManager
    {
        public static ITagProperty GetTagProperty(string name) => GetTagProperty(name, true);
    }
}

namespace Graphics.Objects.ScriptObjects
{
    public partial interface ILabel { double Top { get; set; } }

    public partial interface IBitmap { double Angle { get; set; } }

    public partial class ScreenObject
    {
        public double Top { get => Get<double>(nameof(Top)); set => Put(nameof(Top), value); }
        public double Angle { get => Get<double>(nameof(Angle)); set => Put(nameof(Angle), value); }
    }
}

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVRecipe
    {
        /// <summary>Writes the recipe's tags with their values to the file (".rcp" when the name has no extension), one "TAG=VALUE"
        /// a line, as Load reads them. The recipe's definition is the project's, not in the repo: its tags are those its files in that folder hold.</summary>
        public static void Save(string recipe, string file)
        {
            string path = HostRecords.LocalPath(file);
            path = Path.HasExtension(path) ? path : path + ".rcp";
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            var tags = Directory.GetFiles(folder, "*.rcp").OrderBy(f => f, System.StringComparer.Ordinal).SelectMany(File.ReadAllLines)
                .Where(l => l.IndexOf('=') > 0).Select(l => l.Substring(0, l.IndexOf('='))).Distinct(System.StringComparer.OrdinalIgnoreCase).ToList();
            File.WriteAllLines(path, tags.Select(t => t + "=" + System.Convert.ToString((object)ViewerTagManager.GetTagProperty(t, true).ValueScript, CultureInfo.InvariantCulture)));
            HostRecords.Add("recipe", recipe + " saved to " + file);
        }
    }
}

// Part of the stand-in of the host runtime (not the real host): members that issue 6's folders call
// (trigger units, OEE and gauge screens).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Kernel.Tag
{
    /// <summary>The host's kinds of tag node; like the numeric position arguments, they don't change which tag is meant.</summary>
    public enum TagType { Instance, ActiveValue, Value }

    public enum PropertyType { Value = 0 }

    /// <summary>An array tag and a struct tag, as the typed lookup names them.</summary>
    public class VTag : Vector1Dim { internal VTag(string path) : base(path) { } }
    public class STag : Vector1Dim { internal STag(string path) : base(path) { } }

    public partial class TagManager
    {
        public TagManager Get(string name, TagType type, int position) => this[name];

        public T Get<T>(string name, int position) where T : TagManager =>
            (T)Activator.CreateInstance(typeof(T), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { this[name].Path }, null);

        public TagManager this[int row, int column] => new Vector1Dim(Path + "[" + row + "," + column + "]");

        public ITagProperty GetProperty() => GetProperty(0);

        public ITagProperty GetProperty(PropertyType property) => GetProperty((int)property);
    }

    public static partial class ScriptTagWrapperIssue6
    {
        extension(ScriptTagWrapper tag)
        {
            /// <summary>The bound tag's value.</summary>
            public dynamic Value => tag.GetSubscribedProperty().ValueScript;

            /// <summary>Property N of the bound tag (0: the property the wrapper names).</summary>
            public ITagProperty GetSubscribedProperty(int property) =>
                property == 0 ? tag.GetSubscribedProperty() : ViewerTagManager.GetTagProperty(tag._Name + ";" + property, true);

            /// <summary>".MinValue"/".MaxValue"/".Value" name a property of the bound tag (9, 10, 0); another name a member tag.</summary>
            public ScriptTagWrapper GetMember(string member)
            {
                string name = member.TrimStart('.');
                bool property = name.Equals("Value", StringComparison.OrdinalIgnoreCase) || name.Equals("MinValue", StringComparison.OrdinalIgnoreCase) || name.Equals("MaxValue", StringComparison.OrdinalIgnoreCase);
                return new ScriptTagWrapper(tag._Name + (property ? ";" : ".") + name);
            }
        }
    }
}

namespace Graphics.Objects.ScriptObjects
{
    public partial interface IBitmap { double Angle { get; set; } }

    public partial class ScreenObject
    {
        public double Angle { get => Get<double>(nameof(Angle)); set => Put(nameof(Angle), value); }
    }
}

namespace PHIFunctionLibrary.Libs
{
    /// <summary>Database calls. Interim: the SQL is recorded, not run (DESIGN wants it run on a local PostgreSQL through Npgsql,
    /// which needs a package reference in Host.csproj and PostgreSQL in .ci/run).</summary>
    public static partial class SVDBConnection
    {
        public static void Insert(string connection, string sql) => HostRecords.Add("database", sql);
    }
}

namespace LanguageEditor
{
    /// <summary>The runtime's translations: a text that has one is shown translated, else as it is.</summary>
    public static partial class LanguageRuntime
    {
        public static Dictionary<string, string> Texts { get; } = new Dictionary<string, string>(StringComparer.Ordinal);

        public static object GetValue(string text) => Texts.TryGetValue(text, out var translated) ? translated : text;
    }
}

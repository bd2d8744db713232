// Stand-in of the host runtime's tag system (not the real host): one in-memory store that every
// way of naming a tag reaches, names case-insensitive, folders and numeric positions ignored; screen tags;
// and SVTags' tag calls (create, delete, dynamic arrays, filter, simulation, trigger and history settings).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Kernel.Tag;

/// <summary>The host's names for a tag's kind, group and properties.</summary>
public static class PHIDomainTypes
{
    public enum TagType { INTERNAL }
    public enum TagGroupType { CALC }
    public enum TagPropertyTypes { VALUE = 0 }
}

namespace Kernel.Tag
{
    public partial interface ITagProperty
    {
        dynamic ValueScript { get; set; }
    }

    /// <summary>A tag a logic unit registers for.</summary>
    public interface LogicalUnitTag : ITagProperty { }

    /// <summary>A screen tag a screen registers for: a tag property, as a screen tag's GetSubscribedProperty() gives it.</summary>
    public interface ScreenRegistrationTag : ITagProperty { }

    public partial interface ITag
    {
        ITagProperty GetProperty(int property);
        ITagProperty GetProperty(string property);
        ITagProperty GetProperty(Attribute_Type property);
    }

    /// <summary>A tag property's number: 0 the value, 9 and 10 the low and high limits.</summary>
    public enum Attribute_Type { Value = 0, MinValue = 9, MaxValue = 10 }

    /// <summary>The host's kinds of tag node; like the numeric position arguments, they don't change which tag is meant.</summary>
    public enum TagType { Instance, ActiveValue, Value }

    public enum PropertyType { Value = 0 }

    /// <summary>A node of the tag tree: a tag, a struct member or an array element, known by its path.</summary>
    public partial class TagManager : ITag
    {
        public string Path { get; }

        protected TagManager(string path) { Path = path; }

        public static TagManager GetFolder(string folder) => new Vector1Dim("");

        public TagManager Get(string name, int position, int type) => this[name];

        public TagManager Get(string name) => this[name];

        public TagManager Get(string name, PHIDomainTypes.TagType type, PHIDomainTypes.TagGroupType group) => this[name];

        public TagManager Get(string name, TagType type, int position) => this[name];

        public T Get<T>(string name, int position) where T : TagManager =>
            (T)Activator.CreateInstance(typeof(T), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { this[name].Path }, null);

        public TagManager this[string name] => new Vector1Dim(Path.Length == 0 ? TagStore.Normalize(name) : Path + "." + TagStore.Normalize(name));

        public TagManager this[int index] => new Vector1Dim(Path + "[" + index + "]");

        public TagManager this[int row, int column] => new Vector1Dim(Path + "[" + row + "," + column + "]");

        public ITagProperty GetProperty(int property) => TagStore.Property(Path, property);

        public ITagProperty GetProperty(string property) => TagStore.Property(Path, TagStore.PropertyNumber(property));

        public ITagProperty GetProperty(Attribute_Type property) => TagStore.Property(Path, (int)property);

        public ITagProperty GetProperty(PHIDomainTypes.TagPropertyTypes property) => TagStore.Property(Path, (int)property);

        public ITagProperty GetProperty() => GetProperty(0);

        public ITagProperty GetProperty(PropertyType property) => GetProperty((int)property);
    }

    /// <summary>Array view of a node; every node can be taken as one.</summary>
    public class Vector1Dim : TagManager
    {
        internal Vector1Dim(string path) : base(path) { }
    }

    /// <summary>An array tag and a struct tag, as the typed lookup names them.</summary>
    public class VTag : Vector1Dim { internal VTag(string path) : base(path) { } }
    public class STag : Vector1Dim { internal STag(string path) : base(path) { } }

    public static partial class ViewerTagManager
    {
        public static ITagProperty GetTagProperty(string name) => GetTagProperty(name, true);

        /// <summary>"NAME.MEMBER[i];N": the tag's property N (0 when no ";N" is given).</summary>
        public static ITagProperty GetTagProperty(string name, bool create)
        {
            int semicolon = name.LastIndexOf(';');
            int property = semicolon < 0 ? 0 : TagStore.PropertyNumber(name.Substring(semicolon + 1));
            return TagStore.Property(TagStore.Normalize(semicolon < 0 ? name : name.Substring(0, semicolon)), property);
        }
    }

    /// <summary>One property of one tag. What is written is read back; a new tag holds null.</summary>
    public class TagProperty : ScreenRegistrationTag
    {
        private object value;

        internal TagProperty(string path, int property) { Path = path; Property = property; }

        public string Path { get; }
        public int Property { get; }
        public string Key => Property == 0 ? Path : Path + ";" + Property;

        public dynamic ValueScript
        {
            get => value;
            set
            {
                object written = value is ScriptVar variant ? variant.Value : (object)value;
                // A tag keeps its type: text written to a number or Boolean tag is converted to it; text that doesn't convert fails, as the host refuses it.
                if (written is string text && (this.value is bool || this.value is IConvertible && !(this.value is string) && !(this.value is DateTime) && !(this.value is char)))
                    written = this.value is bool ? bool.Parse(text) : Convert.ChangeType(double.Parse(text, CultureInfo.InvariantCulture), this.value.GetType(), CultureInfo.InvariantCulture);
                this.value = written;
                TagStore.Written(this);
            }
        }
    }

    public static class TagStore
    {
        private static readonly Dictionary<string, TagProperty> properties = new Dictionary<string, TagProperty>();
        private static readonly Dictionary<string, int> lengths = new Dictionary<string, int>();

        /// <summary>Raised after every write, with the property written.</summary>
        public static event Action<TagProperty> Changed;

        /// <summary>Keys written since the last call of <see cref="TakeChanges"/>, in order.</summary>
        private static readonly List<string> changes = new List<string>();

        public static string Normalize(string name)
        {
            var text = new string(name.Where(c => !char.IsWhiteSpace(c)).ToArray());
            text = text.Substring(text.LastIndexOf('/') + 1);
            text = text.StartsWith("tags.", StringComparison.OrdinalIgnoreCase) ? text.Substring(5) : text;
            string key = text.ToLowerInvariant();
            if (!spellings.ContainsKey(key)) spellings[key] = text;
            return key;
        }

        private static readonly Dictionary<string, string> spellings = new Dictionary<string, string>();

        /// <summary>A tag's name as it was first written.</summary>
        public static string Spelling(string path) => spellings.TryGetValue(path, out var text) ? text : path;

        public static int PropertyNumber(string name)
        {
            switch (name.Trim().ToLowerInvariant())
            {
                case "": case "value": return 0;
                case "minvalue": return 9;
                case "maxvalue": return 10;
                default: return int.Parse(name, CultureInfo.InvariantCulture);
            }
        }

        public static TagProperty Property(string path, int property)
        {
            string key = path + ";" + property;
            if (!properties.TryGetValue(key, out var found))
            {
                found = new TagProperty(path, property);
                properties[key] = found;
            }
            return found;
        }

        /// <summary>Every tag property known to the store.</summary>
        public static IEnumerable<TagProperty> Properties() => properties.Values.ToList();

        /// <summary>The value of a tag given by name ("NAME.MEMBER[i];N", property 0 without ";N").</summary>
        public static object Value(string name) => ViewerTagManager.GetTagProperty(name, true).ValueScript;

        internal static void Written(TagProperty property)
        {
            if (!changes.Contains(property.Key)) changes.Add(property.Key);
            Changed?.Invoke(property);
        }

        public static List<KeyValuePair<string, object>> TakeChanges()
        {
            var list = changes.Select(k => new KeyValuePair<string, object>(k, Find(k))).ToList();
            changes.Clear();
            return list;
        }

        private static object Find(string key)
        {
            int semicolon = key.IndexOf(';');
            return semicolon < 0 ? Property(key, 0).ValueScript : Property(key.Substring(0, semicolon), int.Parse(key.Substring(semicolon + 1))).ValueScript;
        }

        public static void Clear()
        {
            properties.Clear();
            lengths.Clear();
            changes.Clear();
        }

        public static int DynamicLength(string name)
        {
            lengths.TryGetValue(Normalize(name), out int length);
            return length;
        }

        public static int AddDynamic(string name)
        {
            string key = Normalize(name);
            int length = DynamicLength(key);
            lengths[key] = length + 1;
            return length;
        }

        public static void ClearDynamic(string name)
        {
            string key = Normalize(name);
            foreach (var entry in Elements(key).ToList()) properties.Remove(entry.Key);
            lengths[key] = 0;
        }

        /// <summary>Removes element index; the later elements move down one place.</summary>
        public static void RemoveDynamic(string name, int index)
        {
            string key = Normalize(name);
            int length = DynamicLength(key);
            if (index < 0 || index >= length) return;
            var elements = Elements(key).ToList();
            foreach (var entry in elements) properties.Remove(entry.Key);
            foreach (var entry in elements)
            {
                int element = ElementIndex(key, entry.Value.Path, out string rest);
                if (element == index) continue;
                int place = element > index ? element - 1 : element;
                Property(key + "[" + place + "]" + rest, entry.Value.Property).ValueScript = entry.Value.ValueScript;
            }
            lengths[key] = length - 1;
        }

        private static IEnumerable<KeyValuePair<string, TagProperty>> Elements(string key) =>
            properties.Where(p => p.Key.StartsWith(key + "[", StringComparison.Ordinal));

        private static int ElementIndex(string key, string path, out string rest)
        {
            int close = path.IndexOf(']', key.Length);
            rest = path.Substring(close + 1);
            return int.Parse(path.Substring(key.Length + 1, close - key.Length - 1));
        }
    }

    /// <summary>A screen tag: the name of the tag that the host bound to a screen's variable.</summary>
    public partial class ScriptTagWrapper
    {
        public ScriptTagWrapper(string name) { _Name = name; }

        /// <summary>Bound to nothing.</summary>
        public static ScriptTagWrapper Default => new ScriptTagWrapper("");

        /// <summary>A tag's name makes a screen tag bound to it.</summary>
        public static implicit operator ScriptTagWrapper(string name) => new ScriptTagWrapper(name);

        public string _Name { get; }

        /// <summary>The bound tag's value property.</summary>
        public ScreenRegistrationTag GetSubscribedProperty() => (TagProperty)ViewerTagManager.GetTagProperty(_Name, true);

        /// <summary>Property N of the bound tag (0 the value).</summary>
        public ScreenRegistrationTag GetSubscribedProperty(int property) => (TagProperty)ViewerTagManager.GetTagProperty(_Name + ";" + property, true);

        /// <summary>The bound tag's value; writing it writes the tag.</summary>
        public dynamic Value
        {
            get => this is ScriptTagName name ? name.Tag : GetSubscribedProperty().ValueScript is object value ? new ScriptVar(value) : null;
            set => GetSubscribedProperty().ValueScript = value;
        }

        /// <summary>Property N of the bound tag, as a screen tag of its own.</summary>
        public ScriptTagWrapper GetProp(int property) => new ScriptTagWrapper(_Name + ";" + property);

        /// <summary>A member of the bound tag as a screen tag of its own (".fan" of "condition[2]" is "condition[2].fan");
        /// a last ".Value", ".MinValue" or ".MaxValue" names a property of the tag before it (0, 9, 10); a last ".Name" gives that tag's name.</summary>
        public ScriptTagWrapper GetMember(string member)
        {
            string path = member.TrimStart('.');
            int dot = path.LastIndexOf('.');
            string last = path.Substring(dot + 1), tag = dot < 0 ? _Name : _Name + "." + path.Substring(0, dot);
            if (last.Equals("Name", StringComparison.OrdinalIgnoreCase)) return new ScriptTagName(tag);
            bool property = last.Equals("Value", StringComparison.OrdinalIgnoreCase) || last.Equals("MinValue", StringComparison.OrdinalIgnoreCase) || last.Equals("MaxValue", StringComparison.OrdinalIgnoreCase);
            return new ScriptTagWrapper(tag + (property ? ";" : ".") + last);
        }
    }

    /// <summary>The ".Name" member of a screen tag: its value is the name of the tag bound.</summary>
    public class ScriptTagName : ScriptTagWrapper
    {
        public ScriptTagName(string tag) : base(tag + ".Name") { Tag = tag; }

        public string Tag { get; }
    }

    public static class ScreenTagItem
    {
        /// <summary>The value that a runtime call such as "Lot.Value" names.</summary>
        public static object NormalizeRuntimeCall(string call)
        {
            int dot = call.LastIndexOf('.');
            bool property = dot > 0 && call.Substring(dot + 1).Equals("Value", StringComparison.OrdinalIgnoreCase);
            return ViewerTagManager.GetTagProperty(property ? call.Substring(0, dot) : call, true).ValueScript;
        }
    }
}

namespace PHIFunctionLibrary.Libs
{
    public static partial class SVTags
    {
        /// <summary>The type each created tag was given ("Boolean", "Integer", "Float", "String", "DateTime").</summary>
        public static Dictionary<string, string> TagTypes { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Each tag's triggers as the project lists them: a kind ("Interval\\...", "Trigger\\...") then its value.</summary>
        public static Dictionary<string, List<string>> TriggerSettings { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Tags whose history saving is on; tags under simulation.</summary>
        public static HashSet<string> SavedHistory { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static HashSet<string> Simulated { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public static object GetValue(string name) => TagStore.Value(name);

        /// <summary>The names of the tags that hold a value, match a "Name" pattern ('*', '?') and are of a "type" listed
        /// (Boolean, Integer, Float, String, DateTime; any when none is). The store has no folders: "Tags" lists them all,
        /// "SystemTags" none. Names come back as first written.</summary>
        public static List<string> Filter(string folder, Dictionary<string, List<string>> filter, bool unused)
        {
            if (!folder.Equals("Tags", StringComparison.OrdinalIgnoreCase)) return new List<string>();
            var patterns = filter.TryGetValue("Name", out var names) ? names : new List<string> { "*" };
            var types = filter.FirstOrDefault(f => f.Key.Equals("type", StringComparison.OrdinalIgnoreCase)).Value;
            return TagStore.Properties().Where(p => p.Property == 0 && p.ValueScript != null && (types == null || types.Contains(TypeName((object)p.ValueScript), StringComparer.OrdinalIgnoreCase)))
                .Select(p => TagStore.Spelling(p.Path))
                .Where(n => patterns.Any(pattern => Regex.IsMatch(n, "^" + Regex.Escape(TagStore.Normalize(pattern)).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase)))
                .OrderBy(n => n, StringComparer.Ordinal).ToList();
        }

        /// <summary>The host's name of the type of a tag's value.</summary>
        private static string TypeName(object value) => value is bool ? "Boolean" : value is string ? "String" : value is DateTime ? "DateTime"
            : value is float || value is double || value is decimal ? "Float" : "Integer";

        private static object Initial(string type)
        {
            switch ((type ?? "").ToLowerInvariant())
            {
                case "boolean": return false;
                case "integer": return 0;
                case "float": return 0.0;
                case "datetime": return DateTime.MinValue;
                default: return "";
            }
        }

        private static bool Exists(string name) => TagStore.Properties().Any(p => p.ValueScript != null && (p.Path == name || p.Path.StartsWith(name + "[") || p.Path.StartsWith(name + ".")));

        private static bool Create(string name, string type, IEnumerable<string> paths)
        {
            name = TagStore.Normalize(name);
            if (name.Length == 0 || Exists(name) || TagTypes.ContainsKey(name)) return false;
            TagTypes[name] = type;
            foreach (var path in paths) ViewerTagManager.GetTagProperty(path, true).ValueScript = Initial(type);
            HostRecords.Add("tags", "created " + type + " " + name);
            return true;
        }

        public static bool CreateTag(string folder, string name, string type) => Create(name, type, new[] { name });

        public static bool CreateArray(string folder, string name, string type, int size, int unused1, int unused2) =>
            Create(name, type, Enumerable.Range(0, size).Select(i => name + "[" + i + "]"));

        public static bool CreateDynamicTag(string folder, string name, string type)
        {
            if (!Create(name, type, new string[0])) return false;
            TagStore.ClearDynamic(name);
            return true;
        }

        /// <summary>Deletes a whole tag (with its elements and members); an element or member alone is not deleted.</summary>
        public static bool DeleteTag(string name)
        {
            name = TagStore.Normalize(name);
            if (name.IndexOfAny(new[] { '[', '.' }) >= 0 || !(Exists(name) || TagTypes.ContainsKey(name))) return false;
            foreach (var p in TagStore.Properties().Where(p => p.Path == name || p.Path.StartsWith(name + "[") || p.Path.StartsWith(name + "."))) p.ValueScript = null;
            TagTypes.Remove(name);
            HostRecords.Add("tags", "deleted " + name);
            return true;
        }

        public static int DynamicLength(string name) => TagStore.DynamicLength(name);

        public static void ClearDynamicTag(string name) => TagStore.ClearDynamic(name);

        public static void AddDynamicTag(string name) => TagStore.AddDynamic(name);

        /// <summary>Appends an element; returns its index.</summary>
        public static int AddDynamicTag(string name, bool save, bool notify) => Kernel.Tag.TagStore.AddDynamic(name);

        /// <summary>Appends an element and sets its properties from the attributes ("Value", "MinValue", ...).</summary>
        public static void AddDynamicTag(string name, Dictionary<string, object> attributes, bool save, bool notify)
        {
            int index = TagStore.AddDynamic(name);
            foreach (var attribute in attributes)
                TagStore.Property(TagStore.Normalize(name) + "[" + index + "]", TagStore.PropertyNumber(attribute.Key)).ValueScript = attribute.Value;
        }

        public static void RemoveDynamicTag(string name, int index) => TagStore.RemoveDynamic(name, index);

        public static List<string> GetTriggersInfo(string name) =>
            TriggerSettings.TryGetValue(TagStore.Normalize(name), out var list) ? list.ToList() : new List<string>();

        public static bool SetSaveHist(string name, bool on)
        {
            if (on) SavedHistory.Add(TagStore.Normalize(name)); else SavedHistory.Remove(TagStore.Normalize(name));
            return true;
        }

        /// <summary>"TAG.Member" = value: the member as the tag's screen tag reads it (".MinValue" is property 9, ...).</summary>
        public static void ChangeTagProperty(string member, object value)
        {
            int dot = member.LastIndexOf('.');
            new ScriptTagWrapper(member.Substring(0, dot)).GetMember(member.Substring(dot)).Value = value;
        }

        /// <summary>Each key is "TAG.MEMBER.PROPERTY" (value, MinValue, MaxValue).</summary>
        public static void ChangeTagPropertyUserFunction(Dictionary<string, object> values)
        {
            foreach (var entry in values)
            {
                int dot = entry.Key.LastIndexOf('.');
                TagStore.Property(TagStore.Normalize(entry.Key.Substring(0, dot)), TagStore.PropertyNumber(entry.Key.Substring(dot + 1))).ValueScript = entry.Value;
            }
        }

        public static void StartTagSimulation(string name) { Simulated.Add(TagStore.Normalize(name)); HostRecords.Add("tags", "simulating " + name); }

        public static void StopTagSimulation(string name) { Simulated.Remove(TagStore.Normalize(name)); HostRecords.Add("tags", "not simulating " + name); }
    }
}

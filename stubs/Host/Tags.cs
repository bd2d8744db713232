// Stand-in of the host runtime's tag system (not the real host): one in-memory store that every
// way of naming a tag reaches, names case-insensitive, folders and numeric positions ignored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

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

    public partial interface ITag
    {
        ITagProperty GetProperty(int property);
        ITagProperty GetProperty(string property);
        ITagProperty GetProperty(Attribute_Type property);
    }

    /// <summary>A tag property's number: 0 the value, 9 and 10 the low and high limits.</summary>
    public enum Attribute_Type { Value = 0, MinValue = 9, MaxValue = 10 }

    /// <summary>A node of the tag tree: a tag, a struct member or an array element, known by its path.</summary>
    public partial class TagManager : ITag
    {
        public string Path { get; }

        protected TagManager(string path) { Path = path; }

        public static TagManager GetFolder(string folder) => new Vector1Dim("");

        public TagManager Get(string name, int position, int type) => this[name];

        public TagManager Get(string name) => this[name];

        public TagManager Get(string name, PHIDomainTypes.TagType type, PHIDomainTypes.TagGroupType group) => this[name];

        public TagManager this[string name] => new Vector1Dim(Path.Length == 0 ? TagStore.Normalize(name) : Path + "." + TagStore.Normalize(name));

        public TagManager this[int index] => new Vector1Dim(Path + "[" + index + "]");

        public ITagProperty GetProperty(int property) => TagStore.Property(Path, property);

        public ITagProperty GetProperty(string property) => TagStore.Property(Path, TagStore.PropertyNumber(property));

        public ITagProperty GetProperty(Attribute_Type property) => TagStore.Property(Path, (int)property);

        public ITagProperty GetProperty(PHIDomainTypes.TagPropertyTypes property) => TagStore.Property(Path, (int)property);
    }

    /// <summary>Array view of a node; every node can be taken as one.</summary>
    public class Vector1Dim : TagManager
    {
        internal Vector1Dim(string path) : base(path) { }
    }

    public static partial class ViewerTagManager
    {
        /// <summary>"NAME.MEMBER[i];N": the tag's property N (0 when no ";N" is given).</summary>
        public static ITagProperty GetTagProperty(string name, bool create)
        {
            int semicolon = name.LastIndexOf(';');
            int property = semicolon < 0 ? 0 : TagStore.PropertyNumber(name.Substring(semicolon + 1));
            return TagStore.Property(TagStore.Normalize(semicolon < 0 ? name : name.Substring(0, semicolon)), property);
        }
    }

    /// <summary>One property of one tag. What is written is read back; a new tag holds null.</summary>
    public class TagProperty : ITagProperty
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
                this.value = value is ScriptVar variant ? variant.Value : (object)value;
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

        public string _Name { get; }

        /// <summary>The bound tag's value property.</summary>
        public ITagProperty GetSubscribedProperty() => ViewerTagManager.GetTagProperty(_Name, true);

        /// <summary>Property N of the bound tag (0 the value).</summary>
        public ITagProperty GetSubscribedProperty(int property) => ViewerTagManager.GetTagProperty(_Name + ";" + property, true);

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

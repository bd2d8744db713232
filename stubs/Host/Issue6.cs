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
}

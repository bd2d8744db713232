// Stand-in of the host runtime (not the real host): the members the climate, sensor, generator and
// UPS screens call on their screen tags, and the language table of translated captions.
using System;
using System.Collections.Generic;

namespace Kernel.Tag
{
    public partial class ScriptTagWrapper
    {
        /// <summary>The bound tag's value.</summary>
        public dynamic Value => GetSubscribedProperty().ValueScript;

        /// <summary>Property N of the bound tag (0 the value).</summary>
        public ITagProperty GetSubscribedProperty(int property) => ViewerTagManager.GetTagProperty(_Name + ";" + property, true);

        /// <summary>A member of the bound tag, as a screen tag of its own: ".fan" of "condition[2]" is "condition[2].fan".</summary>
        public ScriptTagWrapper GetMember(string member) => new ScriptTagWrapper(_Name + "." + member.TrimStart('.'));
    }
}

namespace LanguageEditor
{
    /// <summary>The captions of the language in use; a text with no translation is shown as it is.</summary>
    public static partial class LanguageRuntime
    {
        public static Dictionary<string, string> Texts { get; } = new Dictionary<string, string>(StringComparer.Ordinal);

        public static object GetValue(string text) => Texts.TryGetValue(text, out var translated) ? translated : text;
    }
}

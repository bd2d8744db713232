// Stand-in of the host runtime's language table (not the real host): the captions of the language in
// use. The project's translation tables are not in the repo: a text with no translation is shown as it is.
using System;
using System.Collections.Generic;

namespace LanguageEditor
{
    public static partial class LanguageRuntime
    {
        public static Dictionary<string, string> Texts { get; } = new Dictionary<string, string>(StringComparer.Ordinal);

        public static object GetValue(string text) => Texts.TryGetValue(text, out var translated) ? translated : text;
    }
}

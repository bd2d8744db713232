// Stand-in of the host runtime's designer attributes (not the real host): the marks that the host reads on the
// project's classes and members, which do nothing here, and the compiler's ModuleInitializerAttribute, which
// net48 lacks (the historian starts through it).
using System;

namespace Kernel
{
    /// <summary>The host's designer attributes: they mark members for the host and do nothing here.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ScriptAttribute : Attribute { public ScriptAttribute(bool script) { } }

    [AttributeUsage(AttributeTargets.Property)]
    public class TagAttribute : Attribute { public TagAttribute(TagDataType type, TagAccess access) { } }

    [AttributeUsage(AttributeTargets.Property)]
    public class TagPropertyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class MethodAttribute : Attribute { }

    public enum TagDataType { Unknown }

    public enum TagAccess { ReadWrite }
}

namespace Graphics
{
    /// <summary>Marks a screen class for the host's designer.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExportBaseObjectAttribute : Attribute { }
}

namespace PHIFunctionLibrary.Libs
{
    /// <summary>The host's designer mark of a handler, binding or window member: it does nothing here.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public class LibraryMethodAttribute : Attribute
    {
        public LibraryMethodAttribute(string type, string member, string tags, string id) { }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

// The example runner: does the host's part (starts the project, sets tags, opens, scans, calls)
// through the stand-in of stubs/Host. It is not the host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;

namespace Run
{
    public class Runner
    {
        private readonly TextWriter output;
        private object open;
        private Graphics.ScreenDocument document;
        private bool closed;
        private readonly List<Graphics.Objects.ScriptObjects.ScreenObject> changedObjects = new List<Graphics.Objects.ScriptObjects.ScreenObject>();

        public Runner(TextWriter output)
        {
            this.output = output;
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(SmartView.CustomLogic.Service).Module.ModuleHandle);
            LogicEngine.Failed += (unit, error) => this.output.WriteLine("error in " + unit + ": " + error.GetType().Name + ": " + error.Message);
            Graphics.Objects.ScriptObjects.ScreenObject.Changed += (screenObject, property) => { if (!changedObjects.Contains(screenObject)) changedObjects.Add(screenObject); };
            // A screen named by path ("ScrTemplates\\ScrLoginTpl02") is the open one when its last part is the class name.
            SVGraphics.Closed += screen => closed |= screen == null || document != null
                && string.Equals(screen.Substring(screen.LastIndexOfAny(new[] { '\\', '/' }) + 1), document.Name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The host's start: runs Service.Startup.</summary>
        public void Start() => Execute("run Service.Startup");

        public void Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return;
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space), rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            try
            {
                switch (command)
                {
                    case "tag":
                        var changed = SetTag(rest);
                        foreach (string error in TriggerEngine.Changed(changed)) output.WriteLine(error);
                        Watchers(changed);
                        break;
                    case "open": Open(rest); break;
                    case "set": SetObject(rest); break;
                    case "click": Handler(rest.Trim()); break;
                    case "run": output.WriteLine(rest + (LogicEngine.Run(Unit(rest)) ? ": ran" : ": not run")); break;
                    case "scan": Scan(rest.Length == 0 ? 1 : int.Parse(rest)); break;
                    case "call": Call(rest); break;
                    case "show": Show(); break;
                    default: output.WriteLine("unknown command: " + command); break;
                }
            }
            catch (Exception e)
            {
                var error = e is TargetInvocationException t ? t.InnerException : e;
                output.WriteLine("error: " + error.GetType().Name + ": " + error.Message);
            }
            if (closed) CloseScreen();
        }

        /// <summary>The open screen closed itself: its OnClose runs and it is no longer open.</summary>
        private void CloseScreen()
        {
            closed = false;
            if (open == null) return;
            if (open.GetType().GetMethod("OnClose") != null) Handler("OnClose");
            output.WriteLine("closed " + open.GetType().Name);
            open = null;
            document = null;
        }

        private static MethodInfo Unit(string name) => LogicEngine.Find(name) ?? throw new ArgumentException("no logic unit " + name);

        private static ITagProperty SetTag(string assignment)
        {
            int equals = assignment.IndexOf('=');
            var property = ViewerTagManager.GetTagProperty(assignment.Substring(0, equals).Trim(), true);
            string text = assignment.Substring(equals + 1).Trim();
            // A date in ISO form ("2024-03-01", "2024-03-01T08:00") is a date, as a date tag holds it.
            property.ValueScript = System.Text.RegularExpressions.Regex.IsMatch(text, @"^\d{4}-\d{2}-\d{2}(T[\d:.]+)?$")
                ? DateTime.Parse(text, CultureInfo.InvariantCulture) : SVRecipe.Value(text);
            return property;
        }

        /// <summary>Creates the class; a screen gets its Document, its open handler and each handler Func____&lt;id&gt;(ILogicalUnit) run once,
        /// as the host runs them when it subscribes their tags. Then every binding X(ITagProperty[]) is evaluated and printed: each Func____&lt;id&gt;,
        /// and each other X that has its GetTagsX (gates, sources).</summary>
        private void Open(string text)
        {
            string[] words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            open = Activator.CreateInstance(Type(words[0]));
            document = null;
            if (open is Graphics.IDocumentLogic screen)
            {
                foreach (string word in words.Skip(1))
                {
                    int equals = word.IndexOf('=');
                    open.GetType().GetMethod("setScreenTag")?.Invoke(open, new object[] { word.Substring(0, equals), new ScriptTagWrapper(word.Substring(equals + 1)) });
                }
                try
                {
                    screen.Document = document = new Graphics.ScreenDocument(open.GetType().Name);
                }
                catch (Exception e)
                {
                    output.WriteLine("error in " + open.GetType().Name + ".Document: " + e.GetType().Name + ": " + e.Message);
                }
                foreach (string handler in new[] { "OnOpen", "OnOpenLogic" })
                    if (open.GetType().GetMethod(handler) != null) Handler(handler);
                foreach (var handler in open.GetType().GetMethods().Where(m => m.Name.StartsWith("Func____") && m.GetParameters().Length == 1
                    && m.GetParameters()[0].ParameterType == typeof(ILogicalUnit)).OrderBy(m => m.MetadataToken).ToList())
                    Handler(handler.Name);
            }
            foreach (var binding in open.GetType().GetMethods().Where(m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(ITagProperty[])).OrderBy(m => m.MetadataToken))
            {
                var getter = open.GetType().GetMethod("GetTags" + (binding.Name.StartsWith("Func____") ? binding.Name.Substring(8) : binding.Name), System.Type.EmptyTypes);
                if (getter == null && !binding.Name.StartsWith("Func____")) continue;
                try
                {
                    output.WriteLine(binding.Name + " = " + Format(binding.Invoke(open, new[] { getter?.Invoke(open, null) })));
                }
                catch (TargetInvocationException e)
                {
                    output.WriteLine(binding.Name + " = error: " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                }
            }
        }

        private void Scan(int cycles)
        {
            for (int cycle = 0; cycle < cycles; cycle++)
            {
                foreach (var unit in LogicEngine.Units().Where(u => u.Name != "Startup" && u.GetParameters().Length == 1).ToList())
                    LogicEngine.Run(unit, scan: true);
                if (open?.GetType().GetMethod("OnWhile") != null) Handler("OnWhile");
                if (closed) CloseScreen();
            }
        }

        /// <summary>Runs the open screen's handlers Func____&lt;id&gt;(ILogicalUnit) whose GetTags&lt;id&gt; or GetScreenTags&lt;id&gt; list the tag changed.</summary>
        private void Watchers(ITagProperty changed)
        {
            if (open == null) return;
            string key = ((TagProperty)changed).Key;
            foreach (var handler in open.GetType().GetMethods().Where(m => m.Name.StartsWith("Func____") && m.GetParameters().Length == 1
                && m.GetParameters()[0].ParameterType == typeof(ILogicalUnit)).OrderBy(m => m.MetadataToken).ToList())
            {
                string id = handler.Name.Substring(8);
                bool watches = new[] { "GetTags" + id, "GetScreenTags" + id }.Select(g => open.GetType().GetMethod(g, System.Type.EmptyTypes))
                    .Where(g => g != null).SelectMany(g => (g.Invoke(open, null) as ITagProperty[]) ?? new ITagProperty[0])
                    .OfType<TagProperty>().Any(p => p.Key == key);
                if (watches) Handler(handler.Name);
            }
        }

        /// <summary>"OBJECT.PROPERTY=VALUE" on the open screen: what a user types or picks.</summary>
        private void SetObject(string assignment)
        {
            if (document == null) throw new InvalidOperationException("no screen is open");
            int equals = assignment.IndexOf('='), dot = assignment.LastIndexOf('.', equals);
            var target = document.getScriptGraphicObjectByName(assignment.Substring(0, dot));
            var property = target.GetType().GetProperty(assignment.Substring(dot + 1, equals - dot - 1));
            property.SetValue(target, Argument(assignment.Substring(equals + 1), property.PropertyType == typeof(object) ? typeof(string) : property.PropertyType));
        }

        /// <summary>Calls a handler of the open class, as the host does on a user's action; one that throws is reported.</summary>
        private void Handler(string name)
        {
            if (open == null) throw new InvalidOperationException("nothing is open");
            var handler = open.GetType().GetMethod(name) ?? throw new ArgumentException("no handler " + name);
            try
            {
                handler.Invoke(open, handler.GetParameters().Select(p => p.ParameterType == typeof(ILogicalUnit) ? new LogicalUnit(name) : null).ToArray());
            }
            catch (TargetInvocationException e)
            {
                output.WriteLine("error in " + open.GetType().Name + "." + name + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }

        private void Call(string text)
        {
            string[] words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int dot = words[0].LastIndexOf('.');
            var type = Type(words[0].Substring(0, dot));
            var method = type.GetMethods().First(m => m.Name == words[0].Substring(dot + 1) && m.GetParameters().Length == words.Length - 1);
            var arguments = method.GetParameters().Select((p, i) => Argument(words[i + 1], p.ParameterType)).ToArray();
            // A method of the open screen's class is called on the open screen.
            var result = method.Invoke(method.IsStatic ? null : open != null && open.GetType() == type ? open : Activator.CreateInstance(type), arguments);
            // A method that returns nothing shows the arrays it changed in place.
            output.WriteLine(method.ReturnType != typeof(void) ? Format(result) : string.Join(" ", arguments.Where(a => a is Array).Select(Format).DefaultIfEmpty(words[0] + ": done")));
        }

        /// <summary>A word as a parameter's type: "1,2;3,4" is a matrix (rows split by ';'), "1,2" an array, a date in ISO form.</summary>
        private static object Argument(string word, System.Type type)
        {
            if (type == typeof(DateTime)) return DateTime.Parse(word, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (!type.IsArray) return Convert.ChangeType(SVRecipe.Value(word), type, CultureInfo.InvariantCulture);
            var element = type.GetElementType();
            string[][] rows = word.Split(';').Select(r => r.Split(',')).ToArray();
            var array = type.GetArrayRank() == 2 ? Array.CreateInstance(element, rows.Length, rows[0].Length) : Array.CreateInstance(element, rows[0].Length);
            for (int i = 0; i < rows.Length; i++)
                for (int j = 0; j < rows[i].Length; j++)
                {
                    var value = Convert.ChangeType(SVRecipe.Value(rows[i][j]), element, CultureInfo.InvariantCulture);
                    if (array.Rank == 2) array.SetValue(value, i, j); else array.SetValue(value, j);
                }
            return array;
        }

        private void Show()
        {
            foreach (var change in TagStore.TakeChanges()) output.WriteLine(change.Key + " = " + Format(change.Value));
            foreach (var record in HostRecords.Take()) output.WriteLine(record);
            foreach (var screenObject in changedObjects)
                foreach (var property in screenObject.Properties) output.WriteLine(screenObject.Name + "." + property.Key + " = " + Format(property.Value));
            changedObjects.Clear();
        }

        public static System.Type Type(string name) =>
            AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == "CustomLogic" || a.GetName().Name == "Host")
                .SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.FullName == name || t.Name == name)
            ?? throw new ArgumentException("no class " + name);

        public static string Format(object value)
        {
            switch (value)
            {
                case null: return "null";
                case string text: return text;
                case Array matrix when matrix.Rank == 2:
                    return "[" + string.Join(", ", Enumerable.Range(0, matrix.GetLength(0)).Select(i => "[" + string.Join(", ", Enumerable.Range(0, matrix.GetLength(1)).Select(j => Format(matrix.GetValue(i, j)))) + "]")) + "]";
                case Array array: return "[" + string.Join(", ", array.Cast<object>().Select(Format)) + "]";
                case System.Collections.IEnumerable list: return "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]";
                case IFormattable formattable: return formattable.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var runner = new Runner(Console.Out);
            runner.Start();
            IEnumerable<string> lines = args.Length > 0 ? args : ReadLines(Console.In);
            foreach (string line in lines) runner.Execute(line);
        }

        private static IEnumerable<string> ReadLines(TextReader input)
        {
            string line;
            while ((line = input.ReadLine()) != null) yield return line;
        }
    }
}

// Stand-in of the host runtime's logic dispatch (not the real host): finds the project's logic
// units by name and runs them through their gates, as the host does; the sender a unit is handed
// keeps what the unit registers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Kernel.Tag;

namespace Kernel.Logic
{
    public partial interface ILogicalUnit
    {
        void UpdateRegisteredEvents(object[] parameters, bool register);
        void UpdateRegisteredScreenTags(object[] parameters, bool register);
    }

    /// <summary>The sender handed to a unit; keeps what the unit registers.</summary>
    public class LogicalUnit : ILogicalUnit
    {
        public LogicalUnit(string name) { Name = name; }

        public string Name { get; }
        public List<object[]> RegisteredEvents { get; } = new List<object[]>();
        public List<object[]> RegisteredScreenTags { get; } = new List<object[]>();

        public void UpdateRegisteredEvents(object[] parameters, bool register) => RegisteredEvents.Add(parameters);
        public void UpdateRegisteredScreenTags(object[] parameters, bool register) => RegisteredScreenTags.Add(parameters);
    }

    /// <summary>The one-argument forms register (as the two-argument forms with true).</summary>
    public static class LogicalUnitRegistration
    {
        public static void UpdateRegisteredEvents(this ILogicalUnit unit, object[] parameters) => unit.UpdateRegisteredEvents(parameters, true);
        public static void UpdateRegisteredScreenTags(this ILogicalUnit unit, object[] parameters) => unit.UpdateRegisteredScreenTags(parameters, true);
    }

    /// <summary>Runs logic units: a unit X is a method X(ILogicalUnit) of a project class, gated by X_Enable and X_Condition.</summary>
    public static class LogicEngine
    {
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>Whether a unit threw; the host logs a script error and goes on.</summary>
        public static event Action<string, Exception> Failed;

        public static object Instance(Type type)
        {
            if (!instances.TryGetValue(type, out var instance))
                instances[type] = instance = Activator.CreateInstance(type);
            return instance;
        }

        public static void Reset() => instances.Clear();

        /// <summary>Every logic unit of the loaded project assemblies (screens' hooks left out), in declaration order:
        /// X(ILogicalUnit), and the rule bodies X(object facts, ILogicalUnit), which have no gates.</summary>
        public static IEnumerable<MethodInfo> Units() =>
            ProjectTypes().Where(t => t.GetInterface("IDocumentLogic") == null).SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => m.ReturnType == typeof(void) && m.GetParameters().Length >= 1 && m.GetParameters().Length <= 2 && m.GetParameters().Last().ParameterType == typeof(ILogicalUnit)
                    && (m.GetParameters().Length == 1 || m.GetParameters()[0].ParameterType == typeof(object))
                    && !IsTriggerExpression(m))
                .OrderBy(m => m.MetadataToken));

        public static IEnumerable<Type> ProjectTypes() =>
            AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name == "CustomLogic").SelectMany(a => a.GetTypes()).Where(t => !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);

        /// <summary>X_ExpressionN of a trigger unit runs when a tag that X_TriggerN lists changes, not as a unit of its own.</summary>
        private static bool IsTriggerExpression(MethodInfo method)
        {
            var match = System.Text.RegularExpressions.Regex.Match(method.Name, @"^(.*)_Expression(\d+)$");
            return match.Success && method.DeclaringType.GetMethod(match.Groups[1].Value + "_Trigger" + match.Groups[2].Value) != null;
        }

        public static MethodInfo Find(string name)
        {
            int dot = name.LastIndexOf('.');
            string unit = name.Substring(dot + 1), type = dot < 0 ? null : name.Substring(0, dot);
            return Units().FirstOrDefault(m => m.Name == unit && (type == null || m.DeclaringType.Name == type || m.DeclaringType.FullName == type));
        }

        /// <summary>A gate's value: X_Enable(GetTagsX_Enable()); a missing gate is true.</summary>
        public static bool Gate(object target, string gate)
        {
            var method = target.GetType().GetMethod(gate, new[] { typeof(ITagProperty[]) });
            if (method == null) return true;
            var tags = target.GetType().GetMethod("GetTags" + gate, Type.EmptyTypes)?.Invoke(target, null);
            return Convert.ToBoolean((object)Plain(method.Invoke(target, new[] { tags })));
        }

        private static object Plain(object value) => value is ScriptVar variant ? variant.Value : value;

        /// <summary>Runs the unit when its gates are true (a request passes the Enable gate alone: the Condition is
        /// what starts it on the scan); says whether it ran. A trigger unit's X_ExpressionN that no X_TriggerN starts runs on the
        /// scan only when its X_Enable is there and true and X_ConditionN (where it exists) is true, and directly otherwise. A gate or unit that throws is reported.</summary>
        public static bool Run(MethodInfo unit, bool request = false, bool scan = false)
        {
            var target = Instance(unit.DeclaringType);
            var expression = System.Text.RegularExpressions.Regex.Match(unit.Name, @"^(.*)_Expression(\d+)$");
            bool ran = false, rule = unit.GetParameters().Length == 2;
            try
            {
                if (expression.Success ? scan && (target.GetType().GetMethod(expression.Groups[1].Value + "_Enable") == null
                        || !Gate(target, expression.Groups[1].Value + "_Enable") || !Gate(target, expression.Groups[1].Value + "_Condition" + expression.Groups[2].Value))
                    : !rule && (!Gate(target, unit.Name + "_Enable") || !request && !Gate(target, unit.Name + "_Condition"))) return false;
                ran = true;
                unit.Invoke(target, rule ? new object[] { null, new LogicalUnit(unit.Name) } : new object[] { new LogicalUnit(unit.Name) });
            }
            catch (Exception e)
            {
                Failed?.Invoke(unit.DeclaringType.Name + "." + unit.Name, e is TargetInvocationException t ? t.InnerException : e);
            }
            return ran;
        }

        public static bool Run(string name, bool request = false)
        {
            var unit = Find(name) ?? throw new ArgumentException("no logic unit " + name);
            return Run(unit, request);
        }
    }
}

namespace Kernel.AppClient
{
    public static class RunServiceClientHelper
    {
        /// <summary>Runs the logic unit of that name at once, through its Enable gate, as the host does on request.</summary>
        public static void RunServiceClient(string name) => Kernel.Logic.LogicEngine.Run(name, true);
    }
}

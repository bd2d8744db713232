// Stand-in of the host runtime's trigger dispatch (not the real host): when a tag changes, runs the
// trigger units that watch it, as the host does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Kernel.Tag;

namespace Kernel.Logic
{
    /// <summary>A trigger unit X runs X_ExpressionN when a tag that X_TriggerN's getter lists changes and X_Enable
    /// (and X_ConditionN, where it exists) are true. A getter that takes (int i) is called per index that the unit registered.</summary>
    public static class TriggerEngine
    {
        private static readonly Dictionary<string, HashSet<int>> registered = new Dictionary<string, HashSet<int>>();

        /// <summary>Runs the trigger units that watch the property written; returns the errors of those that threw, as the host logs them.</summary>
        public static List<string> Changed(ITagProperty changed)
        {
            var errors = new List<string>();
            string key = ((TagProperty)changed).Key;
            foreach (var type in LogicEngine.ProjectTypes().Where(t => t.GetInterface("IDocumentLogic") == null))
                foreach (var trigger in type.GetMethods().Where(m => Regex.IsMatch(m.Name, @"_Trigger\d+$")).OrderBy(m => m.MetadataToken))
                {
                    var match = Regex.Match(trigger.Name, @"^(.*)_Trigger(\d+)$");
                    string unit = match.Groups[1].Value, n = match.Groups[2].Value;
                    var expression = type.GetMethod(unit + "_Expression" + n, new[] { typeof(ILogicalUnit) });
                    if (expression == null || !Watches(type, trigger.Name, expression.Name, key)) continue;
                    var target = LogicEngine.Instance(type);
                    var sender = new LogicalUnit(expression.Name);
                    try
                    {
                        if (LogicEngine.Gate(target, unit + "_Enable") && LogicEngine.Gate(target, unit + "_Condition" + n))
                            expression.Invoke(target, new object[] { sender });
                    }
                    catch (Exception e)
                    {
                        var error = e is System.Reflection.TargetInvocationException t ? t.InnerException : e;
                        errors.Add("error in " + type.Name + "." + expression.Name + ": " + error.GetType().Name + ": " + error.Message);
                    }
                    foreach (var parameters in sender.RegisteredEvents.Where(p => p.Length == 1 && p[0] is int))
                        Indices(expression.Name).Add((int)parameters[0]);
                }
            return errors;
        }

        private static HashSet<int> Indices(string unit) => registered.TryGetValue(unit, out var set) ? set : registered[unit] = new HashSet<int>();

        private static bool Watches(Type type, string trigger, string expression, string key)
        {
            var target = LogicEngine.Instance(type);
            var getter = type.GetMethod("GetTags" + trigger, Type.EmptyTypes);
            var indexed = type.GetMethod("GetTags" + trigger, new[] { typeof(int) });
            var lists = getter != null ? new[] { getter.Invoke(target, null) }
                : indexed != null ? Indices(expression).Select(i => indexed.Invoke(target, new object[] { i })) : Enumerable.Empty<object>();
            return lists.OfType<ITagProperty[]>().SelectMany(l => l).OfType<TagProperty>().Any(p => p.Key == key);
        }
    }
}

// Stand-in of the host runtime's script variant (not the real host): holds a plain .NET value and
// gives the conversions and operators that the project's code applies to it.
using System;
using System.Dynamic;
using System.Globalization;

namespace Kernel.Tag
{
    public sealed class ScriptVar : DynamicObject
    {
        public ScriptVar(object value) { Value = value is ScriptVar inner ? inner.Value : value; }

        /// <summary>The plain value inside.</summary>
        public object Value { get; }

        public static implicit operator ScriptVar(bool value) => new ScriptVar(value);
        public static implicit operator ScriptVar(int value) => new ScriptVar(value);
        public static implicit operator ScriptVar(long value) => new ScriptVar(value);
        public static implicit operator ScriptVar(float value) => new ScriptVar(value);
        public static implicit operator ScriptVar(double value) => new ScriptVar(value);
        public static implicit operator ScriptVar(string value) => new ScriptVar(value);
        public static implicit operator ScriptVar(DateTime value) => new ScriptVar(value);

        public static explicit operator bool(ScriptVar value) => Convert.ToBoolean(value.Value, CultureInfo.InvariantCulture);
        public static explicit operator int(ScriptVar value) => Convert.ToInt32(value.Value, CultureInfo.InvariantCulture);
        public static explicit operator long(ScriptVar value) => Convert.ToInt64(value.Value, CultureInfo.InvariantCulture);
        public static explicit operator float(ScriptVar value) => Convert.ToSingle(value.Value, CultureInfo.InvariantCulture);
        public static explicit operator double(ScriptVar value) => Convert.ToDouble(value.Value, CultureInfo.InvariantCulture);
        /// <summary>A variant is taken as text wherever text is wanted.</summary>
        public static implicit operator string(ScriptVar value) => value?.ToString();

        /// <summary>Where the code assigns a variant held as dynamic (a bool, an index), it converts to the type wanted, as the host's variant does.</summary>
        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            result = Convert.ChangeType(Value, binder.Type, CultureInfo.InvariantCulture);
            return true;
        }

        private bool IsNumber => Value is sbyte || Value is byte || Value is short || Value is ushort || Value is int || Value is uint
            || Value is long || Value is ulong || Value is float || Value is double || Value is decimal;

        private bool IsInteger => Value is sbyte || Value is byte || Value is short || Value is ushort || Value is int || Value is uint || Value is long;

        private double Number => Convert.ToDouble(Value, CultureInfo.InvariantCulture);

        private static ScriptVar Arithmetic(ScriptVar a, ScriptVar b, Func<long, long, long> whole, Func<double, double, double> real)
        {
            if (a.IsInteger && b.IsInteger) return new ScriptVar(Narrow(whole(Convert.ToInt64(a.Value), Convert.ToInt64(b.Value))));
            return new ScriptVar(real(a.Number, b.Number));
        }

        private static object Narrow(long value) => value >= int.MinValue && value <= int.MaxValue ? (object)(int)value : value;

        /// <summary>Text, or a null operand (added as empty), concatenates; numbers add.</summary>
        public static ScriptVar operator +(ScriptVar a, ScriptVar b)
        {
            if (a?.Value is string || b?.Value is string || a?.Value is null || b?.Value is null) return new ScriptVar(a?.ToString() + b?.ToString());
            return Arithmetic(a, b, (x, y) => x + y, (x, y) => x + y);
        }

        public static ScriptVar operator -(ScriptVar a, ScriptVar b) => Arithmetic(a, b, (x, y) => x - y, (x, y) => x - y);
        public static ScriptVar operator *(ScriptVar a, ScriptVar b) => Arithmetic(a, b, (x, y) => x * y, (x, y) => x * y);
        public static ScriptVar operator /(ScriptVar a, ScriptVar b) => Arithmetic(a, b, (x, y) => x / y, (x, y) => x / y);
        public static ScriptVar operator %(ScriptVar a, ScriptVar b) => Arithmetic(a, b, (x, y) => x % y, (x, y) => x % y);

        public static bool operator ==(ScriptVar a, ScriptVar b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ScriptVar a, ScriptVar b) => !(a == b);
        public static bool operator <(ScriptVar a, ScriptVar b) => a.Number < b.Number;
        public static bool operator >(ScriptVar a, ScriptVar b) => a.Number > b.Number;
        public static bool operator <=(ScriptVar a, ScriptVar b) => a.Number <= b.Number;
        public static bool operator >=(ScriptVar a, ScriptVar b) => a.Number >= b.Number;
        public static bool operator true(ScriptVar a) => (bool)a;
        public static bool operator false(ScriptVar a) => !(bool)a;
        public static ScriptVar operator !(ScriptVar a) => new ScriptVar(!(bool)a);

        public override bool Equals(object other)
        {
            var b = new ScriptVar(other);
            if (IsNumber && b.IsNumber) return Number == b.Number;
            if (Value is bool && b.IsNumber || IsNumber && b.Value is bool) return Convert.ToDouble(Value) == Convert.ToDouble(b.Value);
            return Equals(Value, b.Value) || Value != null && b.Value != null && ToString() == b.ToString();
        }

        public override int GetHashCode() => Value?.GetHashCode() ?? 0;

        public override string ToString() => Convert.ToString(Value, CultureInfo.InvariantCulture) ?? "";
    }
}

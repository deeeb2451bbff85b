// Stand-in for the UnityScript runtime (Boo.Lang and UnityScript.Lang): the dynamic conversions,
// comparisons and enumeration that compiled UnityScript calls.
using System;
using System.Collections;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Converts a value to the type, as a dynamic script's assignment does.</summary>
        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            if (toType == typeof(string)) return value.ToString();
            return Convert.ChangeType(value, toType);
        }

        /// <summary>Equality of dynamic values: numbers compare by value, whatever their types.</summary>
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (lhs == null || rhs == null) return lhs == rhs;
            if (IsNumber(lhs) && IsNumber(rhs)) return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return lhs.Equals(rhs);
        }

        static bool IsNumber(object o) => o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
            || o is long || o is ulong || o is float || o is double || o is decimal;
    }
}

namespace Boo.Lang
{
    /// <summary>The namespace the compiled scripts import.</summary>
    internal static class Namespace { }
}

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        /// <summary>The enumerator of any enumerable value; a single value enumerates as itself.</summary>
        public static IEnumerator GetEnumerator(object value)
        {
            if (value == null) return new object[0].GetEnumerator();
            if (value is IList list) return new ListEnumerator { list = list };
            if (value is IEnumerable e) return e.GetEnumerator();
            return new[] { value }.GetEnumerator();
        }

        /// <summary>Writes the loop variable back into the list being enumerated; other collections keep their items.</summary>
        public static void Update(IEnumerator enumerator, object newValue)
        {
            if (enumerator is ListEnumerator e && !e.list.IsReadOnly) e.list[e.index] = newValue;
        }

        class ListEnumerator : IEnumerator
        {
            public IList list;
            public int index = -1;
            public object Current => list[index];
            public bool MoveNext() => ++index < list.Count;
            public void Reset() => index = -1;
        }
    }
}

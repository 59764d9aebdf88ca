// Stand-in for the UnityScript and Boo runtimes that Unity's JavaScript-converted scripts call (UnityScript.Lang.Array,
// Boo.Lang.Runtime.RuntimeServices); not their code, only the called members.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityScript.Lang
{
    public class Array
    {
        readonly List<object> items = new List<object>();

        public int length
        {
            get => items.Count;
            set
            {
                while (items.Count < value) items.Add(null);
                if (items.Count > value) items.RemoveRange(value, items.Count - value);
            }
        }

        public object this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        // Ascending by numeric value, over boxed int and float alike.
        public void Sort() => items.Sort((a, b) => Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture)));
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // Numbers compare by value across int, float and double; anything else by Equals.
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (lhs == null || rhs == null) return lhs == rhs;
            if (IsNumber(lhs) && IsNumber(rhs)) return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Long, decimal and smaller integers are not numbers here; Boo's runtime compares those by
        /// value too.
        /// </summary>
        static bool IsNumber(object o) => o is int || o is float || o is double;

        public static int UnboxInt32(object value) => Convert.ToInt32(value, CultureInfo.InvariantCulture);
        public static float UnboxSingle(object value) => Convert.ToSingle(value, CultureInfo.InvariantCulture);
        public static object Coerce(object value, Type toType) => value == null ? null : Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
    }
}

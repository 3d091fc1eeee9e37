using System;
using System.Globalization;
using System.Reflection;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.Lib
{
    /// <summary>Reads bound values as numbers and finds the range a NotifyValue carries.</summary>
    internal static class ValueHelper
    {
        /// <summary>The value as a double; enums by their number, bools as 0/1, text parsed.</summary>
        public static double ToDouble(object value)
        {
            if (value == null)
            {
                return 0;
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            double d;
            if (value is string)
            {
                return double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The Min/Max of a NotifyValue&lt;T&gt;, when it has a real range (Max above Min); false
        /// for a value without one, whose bounds are left to the control.
        /// </summary>
        public static bool TryGetRange(INotifyValue value, out double min, out double max)
        {
            min = 0;
            max = 0;
            if (value == null)
            {
                return false;
            }
            Type type = value.GetType();
            PropertyInfo pMin = type.GetProperty("Min");
            PropertyInfo pMax = type.GetProperty("Max");
            if (pMin == null || pMax == null)
            {
                return false;
            }
            object oMin = pMin.GetValue(value, null);
            object oMax = pMax.GetValue(value, null);
            if (!IsNumber(oMin) || !IsNumber(oMax))
            {
                return false;
            }
            min = ToDouble(oMin);
            max = ToDouble(oMax);
            return max > min;
        }

        private static bool IsNumber(object o)
        {
            return o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
                || o is long || o is ulong || o is float || o is double || o is decimal;
        }
    }
}

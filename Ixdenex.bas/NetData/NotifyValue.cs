using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Ixdenex.bas.NetData
{
    /// <summary>A value that tells its listeners when it changes; the type-free view the controls bind to.</summary>
    public interface INotifyValue : INotifyPropertyChanged
    {
        /// <summary>The value, boxed as its own type; a set converts the given number or text to that type.</summary>
        object Value { get; set; }
    }

    /// <summary>A parameter value with its range; PropertyChanged is raised on every real change of Value.</summary>
    public class NotifyValue<T> : INotifyValue, ICloneable
    {
        private T value;

        public NotifyValue() { }

        public NotifyValue(T value) { this.value = value; }

        public NotifyValue(T min, T max, T value)
        {
            Min = min;
            Max = max;
            this.value = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Value
        {
            get { return value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(this.value, value)) return;
                this.value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            }
        }

        object INotifyValue.Value
        {
            get { return value; }
            set { Value = Convert<T>(value); }
        }

        public T Min { get; set; }

        public T Max { get; set; }

        public T min { get { return Min; } set { Min = value; } }

        public T max { get { return Max; } }

        /// <summary>Converts a number, enum or text to T (enums by their underlying number).</summary>
        public static TOut Convert<TOut>(object v)
        {
            if (v is TOut t) return t;
            Type type = typeof(TOut);
            if (type.IsEnum) return (TOut)Enum.ToObject(type, System.Convert.ToInt64(v));
            return (TOut)System.Convert.ChangeType(v, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        public object Clone()
        {
            return new NotifyValue<T>(Min, Max, value);
        }

        public override string ToString()
        {
            return value == null ? string.Empty : value.ToString();
        }
    }
}

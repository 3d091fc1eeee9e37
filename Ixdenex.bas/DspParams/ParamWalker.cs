/*
 * Walks DSP block objects by reflection to deep-clone them, copy values between two blocks of the
 * same shape, or list every NotifyValue they hold. All three recurse alike: NotifyValues are
 * leaves, arrays and lists are walked item by item, and objects of this assembly are opened field
 * by field through a per-type cache. Value-type fields and array elements are never entered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Walks a block's fields once per type (NotifyValues, arrays of any rank, lists and the
    /// nested objects of this assembly) to copy, clone or list its values.
    /// </summary>
    internal static class ParamWalker
    {
        /// <summary>
        /// Filled on the first use of each type and never cleared; GetFields takes its lock for
        /// every access.
        /// </summary>
        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        /// <summary>
        /// object.MemberwiseClone is protected, so it is reached by reflection; it makes a shallow
        /// copy of any object without calling a constructor.
        /// </summary>
        private static readonly MethodInfo memberwiseClone =
            typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        private static readonly Assembly ownAssembly = typeof(ParamWalker).Assembly;

        /// <summary>A copy with new NotifyValues (same values and ranges), new arrays and lists, and no listeners.</summary>
        internal static object DeepClone(object value)
        {
            if (value == null || value is string)
            {
                return value;
            }
            if (value is INotifyValue)
            {
                return ((ICloneable)value).Clone();
            }
            // A delegate field, such as an event's backing field, is null in the copy, so the copy
            // shares no handlers.
            if (value is Delegate)
            {
                return null;
            }
            Array array = value as Array;
            if (array != null)
            {
                // Array.Clone gives a same-shape shallow copy, which is already complete for
                // value-type elements; reference elements are then replaced, so a 4 by 8 MixMatrix
                // becomes a new array of 32 cloned NotifyValues.
                Array copy = (Array)array.Clone();
                if (!array.GetType().GetElementType().IsValueType)
                {
                    ForEachIndex(array, index => copy.SetValue(DeepClone(array.GetValue(index)), index));
                }
                return copy;
            }
            Type type = value.GetType();
            IList list = value as IList;
            // A generic list is rebuilt through its parameterless constructor with each item
            // cloned in order; a non-generic IList falls through to the checks below.
            if (list != null && type.IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object item in list)
                {
                    copy.Add(DeepClone(item));
                }
                return copy;
            }
            if (type.Assembly != ownAssembly)
            {
                return value;
            }
            // The shallow copy already holds the value-type fields, such as the backing field of
            // CompileIndex; each reference field is then replaced by its own deep clone.
            object result = memberwiseClone.Invoke(value, null);
            foreach (FieldInfo field in GetFields(type))
            {
                field.SetValue(result, DeepClone(field.GetValue(value)));
            }
            return result;
        }

        /// <summary>Writes each NotifyValue of source into the NotifyValue at the same place in target.</summary>
        internal static void CopyValues(object target, object source)
        {
            if (target == null || source == null || target is string || target is Delegate)
            {
                return;
            }
            INotifyValue targetValue = target as INotifyValue;
            if (targetValue != null)
            {
                INotifyValue sourceValue = source as INotifyValue;
                if (sourceValue != null)
                {
                    // Only Value moves across; the target keeps its own range.
                    targetValue.Value = sourceValue.Value;
                }
                return;
            }
            Array targetArray = target as Array;
            if (targetArray != null)
            {
                Array sourceArray = source as Array;
                // Arrays are matched cell by cell only when their ranks agree, and value-type
                // arrays are not copied. Copying a 2 by 8 matrix into a 4 by 8 one updates rows 0
                // and 1 and leaves rows 2 and 3 unchanged.
                if (sourceArray != null && sourceArray.Rank == targetArray.Rank && !targetArray.GetType().GetElementType().IsValueType)
                {
                    ForEachIndex(targetArray, index =>
                    {
                        if (InBounds(sourceArray, index))
                        {
                            CopyValues(targetArray.GetValue(index), sourceArray.GetValue(index));
                        }
                    });
                }
                return;
            }
            IList targetList = target as IList;
            if (targetList != null)
            {
                IList sourceList = source as IList;
                if (sourceList != null)
                {
                    // Lists pair up by position up to the shorter count: a 31-item source copied
                    // into a 15-item target fills 15 items, and no items are added or removed.
                    for (int i = 0; i < targetList.Count && i < sourceList.Count; i++)
                    {
                        CopyValues(targetList[i], sourceList[i]);
                    }
                }
                return;
            }
            Type type = target.GetType();
            // Fields are walked only when both objects are of exactly the same type from this
            // assembly; a different subclass on either side copies nothing.
            if (type.Assembly != ownAssembly || source.GetType() != type)
            {
                return;
            }
            foreach (FieldInfo field in GetFields(type))
            {
                CopyValues(field.GetValue(target), field.GetValue(source));
            }
        }

        /// <summary>Calls found for every NotifyValue held by value, however deep.</summary>
        internal static void CollectValues(object value, Action<INotifyValue> found)
        {
            if (value == null || value is string || value is Delegate)
            {
                return;
            }
            INotifyValue notifyValue = value as INotifyValue;
            if (notifyValue != null)
            {
                found(notifyValue);
                return;
            }
            IEnumerable items = value as IEnumerable;
            if (items != null)
            {
                // Lists and arrays of any rank are walked item by item; value-type arrays are
                // skipped because they hold no NotifyValues.
                if (!(value is Array) || !value.GetType().GetElementType().IsValueType)
                {
                    foreach (object item in items)
                    {
                        CollectValues(item, found);
                    }
                }
                return;
            }
            Type type = value.GetType();
            if (type.Assembly != ownAssembly)
            {
                return;
            }
            foreach (FieldInfo field in GetFields(type))
            {
                CollectValues(field.GetValue(value), found);
            }
        }

        /// <summary>The reference-typed instance fields of type and its base types.</summary>
        private static FieldInfo[] GetFields(Type type)
        {
            lock (fieldCache)
            {
                FieldInfo[] fields;
                if (!fieldCache.TryGetValue(type, out fields))
                {
                    List<FieldInfo> list = new List<FieldInfo>();
                    // Reading each level of the hierarchy with DeclaredOnly also picks up private
                    // fields of base classes, which a single call on the derived type would leave
                    // out.
                    for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                    {
                        foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (!field.FieldType.IsValueType)
                            {
                                list.Add(field);
                            }
                        }
                    }
                    fields = list.ToArray();
                    fieldCache.Add(type, fields);
                }
                return fields;
            }
        }

        /// <summary>
        /// An index array of a different rank would make GetLowerBound throw; CopyValues checks
        /// that the ranks match before calling this.
        /// </summary>
        private static bool InBounds(Array array, int[] index)
        {
            for (int d = 0; d < index.Length; d++)
            {
                if (index[d] < array.GetLowerBound(d) || index[d] > array.GetUpperBound(d))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Visits every index of an array of any rank, last dimension fastest.</summary>
        private static void ForEachIndex(Array array, Action<int[]> action)
        {
            // Without this check, an array with a dimension of size 0 would still get one call at
            // its lower bounds.
            if (array.Length == 0)
            {
                return;
            }
            int rank = array.Rank;
            int[] index = new int[rank];
            for (int d = 0; d < rank; d++)
            {
                index[d] = array.GetLowerBound(d);
            }
            while (true)
            {
                action(index);
                int dim = rank - 1;
                // Works like an odometer: the last dimension steps and, once past its upper bound,
                // resets and carries into the one before; a 2 by 2 array is visited as [0,0],
                // [0,1], [1,0], [1,1].
                while (dim >= 0 && ++index[dim] > array.GetUpperBound(dim))
                {
                    index[dim] = array.GetLowerBound(dim);
                    dim--;
                }
                if (dim < 0)
                {
                    return;
                }
            }
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.StandAloneDiscriminators
{
    /// <summary>
    /// Decides which argument values are written into a module of their own (stand-alone data) instead of inline.
    /// </summary>
    public interface IStandAloneDiscriminator
    {
        bool IsStandAlone(GrafeasBase grafeas, Type type, object obj);
    }

    /// <summary>
    /// No value is stand-alone.
    /// </summary>
    public class TrivialStandAloneDiscriminator : IStandAloneDiscriminator
    {
        public bool IsStandAlone(GrafeasBase grafeas, Type type, object obj)
        {
            return false;
        }
    }

    /// <summary>
    /// Structs with more than the given number of fields, counting the fields of nested structs and
    /// every element of arrays, are stand-alone.
    /// </summary>
    public class NumberOfFieldsStandAloneDiscriminator : IStandAloneDiscriminator
    {
        private readonly int _numberOfFields;

        public NumberOfFieldsStandAloneDiscriminator(int numberOfFields)
        {
            _numberOfFields = numberOfFields;
        }

        public bool IsStandAlone(GrafeasBase grafeas, Type type, object obj)
        {
            if (obj == null || type.IsByRef && type.GetElementType().IsArray || type.IsArray || !grafeas.IsStruct(type, obj))
            {
                return false;
            }
            return CountFields(grafeas, obj, _numberOfFields + 1) > _numberOfFields;
        }

        /// <summary>
        /// Counts up to the limit and stops there.
        /// </summary>
        private static int CountFields(GrafeasBase grafeas, object obj, int limit)
        {
            int count = 0;
            foreach (var field in grafeas.StructFieldProvider.FieldEnumerator(obj))
            {
                var value = field.GetValue(obj);
                if (value is Array array)
                {
                    foreach (var element in array)
                    {
                        count += element != null && grafeas.IsStruct(element.GetType(), element) ? CountFields(grafeas, element, limit - count) : 1;
                        if (count >= limit) return count;
                    }
                }
                else if (value != null && grafeas.IsStruct(field.FieldType, value))
                {
                    count += CountFields(grafeas, value, limit - count);
                }
                else
                {
                    count++;
                }
                if (count >= limit) return count;
            }
            return count;
        }
    }
}

using System;
using System.Numerics;

namespace DortaTor.Plophis.TypeHintProviders
{
    public class NumPyTypeHintProvider : StandardTypeHintProvider
    {
        public NumPyTypeHintProvider(Plophis plophis)
            : base(plophis)
        {
            
        }

        /// <summary>
        /// The marker import is added for every lookup, even when the type falls through to the
        /// base mapping. Every sized numeric type maps to a fixed width; Complex maps to complex128
        /// and float to float32. Types not listed, such as bool and string, go to the base class.
        /// </summary>
        protected override string getPythonicTypeName(Type type)
        {
            _ophis.ImportProvider.Add(new NumPyImport());
            if (typeof(byte).Equals(type))
            {
                return "uint8";
            }

            if (typeof(sbyte).Equals(type))
            {
                return "int8";
            }

            if (typeof(UInt16).Equals(type))
            {
                return "uint16";
            }

            if (typeof(Int16).Equals(type))
            {
                return "int16";
            }

            if (typeof(UInt32).Equals(type))
            {
                return "uint32";
            }

            if (typeof(int).Equals(type))
            {
                return "int32";
            }

            if (typeof(ulong).Equals(type))
            {
                return "uint64";
            }

            if (typeof(long).Equals(type))
            {
                return "int64";
            }

            if (typeof(Complex).Equals(type))
            {
                return "complex128";
            }

            if (typeof(float).Equals(type))
            {
                return "float32";
            }

            if (typeof(double).Equals(type))
            {
                return "float64";
            }

            return base.getPythonicTypeName(type);
        }
    }
}

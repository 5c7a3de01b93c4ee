/*
 * Describes one type that generated code must import, marked as either a generated wrapper or a
 * raw C# type, and compares such entries so duplicates can be recognised.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DortaTor.CodeGeneration.Types;



namespace DortaTor.Plophis
{
    public class Import
    {
        public readonly Type Type;
        public readonly bool IsPythonic;

        public Import(Type type, bool isPythonic = false)
        {
            Type = type.RootElementType();
            IsPythonic = isPythonic;
        }

        public override bool Equals([SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
            object obj)
        {
            var thatImport = obj as Import;
            return thatImport != null && string.Equals(Type.FullNameEnforceNotNull(), thatImport.Type.FullNameEnforceNotNull()) &&
                   Equals(IsPythonic, thatImport.IsPythonic);
        }

        /// <summary>
        /// Only the full name is hashed, so entries differing only in IsPythonic share a hash and
        /// Equals tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return Type.FullNameEnforceNotNull().GetHashCode();
        }
    }
}

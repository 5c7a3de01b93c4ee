/*
 * Contract for writing a type's to-string method into a builder, plus the member categories such a
 * method can print.
 */
using System;
using System.Text;

namespace DortaTor.Ophis.ClassToStringProviders
{
    public interface IClassToStringProvider
    {
        void WriteToString(StringBuilder builder, Type type);
    }

    public enum MemberToString
    {
        Field, Property, GenericParameterType, ICollectionInterface, ParentClass
    }
}

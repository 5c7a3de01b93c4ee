/*
 * Writes one extension method into a builder as part of a given type.
 */
using System;
using System.Reflection;
using System.Text;

namespace DortaTor.Ophis.ExtensionMethodAttachers
{
    public interface IExtensionMethodAttacher
    {
        void AttachMethod(StringBuilder builder, MethodInfo method, Type type);
    }
}

using System;
using System.Reflection;
using System.Text;

namespace DortaTor.Plophis.ExtensionMethodAttachers
{
    /// <summary>
    /// Attaches an extension method to a type as if it were an instance method.
    /// </summary>
    public interface IExtensionMethodAttacher
    {
        /// <param name="builder">The builder to write the attached method to</param>
        /// <param name="method">The method to attach</param>
        /// <param name="type">The type to attach the method to</param>
        void AttachMethod(StringBuilder builder, MethodInfo method, Type type);
    }
}

using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.ClassWrappers
{
    public interface IClassWrapper
    {
        /// <summary>
        /// Wraps the given class as a python class.
        /// </summary>
        /// <param name="type">The class to wrap.</param>
        /// <returns>A List of PythonModules this class required information on to be wrapped.</returns>
        List<PythonModule> WriteClass(Type type);

        /// <summary>
        /// Returns the Type currently being wrapped.
        /// </summary>
        /// <returns>The Type in the open PythonModule.</returns>
        Type GetCurrentClass();

        /// <summary>
        /// Returns the MethodInfo for the methods currently being wrapped.
        /// </summary>
        /// <returns>The MethodInfo for the methods currently being wrapped.</returns>
        List<MethodInfo> GetCurrentMethods();

        /// <summary>
        /// Returns the PropertyInfo for the properties currently being wrapped.
        /// </summary>
        /// <returns>The PropertyInfo for the properties currently being wrapped</returns>
        List<PropertyInfo> GetCurrentProperties();

        /// <summary>
        /// Returns the FieldInfo for the fields currently being wrapped.
        /// </summary>
        /// <returns>The FieldInfo for the fields currently being wrapped</returns>
        List<FieldInfo> GetCurrentFields();

        /// <summary>
        /// Returns the ConstructorInfo for the constructors currently being wrapped.
        /// </summary>
        /// <returns>The ConstructorInfo for the constructors currently being wrapped.</returns>
        List<ConstructorInfo> GetCurrentConstructors();
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;

namespace DortaTor.Morpheus.MatlabPropertyEnumerators
{
    /// <summary>
    /// This Enumerator enumerates properties which have a Get method and should be
    /// readable by the user in matlab
    /// </summary>
    public class CanReadPropertyEnumerator : IPropertyEnumerator
    {
        public IEnumerable<PropertyInfo> GetProperties(Type type)
        {
            var props = type.GetProperties().Where(p => p.CanRead);
            // Reflection on an interface does not return properties of the interfaces it extends,
            // so they are gathered here.
            if (type.IsInterface)
            {
                foreach (Type iType in type.GetInterfaces())
                {
                    props = props.Concat(iType.GetProperties().Where(p => p.CanRead));
                }
                // Distinct removes properties reached through several interfaces.
                props = props.Distinct();
            }
            return props;
        }
    }
}

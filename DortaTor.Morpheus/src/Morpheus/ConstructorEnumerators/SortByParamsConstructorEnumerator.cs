/*
 * Orders a type's public constructors by parameter count, fewest first; OrderBy is stable, so ties
 * keep the order GetConstructors returned.
 */
namespace DortaTor.Morpheus.ConstructorEnumerators
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public class SortByParamsConstructorEnumerator : IConstructorEnumerator
    {
        public IEnumerable<ConstructorInfo> GetOrderedConstructors(Type type)
        {
            return type.GetConstructors().Where(c => c.IsPublic).OrderBy(c => c.GetParameters().Length);
        }
    }
}

/*
 * Returns one fixed inner type name whatever type is asked about, as used in generic constructor
 * invocations.
 */
using System;


namespace DortaTor.Plophis.InnerTypeNamingConventions
{
    public class ConstantInnerTypeNamingConvention : IInnerTypeNamingConvention
    {
        private readonly string _name;

        public ConstantInnerTypeNamingConvention(string name) { _name = name; }

        public string GetName(Type type) => _name;
    }
}

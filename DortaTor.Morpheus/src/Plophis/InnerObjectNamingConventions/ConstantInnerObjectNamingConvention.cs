/*
 * Gives every type the same attribute name under which wrappers reach the .NET object, as in
 * self.<name>.
 */
using System;


namespace DortaTor.Plophis.InnerObjectNamingConventions
{
    public class ConstantInnerObjectNamingConvention : IInnerObjectNamingConvention
    {
        private readonly string _name;

        public ConstantInnerObjectNamingConvention(string name) { _name = name; }

        public string GetName(Type type) => _name;
    }
}

using System;
using System.Linq;
using System.Reflection;

namespace DortaTor.Ophis.ClassNamingConventions
{
    /// <summary>
    /// Appends the generic parameter names to generic types whose arity-free name is shared with
    /// another type in the same assembly.
    /// </summary>
    public class DistinguishNamesClassNamingConvention : IClassNamingConvention
    {
        private readonly Ophis _ophis;
        public IClassNamingConvention BaseClassNamingConvention { get; set; }

        public DistinguishNamesClassNamingConvention(Ophis ophis, IClassNamingConvention baseClassNamingConvention)
        {
            _ophis = ophis;
            BaseClassNamingConvention = baseClassNamingConvention;
        }

        public DistinguishNamesClassNamingConvention(Ophis ophis)
        {
            _ophis = ophis;
            BaseClassNamingConvention = new TrivialClassNamingConvention(ophis);
        }
        
        /// <summary>
        /// Scans all types in the assembly on every call.
        /// </summary>
        public string GetName(Type type)
        {
            //limitation with this strategy is that there exists a type in this assembly with the same name as type.generictypedefinition.name
            //but type won't match the generic arguments
            // e.g. T<X, Y> and T<X>
            String baseString = BaseClassNamingConvention.GetName(type);
            var assemblyNameNoArity = type.OphisGetNameWithoutGenericArity();
            // Non-generic types always keep the base name, even when the name is shared.
            if (type.Assembly.GetTypes().Where(t => t.OphisGetNameWithoutGenericArity() == assemblyNameNoArity).ToArray().Length > 1 && 
                type.IsGenericType)
            {
                Type[] genericTypes = type.GetGenericTypeDefinition().GetGenericArguments();
                // Uses the definition's parameter names, such as T and U, to give a suffix like
                // "_T_U".
                string appendString = string.Join("_", genericTypes.Select(t => t.Name));
                return baseString + "_" + appendString;
            }
            return baseString;
        }
    }
}

/*
 * Renders a constructor signature as text: a name, then the parameter names from the shared
 * parameter naming convention, comma separated in parentheses. Parameter types are paired with the
 * names but never reach the output.
 */
using DortaTor.CodeGeneration.Types;
using DortaTor.Morpheus.ConstructorNamingConventions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DortaTor.Morpheus.ConstructorStrategies
{
    public class ConstructorDeclarationProvider : IConstructorDeclarationProvider
    {
        private readonly Morpheus _morpheus;

        public ConstructorDeclarationProvider(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }

        public string GetConstructorDeclaration(ConstructorInfo constructorInfo, string constructorName = "")
        {
            // An empty name falls back to the declaring type's name as returned by
            // GetNameWithoutGenericArity.
            if (constructorName == "")
            {
                constructorName = constructorInfo.DeclaringType.GetNameWithoutGenericArity();
            }

            var parameterValueNameTypes = constructorInfo.GetParameters()
                .Select<ParameterInfo, Tuple<string, Type>>(p =>
                {
                    return Tuple.Create(_morpheus.ParameterNamingConvention.GetName(p), p.ParameterType);
                });

            return GetConstructorDeclaration(parameterValueNameTypes, constructorName);
        }

        private string GetConstructorDeclaration(IEnumerable<Tuple<string, Type>> parameterValueNameTypes, string constructorName)
        {
            // Example: name Point_2 with parameters x and y gives "Point_2(x, y)"; no parameters
            // gives "Point_2()".
            return constructorName + "(" + string.Join(", ", parameterValueNameTypes.Select(t => t.Item1)) + ")";
        }
    }
}

/*
 * Writes one MATLAB constructor function for each constructor the shared enumerator yields, in
 * that order, so each .NET overload becomes its own function. Each function gets a declaration
 * from the constructor naming convention and declaration provider, a docstring, input and output
 * arguments blocks typed by the hint provider, and a body that unwraps the parameters, creates the
 * .NET object and wraps it into obj. All naming, hinting and conversion come from the Morpheus
 * instance given at construction.
 */
using DortaTor.CodeGeneration.Types;
using DortaTor.Plophis.ConstructorStrategies;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.Morpheus.ConstructorStrategies
{
    public class MatlabEnumerateMultiDispatchConstructorStrategy : IConstructorStrategy
    {
        private readonly Morpheus _morpheus;

        public MatlabEnumerateMultiDispatchConstructorStrategy(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }

        void acceptsObject(object obj)
        {

        }

        public void WriteConstructor(StringBuilder builder, Type type)
        {
            var className = _morpheus.ClassNamingConvention.GetName(type);
            var innerObjName = _morpheus.InnerObjectNamingConvention.GetName(type);

            var PackageName = _morpheus.PackageNameGetter.GetPackageName(type);

            // The declaration, the output arguments block and the final assignment all use this
            // name, so they must stay in step.
            var innerVariableName = "obj";


            var constructors = _morpheus.ConstructorEnumerator.GetOrderedConstructors(type);
            
            foreach (var constructor in constructors)
            {
                // Deferred query: it runs only when the call's argument list is built further
                // down, calling the parameter naming convention again for each parameter.
                var parameterNameTypePairs = constructor.GetParameters()
                    .Select<ParameterInfo, Tuple<string, Type>>(p =>
                    {
                        return Tuple.Create(_morpheus.ParameterNamingConvention.GetName(p), p.ParameterType);
                    });

                builder.Append(_morpheus.Indenter.Indent(2) + "function " + innerVariableName + " = ");

                var constructorName = _morpheus.ConstructorNamingConvention.GetName(constructor);

                builder.AppendLine(_morpheus.ConstructorDeclarationProvider.GetConstructorDeclaration(constructor, constructorName));
                // A null docstring still yields an empty line.
                builder.AppendLine(_morpheus.ConstructorDocProvider.GetConstructorDocstring(type, constructor, 3, constructorName) ?? "");

                var constructorParameters = constructor.GetParameters();
                // A parameterless constructor gets no input arguments block, while the output
                // block is always written.
                if (constructorParameters.Any())
                {
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + "arguments (Input)");

                    foreach (ParameterInfo param in constructorParameters)
                    {
                        builder.Append(_morpheus.Indenter.Indent(4) + _morpheus.ParameterNamingConvention.GetName(param) + " ");
                        builder.AppendLine(_morpheus.TypeHintProvider.GetHint(param.ParameterType) + ";");
                    }

                    builder.AppendLine(_morpheus.Indenter.Indent(3) + "end");
                }

                builder.AppendLine(_morpheus.Indenter.Indent(3) + "arguments (Output)");
                builder.Append(_morpheus.Indenter.Indent(4) + innerVariableName + " ");
                builder.AppendLine(_morpheus.TypeHintProvider.GetHint(type) + ";");
                builder.AppendLine(_morpheus.Indenter.Indent(3) + "end");


                var parameterLinePieces = parameterNameTypePairs.Select(t => _morpheus.ValueUnwrapper.UnwrapValue(t.Item1, t.Item2, PackageName));

                string paramString = string.Join(", ", parameterLinePieces);

                string constructionString;
                // Swapped types are created by full type name through the package helper, e.g.
                // Pkg.morpheus_CreateCSObjectFromFullName('Ns.Point', x, y). Other types call the
                // .NET type directly with the unwrapped arguments, e.g. Ns.Point(x, y).
                if (_morpheus.WrapperSwapOutDiscriminator.shouldSwapClassInterface(type))
                {
                    string classDescriptor = "'" + type.FullName + "'";

                    // The argument list is appended only when non-empty, so a parameterless call
                    // has no trailing comma.
                    if (paramString != string.Empty)
                        classDescriptor += ", " + paramString;

                    constructionString = PackageName + ".morpheus_CreateCSObjectFromFullName(" + classDescriptor + ")";
                }
                else
                {
                    constructionString = type.GetFullNameWithoutGenericArity() + "(" + paramString + ")";
                }

                builder.AppendLine(_morpheus.Indenter.Indent(3) + innerVariableName + " = " + _morpheus.ValueWrapper.WrapValue(constructionString, type) + ";");

                builder.AppendLine(_morpheus.Indenter.Indent(2) + "end");
            };
            // A single blank line follows the last function.
            builder.AppendLine();
        }
    }
}

/*
 * Builds a MATLAB comment block for a constructor. The block has a brief line, a hint to call the
 * constructor by its qualified name, a function declaration, the parameter list, a single return
 * value and See also links. Every piece is assembled as plain text and converted to '%' comment
 * lines at the end.
 */
using System;
using System.Linq;
using System.Reflection;

using DortaTor.CodeGeneration.Documentation.DocStringProviders;

namespace DortaTor.Morpheus.DocstringProviders
{
    namespace ReflectionDocstringProviders
    {
        public class MatlabReflectionConstructorDocstringProvider : IConstructorDocStringProvider<string>
        {
            private readonly Morpheus _morpheus;

            public MatlabReflectionConstructorDocstringProvider(Morpheus Morpheus)
            {
                _morpheus = Morpheus;
            }

            public virtual string GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, int indentations, string constructorName = "")
            {
                // The class name comes from the constructor's declaring type, not from the
                // classType argument.
                string className = _morpheus.ClassNamingConvention.GetName(constructorInfo.DeclaringType);

                string result = ReflectionDocProviderMethods.CreateBrief(constructorName, _morpheus);
                // The count is appended to the same line as the brief. For constructorName Point
                // with class Point and 2 parameters, the line reads ' Point Constructor for Point
                // with 2 arguments'.
                result += String.Format(" Constructor for {0} with {1} arguments\n", className, constructorInfo.GetParameters().Count());
                result += "\n Call constructor using qualified name: \"" + className + '.' + constructorName + "\"\n\n";

                // The declaration is indented one level inside the comment and always presents the
                // result as obj.
                result += _morpheus.Indenter.Indent(1) + "function [obj] = " + ReflectionDocProviderMethods.WriteDeclaration(constructorInfo, _morpheus, constructorName) + "\n\n";
                result += ReflectionDocProviderMethods.CreateParametersSummary(constructorInfo, _morpheus, 1) + "\n";
                // The constructor overload of CreateReturnValuesSummary takes no indentation, so
                // the indent is added here; it reports one return_value of the declaring type.
                result += _morpheus.Indenter.Indent(1) + ReflectionDocProviderMethods.CreateReturnValuesSummary(constructorInfo, _morpheus);

                // The declaring type is listed first, followed by the constructor's wrapped
                // parameter types.
                result += ReflectionDocProviderMethods.CreateSeeAlsos(result, constructorInfo, _morpheus);

                return ReflectionDocProviderMethods.ConvertToCommentAndIndent(result, _morpheus, indentations) + "\n";
            }
        }
    }
}

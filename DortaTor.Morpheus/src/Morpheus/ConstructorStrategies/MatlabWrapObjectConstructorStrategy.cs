/*
 * Writes the MATLAB constructor that wraps an existing .NET object: it takes one argument and
 * stores it in the wrapper's inner object property, with no .NET constructor called. The function
 * bears the class name, its parameter and the stored property both use the inner object name, and
 * the help text refers to the package-qualified class.
 */
using DortaTor.Plophis.ConstructorStrategies;
using System;
using System.Text;

namespace DortaTor.Morpheus.ConstructorStrategies
{
    public class MatlabWrapObjectConstructorStrategy : IConstructorStrategy
    {
        private readonly Morpheus _morpheus;
        
        public MatlabWrapObjectConstructorStrategy(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }

        public void WriteConstructor(StringBuilder builder, Type type)
        {
            var innerObjName = _morpheus.InnerObjectNamingConvention.GetName(type);
            var mathWorksImplementationName = _morpheus.ClassNamingConvention.GetName(type);

            var packageName = _morpheus.PackageNameGetter.GetPackageName(type);

            builder.AppendLine(_morpheus.Indenter.Indent(2) + "function obj = " + mathWorksImplementationName + "(" + innerObjName + ")");
            builder.AppendLine(_morpheus.Indenter.Indent(3) + "% " + mathWorksImplementationName + " Matlab wrapper internal constructor.");
            builder.AppendLine(_morpheus.Indenter.Indent(3) + "% Returns a C# object value wrapped in a matlab object.");
            builder.AppendLine(_morpheus.Indenter.Indent(3) + "% function [obj] = " + mathWorksImplementationName + "(" + innerObjName + ")");
            builder.AppendLine(_morpheus.Indenter.Indent(3) + "%");
            // The explicit newline plus AppendLine leaves a blank line between the help comments
            // and the assignment.
            builder.AppendLine(_morpheus.Indenter.Indent(3) + "% See also " + packageName + "." + mathWorksImplementationName + " \n");
            builder.AppendLine(_morpheus.Indenter.Indent(3) + "obj." + innerObjName + " = " + innerObjName + ";");
            builder.AppendLine(_morpheus.Indenter.Indent(2) + "end");
        }
    }
}

using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.Plophis.MethodMetaWrappers;

namespace DortaTor.Morpheus.MethodMetaWrappers
{
    /// <summary>
    /// This Metawrapper class writes the matlab methods blocks of a type into a String builder:
    /// one block for static methods and one for instance methods, which also holds the
    /// extension methods of the type and of its wrapped parents.
    /// </summary>
    public class MatlabMethodMetaWrapper : IMethodMetaWrapper
    {
        private readonly Morpheus _morpheus;

        public MatlabMethodMetaWrapper(Morpheus Morpheus)
        {
            _morpheus = Morpheus;

        }

        /// <summary>
        /// Static methods go in a "methods (Static)" block, and instance and extension methods in a
        /// plain "methods" block. A group with no methods writes no block at all.
        /// </summary>
        public void WrapMethods(StringBuilder builder, System.Type type)
        {
            var methods = _morpheus.MethodEnumerator.GetMethods(type);
            var extensionMethods = _morpheus.ExtensionMapper.GetExtensionMethodsForType(type);
            // Extension methods of wrapped parents are included too, so they appear on the child
            // class in MATLAB.
            foreach (var parent in type.GetAllParentsUntilNotWrapped(_morpheus))
            {
                extensionMethods = extensionMethods.Concat(_morpheus.ExtensionMapper.GetExtensionMethodsForType(parent)).ToList();
            }
            var staticOutputMethods = methods.Where(x => x.IsStatic);
            var normalOutputMethods = methods.Where(x => !x.IsStatic).Concat(extensionMethods);

            if (staticOutputMethods.Any())
            {
                builder.AppendLine(_morpheus.Indenter.Indent(1) + "methods (Static)");
                foreach (MethodInfo methodInfo in staticOutputMethods)
                {
                         _morpheus.MethodWrapper.WrapMethod(builder, methodInfo, type);
                }
                builder.AppendLine(_morpheus.Indenter.Indent(1) + "end");
            }

            if (normalOutputMethods.Any())
            {
                builder.AppendLine(_morpheus.Indenter.Indent(1) + "methods");
                foreach (MethodInfo methodInfo in normalOutputMethods)
                {
                    // Extension methods are wrapped against this type, not against the static
                    // class that declares them.
                    var typeToWrapAs = type;

                    _morpheus.MethodWrapper.WrapMethod(builder, methodInfo, typeToWrapAs);
                }
                builder.AppendLine(_morpheus.Indenter.Indent(1) + "end");
            }
        }
    }
}

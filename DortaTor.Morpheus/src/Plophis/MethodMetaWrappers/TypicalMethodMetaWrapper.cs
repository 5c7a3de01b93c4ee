using System;
using System.Text;

namespace DortaTor.Plophis.MethodMetaWrappers
{
    /// <summary>
    /// Writes every enumerated method followed by its return statement, then the extension
    /// methods mapped to the type, which write their own return.
    /// </summary>
    public class TypicalMethodMetaWrapper : IMethodMetaWrapper
    {
        private readonly Plophis _ophis;

        public TypicalMethodMetaWrapper(Plophis plophis)
        {
            _ophis = plophis;
        }

        public void WrapMethods(StringBuilder builder, Type type)
        {
            foreach (var methodInfo in _ophis.MethodEnumerator.GetMethods(type))
            {
                _ophis.MethodWrapper.WrapMethod(builder, methodInfo, type);
                _ophis.ReturnValueStrategy.Return(builder, methodInfo);
            }

            foreach (var methodInfo in _ophis.ExtensionMapper.GetExtensionMethodsForType(type))
            {
                _ophis.MethodExtensionWrapper.WrapMethod(builder, methodInfo, type);
            }
        }
    }
}

using System.Linq;
using DortaTor.CodeGeneration.Types;
using System.Reflection;

namespace DortaTor.Ophis.ReturnHintProviders
{
    /// <summary>
    /// NOTE: this is an option choice.
    /// 
    /// Provide type hints for methods that divide method return values into:
    ///   - managed return values, and
    ///   - return value types returned via method index parameters (i.e. 'out' and 'ref')
    /// 
    /// This is called BearType to match the style of the beartype library.
    /// 
    /// This essentially uses the ReturnValueEnumerator to interpolate which type
    /// annotations get added.
    /// </summary>
    public class BearTypeMethodReturnHintProvider : IMethodReturnHintProvider
    {
        private readonly Ophis _ophis;

        public BearTypeMethodReturnHintProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        /// <summary>
        /// The hint is built from the enumerated return values. One value gives its own hint,
        /// several become Tuple[a, b], and none gives None.
        /// </summary>
        public string GetReturnHint(MethodInfo methodInfo)
        {
            var valueTypes = _ophis.ReturnValueEnumerator.GetFunctionReturnValues(methodInfo).Select(tup => tup.Item2).ToList();
            foreach (var type in valueTypes)
            {
                // Imports are registered for every type, so the hint names resolve in the
                // generated module.
                _ophis.ImprovedImportProvider.AddImports(type);
            }

            var returnValue = string.Join(", ", valueTypes.Select(x => _ophis.ReturnTypeHintProvider.GetHint(x)));
            if (valueTypes.Count() > 1)
            {
                _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<Resources.WrapperTypesPythonFile>().FileNameNoExtension, "Tuple");

                returnValue = $"Tuple[{returnValue}]";
            }
            else if (valueTypes.Count() == 0)
            {
                returnValue = $"None";
            }

            return returnValue.ToReturnHint();
        }
    }
}

using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.ConstructorWrappers.ConstructorSignatureProvider
{
    public interface IConstructorSignatureProvider
    {
        /// <summary>
        /// Returns the constructor signature for the given ConstructorInfo.
        /// </summary>
        /// <param name="constructor">ConstructorInfo to get the signature for.</param>
        /// <param name="justTheseParameters">(Optional) Only a subset of this ConstructorInfo's parameters to consider in the signature.</param>
        /// <param name="methodNameOverride">(Optional) Overrides the method name in the signature.</param>
        /// <param name="prependSelf">(Optional) Appends 'self' to the front of the argument list, with the name overriden by this StringParam.</param>
        /// <returns></returns>
        string GetSignature(ConstructorInfo constructor,
            IEnumerable<ParameterInfo> justTheseParameters = null, string methodNameOverride = null,
            string prependSelf = null);

        /// <summary>
        /// Returns the function parameters and their typehints for the given ConstructorInfo.
        /// </summary>
        /// <param name="constructor">ConstructorInfo to get the function parameters and typehints for.</param>
        /// <param name="justTheseParameters">(Optional) Only a subset of this ConstructorInfo's parameters to consider in the signature.</param>
        /// <param name="includeDefaults">(Optional) Whether or not to include the default values in the output list.</param>
        /// <returns></returns>
        IEnumerable<(ParameterInfo, string)> GetSignatureParamTypeHints(ConstructorInfo constructor, IEnumerable<ParameterInfo> justTheseParameters = null, bool includeDefaults = false);
    }
}

/*
 * Two strategies that list what a generated MATLAB function returns for a .NET method. Each entry
 * is a name from the parameter naming convention, a type and the source ParameterInfo. The first
 * strategy takes exactly the parameters chosen by an extension method. The second also puts a
 * non-void return value first and adds certain non-in array parameters. In both,
 * GetFunctionReturnValues is the same list without the ParameterInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.Plophis;

namespace DortaTor.Morpheus.ReturnValueEnumerators
{
    public class OnlyMethodCallOutputsReturnValueEnumerator : IExtendedReturnValueEnumerator
    {
        private readonly Morpheus _morpheus;

        public OnlyMethodCallOutputsReturnValueEnumerator(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }


        public IEnumerable<(string valueName, Type valueType)> GetFunctionReturnValues(MethodInfo methodInfo)
        {
            return GetFunctionReturnValuesWithParameters(methodInfo)
                .Select(t =>(t.valueName, t.valueType));
        }

        public IEnumerable<(string valueName, Type valueType, ParameterInfo)> GetFunctionReturnValuesWithParameters(MethodInfo methodInfo)
        {
            // Which parameters count is decided entirely by
            // GetParametersReturnedByMatlabNetCsMethod; this class only names them.
            var parameters = methodInfo.GetParametersReturnedByMatlabNetCsMethod();

            foreach (var parameter in parameters)
            {
                yield return (_morpheus.ParameterNamingConvention.GetName(parameter), 
                    parameter.ParameterType,
                    parameter);
            }
        }
    }
    
    
    public class ReturnOutputsAndPrimitiveArraysReturnValueEnumerator : IExtendedReturnValueEnumerator
    {
        private readonly Morpheus _morpheus;

        public ReturnOutputsAndPrimitiveArraysReturnValueEnumerator(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        public IEnumerable<(string valueName, Type valueType)> GetFunctionReturnValues(MethodInfo methodInfo)
        {
            return GetFunctionReturnValuesWithParameters(methodInfo)
                .Select(t =>(t.valueName, t.valueType));
        }
        
        /// <summary>
        /// Because this is an iterator, nothing here runs until the result is enumerated, and each
        /// enumeration filters the parameters again.
        /// </summary>
        public IEnumerable<(string valueName, Type valueType, ParameterInfo)> GetFunctionReturnValuesWithParameters(MethodInfo methodInfo)
        {
            var parameters = methodInfo.GetParameters()
                .Where(p =>
                {
                    var parameterType = p.ParameterType;
                    // Parameters marked in are never returned, even when a test below would match
                    // them.
                    if (!p.IsIn)
                    {
                        if (p.IsMethodCallOutput())
                        {
                            return true;
                        }

                        if (p.IsCsRef())
                        {
                            return true;
                        }
                        
                        // An array parameter is returned when its element type is an enum or a
                        // type the discriminator does not wrap. Arrays of wrapped non-enum types
                        // are not returned by this test.
                        if (parameterType.IsArray 
                            && (parameterType.GetElementType().IsEnum
                                || !_morpheus.TypeDiscriminator.IsWrapped(parameterType.GetElementType())
                                )
                            )
                        {
                            return true;
                        }
                    }

                    return false;
                }).ToList();

            if (methodInfo.ReturnParameter != null && methodInfo.ReturnParameter.ParameterType != typeof(void))
            {
                // The return value goes at index 0 so it comes before the chosen parameters, which
                // keep declaration order. For a method returning int with one matched out
                // parameter, the list is the return value, then that parameter.
                parameters.Insert(0, methodInfo.ReturnParameter);
            }

            foreach (var parameter in parameters)
            {
                yield return (_morpheus.ParameterNamingConvention.GetName(parameter), 
                    parameter.ParameterType,
                    parameter);
            }
        }
    }
}

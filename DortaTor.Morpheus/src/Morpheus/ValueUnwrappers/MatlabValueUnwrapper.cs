/*
 * Builds the MATLAB expression handed to .NET for a variable. A wrapped object yields its
 * inner-object member, an array becomes a call to a package helper that receives the root
 * element's full .NET name, and any other value passes through unchanged. By-ref is removed before
 * Nullable, so ref int? is reduced to int.
 */
using DortaTor.CodeGeneration.Types;
using DortaTor.Morpheus.OphisPackageProviders;
using DortaTor.Morpheus.Resources;
using DortaTor.Plophis;
using System;

namespace DortaTor.Morpheus.ValueUnwrappers
{
    public class MatlabValueUnwrapper : IMatlabValueUnwrapper
    {
        private readonly Morpheus _morpheus;

        public MatlabValueUnwrapper(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }
        public string UnwrapValue(string variableNameToUnwrap, Type typeToUnwrap, string classPackageName)
        {
            // this should unwrap ByRef types
            if (typeToUnwrap.IsByRef)
            {
                typeToUnwrap = typeToUnwrap.GetElementType();
            }

            if (typeToUnwrap.IsNullable())
            {
                typeToUnwrap = Nullable.GetUnderlyingType(typeToUnwrap);
            }

            var innerObjectName = _morpheus.InnerObjectNamingConvention.GetName(typeToUnwrap);
            if (typeToUnwrap.IsArray)
            {
                var rootElementType = typeToUnwrap.RootElementType();
                // Elements are unwrapped recursively through the unwrapper registered on Morpheus,
                // using the two-argument overload, which looks up the element type's own package.
                string matlabLambdaToRetrieveElement =
                    $"@(value) {_morpheus.ValueUnwrapper.UnwrapValue("value", rootElementType)}";
                // IsMultiDimensionArray is also true for int[], so only arrays of arrays reach the
                // jagged-cells helper below.
                if (typeToUnwrap.IsMultiDimensionArray())
                {
                    var matlabLambdaToSetElement =
                        MultiDimArrayUnwrapperMatlabCode.GetArraySetterAnonymousFunction(typeToUnwrap.GetArrayRank());

                    return $"{classPackageName}.morpheus_GetCSArrayFromMultidimMatrix({variableNameToUnwrap}, '{rootElementType.FullName}',{matlabLambdaToSetElement}, {matlabLambdaToRetrieveElement})";
                }
                return
                    $"{classPackageName}.morpheus_GetCSArrayFromJaggedCells({variableNameToUnwrap},'{rootElementType.FullName}',{matlabLambdaToRetrieveElement})";
            }
            else if (_morpheus.TypeDiscriminator.IsWrapped(typeToUnwrap))
            {
                return $"{variableNameToUnwrap}.{innerObjectName}";
            }

            // If there is no unwrapping required, just return the existing variable name.
            return variableNameToUnwrap;
        }

        public string UnwrapValue(string variableNameToUnwrap, Type typeToUnwrap)
        {
            // The package is taken from the type being unwrapped itself, through the Morpheus
            // package getter.
            return UnwrapValue(variableNameToUnwrap, typeToUnwrap, _morpheus.PackageNameGetter.GetPackageName(typeToUnwrap));
        }
    }
}

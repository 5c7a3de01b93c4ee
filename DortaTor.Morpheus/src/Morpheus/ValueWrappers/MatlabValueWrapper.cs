using System;
using DortaTor.CodeGeneration.Types;
using DortaTor.Plophis;

namespace DortaTor.Morpheus.ValueWrappers
{
    public class MatlabValueWrapper : IValueWrapper
    {
        private readonly Morpheus _morpheus;

        public MatlabValueWrapper(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }
        /// <summary>
        /// This is called once per parameter that we need to create a variable for.
        /// 
        /// This method is responsible for calling into the real Net Cs layer 
        /// and then putting the result into a variable so that 
        /// we can unwrap and return that result.
        /// 
        /// It doesn't need to return or do any fancy stuff if the 
        /// requested type (typeToWrap) doesn't need any special wrapping,
        /// because the dotnet call will just modify the parameter variable as intended.
        /// 
        /// If we need to do a wrap somewhere, then we can just wrap it here.
        /// 
        /// If its an output we are filling, it is the parameter type. If
        /// it is a return value, then it is the return type.
        /// </summary>
        public string WrapValue(string csValueString, Type typeToWrap)
        {
            string className;
            if (shouldWrap(typeToWrap))
            {
                className = _morpheus.ClassNamingConvention.GetName(typeToWrap.RootElementType());
                _morpheus.ImportProvider.Add(new Import(typeToWrap, true));
                if (typeToWrap.IsArray)
                {
                    if (typeToWrap.GetArrayRank() > 1)
                    {
                        // Multi-dimension arrays of wrapped types are converted through a package
                        // helper. That helper receives a matrix initializer and a function that
                        // wraps each element.
                        string valueWrapBackToCsFunction = $"@(x) {_morpheus.PackageNameGetter.GetPackageName(typeToWrap)}.{className}(x)";
                        string matlabKnownArrayMatrixInitializer = "@zeros(dims)";
                        string matlabKnownArrayMatrixPackageName = _morpheus.PackageNameGetter.GetPackageName(typeToWrap);
                        var t = typeToWrap.GetElementType();

                        string matlabKnownArrayElementType = _morpheus.ClassNamingConvention.GetName(t);
                        // The check is on the element type of the array. When it fails, the
                        // zeros initializer is kept.
                        if (_morpheus.TypeDiscriminator.IsWrapped(t))
                        {
                            if (t.IsEnum)
                            {
                                matlabKnownArrayElementType = _morpheus.EnumNamingConvention.GetName(t);
                                matlabKnownArrayMatrixInitializer = $"@(dims){matlabKnownArrayMatrixPackageName}.{matlabKnownArrayElementType}.{_morpheus.EnumMatrixInitializer.MatrixInitializerFunctionNameGetter(t)}(dims)";
                            }
                            else //an instance of a class
                            {
                                matlabKnownArrayMatrixInitializer = $"@(dims){matlabKnownArrayMatrixPackageName}.{matlabKnownArrayElementType}.{_morpheus.NullMatrixInitializer.MatrixInitializerFunctionNameGetter(t)}(dims)";
                            }
                        }

                        return $"{_morpheus.PackageNameGetter.GetPackageName(typeToWrap)}.morpheus_GetMatrixFromMultidimCsArray({csValueString}, {matlabKnownArrayMatrixInitializer}, {valueWrapBackToCsFunction})";
                    }
                    else
                    {
                        // Rank-1 arrays are converted element by element. MATLAB indices run from
                        // 0 to Length-1 because Get takes .NET indices.
                        return $"arrayfun(@(i) {_morpheus.PackageNameGetter.GetPackageName(typeToWrap)}.{className}({csValueString}.Get(i)), 0:{csValueString}.Length-1)";
                    }
                }
                else
                {
                    return $"{_morpheus.PackageNameGetter.GetPackageName(typeToWrap)}.{className}({csValueString})";
                }
            }
            // Reached only for types that are not wrapped. By-ref and array types fall back to
            // their element type.
            if (typeToWrap.GetElementType() != null)
            {
                typeToWrap = typeToWrap.GetElementType();
            }
            string prettyGoodEffort = _morpheus.CsToMatlabTypeNameTranslator.CSTypeToMatlab(typeToWrap) + $"({csValueString})";
            // The format always appends "(value)", so this string is never empty. A type with no
            // mapping yields "(value)" with no conversion function in front.
            if (prettyGoodEffort != "")
            {
                return prettyGoodEffort;
            }
            // Since we don't really care about wrapping other types, we should just return the csvalue and let them initialize things
            return csValueString ?? "";
        }

        private bool shouldWrap(Type type)
        {
            return _morpheus.TypeDiscriminator.IsWrapped(type.RootElementType());
        }
    }
}

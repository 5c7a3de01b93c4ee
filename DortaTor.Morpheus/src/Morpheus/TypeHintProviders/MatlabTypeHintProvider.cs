/*
 * Builds MATLAB type hints of the form "(size) class" from .NET types after removing by-ref.
 * Wrapped types are named package.Class through Morpheus's package getter and class naming
 * convention; all other types go through the C#-to-MATLAB translator.
 */
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using System;
using System.Linq;

namespace DortaTor.Morpheus.TypeHintProviders
{
    public class MatlabTypeHintProvider : ITypeHintProvider
    {
        private readonly Morpheus _morpheus;

        public MatlabTypeHintProvider(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }
        public string GetHint(Type type)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }
            if(type.IsArray)
            {
                var rootElementType = type.RootElementType();
                string qualifier;
                if(type.IsMultiDimensionArray())
                {
                    int rank = type.GetArrayRank();
                    // A rank-1 array counts as multidimensional here and is given a row size. For
                    // example, double[] gives "(1,:) double", and int[,] gives "(:,:) int32".
                    if(rank == 1)
                    {
                        qualifier = "(1,:) ";
                    }
                    else
                    {
                        qualifier = "("+string.Join(",", Enumerable.Repeat<string>(":",rank))+") ";
                    }
                    return qualifier + getTypeNameWithPackage(rootElementType);
                }
                else if (type.IsJaggedArray())
                {
                    // Each nesting level adds one colon. For example, a doubly nested jagged array
                    // gives "(:,:) cell % " followed by its root element's name.
                    qualifier = "("+ string.Join(",", Enumerable.Repeat<string>(":", type.GetJaggedArrayRank())) + ") ";
                    return qualifier + "cell % " + getTypeNameWithPackage(rootElementType);
                }
                else
                {
                    return string.Empty;
                }
            }
            // A scalar whose type is neither wrapped nor mapped by the translator gives "(1,1) "
            // with no class name after it.
            return "(1,1) "+ getTypeNameWithPackage(type);
        }

        public string GetQualifiedHint(Type type)
            => GetHint(type);

        protected string getTypeNameWithPackage(Type type)
        {
            if(type.IsByRef)
            {
                type = type.GetElementType();
            }

            if (_morpheus.TypeDiscriminator.IsWrapped(type))
            {
                //Do Ophis Code Gen
                return $"{_morpheus.PackageNameGetter.GetPackageName(type)}.{_morpheus.ClassNamingConvention.GetName(type)}";
            }
            else
            {
                //Do CS->Matlab Code Gen
                return _morpheus.CsToMatlabTypeNameTranslator.CSTypeToMatlab(type);
            }
        }
    }
}

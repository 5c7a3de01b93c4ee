/*
 * Builds the matrix-initializer helper for types whose elements are made with a public
 * parameterless constructor. It reuses the base class generator and only supplies the MATLAB
 * constructor name. When no such constructor exists and no name is given, it returns an empty
 * string.
 */
using System;
using System.Linq;


namespace DortaTor.Morpheus.MatlabMatrixInitializers
{
    /// <summary>
    /// This class is responsible for initializing matrixs from parameterless constructors
    /// </summary>
    public class ParameterlessConstructorMatrixInitializer : UniqueNullMatrixInitializer
    {
        private readonly Morpheus _Morpheus;

        public ParameterlessConstructorMatrixInitializer(Morpheus morpheus) : base(morpheus)
        {
            _Morpheus = morpheus;
        }

        public override string MatrixInitializerFunctionNameGetter(Type type)
        {
            return "morpheus_initialize_default_constructor_matrix";
        }

        public override string ProvideMatrixInitializerFunction(Type type, string packageName, string className, string classConstructorNameOverride = "")
        {
            // Takes the first public constructor with zero parameters. Its MATLAB name comes from
            // the constructor naming convention and is then passed to the base generator as the
            // override.
            if (string.IsNullOrEmpty(classConstructorNameOverride))
            {
                var constructorInfo = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 0);
                if (constructorInfo != null)
                {
                    classConstructorNameOverride = _Morpheus.ConstructorNamingConvention.GetName(constructorInfo);
                    return base.ProvideMatrixInitializerFunction(type, packageName, className, classConstructorNameOverride);
                }
                // An empty string means no parameterless constructor was found, so callers receive
                // no function text for this type.
                return "";

            }
            // An explicit override skips the reflection lookup entirely.
            return base.ProvideMatrixInitializerFunction(type, packageName, className, classConstructorNameOverride);
        }
    }
}

/*
 * Contract giving, per type, a matrix initializer function's name and that function's text, built
 * from the package and class names.
 */
using System;

namespace DortaTor.Morpheus.MatlabMatrixInitializers
{
    public interface IMatrixInitializer
    {
        string MatrixInitializerFunctionNameGetter(Type type);
        string ProvideMatrixInitializerFunction(Type type, string packageName, string className, string classConstructorName = "");
    }
}

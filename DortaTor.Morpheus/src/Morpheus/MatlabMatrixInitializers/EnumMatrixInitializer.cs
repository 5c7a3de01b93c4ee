/*
 * Emits the text of a MATLAB helper function that builds a matrix of a given shape filled with
 * default enum objects. The caller supplies the package and class names. The helper parses the
 * dimensions, sizes the matrix with repmat from a zero-argument construction, then replaces every
 * element with its own no-argument construction.
 */
using System;
using System.Text;

namespace DortaTor.Morpheus.MatlabMatrixInitializers
{
    /// <summary>
    /// This class is responsible for initializing enum matrixes only for enums
    /// </summary>
    class EnumMatrixInitializer : IMatrixInitializer
    {
        private readonly Morpheus _Morpheus;

        public EnumMatrixInitializer(Morpheus morpheus)
        {
            _Morpheus = morpheus;
        }

        /// <summary>
        /// The name ignores the type, so every enum class gets a helper with this same name.
        /// </summary>
        public string MatrixInitializerFunctionNameGetter(Type type)
        {
            return "morpheus_initialize_enum_matrix";
        }

        /// <summary>
        /// Only packageName and className affect the output; type is used only to fetch the fixed
        /// function name, and classConstructorNameOverride is ignored.
        /// </summary>
        public string ProvideMatrixInitializerFunction(Type type, string packageName, string className, string classConstructorNameOverride = "")
        {
            var functionString = new StringBuilder();
            // For package "pkg" and class "Color" this gives "pkg.Color(zeros(0,0))". It serves
            // only as the repmat template that fixes the matrix class and shape.
            var functionCall = packageName + "." + className + "(zeros(0,0))";
            var matrixInitializerFunctionName = MatrixInitializerFunctionNameGetter(type);

            functionString.AppendLine(_Morpheus.Indenter.Indent(2) + "function matrix = " + matrixInitializerFunctionName + "(varargin)");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "% " + matrixInitializerFunctionName);
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "%" + _Morpheus.Indenter.Indent(1) + " function matrix = " + matrixInitializerFunctionName + "(varagin)");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "%" + _Morpheus.Indenter.Indent(1) + " varagin the desired dimensions of the resulting matrix (can be comma separated or a single vector)");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "%");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "%");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "% See also " + packageName + "." + className);
            functionString.AppendLine(_Morpheus.Indenter.Indent(3));
            // Accepts either one vector such as ([2 3]) or separate sizes such as (2,3); cell2mat
            // turns the separate sizes into the vector [2 3].
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "if length(varargin) == 1 && isvector(varargin{1})");
            functionString.AppendLine(_Morpheus.Indenter.Indent(4) + "dimVec = varargin{1};");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "else");
            functionString.AppendLine(_Morpheus.Indenter.Indent(4) + "dimVec = cell2mat(varargin);");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "end");
            // Calling the helper with no arguments leaves dimVec empty and raises this MATLAB
            // error instead of an obscure repmat failure.
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "if isempty(dimVec)");
            functionString.AppendLine(_Morpheus.Indenter.Indent(4) + "error('At least one dimension is required.');");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "end");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3));
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "% repmat copies the handle address and so is only sufficient for initializing the matrix shape");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "matrix = repmat(" + functionCall + ", dimVec);");
            // Linear indexing over numel(matrix) covers all elements; [2 3] gives 6.
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "totalElements = numel(matrix);");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "for i = 1:totalElements");
            // Unlike the null initializer, each element here comes from calling the class with no
            // arguments, never from a named constructor override.
            functionString.AppendLine(_Morpheus.Indenter.Indent(4) + "matrix(i) = " + packageName + "." + className + "();");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "end");
            functionString.AppendLine(_Morpheus.Indenter.Indent(2) + "end");
            return functionString.ToString();
        }
    }
}

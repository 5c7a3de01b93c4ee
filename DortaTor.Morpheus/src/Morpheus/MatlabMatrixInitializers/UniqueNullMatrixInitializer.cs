/*
 * Generates the text of a MATLAB helper that creates a matrix of distinct objects of one class.
 * The matrix is first shaped with repmat from a null construction, then each element is assigned a
 * fresh construction so that no two elements share a handle. Subclasses change the helper name and
 * constructor call through the virtual members.
 */
using System;
using System.Text;

namespace DortaTor.Morpheus.MatlabMatrixInitializers
{
    /// <summary>
    /// This class is responsible for initializing matrixes with unique null objects
    /// of a given classname. This is used for handle based objects.
    /// </summary>
    public class UniqueNullMatrixInitializer : IMatrixInitializer
    {
        private readonly Morpheus _Morpheus;

        public UniqueNullMatrixInitializer(Morpheus morpheus)
        {
            _Morpheus = morpheus;
        }

        /// <summary>
        /// Virtual, and called from ProvideMatrixInitializerFunction, so an overriding subclass's
        /// name appears in both the function header and its help text.
        /// </summary>
        public virtual string MatrixInitializerFunctionNameGetter(Type type)
        {
             return "morpheus_initialize_null_matrix";
        }

        public virtual string ProvideMatrixInitializerFunction(Type type, string packageName, string className, string classConstructorNameOverride = "")
        {
            var functionString = new StringBuilder();
            var functionCall = packageName + "." + className + "(zeros(0,0))";
            // An empty override reuses the null construction for every element. Otherwise, for
            // package "pkg", class "Foo" and override "New", each element gets "pkg.Foo.New()".
            var constructorCall = classConstructorNameOverride == "" ? functionCall : packageName + "." + className + "." + classConstructorNameOverride + "()";
            // Dispatches virtually, so a subclass such as the parameterless-constructor
            // initializer names the emitted function itself.
            var matrixInitializerFunctionName = MatrixInitializerFunctionNameGetter(type);

            functionString.AppendLine(_Morpheus.Indenter.Indent(2) +"function matrix = " + matrixInitializerFunctionName + "(varargin)");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"% " + matrixInitializerFunctionName);
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"%" + _Morpheus.Indenter.Indent(1) + " function matrix = " + matrixInitializerFunctionName + "(varagin)");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"%" + _Morpheus.Indenter.Indent(1) + " varagin the desired dimensions of the resulting matrix (can be comma separated or a single vector)");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"%");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) + "%");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"% See also " + packageName + "." + className);
            functionString.AppendLine(_Morpheus.Indenter.Indent(3));
            // A single vector argument is used as the size directly. Separate scalars such as
            // (2,3) are joined by cell2mat into [2 3]. A single scalar n is itself a vector, so
            // repmat makes an n-by-n matrix.
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"if length(varargin) == 1 && isvector(varargin{1})");
            functionString.AppendLine(_Morpheus.Indenter.Indent(4) +"dimVec = varargin{1};");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"else");
            functionString.AppendLine(_Morpheus.Indenter.Indent(4) +"dimVec = cell2mat(varargin);");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"end");
            // No arguments give an empty dimVec, which the generated code rejects with an error.
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"if isempty(dimVec)");
            functionString.AppendLine(_Morpheus.Indenter.Indent(4) +"error('At least one dimension is required.');");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"end");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3));
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"% repmat copies the handle address and so is only sufficient for initializing the matrix shape");
            // The repmat template fixes the class and the shape. Its elements would all point to
            // one handle, which is why the loop that follows replaces them.
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"matrix = repmat(" + functionCall+ ", dimVec);");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"totalElements = numel(matrix);");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"for i = 1:totalElements");
            // Linear indexing reaches every element whatever the number of dimensions; for [2 3 4]
            // the loop runs 24 times.
            functionString.AppendLine(_Morpheus.Indenter.Indent(4) +"matrix(i) = " + constructorCall + ";");
            functionString.AppendLine(_Morpheus.Indenter.Indent(3) +"end");
            functionString.AppendLine(_Morpheus.Indenter.Indent(2) +"end");
            return functionString.ToString();
        }
    }
}

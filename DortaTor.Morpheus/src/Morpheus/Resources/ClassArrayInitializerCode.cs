/*
 * Holds the MATLAB source of a helper that builds an array of the requested size by calling a
 * factory once for each element.
 */
namespace DortaTor.Morpheus.Resources{
public static class ClassArrayInitializerCode
{
    public const string FunctionName = "morpheus_unique_handle_repmat";
    /// <summary>
    /// The array is first filled with repmat of nullValue, and then each element is overwritten by
    /// a fresh func() call, so handle elements are not all copies of one handle. If no dimensions
    /// are given, the function raises an error.
    /// </summary>
    public static readonly string File = @"function result = morpheus_unique_handle_repmat(func, nullValue, varargin)
    % func: Anonymous function to invoke for each element
    % varargin: Dimensions of the resultant matrix/array or a single vector of dimensions
    
    % Handle the case where varargin is a single vector of dimensions
    if length(varargin) == 1 && isvector(varargin{1})
        dimVec = varargin{1};
    else
        dimVec = cell2mat(varargin);
    end
    
    if isempty(dimVec)
        error('At least one dimension is required.');
    end
    
    % Pre-allocate with nullValue
    result = repmat(nullValue, dimVec);
    
    % Use linear indexing to fill the matrix
    totalElements = numel(result);
    for i = 1:totalElements
        result(i) = func();
    end
end
";
}
}

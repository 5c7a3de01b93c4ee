/*
 * Supplies the Python helper prettyPrintMultiArray, which turns an array indexed by tuples into
 * nested bracketed text, with one innermost row per line and each element formatted by
 * member_printer (str by default). If dimensions has one entry, the result is a single bracketed
 * line joined with commas and no spaces, such as "[1,2,3]". For more dimensions, arr must accept a
 * tuple index, and itertools must be in scope where the function runs.
 */
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.HelperFunctions;

namespace DortaTor.Rosetta.Ophis.HelperFunctions
{
    /// <summary>
    /// A helper function to pretty print multi-dimensional arrays
    /// </summary>
    public class PrettyPrintMultiPy38Array : IHelperFunction
    {
        /// <summary>
        /// This string must match the def name inside _function, because FunctionName reports it
        /// while Function supplies the code.
        /// </summary>
        public static string _functionName = "prettyPrintMultiArray";
        /// <summary>
        /// The Python body walks every index tuple from itertools.product in row-major order. When
        /// an outer index rises, it closes and reopens the brackets of the dimensions below it,
        /// indenting three spaces per level, and it puts a comma after every innermost row except
        /// the last row of its block. Traced for dimensions (2,2) with elements a, b, c, d, it
        /// returns "[\n   [a, b],\n   [c, d]\n]\n".
        /// </summary>
        public static string _function =
@"def prettyPrintMultiArray(arr, dimensions, member_printer=lambda x: str(x)) -> str:
    if len(dimensions) == 1: # if array is normal
        return f""[{','.join(map(member_printer, arr))}]""
    else:
        # Create an iterable for all possible index combinations
        indices = list(itertools.product(*[range(dim) for dim in dimensions]))
        num_dimensions = len(dimensions)
        previous_dim = (-1,) * num_dimensions
        inline_arr_len = dimensions[-1] - 1 # the length of the last dimension 
        indent = '   '
        indents = [indent * i for i in range(num_dimensions)] # precreate indents for speed
        result = []
        for i in range(num_dimensions-1): # open all the brackets
            result.append( indents[i] + '[\n')
        for index, current_dim in enumerate(indices):
            for i in range(num_dimensions -1 ) :
                if index != 0 and current_dim[i] > previous_dim[i]: # if we are in a new row
                    num_brackets = num_dimensions - i - 2
                    for j in reversed(range(num_brackets )):
                        result.append(indents[num_dimensions - 1 - num_brackets + j] +  '],\n' )
                    for j in range(num_brackets ) :
                        result.append(indents[num_dimensions - 1 - num_brackets + j] +'[\n' )
                    break
            if current_dim[-1] == 0: # special rules for printing the inner most dimension
                result.append(indents[num_dimensions -1] + '[')
            else:
                result.append(', ')
            result.append(member_printer(arr[current_dim]))
            if current_dim[-1] == inline_arr_len: # special rules for printing the inner most dimension
                result.append(']')
                if current_dim[-2] != dimensions[-2] - 1: 
                    result.append(',')
                result.append('\n')
            previous_dim = current_dim
        for i in reversed(range(num_dimensions-1)): # close all the brackets
            result.append( indents[i] + ']\n')

    return ''.join(result) # faster than string concatenation
";
        private static readonly HelperFunctionCodeSnippet _helperFunctionCodeSnippet = new HelperFunctionCodeSnippet(_function);

        public HelperFunctionCodeSnippet Function()
        {
            return _helperFunctionCodeSnippet;
        }

        public string FunctionName()
        {
            return _functionName;
        }
    }
}

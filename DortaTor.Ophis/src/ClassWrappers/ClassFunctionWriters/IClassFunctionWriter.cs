using System.Text;
using DortaTor.Ophis.ClassWrappers.ClassFunctions;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctionWriters
{
    public interface IClassFunctionWriter
    {
        /// <summary>
        /// Writes all IClassFunctions written in the ClassFunctions subclasses in this projects
        /// to the given StringBuilder, with this class's indentation scheme
        /// </summary>
        /// <param name="builder">The StringBuilder to write the functions to.</param>
        /// <param name="indentations">The indentation level at which to write the functions.</param>
        void WriteAllFunctionsForClass(StringBuilder builder, int indentations=1);

        /// <summary>
        /// Writes the given class function to the given StringBuilder at some indentation level.
        /// </summary>
        /// <param name="classFunction">The function to write to the passed StringBuilder.</param>
        /// <param name="builder">The StringBuilder to write the function info to.</param>
        /// <param name="indentations">The indentation level at which to write the function.</param>
        void WriteFunction(IClassFunction classFunction, StringBuilder builder, int indentations = 1);

        /// <summary>
        /// Registering, removing and clearing change the set of functions that
        /// WriteAllFunctionsForClass writes.
        /// </summary>
        void RegisterClassFunction(IClassFunction classFunction);
        bool RemoveClassFunction(IClassFunction classFunction);
        bool ClearClassFunctions();
    }
}

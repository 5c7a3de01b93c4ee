/*
 * Holds a Python snippet that imports Annotated from typing_extensions before Python 3.9 and from
 * typing otherwise.
 */
namespace DortaTor.Ophis.GenericHandlingConventions
{
    public static class GenericConstants
    {
        public static readonly string AnnotatedImportStatment = $"""
            if sys.version_info < (3, 9):
                from typing_extensions import Annotated
            else:
                from typing import Annotated
            """;
    }
}

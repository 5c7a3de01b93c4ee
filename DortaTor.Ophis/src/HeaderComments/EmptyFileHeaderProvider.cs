/*
 * Header provider that returns empty text for both a type and an assembly, so no header is
 * written.
 */
using System;
namespace DortaTor.Ophis.HeaderComments
{
    public class EmptyFileHeaderProvider : IHeaderComment
    {
        public string ProvideCopyright(Type type)
        {
            return "";
        }

        public string ProvideCopyright(System.Reflection.Assembly assembly)
        {
            return "";
        }
    }
}

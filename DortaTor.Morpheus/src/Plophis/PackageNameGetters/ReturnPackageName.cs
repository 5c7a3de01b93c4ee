/*
 * Derives a Python package name from a type's assembly file name: dots become underscores, then it
 * is snake-cased. By-ref types use their element type.
 */
using System;
using System.IO;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Plophis.PackageNameGetters
{
    public class ReturnPackageName : IPackageNameGetter
    {
        public string GetPackageName(Type type)
        {
            if (type.IsByRef)
            {
                type = type.GetElementType();
            }

            return Path.GetFileNameWithoutExtension(type.Assembly.Location).Replace('.', '_').ToSnakeCase();
        }
    }
}

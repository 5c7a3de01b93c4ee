/*
 * Produces annotation text for a type's constructor at a given indentation.
 */
using System;

namespace DortaTor.Ophis.ConstructorAnnotator
{
    public interface IConstructorAnnotator
    {
        string GetConstructorAnnotation(Type type, int Indentations=0);
    }
}

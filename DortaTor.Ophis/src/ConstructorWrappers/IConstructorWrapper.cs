/*
 * Writes a wrapper for one reflected constructor of a type into a builder, with an indentation
 * level, an optional docstring and an optional annotator override; its signature provider is
 * settable.
 */
using System;
using System.Reflection;
using System.Text;
using DortaTor.Ophis.ConstructorAnnotator;
using DortaTor.Ophis.ConstructorWrappers.ConstructorSignatureProvider;

namespace DortaTor.Ophis.ConstructorWrappers
{
    public interface IConstructorWrapper
    {
        IConstructorSignatureProvider ConstructorSignatureProvider { get; set; }

        void WrapConstructor(StringBuilder builder, ConstructorInfo constructorInfo, Type type, int indents=1, 
            bool include_docstring=true, IConstructorAnnotator overrideAnnotator = null);
    }
}

using System;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Morpheus.MatlabClassWrappers;

public class MatlabClassWrapper : IMatlabClassWrapper
{
    private Morpheus _Morpheus;

    public MatlabClassWrapper(Morpheus Morpheus)
    {
        _Morpheus = Morpheus;
    }

    public void BuildClass(StringBuilder builder, Type type)
    {
        // A null docstring becomes an empty line.
        builder.AppendLine(_Morpheus.ClassDocProvider.GetClassDocstring(type) ?? "");
        builder.Append(_Morpheus.HeaderComment.ProvideCopyright(type));
        string matlabClassAccess = "public";
        string matlabClassName = _Morpheus.ClassNamingConvention.GetName(type);
        string matlabImportPackageName = _Morpheus.PackageNameGetter.GetPackageName(type);
        var innerObjectName = _Morpheus.InnerObjectNamingConvention.GetName(type);
        // The base class is package-qualified, e.g. package pkg gives pkg.morpheus_HiddenHandle.
        var matlabHandleInitPackageName = $"{matlabImportPackageName}.morpheus_HiddenHandle";

        builder.AppendLine($"classdef {matlabClassName} < {matlabHandleInitPackageName}");
        // Static C# classes have no instance to wrap, so they get no inner-object property,
        // constructors or instance properties.
        if (!type.IsStatic())
        {
            builder.AppendLine(_Morpheus.Indenter.Indent(1) + $"properties (Access = {matlabClassAccess})");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"% The underlying C# object contained within the wrapped matlab object.");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"%");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"% See also {matlabImportPackageName}.{matlabClassName}");
            builder.AppendLine(_Morpheus.Indenter.Indent(2) + $"{innerObjectName};");
            builder.AppendLine(_Morpheus.Indenter.Indent(1) + "end");

            builder.AppendLine(_Morpheus.Indenter.Indent(1) + "methods (Static)");
            _Morpheus.MatlabWrapObjectConstructor.WriteConstructor(builder, type);
            _Morpheus.ConstructorStrategy.WriteConstructor(builder, type);
            builder.AppendLine(_Morpheus.Indenter.Indent(1) + "end");

            _Morpheus.MatlabPropertiesBuilder.BuildNonstaticProperties(builder, type);
        }
        
        _Morpheus.MatlabPropertiesBuilder.BuildStaticProperties(builder, type);
        _Morpheus.MethodMetaWrapper.WrapMethods(builder, type);

        // Both initializers are queried before the block is written. If either returns non-empty
        // text, both are appended into one block, so an empty one adds a blank line.
        var nullMatrixInit = _Morpheus.NullMatrixInitializer.ProvideMatrixInitializerFunction(type, matlabImportPackageName, matlabClassName);
        var paramlessMatrixInit = _Morpheus.ParameterlessConstructorMatrixInitializer.ProvideMatrixInitializerFunction(type, matlabImportPackageName, matlabClassName);
        if (!string.IsNullOrEmpty(nullMatrixInit) || !string.IsNullOrEmpty(paramlessMatrixInit))
        {
            builder.AppendLine(_Morpheus.Indenter.Indent(1) + "methods (Static)");
            builder.AppendLine(nullMatrixInit);
            builder.AppendLine(paramlessMatrixInit);
            builder.AppendLine(_Morpheus.Indenter.Indent(1) + "end");
        }

        builder.AppendLine(_Morpheus.Indenter.Indent(0) + "end");
    }
}

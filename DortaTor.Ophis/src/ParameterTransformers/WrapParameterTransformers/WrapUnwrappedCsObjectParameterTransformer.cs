/*
 * Wraps a C# object in the Python class generated for its type, when BestNongeneric of the type is
 * wrapped. The emitted code creates the instance with __new__, so the class's __init__ does not
 * run on creation. It then calls the __init__ form returned by invoke(Any, <object alias>),
 * passing the new instance and the C# value. A None value becomes none[<class>] instead.
 */
using System;
using System.Text;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.TypeDiscriminator;
using static DortaTor.Ophis.PythonTypes;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
    public class WrapUnwrappedCsObjectParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;

        public WrapUnwrappedCsObjectParameterTransformer(Ophis ophis)
        {
            this._ophis = ophis;
        }

        public virtual TransformedParameter TransformParameter(System.Type parameterType,
            string parameterName,
            int indents,
            string parentName = "",
            AdditionalContext additionalContext = null)
        {
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }
            if (_ophis.TypeDiscriminator.IsWrapped(parameterType.BestNongeneric()))
            {
                additionalContext = additionalContext ?? new AdditionalContext();
                // The class name comes from the root element type.
                var classname = _ophis.ClassNamingConvention.GetName(parameterType.RootElementType());
                var innertransformCode = "";
                // There is no "_cs" stripping here, so "item_cs" gives "item_cs_wrapped".
                var outertransformCode = $"{parameterName}_wrapped";

                
                    string packagename = _ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension;
                    _ophis.ImprovedImportProvider.AddImport(packagename, "none");
                    // The System.Object alias is the second argument given to invoke in the
                    // emitted __init__ call.
                    string alias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(object));
                    _ophis.ImprovedImportProvider.AddImport(packagename, "Any");
              

                var builder = new StringBuilder();
                builder.AppendLine();

                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} != None:");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{outertransformCode} = {classname}.__new__({classname})");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{classname}.__init__.invoke(Any, {alias})({outertransformCode}, {parameterName})");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{outertransformCode} = none[{classname}]");




                _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType);
                return new TransformedParameter(builder.ToString(),outertransformCode, innertransformCode);


            }

            return null;




        }
    }
}

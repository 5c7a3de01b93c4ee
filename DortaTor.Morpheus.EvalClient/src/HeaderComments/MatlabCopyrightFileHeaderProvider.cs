/*
 * Builds the block comment placed at the top of a generated file for a given type. It holds fixed
 * notice lines, the type's namespace-qualified name, its assembly's name, version and target
 * framework, and the version of the assembly containing this provider, all between %{ and %}
 * lines.
 */
using System;
using System.Reflection;
using System.Runtime.Versioning;
using System.Text;
using DortaTor.Plophis.HeaderComments;

namespace DortaTor.Morpheus.EvalClient.HeaderComments
{
    public class MatlabCopyrightFileHeaderProvider : IHeaderComment
    {
        private readonly DortaTor.Plophis.Plophis _ophis;
        

        public MatlabCopyrightFileHeaderProvider(DortaTor.Plophis.Plophis plophis)
        {
            _ophis = plophis;
        }

        public string ProvideCopyright(Type type)
        {
            var builder = new StringBuilder();
            var asm = type.Assembly;

            var asmName = asm.GetName().Name;
            var asmVersion = asm.GetName().Version.ToString();

            var frameworkName = asm.GetCustomAttribute<TargetFrameworkAttribute>()?.FrameworkName;
            // FrameworkName has the form ".NETStandard,Version=v2.0", so the part after '=' is
            // kept, here v2.0; with no attribute the value is null and prints as empty.
            var framework = frameworkName?.Split('=')[1];

            var thisVersion = typeof(MatlabCopyrightFileHeaderProvider).Assembly.GetName().Version.ToString();

            builder.AppendLine("%{");
            builder.AppendLine("copyright(c) 2024 DortaTor, Inc. all rights reserved.");
            builder.AppendLine("This software is proprietary to DortaTor, Inc. and its");
            builder.AppendLine("licensor. By using this software you agree to the terms of the");
            builder.AppendLine("associated DortaTor software license agreement.");
            builder.AppendLine("");
            builder.AppendLine($"{type.Namespace}.{type.Name}");
            builder.AppendLine($"({asmName}, Version: {asmVersion}, Target Framework: {framework})");
            builder.AppendLine("");
            // The embedded \n plus AppendLine's own line break leaves a blank line; the same on
            // the closing line separates the header from the code that follows.
            builder.AppendLine($"Generated with Morpheus {thisVersion}\n");
            builder.AppendLine("%}\n");

            return builder.ToString();
        }
    }
}

/*
 * Builds Python comment headers for a .NET type or a whole assembly. Each header gives the
 * assembly name, its version and target framework, and the version of the assembly that contains
 * this provider. Both overloads write four '#' lines followed by a blank line, and subclasses may
 * override either one.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text;

namespace DortaTor.Ophis.HeaderComments
{
    public class BasicOphisVersionHeaderProvider : IHeaderComment
    {
        public virtual string ProvideCopyright(Type type)
        {
            var builder = new StringBuilder();

            var assembly = type.Assembly;
            var name = assembly.GetName().Name;
            var version = assembly.GetName().Version!.ToString();
            // Takes the text after '=' in the framework name, so ".NETCoreApp,Version=v6.0" gives
            // "v6.0". The value is null when the attribute is absent, which leaves that slot empty
            // in the header.
            var framework = assembly.GetCustomAttribute<TargetFrameworkAttribute>()?.FrameworkName.Split('=')[1];

            // This is the version of the assembly holding this provider, not of the type being
            // described.
            var executingVersion = typeof(BasicOphisVersionHeaderProvider).Assembly.GetName().Version!.ToString();

            builder.AppendLine($"# {type.Namespace}.{type.Name}");
            builder.AppendLine($"# ({name}, Version: {version}, Target Framework: {framework})");
            builder.AppendLine($"#");
            // The explicit \n after AppendLine leaves a blank line between the header and the code
            // that follows.
            builder.AppendLine($"# Generated with Ophis {executingVersion}\n");

            return builder.ToString();
        }

        /// <summary>
        /// Same layout as the type overload, but the first line names the assembly instead of the
        /// namespace and type.
        /// </summary>
        public virtual string ProvideCopyright(Assembly assembly)
        {
            var builder = new StringBuilder();
            
            var name = assembly.GetName().Name;
            var version = assembly.GetName().Version!.ToString();
            var framework = assembly.GetCustomAttribute<TargetFrameworkAttribute>()?.FrameworkName.Split('=')[1];

            var executingVersion = typeof(BasicOphisVersionHeaderProvider).Assembly.GetName().Version!.ToString();

            builder.AppendLine($"# {name}");
            builder.AppendLine($"# ({name}, Version: {version}, Target Framework: {framework})");
            builder.AppendLine($"#");
            builder.AppendLine($"# Generated with Ophis {executingVersion}\n");

            return builder.ToString();
        }
    }
}

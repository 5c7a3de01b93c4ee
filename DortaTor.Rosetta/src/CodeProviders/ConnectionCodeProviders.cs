using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.Rosetta.Core;
using DortaTor.Rosetta.Grafoi;

namespace DortaTor.Rosetta.CodeProviders
{
    /// <summary>
    /// Writes the code connecting client-side sample code to the evaluation system.
    /// </summary>
    public interface IClientConnectionCodeProvider
    {
        void WriteClientConnectionCode(StringBuilder builder);

        void WriteCloseoutCode(StringBuilder builder);

        /// <summary>
        /// The assemblies the connection code uses.
        /// </summary>
        IEnumerable<Assembly> GetAssemblies();

        /// <summary>
        /// The namespaces the connection code uses.
        /// </summary>
        IEnumerable<string> GetNamespaces();
    }

    public abstract class ClientConnectionCodeProviderBase : IClientConnectionCodeProvider
    {
        protected readonly SnippetProvider _snippetProvider;

        protected ClientConnectionCodeProviderBase(SnippetProvider snippetProvider)
        {
            _snippetProvider = snippetProvider;
        }

        public abstract void WriteClientConnectionCode(StringBuilder builder);

        public abstract void WriteCloseoutCode(StringBuilder builder);

        public abstract IEnumerable<Assembly> GetAssemblies();

        public abstract IEnumerable<string> GetNamespaces();

        /// <summary>
        /// Writes the statement with the language's statement end.
        /// </summary>
        protected void writeLine(StringBuilder builder, string line)
        {
            builder.AppendLine(line + _snippetProvider._suffix);
        }

        /// <summary>
        /// The text as a string literal.
        /// </summary>
        protected string delimit(string text)
        {
            return _snippetProvider._stringDelimiter + text + _snippetProvider._stringDelimiter;
        }
    }

    /// <summary>
    /// Writes the code that gets the board from the platform into a variable.
    /// </summary>
    public interface IBoardGetCodeProvider
    {
        void GetBoard(StringBuilder builder, Type boardType);
    }

    /// <summary>
    /// Gets the platform's board, as a .NET object, into "Csboard".
    /// </summary>
    public class CSharpBoardGetProvider : IBoardGetCodeProvider
    {
        public virtual void GetBoard(StringBuilder builder, Type boardType)
        {
            builder.AppendLine($"var Csboard = platform.Resolve<{boardType.FullName}>();");
        }
    }

    public class PythonBoardGetProvider : IBoardGetCodeProvider
    {
        public virtual void GetBoard(StringBuilder builder, Type boardType)
        {
            builder.AppendLine($"from {boardType.Namespace} import {boardType.Name}");
            builder.AppendLine($"Csboard = platform.Resolve[{boardType.Name}]()");
        }
    }

    public class MatlabBoardGetProvider : IBoardGetCodeProvider
    {
        public virtual void GetBoard(StringBuilder builder, Type boardType)
        {
            builder.AppendLine($"Csboard = NET.invokeGenericMethod(platform, 'Resolve', {{'{boardType.FullName}'}});");
        }
    }

    /// <summary>
    /// Base of the providers that create each device object directly from the connection's context.
    /// </summary>
    public abstract class DirectInitializationProviderBase : IDeviceContextInitializationProvider
    {
        protected readonly SnippetProvider _snippetProvider;

        protected DirectInitializationProviderBase(SnippetProvider SnippetProvider)
        {
            _snippetProvider = SnippetProvider;
        }

        public abstract string GetSignatureElementForDevice(GrafeasBase grafeas, object contextObject, string deviceVariableName);

        public abstract void InitializeDevice(StringBuilder builder, object contextObject, string deviceVariableName);
    }

    public static class AssemblyExtensions
    {
        /// <summary>
        /// Whether the assembly belongs to the .NET framework itself.
        /// </summary>
        public static bool IsSystemAssembly(this Assembly assembly)
        {
            var name = assembly.GetName().Name;
            return assembly == typeof(object).Assembly || name == "System" || name.StartsWith("System.") || name == "mscorlib" || name == "netstandard" || name.StartsWith("Microsoft.");
        }
    }
}

using System;

namespace DortaTor.Rosetta.CodeProviders
{
    /// <summary>
    /// The pieces of syntax that connection code is assembled from, per language.
    /// </summary>
    public abstract class SnippetProvider
    {
        /// <summary>
        /// Put before a constructor call ("new " in C#).
        /// </summary>
        public string _new { get; protected set; } = "";

        /// <summary>
        /// Put before the name of a new variable ("var " in C#).
        /// </summary>
        public string _declaration { get; protected set; } = "";

        /// <summary>
        /// Ends a statement.
        /// </summary>
        public string _suffix { get; protected set; } = "";

        public string _stringDelimiter { get; protected set; } = "\"";

        public string _not { get; protected set; } = "not ";

        public string _and { get; protected set; } = "and";

        public string _openBlock { get; protected set; } = "";

        /// <summary>
        /// Ends a block; null where blocks end by indentation.
        /// </summary>
        public string _closeBlock { get; protected set; }

        public string _indent { get; protected set; } = "    ";

        /// <summary>
        /// The directory of the client modules, as an expression.
        /// </summary>
        public string _modulesDirectory { get; protected set; } = "\".\"";

        /// <summary>
        /// A statement sleeping the given milliseconds.
        /// </summary>
        public Func<int, string> _sleep_ms { get; protected set; }

        /// <summary>
        /// A statement printing the given expression.
        /// </summary>
        public Func<string, string> _print { get; protected set; }

        /// <summary>
        /// A statement making the given name global; null where there is none.
        /// </summary>
        public Func<string, string> _global { get; protected set; } = name => null;
    }

    public class CSharpSnippetProvider : SnippetProvider
    {
        public CSharpSnippetProvider()
        {
            _new = "new ";
            _declaration = "var ";
            _suffix = ";";
            _not = "!";
            _and = "&&";
            _openBlock = Environment.NewLine + "{";
            _closeBlock = "}";
            _modulesDirectory = "System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)";
            _sleep_ms = ms => $"System.Threading.Thread.Sleep({ms})";
            _print = text => $"Console.WriteLine({text});";
        }
    }

    public class PythonSnippetProvider : SnippetProvider
    {
        public PythonSnippetProvider()
        {
            _stringDelimiter = "'";
            _openBlock = ":";
            _closeBlock = null;
            _modulesDirectory = "CLIENT_DIRECTORY";
            _sleep_ms = ms => $"time.sleep({ms / 1000.0:0.0##})";
            _print = text => $"print({text})";
            _global = name => $"global {name}";
        }
    }

    public class MatlabSnippetProvider : SnippetProvider
    {
        public MatlabSnippetProvider()
        {
            _suffix = ";";
            _stringDelimiter = "'";
            _not = "~";
            _and = "&&";
            _closeBlock = "end";
            _modulesDirectory = "pwd";
            _sleep_ms = ms => $"pause({ms / 1000.0:0.0##})";
            _print = text => $"disp({text});";
            _global = name => $"global {name};";
        }
    }
}

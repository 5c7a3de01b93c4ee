using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DortaTor.Rosetta.CodeBuilderTypes;

namespace DortaTor.Rosetta.Core
{
    /// <summary>
    /// One unit of generated output (a source file, a header/source pair, a data file), written under its name.
    /// </summary>
    public class CodeModule
    {
        public string Name { get; }

        /// <summary>
        /// File extension of the module's file, without the dot.
        /// </summary>
        public string Extension { get; }

        public ProcedureCallCodeBuilder Builder { get; }

        public CodeModule(string name, string extension, ProcedureCallCodeBuilder builder)
        {
            Name = name;
            Extension = extension;
            Builder = builder;
        }

        /// <summary>
        /// The files of this module: file name and content.
        /// </summary>
        public virtual IEnumerable<KeyValuePair<string, byte[]>> Files()
        {
            yield return new KeyValuePair<string, byte[]>(Name + "." + Extension, System.Text.Encoding.UTF8.GetBytes(Builder?.ToString() ?? string.Empty));
        }

        public virtual void WriteToFiles(string directory)
        {
            Directory.CreateDirectory(directory);
            foreach (var file in Files())
            {
                File.WriteAllBytes(Path.Combine(directory, file.Key), file.Value);
            }
        }

        public override string ToString()
        {
            return Builder?.ToString() ?? string.Empty;
        }
    }

    /// <summary>
    /// A C header (.h) and source (.c) pair; either may be absent.
    /// </summary>
    public class CModule : CodeModule
    {
        public ProcedureCallCodeBuilder HeaderBuilder { get; }

        public ProcedureCallCodeBuilder SourceBuilder => Builder;

        public CModule(string name, ProcedureCallCodeBuilder headerBuilder, ProcedureCallCodeBuilder sourceBuilder)
            : base(name, "c", sourceBuilder)
        {
            HeaderBuilder = headerBuilder;
        }

        public override IEnumerable<KeyValuePair<string, byte[]>> Files()
        {
            if (HeaderBuilder != null)
            {
                yield return new KeyValuePair<string, byte[]>(Name + ".h", System.Text.Encoding.UTF8.GetBytes(HeaderBuilder.ToString()));
            }
            if (SourceBuilder != null)
            {
                yield return new KeyValuePair<string, byte[]>(Name + ".c", System.Text.Encoding.UTF8.GetBytes(SourceBuilder.ToString()));
            }
        }
    }

    /// <summary>
    /// Raw bytes that the generated code reads from a file at run time.
    /// </summary>
    public class BinaryFileModule : CodeModule
    {
        public string FileName { get; }

        public byte[] Content { get; }

        public BinaryFileModule(string fileName, byte[] content)
            : base(Path.GetFileNameWithoutExtension(fileName), Path.GetExtension(fileName).TrimStart('.'), null)
        {
            FileName = fileName;
            Content = content;
        }

        public override IEnumerable<KeyValuePair<string, byte[]>> Files()
        {
            yield return new KeyValuePair<string, byte[]>(FileName, Content);
        }
    }

    public class CodeModuleCollection<T> : IEnumerable<T> where T : CodeModule
    {
        private readonly List<T> _modules;

        public CodeModuleCollection(IEnumerable<T> modules)
        {
            _modules = modules.ToList();
        }

        public int Count => _modules.Count;

        public T this[int index] => _modules[index];

        /// <summary>
        /// Writes every module into the directory, creating it if needed.
        /// </summary>
        public void WriteToFiles(string directory)
        {
            foreach (var module in _modules)
            {
                module.WriteToFiles(directory);
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _modules.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

/*
 * Renders a builder's snippets as one UTF-8 .m file. ToString writes every non-helper snippet in
 * the builder's order, then each distinct helper after a blank line, so the local functions end
 * the file. Files yields that text under Name plus Extension. A null Builder gives an empty file.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.Morpheus
{
    /// <summary>
    /// A MATLAB file (.m). The helper functions the code calls are written at its end, as local
    /// functions (MATLAB takes them only there).
    /// </summary>
    public class MatlabModule : CodeModule
    {
        public MatlabModule(string name, ProcedureCallCodeBuilder builder)
            : base(name, "m", builder)
        {
        }

        public override IEnumerable<KeyValuePair<string, byte[]>> Files()
        {
            yield return new KeyValuePair<string, byte[]>(Name + "." + Extension, Encoding.UTF8.GetBytes(ToString()));
        }

        public override string ToString()
        {
            var code = new StringBuilder();
            if (Builder != null)
            {
                // The ordered snippets are put in a list because they are walked twice: first for
                // script code, then for helpers.
                var ordered = Builder.OrderedSnippets().ToList();
                foreach (var snippet in ordered.Where(s => !(s is HelperFunctionCodeSnippet)))
                {
                    ProcedureCallCodeBuilder.AppendSnippet(code, snippet, Builder.Grafeas?.Indenter);
                }
                // Distinct keeps one copy of a helper snippet that was added more than once, such
                // as the single static snippet of SetFields.
                foreach (var snippet in ordered.OfType<HelperFunctionCodeSnippet>().Distinct())
                {
                    code.AppendLine();
                    ProcedureCallCodeBuilder.AppendSnippet(code, snippet, Builder.Grafeas?.Indenter);
                }
            }
            return code.ToString();
        }
    }
}

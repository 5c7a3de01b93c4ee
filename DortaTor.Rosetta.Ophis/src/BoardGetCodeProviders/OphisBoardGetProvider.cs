/*
 * Emits Python code that fetches the board: the base provider writes its lines first, then one
 * more line passes Csboard to the constructor of the generated SDK class, named by the grafeas'
 * short package name and class naming convention.
 */
using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.Utils;
using System;
using System.Text;

namespace DortaTor.Rosetta.Ophis.BoardGetCodeProviders
{
    /// <summary>
    /// A <see cref="PythonSnippetProvider"/> for getting the board, with support for generated SDK's
    /// </summary>
    public class OphisBoardGetProvider : PythonBoardGetProvider
    {
        private readonly OphisGrafeas _grafeas;

        public OphisBoardGetProvider(OphisGrafeas grafeas)
        {
            _grafeas = grafeas;
        }

        public override void GetBoard(StringBuilder builder, Type boardType)
        {
            base.GetBoard(builder, boardType);
            // For a board type with short package name p and class name B, this appends "board =
            // p.B(Csboard)".
            builder.AppendLine($"board = {_grafeas.GetShortPackageName(boardType)}.{_grafeas.Ophis.ClassNamingConvention.GetName(boardType)}(Csboard)");
        }
    }
}

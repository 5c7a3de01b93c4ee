/*
 * Emits the MATLAB lines that fetch a board. The inherited provider writes its code first, then
 * one more line wraps Csboard in the package-qualified MATLAB class that the Morpheus naming rules
 * give the board type.
 */
using System;
using System.Text;
using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.Morpheus.CodeProviders
{
    public class MorpheusBoardGetProvider : MatlabBoardGetProvider
    {
        private readonly MorpheusGrafeas _grafeas;
        public readonly string BoardVariableName = "board";

        public MorpheusBoardGetProvider(MorpheusGrafeas grafeas)
        {
            _grafeas = grafeas;
        }

        public override void GetBoard(StringBuilder builder, Type boardType)
        {
            base.GetBoard(builder, boardType);
            string boardName = _grafeas.Morpheus.ClassNamingConvention.GetName(boardType);
            string packageName = _grafeas.Morpheus.PackageNameGetter.GetPackageName(boardType);
            // Example: package p and class name B produce board = p.B(Csboard);
            builder.AppendLine($"{BoardVariableName} = {packageName}.{boardName}(Csboard);");
        }
    }
}

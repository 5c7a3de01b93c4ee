using DortaTor.Rosetta.CodeProviders;
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.webRPC.CodeProviders;

namespace DortaTor.Rosetta.Ophis.CodeProviders
{
    /// <summary>
    /// A direct, python code <see cref="MetaRosettaDirectClientConnectionCodeProviderBase"/> that uses a <see cref="PythonSnippetProvider"/>, 
    ///     as well as accepts a <see cref="CGrafeasBase"/> to simulate an offline work-flow
    /// </summary>
    public class OphisMetaRosettaDirectClientConnectionCodeProvider : MetaRosettaDirectClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Defaults the task name to "main". The target grafeas and directory go to the base class
        /// to simulate an offline workflow.
        /// </summary>
        public OphisMetaRosettaDirectClientConnectionCodeProvider(CGrafeasBase targetGrafeas, string targetDir, string taskName = "main")
            : base(new PythonSnippetProvider(), targetGrafeas, targetDir, taskName)
        { }
    }
}

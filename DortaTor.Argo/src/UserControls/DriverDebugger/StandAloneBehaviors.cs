/*
 * Enumerates the driver debugger's stand-alone behavior choices: None, LargeStructs or All.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;
using DortaTor.Rosetta.Core;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.DriverDebugger
{
    public enum StandAloneBehaviors
    {
        None,
        LargeStructs,
        All
    }
}

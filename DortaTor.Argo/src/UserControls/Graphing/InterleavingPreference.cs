/*
 * Graphing preference for sample data: unspecified, interleaved, or kept separate.
 */
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.Graphing
{
    public enum InterleavingPreference
    {
        NotSpecified,
        Interleaved,
        Separate
    }
}

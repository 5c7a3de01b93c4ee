/*
 * Analysis kinds a port model carries: none, single-tone or two-tone.
 */
using System.Windows.Forms;

namespace DortaTor.Argo.ViewModels
{
    public enum AnalysisTypes
    {
        None,
        SingleTone,
        TwoTone
    }
}

/*
 * Code generator output kinds: C, Python 2.7 and 3.8, MATLAB, C#, LegaC, LegaCpp.
 */
namespace DortaTor.Argo.ViewModels
{
    public enum GrafeasType
    {
        C,
        PYTHON2p7,
        MATLAB,
        CSharp,
        LegaC,
        PYTHON3p8,
        LegaCpp
    }
}

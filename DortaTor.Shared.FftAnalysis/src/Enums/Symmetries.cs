/*
 * Names the point a spectrum mirrors about: DC or Nyquist.
 */
namespace DortaTor.Shared.FftAnalysis.Enums
{
    public enum Symmetries { SymmetricAboutDC, SymmetricAboutNyquist }
}

/*
 * Import entry whose type is this class itself, added as a marker by the NumPy hint provider.
 */
namespace DortaTor.Plophis.TypeHintProviders
{
    public class NumPyImport : Import
    {
        public NumPyImport()
            : base(typeof(NumPyImport), isPythonic: false)
        {
        }
    }
}

/*
 * An all-zero signal model with a plain empty UserControl as its editor.
 */
using DortaTor.Argo.UserControls.Epistole;
using DortaTor.Argo.Models.Epistole;
using DortaTor.Argo.ViewModels.Epistole;

namespace DortaTor.Argo.Models.Epistole
{
    public class ZeroesEpistole : AbstractEpistoleModel<ZeroesEpistole>
    {
        public ZeroesEpistole(string parentPrefix)
            : base(parentPrefix)
        {
            // Forward reference to a winforms UserControl which doesn't exist yet.
            ShortFormEditor = new System.Windows.Forms.UserControl();

            ViewModel = new EpistoleViewModel()
            {
                Label = "Zeroes",
                Object = this
            };

            // Sixty-four zero samples go through the base setter, which raises InterleavedData
            // notification, while IsStateValidToTransmit keeps its base default of true.
            InterleavedData = new int[64];
        }
    }
}

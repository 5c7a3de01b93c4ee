using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Transactions.ViewModels;

namespace DortaTor.Argo.ViewModels.Epistole
{
    /// <summary>
    /// One choice of Tx waveform: its label and the epistole behind it.
    /// </summary>
    public class EpistoleViewModel : ClassViewModel<IEpistole>
    {
        public override string ToString() => Label;
    }
}

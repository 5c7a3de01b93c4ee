/*
 * Connects a GPIO pin selector over aux DAC enum values to the aux DAC reservations model. A
 * single-aux-DAC feature model can then choose one of the reserved DACs.
 */
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.UserControls.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.Tx;
using Navassa.Periplous.ViewModels.Auxiliary;

namespace Navassa.Periplous.UserControls.TxControlTab.PaRamp
{
    public class AuxDacSelector : GpioPinSelector<adrv9001_AuxDac_e>
    {

        public void SetModel<K>(NavassaAuxDacReservationsModel reservations, SingleAuxDacFeatureModel<K> togglePin)
            where K : class, DortaTor.Argo.Interfaces.IModel
        {
            // The reservations' view models are the list of choices, and the lambda maps a list
            // index back to that entry's enum value, so index and enum always come from the same
            // list.
            base.SetModel(
                reservations,
                reservations.ViewModels(),
                i => reservations.ViewModels()[i].Enum,
                togglePin,
                "Dac");
        }
    }
}

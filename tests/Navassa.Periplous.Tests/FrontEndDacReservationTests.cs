using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.Rx;
using Navassa.Periplous.Models.Tx;
using Navassa.Periplous.ViewModels.Auxiliary;
using Navassa.Periplous.ViewModels.GPIO;
using Xunit;

namespace Navassa.Periplous.Tests
{
    /// <summary>
    /// The Tx1 and Rx1 front ends hold an auxiliary DAC while enabled; setting Enabled to the value
    /// it already has leaves the DAC reservations alone.
    /// </summary>
    public class FrontEndDacReservationTests
    {
        [Fact]
        public void DisablingADisabledTx1FrontEndKeepsAnotherReservationOfDac0()
        {
            var dacs = new NavassaAuxDacReservationsModel();
            var frontEnd = new Tx1FrontEndModel("FrontEndDacReservationTests", new NavassaAnalogGpioReservationsModel(), dacs);
            dacs.Reserve(adrv9001_AuxDac_e.ADRV9001_AUXDAC_0);

            frontEnd.Enabled = false;

            Assert.False(dacs.IsAvailable(adrv9001_AuxDac_e.ADRV9001_AUXDAC_0));
        }

        [Fact]
        public void DisablingADisabledRx1FrontEndKeepsAnotherReservationOfDac1()
        {
            var dacs = new NavassaAuxDacReservationsModel();
            var frontEnd = new Rx1FrontEndModel("FrontEndDacReservationTests", new NavassaAnalogGpioReservationsModel(), dacs);
            dacs.Reserve(adrv9001_AuxDac_e.ADRV9001_AUXDAC_1);

            frontEnd.Enabled = false;

            Assert.False(dacs.IsAvailable(adrv9001_AuxDac_e.ADRV9001_AUXDAC_1));
        }
    }
}

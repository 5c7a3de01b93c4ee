/*
 * Base model for one GPIO signal carried on a single ADRV9001 pin that is mirrored on the FPGA.
 * The pin is read from the inherited GpioAssignments under the key "Pin". The constructor builds a
 * pin view model whose toggle delegate drives the matching FPGA GPIO through the singleton
 * evaluation system, then calls an optional extra delegate. Configure uses the platform it is
 * given instead: it binds the subclass's Feature signal to the pin on the ADRV9001, then sets the
 * FPGA pin as an input.
 */
using DortaTor.Argo.Models;
using DortaTor.Argo.ViewModels;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.GPIO
{
    public abstract class FpgaTogglePinModel<T> : HasGpioFeaturesModel<T, adrv9001_GpioPin_e> where T : class, DortaTor.Argo.Interfaces.IModel
    {
        /// <summary>
        /// This value is both the key into GpioAssignments and the only entry in GpioFeatures.
        /// </summary>
        public const string PIN = nameof(Pin);

        public abstract adrv9001_GpioSignal_e Feature { get; }

        protected override string SettingsPrefix { get; }

        public GpioPinViewModel<adrv9001_GpioPin_e> ViewModel { get; private set; }

        public FpgaTogglePinModel(string parentPrefix, GpioPinToggleDelegate<adrv9001_GpioPin_e> supplement = null)
        {
            SettingsPrefix = parentPrefix + "." + "Fpga";


            // The toggle first drives the FPGA pin to the opposite level, then to the requested
            // one, so each request makes a transition that ends in that state; the optional
            // supplement runs only after both writes.
            ViewModel = new GpioPinViewModel<adrv9001_GpioPin_e>(
                SettingsPrefix, this, PIN, new GpioPinToggleDelegate<adrv9001_GpioPin_e>(
                    (pin, state) =>
                    {

                        // toggle the pin
                        NavassaEvaluationSystem.Singleton.Fpga9001Device.gpio.pin_Configure(
                            GpioAssignmentsViewModel.ToFpgaPin(pin),
                            GpioAssignmentsViewModel.ToFpgaSource(
                                state == GpioPinState.PIN_HIGH ? GpioPinState.PIN_LOW : GpioPinState.PIN_HIGH
                         ));

                        NavassaEvaluationSystem.Singleton.Fpga9001Device.gpio.pin_Configure(
                            GpioAssignmentsViewModel.ToFpgaPin(pin),
                            GpioAssignmentsViewModel.ToFpgaSource(state));

                        if (null != supplement)
                        {
                            supplement.Invoke(pin, state);
                        }

                        return;
                    }));
        }

        /// <summary>
        /// Binds the signal with no master and normal polarity, then sets the same pin as an FPGA
        /// input. The pin is read at call time, so a later reassignment takes effect only on the
        /// next call.
        /// </summary>
        public void Configure(NavassaEvaluationSystem platform)
        {
            platform.Adrv9001Device.gpio.Configure(
                Feature,
                new adrv9001_GpioCfg_t() { master = adrv9001_GpioMaster_e.ADRV9001_GPIO_MASTER_UNASSIGNED, pin = Pin, polarity = adrv9001_GpioPolarity_e.ADRV9001_GPIO_POLARITY_NORMAL });

            platform.Fpga9001Device.gpio.pin_Configure(GpioAssignmentsViewModel.ToFpgaPin(Pin), fpga9001_GpioSourceModes_e.FPGA9001_GPIO_SOURCE_MODE_INPUT);

        }

        /// <summary>
        /// Looked up on each read, so it tracks the current assignment and returns the UNASSIGNED
        /// value below while no pin is chosen.
        /// </summary>
        public adrv9001_GpioPin_e Pin => GpioAssignments[PIN];

        public override adrv9001_GpioPin_e UNASSIGNED => adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED;

        /// <summary>
        /// A new array on each read, with a single entry.
        /// </summary>
        public override string[] GpioFeatures => new string[] { PIN };

    }
}

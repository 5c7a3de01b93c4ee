/*
 * Describes a gain index readout that needs four adrv9001_GpioPinCrumbSel_e selections from the
 * digital GPIO reservations, each read from GpioAssignments under a key equal to its property
 * name. The base receives 0, where the single-pin features pass 1 when required. No view models
 * are created, so this model only stores and exposes the selections.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.GPIO
{
    public class GainIndexReadoutPinConfigurationModel : GpioFeatureModel<GainIndexReadoutPinConfigurationModel, adrv9001_GpioPinCrumbSel_e, NavassaDigitalGpioReservationsModel>
    {
        public const string BITS_01_AND_00 = nameof(Bits01And00);
        public const string BITS_03_AND_02 = nameof(Bits03And02);
        public const string BITS_05_AND_04 = nameof(Bits05And04);
        public const string CHANGE_BIT_AND_BIT06 = nameof(ChangeBitAndBit06);
        /// <summary>
        /// Order runs from Bits01And00 up to ChangeBitAndBit06, and a new array is built on every
        /// read.
        /// </summary>
        public override string[] GpioFeatures => new string[] { BITS_01_AND_00, BITS_03_AND_02, BITS_05_AND_04, CHANGE_BIT_AND_BIT06 };

        protected override string SettingsPrefix { get; }

        public GainIndexReadoutPinConfigurationModel(NavassaDigitalGpioReservationsModel model, string parentPrefix) : base(model, 0)
        {
            SettingsPrefix = parentPrefix + ".GainIndexReadout";
        }

        public adrv9001_GpioPinCrumbSel_e Bits01And00
        {
            get
            {
                return GpioAssignments[BITS_01_AND_00];
            }
        }

        public adrv9001_GpioPinCrumbSel_e Bits03And02
        {
            get
            {
                return GpioAssignments[BITS_03_AND_02];
            }
        }

        public adrv9001_GpioPinCrumbSel_e Bits05And04
        {
            get
            {
                return GpioAssignments[BITS_05_AND_04];
            }
        }

        public adrv9001_GpioPinCrumbSel_e ChangeBitAndBit06
        {
            get
            {
                return GpioAssignments[CHANGE_BIT_AND_BIT06];
            }
        }
    }
}

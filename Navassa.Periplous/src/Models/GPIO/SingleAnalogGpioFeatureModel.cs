/*
 * Abstract single-pin feature drawn from the analog GPIO reservations that mirrors its one
 * assignment, kept under the key "Pin", into an adrv9001_GpioCfg_t. AssignGpio and
 * ClearGpioAssignments keep Struct.pin in step with the base bookkeeping. Configure hands the
 * signal and that struct to the device's gpio interface, so a pin should be assigned first.
 * Passing required gives the base a count of 1, otherwise 0.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.GPIO
{
    public abstract class SingleAnalogGpioFeatureModel<T> : GpioFeatureModel<T, adrv9001_GpioPin_e, NavassaAnalogGpioReservationsModel> where T : class, IModel
    {
        protected override string SettingsPrefix { get; }

        public adrv9001_GpioSignal_e Feature { get; }

        /// <summary>
        /// Starts unassigned with unknown master and normal polarity; only the reference is
        /// read-only, so subclasses can still change fields such as master.
        /// </summary>
        public adrv9001_GpioCfg_t Struct { get; } = new adrv9001_GpioCfg_t()
        {
            master = adrv9001_GpioMaster_e.ADRV9001_GPIO_MASTER_UNKNOWN,
            pin = adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED,
            polarity = adrv9001_GpioPolarity_e.ADRV9001_GPIO_POLARITY_NORMAL,
        };

        public SingleAnalogGpioFeatureModel(adrv9001_GpioSignal_e feature, NavassaAnalogGpioReservationsModel model, string parentPrefix, bool required)
            : base(model, required ? 1 : 0)
        {
            Feature = feature;
            // The prefix ends in the signal's enum name, so two features under one parent get
            // distinct settings only when their signals differ.
            SettingsPrefix = parentPrefix + "." + feature.ToString();
        }

        public virtual void Configure(NavassaEvaluationSystem platform)
        {
            ((Iadrv9001_gpio)platform.Adrv9001Device.gpio).Configure(Feature, Struct);
        }

        public bool IsAssigned()
        {
            return IsAssigned(nameof(Pin));
        }

        public adrv9001_GpioPin_e Pin
        {
            get
            {
                return GpioAssignments[nameof(Pin)];
            }
        }

        public override string[] GpioFeatures => new string[] { nameof(Pin) };

        public override void AssignGpio(string feature, adrv9001_GpioPin_e pinSelection)
        {
            // Struct.pin is set before the base call, so it already holds the new pin while the
            // base processes the assignment.
            Struct.pin = pinSelection;
            base.AssignGpio(feature, pinSelection);
        }

        protected override void ClearGpioAssignments()
        {
            // Resets Struct.pin so a later Configure does not send a pin that has been released.
            Struct.pin = adrv9001_GpioPin_e.ADRV9001_GPIO_UNASSIGNED;
            base.ClearGpioAssignments();
        }
    }
}

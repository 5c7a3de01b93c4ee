/*
 * Ties one device GPIO signal to a single pin and keeps a device configuration struct in step with
 * that pin assignment. Assigning or clearing the pin writes Struct.pin first, then lets the base
 * class update its own records. Configure later sends Feature and Struct to the device, so it
 * reflects whatever pin is assigned at that moment.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.GPIO
{
    public abstract class SingleGpioFeatureModel<T>
        : GpioFeatureModel<T, adrv9001_GpioPin_e, NavassaGpioReservationsModel>
        where T : class, IModel
    {
        public adrv9001_GpioSignal_e Feature { get; }
        protected override string SettingsPrefix { get; }

        public adrv9001_GpioCfg_t Struct { get; } = new adrv9001_GpioCfg_t()
                                                  {
                                                      master = default(adrv9001_GpioMaster_e),
                                                      pin = default(adrv9001_GpioPin_e),
                                                      polarity = default(adrv9001_GpioPolarity_e)
                                                  };

        public SingleGpioFeatureModel(adrv9001_GpioSignal_e feature,
            NavassaGpioReservationsModel model,
            string parentPrefix,
            bool required)
            : base(model, required ? 1 : 0)
        {
            Feature = feature;
            // Joins the parent prefix and the signal name with a dot, so a parent prefix P gives
            // "P.<signal name>".
            SettingsPrefix = parentPrefix + "." + feature;
        }

        public virtual void Configure(NavassaEvaluationSystem platform)
        {
            // Struct is sent as it is now, so any pin assignment must happen before this call.
            platform.Adrv9001Device.gpio.Configure(Feature, Struct);
        }

        public adrv9001_GpioPin_e Pin => GpioAssignments["Pin"];
        /// <summary>
        /// The single key "Pin" is the same key that the Pin property reads.
        /// </summary>
        public override string[] GpioFeatures => new[] {"Pin"};

        public override void AssignGpio(string feature, adrv9001_GpioPin_e pinSelection)
        {
            // The struct is updated before the base call, so the struct and the assignment records
            // agree afterwards.
            Struct.pin = pinSelection;

            base.AssignGpio(feature, pinSelection);
        }

        protected override void ClearGpioAssignments()
        {
            // Resets the struct to the enum's default pin, in step with the cleared assignments.
            Struct.pin = default(adrv9001_GpioPin_e);

            base.ClearGpioAssignments();
        }
    }
}

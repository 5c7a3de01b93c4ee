/*
 * Exposes the two crumb selections for gain control overrange and underrange detection as typed
 * values. Both getters look up GpioAssignments by the same constant keys that GpioFeatures lists,
 * so renaming a key in one place requires renaming it in the other. Settings are stored under
 * parentPrefix plus .GainControl.
 */
using DortaTor.Argo.Models.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.Models.GPIO
{
    public class GainControlDetectionPinConfigurationModel : 
        GpioFeatureModel<GainControlDetectionPinConfigurationModel,
            adrv9001_GpioPinCrumbSel_e, NavassaDigitalGpioReservationsModel>
    {
        public const string OVERRANGE_CRUMB = "OverrangeCrumb";
        public const string UNDERRANGE_CRUMB = "UnderrangeCrumb";

        protected override string SettingsPrefix { get; }

        public override string[] GpioFeatures => new[] { OVERRANGE_CRUMB, UNDERRANGE_CRUMB };

        public GainControlDetectionPinConfigurationModel(NavassaDigitalGpioReservationsModel model,
            string parentPrefix) :
            base(model, 0)
        {
            SettingsPrefix = parentPrefix + ".GainControl";
        }

        public adrv9001_GpioPinCrumbSel_e OverrangeCrumb => GpioAssignments[OVERRANGE_CRUMB];

        public adrv9001_GpioPinCrumbSel_e UnderrangeCrumb => GpioAssignments[UNDERRANGE_CRUMB];
    }
}

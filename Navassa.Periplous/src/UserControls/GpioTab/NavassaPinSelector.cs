/*
 * Adapts the generic pin selector to this device's pin enum. Each overload supplies the device's
 * pin view models and index-to-pin mapping, so callers pass only the reservations and the feature
 * being edited.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.UserControls.GPIO;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.GPIO;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.UserControls.GpioTab
{
    public class NavassaPinSelector : GpioPinSelector<adrv9001_GpioPin_e>
    {
        public void SetModel<T>(GpioReservationsModel<T, adrv9001_GpioPin_e> reservations,
            IHasGpioFeaturesModel<adrv9001_GpioPin_e> gpioFeaturesModel,
            string featureName)
            where T : class, IModel
        {
            // The caller names the feature here, for models that expose more than one GPIO
            // feature.
            SetModel(reservations, PinViewModel.PinViewModels(), PinViewModel.IndexToPin, gpioFeaturesModel, featureName);
        }

        public void SetModel<T, K>(GpioReservationsModel<T, adrv9001_GpioPin_e> reservations,
            SingleGpioFeatureModel<K> togglePin)
            where T : class, IModel
            where K : class, IModel
        {
            // A single-pin feature model exposes only the "Pin" feature, so the name is fixed
            // here.
            SetModel(reservations, PinViewModel.PinViewModels(), PinViewModel.IndexToPin, togglePin, "Pin");
        }
    }
}

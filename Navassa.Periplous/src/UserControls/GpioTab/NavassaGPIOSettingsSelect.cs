/*
 * Specialises the generic GPIO pin selector for four ADRV9001 pin types: analog nibbles, crumbs,
 * digital pins and analog pins. Each SetModel overload passes the caller's reservations and
 * feature model to the base SetModel. It adds the matching view-model list and index-to-value
 * converter, so callers of these overloads never supply them.
 */
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls.GPIO;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.ViewModels.GPIO;
using Navassa.Periplous.Models.GPIO;

namespace Navassa.Periplous.UserControls.GpioTab
{
    public class NavassaAnalogNibbleSelector : GpioPinSelector<adrv9001_GpioAnalogPinNibbleSel_e>
    {
        public void SetModel(IGpioReservationsModel<adrv9001_GpioAnalogPinNibbleSel_e> reservations, IHasGpioFeaturesModel<adrv9001_GpioAnalogPinNibbleSel_e> gpioFeaturesModel, string featureName)
        {
            // The list and IndexToNibble both come from NibbleViewModel, so list positions and the
            // index converter describe the same set of values.
            base.SetModel(reservations, NibbleViewModel.NibbleViewModels(), NibbleViewModel.IndexToNibble, gpioFeaturesModel, featureName);
        }
    }

    public class NavassaCrumbSelector : GpioPinSelector<adrv9001_GpioPinCrumbSel_e>
    {
        public void SetModel(IGpioReservationsModel<adrv9001_GpioPinCrumbSel_e> reservations, IHasGpioFeaturesModel<adrv9001_GpioPinCrumbSel_e> gpioFeaturesModel, string featureName)
        {
            // Same pattern as the nibble selector, with both arguments taken from CrumbViewModel.
            base.SetModel(reservations, CrumbViewModel.CrumbViewModels(), CrumbViewModel.IndexToCrumb, gpioFeaturesModel, featureName);
        }
    }

    public class NavassaDigitalPinSelector : GpioPinSelector<adrv9001_GpioPin_e>
    {
        /// <summary>
        /// T only constrains the reservations model's first type argument; the method body never
        /// refers to it.
        /// </summary>
        public void SetModel<T>(GpioReservationsModel<T, adrv9001_GpioPin_e> reservations, IHasGpioFeaturesModel<adrv9001_GpioPin_e> gpioFeaturesModel, string featureName) where T : class, DortaTor.Argo.Interfaces.IModel
        {
            base.SetModel(reservations, DigitalPinViewModel.PinViewModels(), DigitalPinViewModel.IndexToPin, gpioFeaturesModel, featureName);
        }

        public void SetModel<T,K>(GpioReservationsModel<T, adrv9001_GpioPin_e> reservations, SingleDigitalGpioFeatureModel<K> togglePin) where T : class, DortaTor.Argo.Interfaces.IModel where K: class, DortaTor.Argo.Interfaces.IModel
        {
            // This toggle-pin overload takes one digital feature model and always passes the
            // feature name "Pin" instead of a caller-chosen name.
            base.SetModel(reservations, DigitalPinViewModel.PinViewModels(), DigitalPinViewModel.IndexToPin, togglePin, "Pin");
        }
       
    }
    /// <summary>
    /// Uses the same pin enum as the digital selector, but its choices and index mapping come from
    /// AnalogPinViewModel.
    /// </summary>
    public class NavassaAnalogPinSelector : GpioPinSelector<adrv9001_GpioPin_e>
    {
        public void SetModel<T>(GpioReservationsModel<T, adrv9001_GpioPin_e> reservations, IHasGpioFeaturesModel<adrv9001_GpioPin_e> gpioFeaturesModel, string featureName) where T : class, DortaTor.Argo.Interfaces.IModel
        {

            base.SetModel(reservations, AnalogPinViewModel.PinViewModels(), AnalogPinViewModel.IndexToPin, gpioFeaturesModel, featureName);
        }

        public void SetModel<T, K>(GpioReservationsModel<T, adrv9001_GpioPin_e> reservations, SingleAnalogGpioFeatureModel<K> togglePin) where T : class, DortaTor.Argo.Interfaces.IModel where K : class, DortaTor.Argo.Interfaces.IModel
        {
            // Like the digital toggle overload, this fixes the feature name to "Pin", here for a
            // single analog feature model.
            base.SetModel(reservations, AnalogPinViewModel.PinViewModels(), AnalogPinViewModel.IndexToPin, togglePin, "Pin");
        }

    }
}

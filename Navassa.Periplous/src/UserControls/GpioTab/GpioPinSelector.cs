/*
 * A combo box that chooses the GPIO pin for one named feature, greying out pins the shared
 * assignments view model reports as unavailable. SetModel builds a getter transaction that loads
 * the feature's current pin from the features model into the box. It also builds a setter
 * transaction whose first callback assigns and reserves a pin and whose second callback frees a
 * pin in the view model. The control then subscribes to the model, so change notifications for
 * this feature refresh the shown pin.
 */
using Raldaren.Thisavros.Forms;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.UserControls.GpioTab
{
    public class GpioPinSelector : DisabledItemsComboBox<adrv9001_GpioPin_e>, IModelSubscriber<IHasGpioFeaturesModel<adrv9001_GpioPin_e>>
    {
        public string FeatureName { get; private set; }
        public DisabledItemsComboBoxEnumGetterTransaction<adrv9001_GpioPin_e> PinSelectionGet { get; private set; }
        public DisabledItemsComboBoxEnumSetterTransaction<adrv9001_GpioPin_e> PinSelectionSet { get; private set; }

        public GpioPinSelector()
        {
            // Items come from PinViewModel, so a combo index maps back to a pin through
            // PinViewModel.IndexToPin.
            DataSource = PinViewModel.PinViewModels();
        }

        public void SetModel(GpioAssignmentsViewModel viewModel, IHasGpioFeaturesModel<adrv9001_GpioPin_e> gpioFeaturesModel, string featureName)
        {
            FeatureName = featureName;

            // Availability is asked per index each time, so reservations made by other selectors
            // sharing the view model show up here.
            IsItemDisabled = (index) =>
            {
                return !viewModel.IsAvailable(PinViewModel.IndexToPin(index));
            };

            PinSelectionGet =
                new DisabledItemsComboBoxEnumGetterTransaction<adrv9001_GpioPin_e>
                (
                    this,
                    () =>
                    {
                        return gpioFeaturesModel.GpioAssignments[featureName];
                    },
                    gpioFeaturesModel.PrefixedProperty(featureName)
                );

            PinSelectionSet =
                new DisabledItemsComboBoxEnumSetterTransaction<adrv9001_GpioPin_e>
                (
                    (x) =>
                    {
                        gpioFeaturesModel.AssignGpio(featureName, x);
                        viewModel.Reserve(x);
                    },
                    (x) =>
                    {
                        viewModel.Free(x);
                    },
                    gpioFeaturesModel.PrefixedProperty(featureName)
                );

            SelectedIndexTrulyChanged += PinSelectionSet.Set;
            gpioFeaturesModel.AddSubscriber<IHasGpioFeaturesModel<adrv9001_GpioPin_e>>(this);
        }

        public void NotifyPropertyChanged(IHasGpioFeaturesModel<adrv9001_GpioPin_e> model, string propertyName)
        {
            // Only notifications named after this feature refresh the box; before SetModel runs,
            // PinSelectionGet is null and the read is skipped.
            if (FeatureName == propertyName)
            {
                PinSelectionGet?.Get();
            }
        }
    }
}

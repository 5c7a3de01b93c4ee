using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using System;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.GPIO
{
    /// <summary>
    /// Combo box that picks which GPIO pin a named feature uses, disabling pins reserved by other
    /// features.
    /// </summary>
    public class GpioPinSelector<K> : DisabledItemsComboBox<K>, IModelSubscriber<IHasGpioFeaturesModel<K>> where K: struct, IConvertible
    {
        public string FeatureName { get; private set; }
        public DisabledItemsComboBoxEnumGetterTransaction<K> PinSelectionGet { get; private set; }
        public DisabledItemsComboBoxEnumSetterTransaction<K> PinSelectionSet { get; private set; }

        public virtual void SetModel(IGpioReservationsModel<K> reservations, EnumViewModel<K>[] viewModels, Func<int, K> indexToEnum, IHasGpioFeaturesModel<K> gpioFeaturesModel, string featureName)
        {
            FeatureName = featureName;
            DataSource = viewModels;

            //this element determines if the item in the item list should be disabled or not
            IsItemDisabled = (int index) =>
            {
                bool isAlreadyAssigned = indexToEnum(index).Equals(gpioFeaturesModel.GpioAssignments[featureName]);
                bool shouldBeAvailable = reservations.IsAvailable(viewModels[index].Enum);
                return !isAlreadyAssigned && !shouldBeAvailable;
            };

            PinSelectionGet = new DisabledItemsComboBoxEnumGetterTransaction<K>(this, () => { return gpioFeaturesModel.GpioAssignments[featureName]; },
              gpioFeaturesModel.PrefixedProperty(featureName));

            // When the selected index is truly changed by the user, the first delegate assigns the pin to the feature in the model
            PinSelectionSet = new DisabledItemsComboBoxEnumSetterTransaction<K>(
                (x) => { gpioFeaturesModel.AssignGpio(featureName, x); }, (x) => { },
                gpioFeaturesModel.PrefixedProperty(featureName));

            // Only user-driven index changes write back to the model, so refreshing the selection
            // from the model does not echo an assignment.
            SelectedIndexTrulyChanged += PinSelectionSet.Set;

            // Subscribe last, after both transactions exist, so a notification never finds them
            // half built.
            gpioFeaturesModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(IHasGpioFeaturesModel<K> model, string propertyName)
        {
            if (propertyName == nameof(model.Enabled))
            {
                Enabled = model.Enabled;
            }
            //this checks that the property name "FeatureName" is the one that is being changed and then it sets the value of the Pin to the PinSelectionGet
            if (FeatureName == propertyName)
            {
                PinSelectionGet?.Get();
            }
        }
    }
}

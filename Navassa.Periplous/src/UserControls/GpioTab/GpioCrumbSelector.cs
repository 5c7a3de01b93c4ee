/*
 * Combo box that picks the GPIO crumb for one named feature. Until SetModel runs, its transactions
 * are null and nothing is hooked. SetModel greys out crumbs that the assignments view model
 * reports as unavailable. It then builds a getter that shows the feature's current assignment and
 * a setter that assigns and reserves the chosen crumb. Finally it hooks the setter to real
 * selection changes and subscribes to the features model, whose later changes to this feature
 * refresh the box.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.ViewModels.GPIO;

namespace Navassa.Periplous.UserControls.GpioTab
{
public class GpioCrumbSelector : DisabledItemsComboBox<adrv9001_GpioPinCrumbSel_e>, IModelSubscriber<IHasGpioFeaturesModel<adrv9001_GpioPinCrumbSel_e>>
{
    public string FeatureName { get; private set; }
    public DisabledItemsComboBoxEnumGetterTransaction<adrv9001_GpioPinCrumbSel_e> CrumbSelectionGet { get; private set; }
    public DisabledItemsComboBoxEnumSetterTransaction<adrv9001_GpioPinCrumbSel_e> CrumbSelectionSet { get; private set; }

    public GpioCrumbSelector()
    {
        // The item list is fixed at construction, and item indexes map to crumbs through
        // CrumbViewModel.IndexToCrumb.
        DataSource = CrumbViewModel.CrumbViewModels();
    }

    public void SetModel(GpioAssignmentsViewModel viewModel, IHasGpioFeaturesModel<adrv9001_GpioPinCrumbSel_e> gpioFeaturesModel, string featureName)
    {
        FeatureName = featureName;

        // The predicate queries the view model each time it is called, so it reflects current
        // reservations rather than a snapshot.
        IsItemDisabled = index => !viewModel.IsAvailable(CrumbViewModel.IndexToCrumb(index));

        CrumbSelectionGet = new DisabledItemsComboBoxEnumGetterTransaction<adrv9001_GpioPinCrumbSel_e>(this,
            () => gpioFeaturesModel.GpioAssignments[featureName],
            gpioFeaturesModel.PrefixedProperty(featureName));

        CrumbSelectionSet = new DisabledItemsComboBoxEnumSetterTransaction<adrv9001_GpioPinCrumbSel_e>(x =>
            {
                // The crumb is assigned first and then reserved in the view model, so the
                // IsAvailable check used for greying reports it as taken.
                gpioFeaturesModel.AssignGpio(featureName, x);
                viewModel.Reserve(x);
            },
            x =>
            {
                // The second delegate frees a crumb in the view model; the setter transaction
                // decides when to call it.
                viewModel.Free(x);
            },
            gpioFeaturesModel.PrefixedProperty(featureName));
        SelectedIndexTrulyChanged += CrumbSelectionSet.Set;

        gpioFeaturesModel.AddSubscriber(this);
    }

    public void NotifyPropertyChanged(IHasGpioFeaturesModel<adrv9001_GpioPinCrumbSel_e> model, string propertyName)
    {
        // Notifications for other features are ignored, and the null check covers calls made
        // before SetModel has built the getter.
        if (FeatureName == propertyName)
        {
            CrumbSelectionGet?.Get();
        }
    }
}
}

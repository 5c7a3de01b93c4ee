/*
 * Builds the wizard page for the number of hops per dynamic table load: an enum combo box bound to
 * the view model's NumberOfRowsToLoad. The user's pick is written through a setter transaction,
 * and the page subscribes to its view model so that any notification reads the value back into the
 * box.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page for the number of hops each dynamic table load carries.
    /// </summary>
    public class NumberHopsDynamicWizardPage : WizardPage, IModelSubscriber<WizardPageViewModel>
    {
        private EnumComboBox<adrv9001_FhPerDynamicLoad_e> numberOfRowsSelector = new EnumComboBox<adrv9001_FhPerDynamicLoad_e> { Width = 350 };

        private ComboBoxEnumGetterTransaction<adrv9001_FhPerDynamicLoad_e> NumberOfRowsGet { get; set; }

        public void RegisterPlugin(NavassaPeriplous plugin, NumberHopsDynamicWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            NumberOfRowsGet = new ComboBoxEnumGetterTransaction<adrv9001_FhPerDynamicLoad_e>(numberOfRowsSelector, () => model.NumberOfRowsToLoad, model.PrefixedProperty(nameof(model.NumberOfRowsToLoad)));
            var numberOfRowsSet = new ComboBoxEnumSetterTransaction<adrv9001_FhPerDynamicLoad_e>(x => model.NumberOfRowsToLoad = x, model.PrefixedProperty(nameof(model.NumberOfRowsToLoad)));
            // SelectionChangeCommitted is raised only for a choice the user makes, not when the
            // getter sets the selection, so reading the model back does not write it again.
            numberOfRowsSelector.SelectionChangeCommitted += numberOfRowsSet.Set;
            AddControls(Note("Hops per dynamic table load"), numberOfRowsSelector);
            model.AddSubscriber(this);
        }

        /// <summary>
        /// The property name is ignored because this page shows a single value.
        /// </summary>
        public void NotifyPropertyChanged(WizardPageViewModel model, string propertyName) => NumberOfRowsGet?.Get();
    }
}

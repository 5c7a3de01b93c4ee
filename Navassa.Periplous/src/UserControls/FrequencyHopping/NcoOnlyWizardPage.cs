/*
 * Builds the zero-IF wizard page around one checkbox bound to the page view model's ZeroIf.
 * Ticking it writes ZeroIf through a setter transaction, and the page subscribes to its view model
 * so that any change there reads ZeroIf back into the box.
 */
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;
using Raldaren.Thisavros.Forms;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page for the zero-IF choice.
    /// </summary>
    public class NcoOnlyWizardPage : WizardPage, IModelSubscriber<WizardPageViewModel>
    {
        private CheckBox zeroIfBox = new CheckBox { AutoSize = true, Text = "Zero IF (Rx hops the LO only, the NCO stays at zero)" };

        private CheckBoxGetterTransaction ZeroIfGet { get; set; }

        public void RegisterPlugin(NavassaPeriplous plugin, NcoOnlyWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            ZeroIfGet = new CheckBoxGetterTransaction(zeroIfBox, () => model.ZeroIf, model.PrefixedProperty(nameof(model.ZeroIf)));
            var zeroIfSet = new CheckBoxSetterTransaction(x => model.ZeroIf = x, model.PrefixedProperty(nameof(model.ZeroIf)));
            zeroIfBox.CheckedChanged += zeroIfSet.Set;
            AddControls(zeroIfBox);
            model.AddSubscriber(this);
        }

        /// <summary>
        /// Every property name triggers the refresh, because ZeroIf is the only value this page
        /// shows.
        /// </summary>
        public void NotifyPropertyChanged(WizardPageViewModel model, string propertyName) => ZeroIfGet?.Get();
    }
}

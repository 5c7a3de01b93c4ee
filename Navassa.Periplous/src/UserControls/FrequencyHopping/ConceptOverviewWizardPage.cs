/*
 * Offers two strategy combo boxes for the frequency hopping wizard and keeps their choice lists
 * consistent. Each getter reads the current value from the page view model and picks its list of
 * allowed values from other state. The carrier list depends on the dual hop flag, and the table
 * select list depends on the chosen carrier strategy. User choices go straight into the view
 * model, and any view model change re-reads both boxes, so the table select list follows a new
 * carrier strategy.
 */
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.ViewModels.FrequencyHopping.Wizard;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    /// <summary>
    /// Wizard page for the carrier frequency strategy and the table select strategy; the table
    /// select choices follow the carrier strategy.
    /// </summary>
    public class ConceptOverviewWizardPage : WizardPage, IModelSubscriber<WizardPageViewModel>
    {
        /// <summary>
        /// Built inline because the page has no constructor; RegisterPlugin adds them to the page.
        /// </summary>
        private EnumComboBox<CarrierFrequencyStrategies> carrierStrategySelector = new EnumComboBox<CarrierFrequencyStrategies> { Width = 250 };
        private EnumComboBox<TableSelectStrategies> tableSelectSelector = new EnumComboBox<TableSelectStrategies> { Width = 250 };

        private ComboBoxEnumGetterTransaction<CarrierFrequencyStrategies> CarrierStrategyGet { get; set; }
        private ComboBoxEnumGetterTransaction<TableSelectStrategies> TableSelectGet { get; set; }

        public void RegisterPlugin(NavassaPeriplous plugin, ConceptOverviewWizardPageViewModel model)
        {
            base.RegisterPlugin(plugin, model);
            var hopping = plugin.DeviceModel.FrequencyHopping;

            // Table index by pin is offered only without dual hop.
            CarrierStrategyGet = new ComboBoxEnumGetterTransaction<CarrierFrequencyStrategies>(carrierStrategySelector, model,
                () => hopping.DualHopEnabled ? model.DualHopSupported : model.AllCarrierFrequencyStrategies, nameof(model.CarrierFrequencyStrategy));
            // Ping-pong gets the ping-pong list and Dynamic gets the constant-table list. Every
            // other carrier strategy gets the constant-or-by-pin list.
            TableSelectGet = new ComboBoxEnumGetterTransaction<TableSelectStrategies>(tableSelectSelector, model,
                () => CarrierFrequencyStrategies.PingPong == model.CarrierFrequencyStrategy ? model.PingPong
                    : CarrierFrequencyStrategies.Dynamic == model.CarrierFrequencyStrategy ? model.ConstantTable : model.ConstantOrBypin,
                nameof(model.TableSelectStrategy));
            var carrierStrategySet = new ComboBoxEnumSetterTransaction<CarrierFrequencyStrategies>(x => model.CarrierFrequencyStrategy = x, model.PrefixedProperty(nameof(model.CarrierFrequencyStrategy)));
            var tableSelectSet = new ComboBoxEnumSetterTransaction<TableSelectStrategies>(x => model.TableSelectStrategy = x, model.PrefixedProperty(nameof(model.TableSelectStrategy)));
            // SelectionChangeCommitted fires only on user choices, so the getters' own updates do
            // not write back into the model.
            carrierStrategySelector.SelectionChangeCommitted += carrierStrategySet.Set;
            tableSelectSelector.SelectionChangeCommitted += tableSelectSet.Set;

            AddControls(Note("Carrier frequency: how the next hop frequency is picked from the hop tables."), carrierStrategySelector,
                Note("Table select: which hop table is in use."), tableSelectSelector);
            model.AddSubscriber(this);
        }

        /// <summary>
        /// Any property change re-reads both boxes, not only the one that changed.
        /// </summary>
        public void NotifyPropertyChanged(WizardPageViewModel model, string propertyName) => NotifyAppeared();

        public override void NotifyAppeared()
        {
            CarrierStrategyGet?.Get();
            TableSelectGet?.Get();
        }
    }
}

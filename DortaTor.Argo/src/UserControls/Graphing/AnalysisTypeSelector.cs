/*
 * Binds an analysis-type combo box to a port model's Analysis value in both directions. Selection
 * changes write into the model, while visibility changes and the model's change notifications read
 * the value back into the box.
 */
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.ViewModels;

using Raldaren.Thisavros.Forms;

namespace DortaTor.Argo.UserControls.Graphing
{
    public class AnalysisTypeSelector : Raldaren.Thisavros.Forms.Controls.EnumComboBox<AnalysisTypes>, IModelSubscriber<IPortModel>
    {
        ComboBoxEnumGetterTransaction<AnalysisTypes> Get { get; set; }
        ComboBoxEnumSetterTransaction<AnalysisTypes> Set { get; set; }

        public void SetModel(IPortModel model)
        {
            Get = new ComboBoxEnumGetterTransaction<AnalysisTypes>(this, () => model.Analysis, model.PrefixedProperty(nameof(model.Analysis)));
            Set = new ComboBoxEnumSetterTransaction<AnalysisTypes>(x => model.Analysis = x, model.PrefixedProperty(nameof(model.Analysis)));

            this.SelectedValueChanged += Set.Set;
            // Re-reads the model whenever visibility toggles, so a value changed while the box was
            // hidden shows once it reappears.
            this.VisibleChanged += (x, y) =>
            {
                Get.Get();
            };

            // Subscribes only after both transactions exist, so an early notification finds Get
            // already set.
            model.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(IPortModel model, string propertyName)
        {
            if (propertyName == nameof(model.Analysis))
            {
                // Get is null until SetModel runs, so earlier notifications are ignored.
                Get?.Get();
            }
        }
    }
}

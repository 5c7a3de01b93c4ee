/*
 * Shows whether a port uses this checkbox's LO and lets the user choose that LO as the port's
 * desired LO for dual hop. SetModel builds a getter that reads the port model and a setter run on
 * CheckedChanged, then subscribes to the port model. Later PortEnabled or LoIndex changes re-run
 * the getter.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.Models.PortModels;
using System.Windows.Forms;

namespace Navassa.Periplous.UserControls.CarriersTab
{
    public class LoPortCheckbox : CheckBox, IModelSubscriber<PortModel>
    {
        //Get / Set data binding
        private CheckBoxGetterTransaction AssociatedGet { get; set; }
        private CheckBoxSetterTransaction DesiredSet { get; set; }

        public void SetModel(LoModel loModel, PortModel portModel)
        {
            this.AssociatedGet = new CheckBoxGetterTransaction(this, delegate ()
            {
                this.Enabled = portModel.PortEnabled;
                // Checked only when the port is enabled and its LO index equals this LO; the
                // getter also mirrors PortEnabled into Enabled.
                return portModel.PortEnabled && portModel.LoIndex == loModel.LoIndex;
            }, portModel.PrefixedProperty(loModel.PrefixedProperty("IsAssociated")));
            this.DesiredSet = new CheckBoxSetterTransaction(delegate (bool x)
            {
                // Unchecking picks the other LO: index 1 gives 1 % 2 + 1 = 2, index 2 gives 2 % 2
                // + 1 = 1.
                if (x)
                    portModel.DesiredLoForDualHop = loModel.LoIndex;
                else
                    portModel.DesiredLoForDualHop = (DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_LoSel_e)((int)(loModel.LoIndex) % 2 + 1);
            }, portModel.PrefixedProperty(loModel.PrefixedProperty("DesiredLoForDualHop")));
            this.CheckedChanged += this.DesiredSet.Set;
            portModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // Before SetModel runs, AssociatedGet is null and the null-conditional call does
            // nothing.
            if (propertyName == nameof(model.PortEnabled) || propertyName == nameof(model.LoIndex))
                AssociatedGet?.Get();
        }
    }
}

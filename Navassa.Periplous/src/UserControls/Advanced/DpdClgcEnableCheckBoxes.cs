/*
 * Drives two checkboxes that enable DPD and CLGC for one Tx channel, fed by three models. SetModel
 * takes the port's DpdInitModel and DpdViewModel. Both checkboxes read their state from
 * DpdInitModel. DPD writes go through the view model's EnableSet, while CLGC writes go straight to
 * DpdInitModel. DpdViewModel.DpdCanEnable gates both checkboxes together, and the optional
 * ConnectionModel disables the whole control while the device is programmed or waiting.
 */
using System;
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.DPD;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.Advanced
{
    public partial class DpdClgcEnableCheckBoxes : UserControl, IModelSubscriber<ConnectionModel>, IModelSubscriber<DpdInitModel>, IModelSubscriber<DpdViewModel>
    {
        public DpdClgcEnableCheckBoxes()
        {
            this.InitializeComponent();
        }

        protected CheckBoxGetterTransaction EnableGet { get; set; }

        protected CheckBoxGetterTransaction ClgcEnableGet { get; set; }

        public void SetModel(ConnectionModel connectionModel, TxPortModel txPortModel)
        {
            DpdInitModel dpdInitModel = txPortModel.DpdInit;
            DpdViewModel dpdView = txPortModel.DpdViewModel;

            // Labels follow the port. For example, ChannelIndex 2 gives "Enable DPD for Tx2" and
            // "Enable CLGC for Tx2".
            this.dpdEnableCheckbox.Text = $"Enable DPD for Tx{txPortModel.ChannelIndex}";
            this.clgcEnableCheckbox.Text = $"Enable CLGC for Tx{txPortModel.ChannelIndex}";

            this.EnableGet = new CheckBoxGetterTransaction(this.dpdEnableCheckbox, () => dpdInitModel.Enable, dpdInitModel.PrefixedProperty(nameof(DpdInitModel.Enable)));
            // The DPD checkbox has no setter of its own: changes go to dpdView.EnableSet, and the
            // checkbox state comes back from dpdInitModel.Enable through EnableGet.
            this.dpdEnableCheckbox.CheckedChanged += dpdView.EnableSet.Set;

            this.ClgcEnableGet = new CheckBoxGetterTransaction(this.clgcEnableCheckbox, () => dpdInitModel.ClgcEnable, dpdInitModel.PrefixedProperty(nameof(DpdInitModel.ClgcEnable)));
            // This setter is held only in a local variable, so the CheckedChanged subscription is
            // the one reference that keeps it in use.
            var ClgcEnableSet = new CheckBoxSetterTransaction((x) => dpdInitModel.ClgcEnable = x, dpdInitModel.PrefixedProperty(nameof(DpdInitModel.ClgcEnable)));
            this.clgcEnableCheckbox.CheckedChanged += ClgcEnableSet.Set;

            dpdInitModel.AddSubscriber(this);
            dpdView.AddSubscriber(this);

            // A null connectionModel is accepted. The control then gets no ConnectionStatus
            // updates, and its own Enabled is left as it is.
            if (connectionModel != null)
            {
                connectionModel.AddSubscriber(this);
            }
        }

        public void NotifyPropertyChanged(DpdInitModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(DpdInitModel.Enable):
                    this.EnableGet?.Get();
                    break;
                case nameof(DpdInitModel.ClgcEnable):
                    this.ClgcEnableGet?.Get();
                    break;
            }
        }

        public void NotifyPropertyChanged(DpdViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                // Both checkboxes switch together, so CLGC cannot be toggled while DPD is
                // unavailable.
                case nameof(DpdViewModel.DpdCanEnable):
                    this.dpdEnableCheckbox.Enabled = model.DpdCanEnable;
                    this.clgcEnableCheckbox.Enabled = model.DpdCanEnable;
                    break;
            }
        }

        public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(ConnectionModel.ConnectionStatus):
                    // Unlike the other handlers, this update goes through
                    // ControlUtilities.ExecuteThreadSafe with the control as target. The control
                    // is enabled only when both IsProgrammed and IsWaiting are false.
                    ControlUtilities.ExecuteThreadSafe(this, new Action(() =>
                    {
                        this.Enabled = !model.IsProgrammed && !model.IsWaiting;
                    }));
                    break;
            }
        }
    }
}

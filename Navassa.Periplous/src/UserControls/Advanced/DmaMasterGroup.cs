/*
 * Binds the three DMA-master checkboxes both ways to a NavassaDeviceModel. SetModel pairs each
 * checkbox with a getter transaction that reads the matching DmaMaster property, and with a setter
 * transaction on CheckedChanged that writes the property back. It then subscribes the control to
 * the model. NotifyPropertyChanged routes model changes by property name: a DmaMaster change
 * reruns that checkbox's getter, and an McsMode change enables or disables the whole group.
 */
using System.Windows.Forms;

using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;

using DortaTor.Argo.Interfaces;

using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.UserControls.Advanced
{
    public partial class DmaMasterGroup : UserControl, IModelSubscriber<NavassaDeviceModel>
    {
        public DmaMasterGroup()
        {
            this.InitializeComponent();
        }

        CheckBoxGetterTransaction RxDmaMasterGet { get; set; }
        CheckBoxSetterTransaction RxDmaMasterSet { get; set; }

        CheckBoxGetterTransaction TxDmaMasterGet { get; set; }
        CheckBoxSetterTransaction TxDmaMasterSet { get; set; }

        CheckBoxGetterTransaction ORxDmaMasterGet { get; set; }
        CheckBoxSetterTransaction ORxDmaMasterSet { get; set; }

        public void SetModel(NavassaDeviceModel deviceModel)
        {
            // Each getter and setter pair shares one prefixed property name taken from the model,
            // so both transactions for a checkbox carry the same label.
            this.RxDmaMasterGet = new CheckBoxGetterTransaction(this.rxDmaMaster, () => deviceModel.DmaMasterRx, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DmaMasterRx)));
            this.RxDmaMasterSet = new CheckBoxSetterTransaction(x => deviceModel.DmaMasterRx = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DmaMasterRx)));
            this.rxDmaMaster.CheckedChanged += this.RxDmaMasterSet.Set;

            this.TxDmaMasterGet = new CheckBoxGetterTransaction(this.txDmaMaster, () => deviceModel.DmaMasterTx, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DmaMasterTx)));
            this.TxDmaMasterSet = new CheckBoxSetterTransaction(x => deviceModel.DmaMasterTx = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DmaMasterTx)));
            this.txDmaMaster.CheckedChanged += this.TxDmaMasterSet.Set;

            this.ORxDmaMasterGet = new CheckBoxGetterTransaction(this.orxDmaMaster, () => deviceModel.DmaMasterORx, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DmaMasterORx)));
            this.ORxDmaMasterSet = new CheckBoxSetterTransaction(x => deviceModel.DmaMasterORx = x, deviceModel.PrefixedProperty(nameof(NavassaDeviceModel.DmaMasterORx)));
            this.orxDmaMaster.CheckedChanged += this.ORxDmaMasterSet.Set;

            // Subscribing only after all six transactions exist means no notification from this
            // model reaches a getter that is still unassigned.
            deviceModel.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                // The group's Enabled follows model.McsEnabled, re-read only when McsMode is
                // reported. Other properties leave it unchanged.
                case nameof(NavassaDeviceModel.McsMode):
                    this.groupBox1.Enabled = model.McsEnabled;
                    break;
                case nameof(NavassaDeviceModel.DmaMasterRx):
                    // The null-conditional turns a notification that arrives before SetModel has
                    // built the getter into a no-op.
                    this.RxDmaMasterGet?.Get();
                    break;
                case nameof(NavassaDeviceModel.DmaMasterTx):
                    this.TxDmaMasterGet?.Get();
                    break;
                case nameof(NavassaDeviceModel.DmaMasterORx):
                    this.ORxDmaMasterGet?.Get();
                    break;
            }
        }
    }
}

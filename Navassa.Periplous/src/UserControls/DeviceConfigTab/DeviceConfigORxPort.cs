/*
 * Shows one ORx port's signal type and RF input in two drop-down lists and keeps them in step with
 * an ORxPortModel. SetModel fills both lists, creates getter transactions that read the port's
 * current values into the lists, and a setter that writes the user's signal-type choice back to
 * the port. It then subscribes to the port and its ORx view model, so later property changes
 * refresh the matching list or enable or disable the whole control. The getters stay null until
 * SetModel has run.
 */
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.ViewModels.DeviceConfigTab;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    using DortaTor.Argo.Interfaces;
    using DortaTor.EvalClient.Adrv9001ProfileTypes;
    using Models;
    using Models.PortModels;
    using ViewModels;

    public partial class DeviceConfigORxPort : UserControl,
                                               IModelSubscriber<ORxViewModel>,
                                               IModelSubscriber<PortModel>
    {
        private ComboBoxEnumGetterTransaction<RxChannelSignalTypes> SignalTypeGet { get; set; }
        private ComboBoxEnumSetterTransaction<RxChannelSignalTypes> SignalTypeSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_RxRfInputSel_e> RfInputGet { get; set; }

        public DeviceConfigORxPort()
        {
            InitializeComponent();
            // RF input is display-only here: no setter transaction is created for it, so the list
            // stays disabled and changes only through RfInputGet.
            this.rfInputSelector.Enabled = false;
        }

        public void SetModel(NavassaDeviceModel deviceModel, ORxPortModel orxPort)
        {
            // For example, ChannelIndex 2 gives the caption "ORx2", with no space.
            this.groupBox1.Text = "ORx" + orxPort.ChannelIndex.ToString();
            var dataSource = new[]
            {
                new RxChannelSignalTypeViewModel
                {
                    Enum = RxChannelSignalTypes.IQ16,
                    Label = "I/Q 16-bit",
                },
                new RxChannelSignalTypeViewModel
                {
                    Enum = RxChannelSignalTypes.Disabled,
                    Label = "Disabled",
                },
            };
            // Only two signal types are offered; the getter matches the port's SignalType against
            // this fixed list.
            this.SignalTypeGet = new ComboBoxEnumGetterTransaction<RxChannelSignalTypes>(this.enableORxSelector, orxPort, () => dataSource, "SignalType");
            this.SignalTypeSet = new ComboBoxEnumSetterTransaction<RxChannelSignalTypes>(x => orxPort.SignalType = x, orxPort.PrefixedProperty("SignalType"));
            // Each user selection change writes the chosen enum back to orxPort.SignalType.
            this.enableORxSelector.SelectedIndexChanged += this.SignalTypeSet.Set;

            this.rfInputSelector.DataSource = new[]
            {
                new RfInputViewModel
                {
                    // The labels follow the channel index, so ChannelIndex 1 yields "Rx1A" and
                    // "Rx1B".
                    Enum = adrv9001_RxRfInputSel_e.ADRV9001_RX_A,
                    Label = "Rx" + orxPort.ChannelIndex.ToString() + "A"
                },
                new RfInputViewModel
                {
                    Enum = adrv9001_RxRfInputSel_e.ADRV9001_RX_B,
                    Label = "Rx" + orxPort.ChannelIndex.ToString() + "B"
                },
            };
            this.RfInputGet = new ComboBoxEnumGetterTransaction<adrv9001_RxRfInputSel_e>(this.rfInputSelector, () => orxPort.RfInput, orxPort.PrefixedProperty("RfInput"));

            // Subscribing to both models routes their changes to the two NotifyPropertyChanged
            // overloads below.
            orxPort.ORxViewModel.AddSubscriber(this);
            orxPort.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(ORxViewModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "MayEnable":
                    // Enabling or disabling the whole control also covers the signal-type list.
                    this.Enabled = model.MayEnable;
                    break;
            }
        }


        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "SignalType":
                    // The null-conditional call skips the refresh until SetModel has created the
                    // getter.
                    this.SignalTypeGet?.Get();
                    break;
                case "RfInput":
                    this.RfInputGet?.Get();
                    break;
            }
        }
    }
}

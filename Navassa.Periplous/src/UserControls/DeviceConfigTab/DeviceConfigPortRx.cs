/*
 * Binds one receive port's settings panel to its device, channel and port models. The panel has a
 * signal-type selector, an RF input selector, and the shared controls in deviceConfigPortCommon1.
 * SetModel builds a getter and a setter transaction for each selector, hooks each setter to its
 * selector's SelectedIndexChanged, runs each getter once, and only then subscribes this control to
 * all three models. The three NotifyPropertyChanged overloads rerun a getter when a model property
 * it uses changes. They call through ?., so a notification that arrives before SetModel does
 * nothing.
 */
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Forms.Controls;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Interfaces;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    public class DeviceConfigPortRx : UserControl, IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<ChannelModel>,
        IModelSubscriber<PortModel>
    {
        public DeviceConfigPortRx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned in SetModel and null until then, which is why every notification handler calls
        /// Get through ?..
        /// </summary>
        private ComboBoxEnumGetterTransaction<RxChannelSignalTypes> SignalTypeGet { get; set; }
        private ComboBoxEnumSetterTransaction<RxChannelSignalTypes> SignalTypeSet { get; set; }

        private ComboBoxEnumGetterTransaction<adrv9001_RxRfInputSel_e> RfInputGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_RxRfInputSel_e> RfInputSet { get; set; }

        /// <summary>
        /// Meant to run once per control; a second call would attach a second set of
        /// SelectedIndexChanged handlers.
        /// </summary>
        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, RxPortModelBase portModel)
        {
            deviceConfigPortCommon1.SetModel(DeviceModel, channelModel, portModel);

            var provider = new RxChannelSignalTypeViewModelProvider();

            // One delegate writes portModel.SignalType and is shared by the getter and setter
            // transactions, so both write the model the same way.
            EnumSetterDelegate<RxChannelSignalTypes> d = x => { portModel.SignalType = x; };
            // The option list is passed as a delegate over DeviceModel and channelModel, so it is
            // read against their current state rather than fixed here.
            SignalTypeGet = new ComboBoxEnumGetterTransaction<RxChannelSignalTypes>(signalTypeSelector, 
                () => portModel.SignalType, d,
                () => provider.GetRxChannelSignalTypeViewModels(DeviceModel, channelModel),
                portModel.PrefixedProperty(nameof(portModel.SignalType)));
            SignalTypeSet = new ComboBoxEnumSetterTransaction<RxChannelSignalTypes>(d, portModel.PrefixedProperty(nameof(portModel.SignalType)));

            // The handler is attached before the first Get, so a selection change caused by that
            // Get reaches SignalTypeSet; the RF input below uses the opposite order.
            signalTypeSelector.SelectedIndexChanged += SignalTypeSet.Set;
            
            SignalTypeGet.Get();

            deviceConfigPortCommon1.rfInputLabel.Text = "Rx RF Input";

            // Fixed list of three choices. For ChannelIndex 1 the labels read Rx1A, Rx1B and Port
            // Switching, and -1 cast to the enum type gives the third choice a value of its own.
            deviceConfigPortCommon1.rfInputSelector.DataSource = new RfInputViewModel[]
            {
                new RfInputViewModel
                {
                    Enum = adrv9001_RxRfInputSel_e.ADRV9001_RX_A,
                    Label = $"Rx{portModel.ChannelIndex}A"
                },
                new RfInputViewModel
                {
                    Enum = adrv9001_RxRfInputSel_e.ADRV9001_RX_B,
                    Label = $"Rx{portModel.ChannelIndex}B",
                },
                new RfInputViewModel
                {
                    Enum = (adrv9001_RxRfInputSel_e)(-1),
                    Label = "Port Switching",
                }
            };

            // Unlike SignalTypeGet, this getter receives no setter delegate and no option
            // provider; its options are the fixed list assigned just above.
            RfInputGet = new ComboBoxEnumGetterTransaction<adrv9001_RxRfInputSel_e>(
                deviceConfigPortCommon1.rfInputSelector, () => portModel.RfInput,
                portModel.PrefixedProperty(nameof(portModel.RfInput)));
            RfInputSet = new ComboBoxEnumSetterTransaction<adrv9001_RxRfInputSel_e>(x => 
            { 
                portModel.RfInput = x; 
            }, portModel.PrefixedProperty(nameof(portModel.RfInput)));

            // Runs before RfInputSet is attached, so selection changes made while filling the
            // selector are not written back to portModel.RfInput.
            RfInputGet.Get();

            deviceConfigPortCommon1.rfInputSelector.SelectedIndexChanged += RfInputSet.Set;

            // Subscriptions come after every transaction is assigned and loaded.
            DeviceModel.AddSubscriber(this);
            channelModel.AddSubscriber(this);
            portModel.AddSubscriber(this);
        }



        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // propertyName is compared with the bare property name, not the prefixed name given to
            // the transactions.
            if (propertyName == nameof(RxPortModelBase.SignalType))
            {
                SignalTypeGet?.Get();
                return;
            }

            if (propertyName == nameof(RxPortModelBase.RfInput))
            {
                RfInputGet?.Get();
            }
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                // The provider receives the device model, so the signal type list is reloaded when
                // any of these device settings changes.
                case nameof(model.Duplex):
                case nameof(model.Channels):
                case nameof(model.Setup):
                    SignalTypeGet?.Get();
                    break;
            }

        }

        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            switch (propertyName)
            {
                // Only these two channel settings trigger a reload; other channel changes leave
                // the selector as it is.
                case nameof(model.SsiType):
                case nameof(model.SsiNumLanes):
                    SignalTypeGet?.Get();
                    break;
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose; the base call then
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.signalTypeLabel = new System.Windows.Forms.Label();
            this.signalTypeSelector = new RxSignalTypeBox();
            this.deviceConfigPortCommon1 = new DeviceConfigPortCommon();
            this.SuspendLayout();
            // 
            // signalTypeLabel
            // 
            this.signalTypeLabel.AutoSize = true;
            this.signalTypeLabel.Location = new System.Drawing.Point(5, 8);
            this.signalTypeLabel.Name = "signalTypeLabel";
            this.signalTypeLabel.Size = new System.Drawing.Size(63, 13);
            this.signalTypeLabel.TabIndex = 39;
            this.signalTypeLabel.Text = "Signal Type";
            // 
            // signalTypeSelector
            // 
            this.signalTypeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.signalTypeSelector.Location = new System.Drawing.Point(128, 8);
            this.signalTypeSelector.Name = "signalTypeSelector";
            this.signalTypeSelector.Size = new System.Drawing.Size(121, 21);
            this.signalTypeSelector.TabIndex = 40;
            // 
            // deviceConfigPortCommon1
            // 
            this.deviceConfigPortCommon1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.deviceConfigPortCommon1.Location = new System.Drawing.Point(3, 30);
            this.deviceConfigPortCommon1.Name = "deviceConfigPortCommon1";
            this.deviceConfigPortCommon1.Size = new System.Drawing.Size(256, 114);
            this.deviceConfigPortCommon1.TabIndex = 0;
            // 
            // DeviceConfigPortRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.signalTypeSelector);
            this.Controls.Add(this.signalTypeLabel);
            this.Controls.Add(this.deviceConfigPortCommon1);
            this.Name = "DeviceConfigPortRx";
            this.Size = new System.Drawing.Size(259, 148);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private DeviceConfigPortCommon deviceConfigPortCommon1;
        protected RxSignalTypeBox signalTypeSelector;
        protected System.Windows.Forms.Label signalTypeLabel;
    }

    /// <summary>
    /// Non-generic subclass that gives InitializeComponent a concrete type to create for
    /// signalTypeSelector.
    /// </summary>
    public class RxSignalTypeBox : EnumComboBox<adrv9001_RxSignalType_e>
    {
        public RxSignalTypeBox()
        {
        }
    }
}

/*
 * Binds the init-cal flags and warm-boot controls to the device model when the plugin is
 * registered, then keeps them current as the model reports changes. User edits flow out through
 * setter and do transactions wired to control events. Model changes flow back through
 * NotifyPropertyChanged, which runs the getter that matches the property name. Until
 * RegisterPlugin runs, the transaction properties are null, so the null-conditional calls turn any
 * earlier notification into a no-op.
 */
using DortaTor.Argo.Listeners;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.Calibrations;
using System.Windows.Forms;
using Raldaren.Thisavros.Transactions;
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros;
using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.UserControls.InitCals
{
    public partial class InitCalsTabPage : LeftTab, IModelSubscriber<NavassaDeviceModel>
    {
        private CheckBoxGetterTransaction WarmBootGet { get; set; }
        private CheckBoxSetterTransaction WarmBootSet { get; set; }
        private LabelGetterTransaction WarmBootReadoutGet { get; set; }
        private DoTransaction ClearCoefficients { get; set; }

        public InitCalsTabPage()
        {
            InitializeComponent();
        }

        public override void RegisterPlugin(NavassaPeriplous plugin)
        {
            base.RegisterPlugin(plugin);
            var deviceModel = plugin.DeviceModel;

            // Each port's init-cal flags get a panel section labelled by channel and direction,
            // and a listener is built from the port and that section. No reference to the listener
            // is kept here.
            new PortEnableListener<Models.PortModels.PortModel>(deviceModel.Channel1.RxPort, initCalsPanel1.RegisterFlagsModel(deviceModel.Channel1.RxPort.InitCals, "Rx1"));
            new PortEnableListener<Models.PortModels.PortModel>(deviceModel.Channel2.RxPort, initCalsPanel1.RegisterFlagsModel(deviceModel.Channel2.RxPort.InitCals, "Rx2"));
            new PortEnableListener<Models.PortModels.PortModel>(deviceModel.Channel1.TxPort, initCalsPanel1.RegisterFlagsModel(deviceModel.Channel1.TxPort.InitCals, "Tx1"));
            new PortEnableListener<Models.PortModels.PortModel>(deviceModel.Channel2.TxPort, initCalsPanel1.RegisterFlagsModel(deviceModel.Channel2.TxPort.InitCals, "Tx2"));

            WarmBootGet = new CheckBoxGetterTransaction(warmBootEnableBox, () => deviceModel.WarmBootEnable, deviceModel.PrefixedProperty(nameof(deviceModel.WarmBootEnable)));
            WarmBootSet = new CheckBoxSetterTransaction( (bool x) => deviceModel.WarmBootEnable = x, deviceModel.PrefixedProperty(nameof(deviceModel.WarmBootEnable)));
            // Checkbox changes write the new value into the model through the setter; the getter
            // runs only on model notifications.
            warmBootEnableBox.CheckedChanged += WarmBootSet.Set;

            // Besides producing the readout text, this getter enables or disables the clear
            // button. Null coefficients mean there is nothing to clear, so the button is turned
            // off.
            WarmBootReadoutGet = new LabelGetterTransaction(warmBootReadout, () => { 
                if(deviceModel.WarmBootCoefficients == null) {
                    clearCoefficientsButton.Enabled = false;
                    return "Coefficients not yet loaded";
                }

                clearCoefficientsButton.Enabled = true;
                return "Coefficients have been loaded"; 
            }, deviceModel.PrefixedProperty(nameof(deviceModel.WarmBootCoefficients)));
            // Clearing only nulls the model property; the readout and button change when the model
            // reports WarmBootCoefficients and the readout getter runs.
            ClearCoefficients = new DoTransaction(() => deviceModel.WarmBootCoefficients = null, "clear warm boot coefficients");
            clearCoefficientsButton.Click += ClearCoefficients.Do;

            // Subscribing last means any notification delivered through this subscription finds
            // every transaction already built.
            deviceModel.AddSubscriber(this);
        }

        /// <summary>
        /// Only the two warm-boot property names are handled; any other name leaves the controls
        /// untouched.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.WarmBootEnable):
                    WarmBootGet?.Get();
                    break;
                case nameof(model.WarmBootCoefficients):
                    WarmBootReadoutGet?.Get();
                    break;
            }
        }
    }
}

/*
 * Binds receive-port controls in a device configuration tab to the port and device models. Each
 * control gets a getter transaction that refreshes it from the model and a setter transaction that
 * writes the user's choice back, wired to the control's change events. Both classes subscribe to a
 * model, so property-change notifications re-run the matching getter. SetModel must run first:
 * until then the transaction properties are null, and the notification handlers skip them through
 * null-conditional calls.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels.DeviceConfigTab;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Utilities;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Raldaren.Thisavros.Forms.Controls;
using DortaTor.Adrv9001;
using DortaTor.Argo;

namespace Navassa.Periplous.UserControls
{
    /// <summary>
    /// Receive-side port view that adds the signal type and RF input selectors to the shared port
    /// layout.
    /// </summary>
    public class DeviceConfigRxPort : DeviceConfigPort<RxSignalTypeBox>, IModelSubscriber<NavassaDeviceModel>
    {
        private ComboBoxEnumGetterTransaction<adrv9001_RxSignalType_e> SignalTypeGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_RxSignalType_e> SignalTypeSet { get; set; }
        private ComboBoxEnumGetterTransaction<adrv9001_RxRfInputSel_e> RfInputGet { get; set; }
        private ComboBoxEnumSetterTransaction<adrv9001_RxRfInputSel_e> RfInputSet { get; set; }
        /// <summary>
        /// Builds both selector transactions, fills the signal type box once, subscribes to the
        /// device model, and then lets the base class finish its own binding.
        /// </summary>
        public void SetModel(NavassaDeviceModel DeviceModel, ChannelModel channelModel, RxPortModelBase portModel)
        {
            RxChannelSignalTypeViewModelProvider provider = new RxChannelSignalTypeViewModelProvider();
            // The getter and the setter share this one delegate, so both write the same SignalType
            // property.
            EnumSetterDelegate<adrv9001_RxSignalType_e> SignalTypeSetDg = (adrv9001_RxSignalType_e x) => portModel.SignalType = x;

            // The option list comes from a lambda, so it is recomputed from the device and channel
            // models on every Get call rather than fixed here.
            SignalTypeGet = new ComboBoxEnumGetterTransaction<adrv9001_RxSignalType_e>(signalTypeSelector
                                                                                     , () => portModel.SignalType
                                                                                     , SignalTypeSetDg
                                                                                     , () => provider.GetRxChannelSignalTypeViewModels(DeviceModel, channelModel)
                                                                                     , portModel.PrefixedProperty(nameof(portModel.SignalType))
                                                                                     );
            SignalTypeSet = new ComboBoxEnumSetterTransaction<adrv9001_RxSignalType_e>(SignalTypeSetDg
                                                                                     , portModel.PrefixedProperty(nameof(portModel.SignalType))
                                                                                     );
            signalTypeSelector.SelectedIndexChanged += SignalTypeSet.Set;

            SignalTypeGet.Get();

            rfInputLabel.Text = "Rx RF Input";
            RfInputViewModelProvider rfInputProvider = new RfInputViewModelProvider(portModel);
            // Unlike the signal type getter, this one takes the port model and the plain property
            // name instead of a value lambda and a prefixed name.
            RfInputGet = new ComboBoxEnumGetterTransaction<adrv9001_RxRfInputSel_e>(rfInputSelector
                                                                                  , portModel
                                                                                  , () => rfInputProvider.GetRfInputViewModels(DeviceModel)
                                                                                  , nameof(portModel.RfInput)
                                                                                  );
            RfInputSet = new ComboBoxEnumSetterTransaction<adrv9001_RxRfInputSel_e>(x => portModel.RfInput = x
                                                                                  , portModel.PrefixedProperty(nameof(portModel.RfInput))
                                                                                  );
            rfInputSelector.SelectedIndexChanged += RfInputSet.Set;

            // This subscription is what routes device-level changes into the NavassaDeviceModel
            // overload below.
            DeviceModel.AddSubscriber(this);

            base.SetModel(DeviceModel, channelModel, portModel);
        }

        /// <summary>
        /// A port-level change re-reads only the selector whose property changed. Other names fall
        /// through to the base class unchanged.
        /// </summary>
        public override void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.SignalType): SignalTypeGet?.Get(); break;
                case nameof(model.RfInput): RfInputGet?.Get(); break;
            }
            base.NotifyPropertyChanged(model, propertyName);
        }

        /// <summary>
        /// Duplex, Channels and Setup changes refresh the signal type box, whose options depend on
        /// the device and channel models. SiliconVersion changes refresh the RF input box.
        /// </summary>
        public override void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            switch (propertyName)
            {
                case nameof(model.Duplex):
                case nameof(model.Channels):
                case nameof(model.Setup):
                    SignalTypeGet?.Get();
                    break;
                case nameof(model.SiliconVersion):
                    RfInputGet?.Get();
                    break;
            }
            base.NotifyPropertyChanged(model, propertyName);
        }
    }

    /// <summary>
    /// Closes the generic enum combo box over the receive signal type so it can serve as the port's
    /// selector type argument.
    /// </summary>
    public class RxSignalTypeBox : EnumComboBox<adrv9001_RxSignalType_e>
    {
    }

    public class RxCarrierConfigPortGroup : CarrierConfigPortGroup
    {
        private BoundedTextBoxGetterTransaction<int> IntermediateFrequencyGet { get; set; }
        private BoundedTextBoxSetterTransaction<int> IntermediateFrequencySet { get; set; }
        /// <summary>
        /// The intermediate frequency controls start out visible; the bandwidth handler below may
        /// hide them later.
        /// </summary>
        public RxCarrierConfigPortGroup()
        {
            intermediateFrequencyTextbox.Visible = true;
            intermediateFrequencyLabel.Visible = true;
            kHzLabel.Visible = true;
        }

        public override void SetModel(PeriplousSettingsManager userSettings, NavassaDeviceModel DeviceModel, PortModel portModel)
        {
            // The getter reads the receive-specific intermediate frequency, casting the general
            // port model to RxPortModel on each read.
            IntermediateFrequencyGet = new BoundedTextBoxGetterTransaction<int>(intermediateFrequencyTextbox
                                                                              , () => (portModel as RxPortModel).IntermediateFrequency_kHz
                                                                              , portModel.PrefixedProperty(nameof(RxPortModel.IntermediateFrequency_kHz))
                                                                              );
            IntermediateFrequencyGet.Get();
            IntermediateFrequencySet = new BoundedTextBoxSetterTransaction<int>(x => (portModel as RxPortModel).IntermediateFrequency_kHz = x
                                                                              , portModel.PrefixedProperty(nameof(RxPortModel.IntermediateFrequency_kHz))
                                                                              );
            // The setter is hooked to both Submit and KeyUp, so the model is written on submit and
            // on every released key while typing.
            intermediateFrequencyTextbox.Submit += IntermediateFrequencySet.Set;
            intermediateFrequencyTextbox.KeyUp += IntermediateFrequencySet.Set;
            // The bounds rule comes from the port's view model, not from this control.
            intermediateFrequencyTextbox.SetCustomBoundaryCondition(portModel.ViewModel.IntermediateFrequency_kHz_ForceInBounds());

            // Subscribing here lets later changes to the intermediate frequency or the bandwidth
            // reach the handler below.
            portModel.AddSubscriber(this);

            base.SetModel(userSettings, DeviceModel, portModel);
        }

        public override void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // The base class is notified before this class's own handling, the reverse of the
            // order in DeviceConfigRxPort.
            base.NotifyPropertyChanged(model, propertyName);
            switch (propertyName)
            {
                case nameof(RxPortModel.IntermediateFrequency_kHz):
                    IntermediateFrequencyGet?.Get();
                    break;
                case nameof(model.OperationalBandwidth):
                    // Example: if the bandwidth is f_250, off is true and all three controls are
                    // shown. Any other bandwidth sets off to false and hides them.
                    bool off = OperationalBandwidth.f_250 == model.OperationalBandwidth;
                    intermediateFrequencyLabel.Visible = off;
                    intermediateFrequencyTextbox.Visible = off;
                    kHzLabel.Visible = off;
                    break;
            }
        }
    }
}

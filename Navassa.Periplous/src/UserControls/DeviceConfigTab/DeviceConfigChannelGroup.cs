/*
 * Binds the four SSI selectors of one channel to a ChannelModel, while a device model also feeds
 * some of the option lists. SetModel builds a getter and setter transaction for each selector.
 * Each setter is hooked to the selector's SelectedIndexChanged event and writes the chosen value
 * into the channel model. Each getter refreshes the selector from the models. The control then
 * subscribes to both models, and the two NotifyPropertyChanged overloads decide which getters to
 * rerun for each changed property. Until SetModel runs, the transaction properties are null and
 * notifications do nothing.
 */
using System;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using Navassa.Periplous.ViewModels.DeviceConfigTab;

namespace Navassa.Periplous.UserControls.DeviceConfigTab
{
    public partial class DeviceConfigChannelGroup : UserControl,
        IModelSubscriber<NavassaDeviceModel>,
        IModelSubscriber<ChannelModel>
    {
        /// <summary>
        /// Getter/setter pair for the SSI type; the setter writes into the channel model under the
        /// prefixed "SsiType" property name.
        /// </summary>
        protected Raldaren.Thisavros.Forms.ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e> SsiTypeGet { get; set; }
        protected Raldaren.Thisavros.Forms.ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e> SsiTypeSet { get; set; }

        protected Raldaren.Thisavros.Forms.ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiStrobeType_e> SsiStrobeGet { get; set; }
        protected Raldaren.Thisavros.Forms.ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiStrobeType_e> SsiStrobeSet { get; set; }

        protected Raldaren.Thisavros.Forms.ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiNumLane_e> NumberOfLanesGet { get; set; }
        protected Raldaren.Thisavros.Forms.ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiNumLane_e> NumberOfLanesSet { get; set; }

        protected Raldaren.Thisavros.Forms.ComboBoxEnumGetterTransaction<DortaTor.Adrv9001.SsiDataRate> DataRateGet { get; set; }
        protected Raldaren.Thisavros.Forms.ComboBoxEnumSetterTransaction<DortaTor.Adrv9001.SsiDataRate> DataRateSet { get; set; }

        public DeviceConfigChannelGroup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The lambdas below capture deviceModel and channelModel, so each later Get reads the
        /// models' state at that moment rather than at setup.
        /// </summary>
        public void SetModel(NavassaDeviceModel deviceModel, ChannelModel channelModel)
        {
            // The caption shows the channel's index, e.g. ChannelIndex 2 gives "Channel 2".
            this.groupBox1.Text = String.Format("Channel {0}", channelModel.ChannelIndex);

            var ssiTypeViewModelProvider = new SsiTypeViewModelProvider();
            // The option list comes from a provider that is evaluated with the device model on
            // each Get, so the available SSI types follow the device's current state.
            this.SsiTypeGet = new Raldaren.Thisavros.Forms.ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e>(
                this.ssiTypeSelector,
                channelModel,
                () => { return ssiTypeViewModelProvider.GetSsiTypeViewModels(deviceModel); },
                "SsiType");
            this.SsiTypeSet = new Raldaren.Thisavros.Forms.ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiType_e>(
                x => channelModel.SsiType = x,
                channelModel.PrefixedProperty("SsiType"));
            this.ssiTypeSelector.SelectedIndexChanged += this.SsiTypeSet.Set;

            // Unlike the other three, the strobe getter is built from the current value alone,
            // with no view-model provider.
            this.SsiStrobeGet = new Raldaren.Thisavros.Forms.ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiStrobeType_e>(
                this.ssiStrobeSelector,
                () => { return channelModel.SsiStrobeType; },
                channelModel.PrefixedProperty("SsiStrobeType"));
            this.SsiStrobeSet = new Raldaren.Thisavros.Forms.ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiStrobeType_e>(
                x => channelModel.SsiStrobeType = x,
                channelModel.PrefixedProperty("SsiStrobeType"));
            this.ssiStrobeSelector.SelectedIndexChanged += this.SsiStrobeSet.Set;

            var numberOfLanesViewModelProvider = new NumberOfLanesViewModelProvider();
            Raldaren.Thisavros.Transactions.EnumSetterDelegate<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiNumLane_e> numberOfLanesSetter =
                x => channelModel.SsiNumLanes = x;
            // Lane options are computed from the channel model only.
            this.NumberOfLanesGet = new Raldaren.Thisavros.Forms.ComboBoxEnumGetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiNumLane_e>(
                this.ssiNumLanesSelector,
                channelModel,
                () => { return numberOfLanesViewModelProvider.GetNumberOfLanesViewModels(channelModel); },
                "SsiNumLanes");
            this.NumberOfLanesSet = new Raldaren.Thisavros.Forms.ComboBoxEnumSetterTransaction<DortaTor.EvalClient.Adrv9001ProfileTypes.adrv9001_SsiNumLane_e>(
                numberOfLanesSetter,
                channelModel.PrefixedProperty("SsiNumLanes"));
            this.ssiNumLanesSelector.SelectedIndexChanged += this.NumberOfLanesSet.Set;

            var dataRateViewModelProvider = new DataRateViewModelProvider();
            // Data-rate options depend on both models, so this getter is rerun when the device
            // setup changes or when any of the three linked channel properties changes.
            this.DataRateGet = new Raldaren.Thisavros.Forms.ComboBoxEnumGetterTransaction<DortaTor.Adrv9001.SsiDataRate>(
                this.ssiDataRateSelector,
                channelModel,
                () => { return dataRateViewModelProvider.GetDataRateViewModels(deviceModel, channelModel); },
                "SsiDataRate");
            this.DataRateSet = new Raldaren.Thisavros.Forms.ComboBoxEnumSetterTransaction<DortaTor.Adrv9001.SsiDataRate>(
                x => channelModel.SsiDataRate = x,
                channelModel.PrefixedProperty("SsiDataRate"));
            this.ssiDataRateSelector.SelectedIndexChanged += this.DataRateSet.Set;

            // Subscribing last means no notification reaches NotifyPropertyChanged before every
            // transaction above has been assigned.
            deviceModel.AddSubscriber(this);
            channelModel.AddSubscriber(this);
        }

        #region IModelSubscriber<NavassaDeviceModel>
        /// <summary>
        /// Only a change to the device's "Setup" matters here. It reruns the three getters whose
        /// options come from the models and leaves the strobe selector untouched.
        /// </summary>
        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            if (propertyName == "Setup")
            {
                this.SsiTypeGet?.Get();
                this.NumberOfLanesGet?.Get();
                this.DataRateGet?.Get();
            }
        }
        #endregion

        #region IModelSubscriber<ChannelModel>
        /// <summary>
        /// A strobe change refreshes only the strobe selector. SsiType, SsiDataRate and SsiNumLanes
        /// each refresh all three linked selectors, because their option providers read channel
        /// state that any of these may have changed. Other property names are ignored.
        /// </summary>
        public void NotifyPropertyChanged(ChannelModel model, string propertyName)
        {
            if (propertyName == "SsiStrobeType")
            {
                this.SsiStrobeGet?.Get();
            }
            else if (propertyName == "SsiType" || propertyName == "SsiDataRate" || propertyName == "SsiNumLanes")
            {
                this.SsiTypeGet?.Get();
                this.NumberOfLanesGet?.Get();
                this.DataRateGet?.Get();
            }
        }
        #endregion
    }
}

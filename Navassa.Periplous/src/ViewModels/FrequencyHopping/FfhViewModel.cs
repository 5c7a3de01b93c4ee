/*
 * Decides whether frequency hopping may be enabled for the current device setup, and holds the
 * runtime frame index. The constructor subscribes to the device model and to the Rx and Tx ports
 * of both channels. A Duplex or Setup change on the device, or a SignalType change on a port,
 * reruns syncMayEnable. That method allows hopping only in FDD, with every enabled Rx and Tx port
 * carrying IQ. Clearing MayEnable also forces the device back to defined carriers.
 */
using DortaTor.Adrv9001;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.FrequencyHopping;
using Navassa.Periplous.Models.PortModels;
using System;
using System.Linq;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    public class FfhViewModel : AbstractModel<FfhViewModel>
        , IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<PortModel>
    {
        private bool _mayEnable;
        private int _runtimeFrameIndex;
        private int _numChannels;
        /// <summary>
        /// nameof gives the literal prefix "FrequencyHopping".
        /// </summary>
        protected override string SettingsPrefix { get; } = nameof(FrequencyHopping);
        protected NavassaDeviceModel deviceModel { get; }
        protected FrequencyHoppingModel model { get; }

        public FfhViewModel(NavassaDeviceModel _deviceModel, FrequencyHoppingModel _model)
        {
            deviceModel = _deviceModel;
            model = _model;
            deviceModel.AddSubscriber(this);
            deviceModel.Channel1.RxPort.AddSubscriber(this);
            deviceModel.Channel1.TxPort.AddSubscriber(this);
            deviceModel.Channel2.RxPort.AddSubscriber(this);
            deviceModel.Channel2.TxPort.AddSubscriber(this);
        }

        [TaxidiIgnore]
        public bool MayEnable
        {
            get => _mayEnable;
            set
            {
                if (_mayEnable != value)
                {
                    _mayEnable = value;
                    // Runs only when the value actually changes to false, so the carrier mode is
                    // reset once per transition and not on repeated false assignments.
                    if (!value)
                        deviceModel.CarrierConfigurationMode = CarrierConfigurationMode.DefinedCarriers;
                    PropertyChanged(nameof(MayEnable));
                }
            }
        }
        public int RuntimeFrameIndex
        {
            get => _runtimeFrameIndex;
            set
            {
                if (_runtimeFrameIndex != value)
                {
                    // The index wraps modulo model.Length. Example: with a length of 8, setting 10
                    // stores 2. A length of 0 makes the modulo throw DivideByZeroException. The
                    // change check compares the raw value, so setting 10 while 2 is stored still
                    // raises a notification.
                    _runtimeFrameIndex = value % model.Length;
                    PropertyChanged(nameof(RuntimeFrameIndex));
                }
            }
        }
        public int NumChannels
        {
            get => _numChannels;
            private set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    PropertyChanged(nameof(NumChannels));
                }
            }
        }

        private void syncMayEnable()
            {
                // Any duplex other than FDD disqualifies hopping immediately, without looking at
                // the ports.
                if (deviceModel.Duplex != Duplex.FDD)
                {
                    MayEnable = false;
                    return;
                }

                var allSignalsIq = true;
                // Rx signal types are matched by whether their enum name contains "IQ", while Tx
                // types must equal ADRV9001_TX_IQ exactly. A single non-IQ enabled port clears the
                // flag.
                deviceModel.EnabledRxPorts().ToList().ForEach(rxPort =>
                {
                    // Every port should be IQ by virtue of the earlier Duplex==FDD check.
                    allSignalsIq &= rxPort.SignalType.ToString().Contains("IQ");
                });
                deviceModel.EnabledTxPorts().ToList().ForEach(txPort =>
                {
                    allSignalsIq &= txPort.SignalType == adrv9001_TxSignalType_e.ADRV9001_TX_IQ;
                });

                MayEnable = allSignalsIq;
            }

        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            // nameof yields just "SignalType", so SignalType changes on Rx ports match here as
            // well as on Tx ports.
            if(nameof(TxPortModel.SignalType) == propertyName)
                syncMayEnable();
        }

        public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
        {
            // The leading false and the non-short-circuit | only line up the alternatives; a
            // Duplex or a Setup change triggers the recheck.
            if (false
                | nameof(model.Duplex) == propertyName
                | nameof(model.Setup) == propertyName
                )
                syncMayEnable();
        }

        public static int NumberOfHopsPerTableLoad(adrv9001_FhPerDynamicLoad_e numHopsPerLoad)
        {
            // Example: ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_FOUR returns 4. Any value other than the
            // three listed throws.
            return numHopsPerLoad switch
            {
                adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_EIGHT => 8,
                adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_FOUR => 4,
                adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_HOP_PER_DYNAMIC_LOAD_ONE => 1,
                _ => throw new Exception($"Unrecognized number of hops per table load: {numHopsPerLoad}"),
            };
        }
    }
}

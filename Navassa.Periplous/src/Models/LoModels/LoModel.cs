/*
 * Holds the settings of one ADRV9001 LO (source, optimization, loop bandwidth, divisor, carrier
 * range) together with its Rx and Tx carrier and intermediate-frequency values, and keeps them in
 * step with the ports that use the LO. As a PortModel subscriber, it adds an enabled port whose
 * LoIndex matches and removes any other port. Setters fan each changed value out to the associated
 * Rx or Tx ports, while PushPortProperties pulls values from the ports into the LO. Power
 * consumption and PLL calibration are copied to both LOs. While deviceModel.AllowPllRetuning is
 * false, the Rx and Tx carriers mirror each other.
 */
using System.Collections.Generic;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;

using System;
using System.Linq;
using NationalInstruments.Restricted;

namespace Navassa.Periplous.Models.LoModels
{
    public class LoModel : AbstractModel<LoModel>, IModelSubscriber<PortModel>
    {
        /// <summary>
        /// Any LoIndex other than LO1, not only LO2, yields LO1 as the sister.
        /// </summary>
        public LoModel Sister
        {
            get
            {
                return LoIndex == adrv9001_LoSel_e.ADRV9001_LOSEL_LO1 ? deviceModel.LO2 : deviceModel.LO1;
            }
        }

        /// <summary>
        /// Kept private so ports join or leave only through NotifyPropertyChanged; AssociatedPorts
        /// hands out a read-only wrapper.
        /// </summary>
        List<PortModel> _associatedPorts { get; set; } = new List<PortModel>();
        public IEnumerable<PortModel> AssociatedPorts
        {
            get
            {
                return _associatedPorts.AsReadOnly();
            }
        }
        public IEnumerable<PortModel> AssociatedRxPorts
        {
            get
            {
                // Evaluated lazily, so each enumeration reflects the list as it stands at that
                // moment.
                return AssociatedPorts.Where(port => Ports.Rx == port.Port);
            }
        }
        public IEnumerable<PortModel> AssociatedTxPorts
        {
            get
            {
                return AssociatedPorts.Where(port => Ports.Tx == port.Port);
            }
        }

        /// <summary>
        /// Ignores a port already present, so repeated notifications neither duplicate it nor raise
        /// a change event.
        /// </summary>
        private void addAssociatedPort(PortModel portModel)
        {
            if (!_associatedPorts.Contains(portModel))
            {
                _associatedPorts.Add(portModel);
                PropertyChanged(nameof(AssociatedPorts));
            }
        }

        /// <summary>
        /// Raises the change event only when the port was actually in the list.
        /// </summary>
        private void removeAssociatedPort(PortModel portModel)
        {
            if (_associatedPorts.Contains(portModel))
            {
                _associatedPorts.Remove(portModel);
                PropertyChanged(nameof(AssociatedPorts));
            }
        }

        adrv9001_PllPower_e _powerConsumption;
        ushort _loopBandwidth_kHz;
        adrv9001_PllCalibration_e _pllCalibration;
        public const string DIVISOR = nameof (Divisor);
        public const string MIN_MAX_CARRIER_FREQ_HZ = nameof(MinMaxCarrierFreq_Hz);

        bool _intermediateFrequencyEnable = default;
        int _intermediateAtInit_kHz = default;

        /// <summary>
        /// deviceModel must be assigned before Source below, because the Source setter writes
        /// AllowPllRetuning on it.
        /// </summary>
        public LoModel(ConnectionModel _connectionModel, NavassaDeviceModel _deviceModel, adrv9001_LoSel_e loIndex)
        {
            this.connectionModel = _connectionModel;
            this.deviceModel = _deviceModel;
            this.LoIndex = loIndex;
            // Builds the prefix from the numeric enum value, not from its name.
            SettingsPrefix = "LO" + (int)loIndex;
            this.Divisor = 2;
            // The default carrier range is 30,000,000 Hz to 12,000,000,000 Hz, stored as a pair of
            // longs.
            this.MinMaxCarrierFreq_Hz = new Tuple<long, long>(30000000, 12000000000);
            this.LoopBandwidth_kHz = 300;
            this.Source = DortaTor.Adrv9001.LoSource.Internal;
            this.Optimization = adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_PHASE_NOISE;

            // Created last so the view model sees the defaults set above.
            ViewModel = new LoViewModel(deviceModel, this, SettingsPrefix);
        }

        protected override string SettingsPrefix { get; }
        public adrv9001_LoSel_e LoIndex { get; }
        public LoViewModel ViewModel { get; }
        NavassaDeviceModel deviceModel;
        ConnectionModel connectionModel;

        private DortaTor.Adrv9001.LoSource _source { get; set;}
        public DortaTor.Adrv9001.LoSource Source
        {
            get
            {
                return _source;
            }
            // Changing the source turns off PLL retuning on the device and resets Optimization to
            // phase noise. From then on, the Rx and Tx carrier setters mirror each other.
            set
            {
                if (_source != value)
                {
                    _source = value;
                    deviceModel.AllowPllRetuning = false;
                    Optimization = adrv9001_LoGenOptimization_e.ADRV9001_LO_GEN_OPTIMIZATION_PHASE_NOISE;
                    PropertyChanged(nameof(Source));
                }
            }
        }

        /// <summary>
        /// VCO target power mode for the LO.
        /// </summary>
        public adrv9001_PllPower_e PowerConsumption
        {
            get
            {
                return _powerConsumption;
            }
            // Writes the value to both LOs, and the inequality check ends the mutual calls.
            // Example with a new mode set on LO1: LO1 stores it, its own LO1 assignment is then a
            // no-op, and LO2 stores it; LO2's calls back into LO1 and itself find equal values and
            // stop.
            set
            {
                if (_powerConsumption != value)
                {
                    _powerConsumption = value;
                    deviceModel.LO1.PowerConsumption = value;
                    deviceModel.LO2.PowerConsumption = value;
                    PropertyChanged(nameof(PowerConsumption));
                }
            }
        }

        private adrv9001_LoGenOptimization_e _optimization { get; set; }
        public adrv9001_LoGenOptimization_e Optimization
        {
            get
            {
                return _optimization;
            }
            set
            {
                if (_optimization != value)
                {
                    _optimization = value;
                    PropertyChanged(nameof(Optimization));
                }
            }
        }

        /// <summary>
        /// PLL loop bandwidth in kHz.
        /// </summary>
        public ushort LoopBandwidth_kHz
        {
            get
            {
                return _loopBandwidth_kHz;
            }
            set
            {
                if (_loopBandwidth_kHz != value)
                {
                    _loopBandwidth_kHz = value;
                    PropertyChanged(nameof(LoopBandwidth_kHz));
                }
            }
        }

        /// <summary>
        /// PLL Calibration
        /// </summary>
        public adrv9001_PllCalibration_e PllCalibration
        {
            get
            {
                return _pllCalibration;
            }
            // Same pattern as PowerConsumption: both LOs receive the value, and the equality check
            // stops the calls between them.
            set
            {
                if (_pllCalibration != value)
                {
                    _pllCalibration = value;
                    deviceModel.LO1.PllCalibration = value;
                    deviceModel.LO2.PllCalibration = value;
                    PropertyChanged(nameof(PllCalibration));
                }
            }
        }

        [TaxidiIgnore]
        public string WarningMessage { get; private set; }

        private ushort _divisor { get; set; }
        public ushort Divisor
        {
            get
            {
                return _divisor;
            }
            set
            {
                if (_divisor != value)
                {
                    _divisor = value;
                    // DIVISOR equals "Divisor" through nameof, so listeners receive the property's
                    // own name.
                    PropertyChanged(DIVISOR);
                }
            }
        }

        #region RxFrequency
        /// <summary>
        /// Reference carrier from initialization; the IF adjustment in RxCarrierFrequency_Hz is
        /// measured from it.
        /// </summary>
        [TaxidiIgnore]
        public ulong CarrierAtInitTime_Hz { get; set; }

        private ulong _rxCarrierFrequency_Hz { get; set; }
        [TaxidiIgnore]
        public ulong RxCarrierFrequency_Hz
        {
            get
            {
                return _rxCarrierFrequency_Hz;
            }
            set
            {
                if (_rxCarrierFrequency_Hz != value)
                {
                    _rxCarrierFrequency_Hz = value;
                    // Once the connection is programmed, the IF shifts by the carrier change in
                    // kHz. With CarrierAtInitTime_Hz 2,400,000,000, IntermediateAtInit_kHz 100 and
                    // a new carrier of 2,400,500,000, the ulong difference wraps and the long cast
                    // reads it as -500,000. The IF then becomes 100 + (-500) = -400 kHz.
                    if (connectionModel.IsProgrammed)
                        IntermediateFrequency_kHz = IntermediateAtInit_kHz + (int)((long)(CarrierAtInitTime_Hz - value) / 1000);
                    // Without retuning, Tx follows Rx. The Tx setter's write back to Rx finds an
                    // equal value, so the loop stops.
                    if (!deviceModel.AllowPllRetuning)
                        TxCarrierFrequency_Hz = value;
                    // Every associated Rx port receives the new carrier.
                    AssociatedRxPorts.ForEach(port => port.CarrierFrequency_Hz = value);

                    PropertyChanged(nameof(RxCarrierFrequency_Hz));
                }
            }
        }
        #endregion RxFrequency

        #region TxFrequency
        private ulong _txCarrierFrequency_Hz { get; set; }
        [TaxidiIgnore]
        public ulong TxCarrierFrequency_Hz
        {
            get
            {
                return _txCarrierFrequency_Hz;
            }
            set
            {
                if (_txCarrierFrequency_Hz != value)
                {
                    _txCarrierFrequency_Hz = value;
                    // Mirror of the Rx case: Rx follows Tx, and the Rx setter's write back to Tx
                    // finds an equal value and stops.
                    if (!deviceModel.AllowPllRetuning)
                        RxCarrierFrequency_Hz = value;
                    AssociatedTxPorts.ForEach(port => port.CarrierFrequency_Hz = value);

                    PropertyChanged(nameof(TxCarrierFrequency_Hz));
                }
            }
        }
        #endregion TxFrequency

        private Tuple<long, long> _minMaxCarrierFreq_Hz { get; set; }
        [TaxidiIgnore]
        public Tuple<long, long> MinMaxCarrierFreq_Hz
        {
            get
            {
                return _minMaxCarrierFreq_Hz;
            }
            set
            {
                // Tuple does not overload !=, so this compares references, and assigning a new
                // tuple with the same bounds still raises the change event.
                if (_minMaxCarrierFreq_Hz != value)
                {
                    _minMaxCarrierFreq_Hz = value;
                    PropertyChanged(nameof(MinMaxCarrierFreq_Hz));
                }
            }
        }

        [TaxidiIgnore]
        public bool IntermediateFrequencyEnable
        {
            get
            {
                return _intermediateFrequencyEnable;
            }
            set
            {
                if (_intermediateFrequencyEnable != value)
                {
                    _intermediateFrequencyEnable = value;
                    // Unlike the carriers, the IF values go only to Rx ports, each accessed as
                    // RxPortModel.
                    AssociatedRxPorts.ForEach(port => (port as RxPortModel).IntermediateFrequencyEnable = value);

                    PropertyChanged(nameof(IntermediateFrequencyEnable));
                }
            }
        }

        private int _intermediateFrequency_kHz { get; set; }
        [TaxidiIgnore]
        public int IntermediateFrequency_kHz
        {
            get
            {
                return _intermediateFrequency_kHz;
            }
            set
            {
                if (_intermediateFrequency_kHz != value)
                {
                    _intermediateFrequency_kHz = value;
                    AssociatedRxPorts.ForEach(port => (port as RxPortModel).IntermediateFrequency_kHz = value);

                    PropertyChanged(nameof(IntermediateFrequency_kHz));
                }
            }
        }

        [TaxidiIgnore]
        public int IntermediateAtInit_kHz
        {
            get
            {
                return _intermediateAtInit_kHz;
            }
            set
            {
                if (_intermediateAtInit_kHz != value)
                {
                    _intermediateAtInit_kHz = value;
                    // Setting the init IF does not recompute IntermediateFrequency_kHz. The new
                    // base only takes effect the next time the Rx carrier changes while the
                    // connection is programmed.
                    AssociatedRxPorts.ForEach(port => (port as RxPortModel).IntermediateAtInit_kHz = value);

                    PropertyChanged(nameof(IntermediateAtInit_kHz));
                }
            }
        }

        /// <summary>
        /// Reacts only to LoIndex or PortEnabled changes. A port that is disabled or moved to the
        /// other LO is removed, and one that is enabled on this LO is added.
        /// </summary>
        public virtual void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            var item = model;
            if (propertyName == nameof(item.LoIndex) || propertyName == nameof(item.PortEnabled))
            {
                if (item.PortEnabled && (LoIndex == item.LoIndex))
                {
                    addAssociatedPort(item);
                }
                else
                {
                    removeAssociatedPort(item);
                }
            }
        }

        public void PushPortProperties()
        {
            // Snapshots are taken up front so each pass below walks a fixed set of ports, even
            // though the setters enumerate the associated ports again.
            var rxPorts = AssociatedRxPorts.ToArray();
            var txPorts = AssociatedTxPorts.ToArray();

            // Each Rx port's carrier is pulled into the LO and written back. A changed LO carrier
            // is also pushed to every associated Rx port, so a later port may already hold an
            // earlier port's value by its turn. Which value survives therefore depends on port
            // order and on the LO's prior carrier.
            rxPorts.ForEach(port =>
            {
                RxCarrierFrequency_Hz = port.CarrierFrequency_Hz;
                port.CarrierFrequency_Hz = RxCarrierFrequency_Hz;
            });

            // The IF passes come after the carrier pass, so values taken from the ports replace
            // any IF the carrier setter computed while the connection was programmed.
            rxPorts.ForEach(port =>
            {
                IntermediateAtInit_kHz = (port as RxPortModel).IntermediateAtInit_kHz;
                (port as RxPortModel).IntermediateAtInit_kHz = IntermediateAtInit_kHz;
            });

            rxPorts.ForEach(port =>
            {
                IntermediateFrequency_kHz = (port as RxPortModel).IntermediateFrequency_kHz;
                (port as RxPortModel).IntermediateFrequency_kHz = IntermediateFrequency_kHz;
            });

            rxPorts.ForEach(port =>
            {
                IntermediateFrequencyEnable = (port as RxPortModel).IntermediateFrequencyEnable;
                (port as RxPortModel).IntermediateFrequencyEnable = IntermediateFrequencyEnable;
            });

            // With retuning disallowed, this pass also rewrites the Rx carrier through the Tx
            // setter.
            txPorts.ForEach(port =>
            {
                TxCarrierFrequency_Hz = port.CarrierFrequency_Hz;
                port.CarrierFrequency_Hz = TxCarrierFrequency_Hz;
            });

            // Covers the case where the Tx value did not change, so the Tx setter never mirrored
            // it; the Tx carrier then overrides the Rx one.
            if (!deviceModel.AllowPllRetuning)
                RxCarrierFrequency_Hz = TxCarrierFrequency_Hz;

        }
    }
}

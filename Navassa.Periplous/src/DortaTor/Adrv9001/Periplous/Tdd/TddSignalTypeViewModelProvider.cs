/*
 * Builds the catalogue of FPGA TDD signal selections for the device and keeps a filtered list of
 * them in step with port enablement. The constructor creates one view model per selectable signal,
 * two of them dedicated hop-pin models, and then subscribes to the Rx and Tx port models of both
 * channels. Each PortEnabled notification reruns UpdateSignalTypes, which publishes a new
 * TddSignalTypes array. ShortName and GetDescription turn a signal enum into display text, and
 * DMA-master flags on the device model rename some DMA signals. ModelFrom maps an enum back to its
 * view model, and GpioEditable uses it to write fixed GPIO assignments onto TDD rows.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels.AutoTdd;

namespace DortaTor.Adrv9001.Periplous.Tdd
{
    /// <summary>
    /// Acts both as a model, through AbstractModel, that raises property-change notifications and
    /// as a subscriber that receives property-change callbacks from port models.
    /// </summary>
    public class TddSignalTypeViewModelProvider : AbstractModel<TddSignalTypeViewModelProvider>, IModelSubscriber<PortModel>
    {
        /// <summary>
        /// Bound to the general-purpose 6 selection; in Models it is listed after HopPin2.
        /// </summary>
        public DedicatedHopPinViewModel HopPin1 { get; }
        public DedicatedHopPinViewModel HopPin2 { get; }

        public TddSignalTypeViewModelProvider(NavassaDeviceModel _deviceModel)
        {
            deviceModel = _deviceModel;

            // Hop Pin 1 drives general-purpose select 6 and Hop Pin 2 drives general-purpose
            // select 5, and both receive this provider as well as the device model.
            HopPin1 = new DedicatedHopPinViewModel(_deviceModel, this, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_6);
            HopPin2 = new DedicatedHopPinViewModel(_deviceModel, this, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_5);

            // Holds 28 entries with each enum value appearing once, so ModelFrom finds exactly one
            // match for any listed value. The third argument is the channel mask: 1 and 2 tie a
            // signal to one channel, and 3 combines both bits. The ORx entries are keyed to
            // Ports.Tx, so their visibility follows the Tx ports. HopPin2 sits before HopPin1 so
            // that general-purpose 5 precedes 6 in array order.
            Models = new TddSignalTypeViewModel[]
            {
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX1),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX2),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX1),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX2),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX1),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX2),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1_DMA_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2_DMA_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1_DMA_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2_DMA_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 1, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1_DMA_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Tx, 2, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2_DMA_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx | Ports.Tx, 3, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SMA1_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx | Ports.Tx, 3, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SMA2_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx | Ports.Tx, 3, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_1),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx | Ports.Tx, 3, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_2),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx | Ports.Tx, 3, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_3),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx | Ports.Tx, 3, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_4),
                HopPin2,
                HopPin1,
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx | Ports.Tx, 3, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SPI_TRIG),
                new TddSignalTypeViewModel(_deviceModel, Ports.Rx | Ports.Tx, 3, fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GPIO_TRIG)
            };

            // The hop pins receive the device model only after the array is built. Subscriptions
            // come last, so a PortEnabled callback, which walks Models, finds it already set. Only
            // the Rx and Tx ports are watched, so ORx port changes do not refresh the list.
            // TddSignalTypes stays null until UpdateSignalTypes first runs.
            HopPin1.SetModel(deviceModel);
            HopPin2.SetModel(deviceModel);
            deviceModel.Channel1.RxPort.AddSubscriber(this);
            deviceModel.Channel1.TxPort.AddSubscriber(this);
            deviceModel.Channel2.RxPort.AddSubscriber(this);
            deviceModel.Channel2.TxPort.AddSubscriber(this);
        }

        // Strings that identify each signal.
        public static string ShortName(fpga9001_TddSelect_e tddSelect, NavassaDeviceModel deviceModel)
        {
            // DMA Master Rx devices -- swap out Rx and Rx Trigger signals
            if (deviceModel.DmaMasterRx)
            {
                // Each DMA-master block catches only its own four signals and returns early, and
                // any other value falls through to the next block and finally to the default
                // names. For example, with DmaMasterRx set, DMA_RX1 yields "Rx DMA" and DMA_RX2
                // yields "N/A", while RX1 still reaches the default "Rx1 Pin". The blocks cover
                // disjoint values, so when several flags are set each one applies to its own
                // signals.
                switch (tddSelect)
                {
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX1: return "Rx DMA";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX2: return "N/A";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1_DMA_TRIG: return "Rx DMA Trigger";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2_DMA_TRIG: return "N/A";
                }
            }
            // DMA Master Tx devices -- swap out Tx and Tx Trigger signals
            if (deviceModel.DmaMasterTx)
            {
                switch (tddSelect)
                {
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX1: return "Tx DMA";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX2: return "N/A";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1_DMA_TRIG: return "Tx DMA Trigger";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2_DMA_TRIG: return "N/A";
                }
            }
            // ORx DMA Master devices -- swap out ORx and ORx Trigger signals
            if (deviceModel.DmaMasterORx)
            {
                switch (tddSelect)
                {
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX1: return "ORx DMA";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX2: return "N/A";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1_DMA_TRIG: return "ORx DMA Trigger";
                    case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2_DMA_TRIG: return "N/A";
                }
            }

            // Default short names
            switch (tddSelect)
            {
                // Covers the same 28 values that appear in Models. Any other enum value ends with
                // a null result, which GetDescription turns into an empty string.
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_1: return "General Purpose 1";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_2: return "General Purpose 2";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_3: return "General Purpose 3";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_4: return "General Purpose 4";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_5: return "General Purpose 5";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_6: return "General Purpose 6";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1: return "ORx1 Pin";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2: return "ORx2 Pin";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1: return "Rx1 Pin";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2: return "Rx2 Pin";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1: return "Tx1 Pin";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2: return "Tx2 Pin";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX1: return "ORx1 DMA";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX2: return "ORx2 DMA";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX1: return "Rx1 DMA";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX2: return "Rx2 DMA";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX1: return "Tx1 DMA";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX2: return "Tx2 DMA";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1_DMA_TRIG: return "ORx1 DMA Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2_DMA_TRIG: return "ORx2 DMA Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1_DMA_TRIG: return "Rx1 DMA Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2_DMA_TRIG: return "Rx2 DMA Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1_DMA_TRIG: return "Tx1 DMA Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2_DMA_TRIG: return "Tx2 DMA Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SMA1_TRIG: return "SMA1 Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SMA2_TRIG: return "SMA2 Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SPI_TRIG: return "SPI Trigger";
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GPIO_TRIG: return "GPIO Trigger";
            }

            // Default
            return null;
        }
        
        /// <summary>
        /// Builds every description template up front and returns the one chosen by the switch, so
        /// each template is formatted even for signals it does not describe.
        /// </summary>
        public string GetDescription(fpga9001_TddSelect_e tddSelect, NavassaDeviceModel deviceModel)
        {
            // A null or blank short name, which comes from a value outside the named set, gives an
            // empty description before any template is built.
            string shortName = ShortName(tddSelect, deviceModel);
            if (string.IsNullOrWhiteSpace(shortName))
            {
                return string.Empty;
            }

            // nameBase is the first word of the short name, so "Rx1 Pin" gives "Rx1". product is
            // the part of the Product enum name after its last underscore, or the whole name if it
            // has no underscore.
            string nameBase = shortName.Split(' ')[0];
            string product = deviceModel.Product.ToString().Split('_').Last();

            // With frequency hopping on, the Enable template speaks of a Setup signal and pin
            // instead.
            string enable_or_setup = deviceModel.FrequencyHoppingEnabled ? "Setup" : "Enable";
            
            string description_Enable = $"Set timing for the the FPGA-generated Channel {enable_or_setup} " +
                                        $"signal connected to the {product} {nameBase} {enable_or_setup} pin.";
            
            string description_DMA_Enable = $"Set timing for the FPGA {shortName} Enable signal. FPGA DMA controls " +
                                            $"data transfer between FPGA SSI and {product} SSI.";
            
            // The Enable signal is named by replacing "Trigger" in the short name, so "Tx1 DMA
            // Trigger" becomes "Tx1 DMA Enable", and on a DMA-master Tx device "Tx DMA Trigger"
            // becomes "Tx DMA Enable".
            string description_DMA_Trigger = $"Set timing for the internal FPGA {shortName} signal. When {shortName} " +
                                             $"is configured appropriately, data transfer occurs on the first {shortName.Replace("Trigger", "Enable")} " +
                                             $"after this signal is pulsed HIGH.";
            
            // SMA1 maps to connector J67, and every other value, which in practice is SMA2, maps
            // to J68.
            string description_SMA = $"Set timing for the FPGA {shortName} trigger signal. This signal is hardwired to a " +
                                    $"dedicated SMA port ({((tddSelect == fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SMA1_TRIG) ? "J67" : "J68")}) on the evaluation board. " +
                                    $"It can be used to trigger external equipment.";
            
            string description_Gpio = $"Set timing for the FPGA {shortName} signal. This can be assigned to an FPGA " +
                                      $"GPIO pin to control {product} GPIO-based features.";
            
            string description_SPI = $"Set timing for the FPGA {shortName} signal. {shortName} is used to trigger Dynamic " +
                                     $"Table Load transactions during Frequency Hopping.";
            
            string description_GPIO_HopTable = $"Set timing for the FPGA {shortName} signal. {shortName} is used to trigger " +
                                               $"Table Index and Rx Gain / Tx Attenuation GPIO transactions during Frequency Hopping.";

            // General-purpose 5 and 6 take the GPIO template here even though their entries in
            // Models are hop-pin view models.
            switch (tddSelect)
            {
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_1:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_2:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_3:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_4:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_5:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GENERAL_PURPOSE_6:
                    return description_Gpio;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2:
                    return description_Enable;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX1:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_RX2:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX1:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_TX2:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX1:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_DMA_ORX2:
                    return description_DMA_Enable;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX1_DMA_TRIG:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_RX2_DMA_TRIG:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX1_DMA_TRIG:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_TX2_DMA_TRIG:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1_DMA_TRIG:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2_DMA_TRIG:
                    return description_DMA_Trigger;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SMA1_TRIG:
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SMA2_TRIG:
                    return description_SMA;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_SPI_TRIG:
                    return description_SPI;
                case fpga9001_TddSelect_e.FPGA9001_TDDSELECT_GPIO_TRIG:
                    return description_GPIO_HopTable;
            }
            return null;
        }
        
		/// <summary>
		/// Returns the first model whose Enum matches. First throws InvalidOperationException when
		/// nothing matches, so callers must pass a value present in Models.
		/// </summary>
		public TddSignalTypeViewModel ModelFrom(fpga9001_TddSelect_e signalType)
		{
			var selectedModel = Models.Where(m => m.Enum == signalType);
			return selectedModel.First();
		}
		
        /// <summary>
        /// Throws as ModelFrom does for a value outside Models.
        /// </summary>
        public string ToString(fpga9001_TddSelect_e signalType) => ModelFrom(signalType).Label;

        /// <summary>
        /// Besides answering whether a row's GPIO can be edited, this writes the fixed pin into
        /// rowModel.GPIO for signals whose pin is predetermined and then returns false. Hop-pin
        /// models are matched by label, so a hop-pin model with any other label falls through to
        /// the later checks.
        /// </summary>
        public bool GpioEditable(TddRowViewModel rowModel)
        {
            if(ModelFrom(rowModel.SignalType) is DedicatedHopPinViewModel)
            {
                if(ModelFrom(rowModel.SignalType).Label.Equals("Hop Pin 1"))
                {
                    rowModel.GPIO = deviceModel.FrequencyHopping.HopPin1.Pin;
                    return false;
                }
                else if(ModelFrom(rowModel.SignalType).Label.Equals("Hop Pin 2"))
                {
                    rowModel.GPIO = deviceModel.FrequencyHopping.HopPin2.Pin;
                    return false;
                }
            }

            // ORX Hardware Gain Signals
            if (fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX1 == rowModel.SignalType)
            {
                // Assumes the channel's ORxPort is an ORxPortModel; otherwise the as-cast yields
                // null and reading EnablePin throws. The row takes that port's enable pin.
                rowModel.GPIO = (deviceModel.Channel1.ORxPort as ORxPortModel).EnablePin.Pin;
                return false;
            } 
            else if (fpga9001_TddSelect_e.FPGA9001_TDDSELECT_ORX2 == rowModel.SignalType)
            {
                rowModel.GPIO = (deviceModel.Channel2.ORxPort as ORxPortModel).EnablePin.Pin;
                return false;
            } 

            // Signals without a fixed pin are editable exactly when the row has a GPIO.
            return rowModel.HasGPIO;
        }
        
        /// <summary>
        /// A filtered view of Models that UpdateSignalTypes replaces as a whole. Setting it raises
        /// PropertyChanged so that subscribers see the new array.
        /// </summary>
        public TddSignalTypeViewModel[] TddSignalTypes
        {
            get => tddSignalTypes;
            private set
            {
                tddSignalTypes = value;
                PropertyChanged();
            }
        }

        /// <summary>
        /// Keeps a signal only if the device reports at least one enabled port model for the
        /// signal's port flags and channel mask, then keeps the survivors in Models order in a
        /// fresh array.
        /// </summary>
        public void UpdateSignalTypes()
        {
            // Only show signal types that correspond to active ports
            var result = Models.Where(signal => deviceModel.EnabledPortModels(signal.Port, signal.ChannelMask).Count() > 0);

            // Entries labelled "N/A" are removed even when their port is enabled.
            result = result.Where(signal => ("N/A" != signal.Label ));
            
            TddSignalTypes = result.ToArray();
        }
        
        /// <summary>
        /// Only the PortEnabled property triggers a rebuild, and other port property changes are
        /// ignored.
        /// </summary>
        public void NotifyPropertyChanged(PortModel model, string propertyName)
        {
            switch (propertyName)
            {
                case "PortEnabled":
                    UpdateSignalTypes();
                    break;
            }
        }

        /// <summary>
        /// The full, unfiltered list fixed at construction. ModelFrom searches it, so lookups also
        /// work for signals hidden from TddSignalTypes.
        /// </summary>
        public TddSignalTypeViewModel[] Models { get; }
        protected override string SettingsPrefix { get; }
        private NavassaDeviceModel deviceModel { get; }
        private TddSignalTypeViewModel[] tddSignalTypes;

    }
}

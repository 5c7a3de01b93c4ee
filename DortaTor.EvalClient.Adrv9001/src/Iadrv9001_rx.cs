/*
 * Declares the receive-path operations of the adrv9001 client as one interface. Every method
 * returns an int and carries an OriginalName string, and every parameter is tagged with a
 * ParameterDirectionAttribute. Other results come back through out parameters, or through
 * parameters marked Output that are passed without out. The members are grouped mostly as
 * per-channel Set/Get and Configure/Inspect pairs covering gain tables, gain index, RSSI and power
 * readings, interface gain, frequency correction, ADC switching, port switching, external LNA and
 * Loid settings. The gain table write and read each have two overloads that share one
 * OriginalName.
 */
using DortaTor.Peitho;
using DortaTor.EvalClient.Adrv9001ProfileTypes;


namespace DortaTor.EvalClient.Adrv9001
{
    /// <summary>
    /// Iadrv9001_rx_labview extends this interface, so any member added here must also be
    /// implemented by every type that implements that one.
    /// </summary>
    public interface Iadrv9001_rx
    {
        /// <summary>
        /// gainIndexOffset is a byte, so the starting index is limited to 0–255; the LNA config and
        /// gain table type are passed in the same call as the rows.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_GainTable_Write")]
        int GainTable_Write(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte gainIndexOffset,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainTableRow_t[] gainTableRows,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxLnaConfig_t lnaConfig,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainTableType_e gainTableType);

        /// <summary>
        /// Shares its OriginalName with the overload above and adds a uint arraySize next to the
        /// rows array, so a caller can state a row count separately from the array object.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_GainTable_Write")]
        int GainTable_Write(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_Port_e port,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte gainIndexOffset,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainTableRow_t[] gainTableRows,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint arraySize,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxLnaConfig_t lnaConfig,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainTableType_e gainTableType);

        /// <summary>
        /// The rows array is marked InputOutput and has no out or ref, so the caller allocates it
        /// and passes it in rather than receiving a new array; numGainIndicesRead is a true out
        /// value.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_GainTable_Read")]
        int GainTable_Read(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte gainIndexOffset,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]adrv9001_RxGainTableRow_t[] gainTableRows,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out ushort numGainIndicesRead
        );

        /// <summary>
        /// Overload with the same OriginalName as the read above plus an explicit uint arraySize;
        /// C# chooses between the two reads by whether that argument is supplied.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_GainTable_Read")]
        int GainTable_Read(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte gainIndexOffset,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.InputOutput)]adrv9001_RxGainTableRow_t[] gainTableRows,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint arraySize,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out ushort numGainIndicesRead
        );

        /// <summary>
        /// gainIndex is a byte, so requested indices run 0–255; Gain_Get returns the same byte type
        /// through out.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_Gain_Set")]
        int Gain_Set(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]byte gainIndex
        );
        
        [OriginalName("raldaren_adrv9001_Rx_Gain_Get")]
        int Gain_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out byte gainIndex
        );

        /// <summary>
        /// The reading is an unsigned uint whose name carries the _mdB suffix, so this signature
        /// cannot represent a negative value.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_Rssi_Read")]
        int Rssi_Read(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out uint rxRssiPower_mdB
        );

        /// <summary>
        /// Returns a ushort tagged _mdBFS; its 0–65535 range and lack of sign come from the type
        /// alone.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_DecimatedPower_Get")]
        int DecimatedPower_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out ushort rxDecPower_mdBFS
        );

        /// <summary>
        /// Takes a whole adrv9001_RxInterfaceGainCtrl_t for the channel; InterfaceGain_Inspect uses
        /// the same type to read it back.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Configure")]
        int InterfaceGain_Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig
        );

        /// <summary>
        /// Sets a single adrv9001_RxInterfaceGain_e value, whereas InterfaceGain_Configure takes
        /// the full control structure.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Set")]
        int InterfaceGain_Set(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxInterfaceGain_e gain
        );

        /// <summary>
        /// The config parameter is marked Output but has no out keyword, so the caller must pass an
        /// instance; gainTableType is a true out that the implementation must assign.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Inspect")]
        int InterfaceGain_Inspect(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_RxInterfaceGainCtrl_t rxInterfaceGainConfig,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out adrv9001_RxGainTableType_e gainTableType
        );

        /// <summary>
        /// Counterpart to InterfaceGain_Set, returning the same enum type through out.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_InterfaceGain_Get")]
        int InterfaceGain_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out adrv9001_RxInterfaceGain_e gain
        );

        /// <summary>
        /// The seed gain uses the same adrv9001_RxInterfaceGain_e enum as the plain interface gain
        /// but has its own OriginalName.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_InterfaceGain_SeedGain_Set")]
        int InterfaceGain_SeedGain_Set(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxInterfaceGain_e seedGain
        );

        [OriginalName("raldaren_adrv9001_Rx_InterfaceGain_SeedGain_Get")]
        int InterfaceGain_SeedGain_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out adrv9001_RxInterfaceGain_e seedGain
        );

        /// <summary>
        /// This interface has no setter for the end-of-frame gain; it is only read, as an out
        /// adrv9001_RxInterfaceGain_e.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_InterfaceGain_EndOfFrameGain_Get")]
        int InterfaceGain_EndOfFrameGain_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out adrv9001_RxInterfaceGain_e endOfFrameGain
        );

        /// <summary>
        /// frequencyOffset_Hz is a signed int, so negative offsets can be passed; the immediate
        /// flag is passed in the same call.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_FrequencyCorrection_Set")]
        int FrequencyCorrection_Set(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]int frequencyOffset_Hz,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]bool immediate
        );

        /// <summary>
        /// Takes only an enable flag; the switch settings are passed separately as
        /// adrv9001_AdcSwitchCfg_t through AdcSwitch_Configure.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_AdcSwitchEnable_Set")]
        int AdcSwitchEnable_Set(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]bool enable
        );

        [OriginalName("raldaren_adrv9001_Rx_AdcSwitchEnable_Get")]
        int AdcSwitchEnable_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out bool enable
        );

        [OriginalName("raldaren_adrv9001_Rx_AdcSwitch_Configure")]
        int AdcSwitch_Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_AdcSwitchCfg_t switchConfig
        );

        /// <summary>
        /// switchConfig is marked Output without out, so the caller supplies the object instead of
        /// getting a new one back.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_AdcSwitch_Inspect")]
        int AdcSwitch_Inspect(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_AdcSwitchCfg_t switchConfig
        );

        /// <summary>
        /// Read-only here, because no setter for the ADC type appears in this interface; the value
        /// comes back as an out adrv9001_AdcType_e.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_AdcType_Get")]
        int AdcType_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out adrv9001_AdcType_e adcType
        );

        /// <summary>
        /// Configure-only: this interface has no Inspect counterpart for
        /// adrv9001_GainIndexPinCfg_t.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_GainIndex_Gpio_Configure")]
        int GainIndex_Gpio_Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_GainIndexPinCfg_t gainIndexPinCfg
        );

        /// <summary>
        /// The two port switch calls are the only members here with no channel argument; the whole
        /// adrv9001_RxPortSwitchCfg_t is passed without a channel selector.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_PortSwitch_Configure")]
        int PortSwitch_Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxPortSwitchCfg_t switchConfig
        );

        /// <summary>
        /// Marked Output but not out, so the caller passes the config instance in, and nothing is
        /// returned through out.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_PortSwitch_Inspect")]
        int PortSwitch_Inspect(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_RxPortSwitchCfg_t switchConfig
        );

        /// <summary>
        /// Takes the LNA config and gain table type for one channel; both GainTable_Write overloads
        /// take these same two types.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_ExternalLna_Configure")]
        int ExternalLna_Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxLnaConfig_t lnaConfig,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainTableType_e gainTableType
        );

        /// <summary>
        /// The setter takes gainTableType along with the ushort delay, but
        /// ExternalLna_DigitalGainDelay_Get takes only the channel.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_ExternalLna_DigitalGainDelay_Set")]
        int ExternalLna_DigitalGainDelay_Set(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]ushort lnaDigitalGainDelay,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxGainTableType_e gainTableType
        );

        [OriginalName("raldaren_adrv9001_Rx_ExternalLna_DigitalGainDelay_Get")]
        int ExternalLna_DigitalGainDelay_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out ushort lnaDigitalGainDelay
        );

        /// <summary>
        /// Loid settings are passed as adrv9001_RxrfdcLoidCfg_t; Loid_Inspect takes the same type
        /// marked Output, without out.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_Loid_Configure")]
        int Loid_Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxrfdcLoidCfg_t loidConfig
        );

        [OriginalName("raldaren_adrv9001_Rx_Loid_Inspect")]
        int Loid_Inspect(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_RxrfdcLoidCfg_t loidConfig
        );

        /// <summary>
        /// Although this is a configure call, it takes an Output-marked manualRssiReadStatus
        /// without out, next to the uint rssiInterval input.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_Rssi_Manual_Configure")]
        int Rssi_Manual_Configure(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]uint rssiInterval,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_ManualRssiReadStatus_t manualRssiReadStatus
        );

        /// <summary>
        /// Takes an adrv9001_ManualRssiReadMode_e input and the same Output-marked status type as
        /// Rssi_Manual_Configure, also passed without out.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_Rssi_Manual_Status_Get")]
        int Rssi_Manual_Status_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_ManualRssiReadMode_e manualRssiReadMode,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]adrv9001_ManualRssiReadStatus_t manualRssiReadStatus
        );

        /// <summary>
        /// Takes the next active RF input as adrv9001_RxRfInputSel_e; ActivePortSwitch_Get returns
        /// that same enum through out, named nextActivePort in both.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Rx_ActivePortSwitch_Set")]
        int ActivePortSwitch_Set(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]adrv9001_RxRfInputSel_e nextActivePort
        );

        [OriginalName("raldaren_adrv9001_Rx_ActivePortSwitch_Get")]
        int ActivePortSwitch_Get(
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel,
            [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)]out adrv9001_RxRfInputSel_e nextActivePort
        );
    }
}

namespace DortaTor.EvalClient.Adrv9001
{
    using DortaTor.EvalClient.Adrv9001ProfileTypes;
    using DortaTor.Peitho;

    /// <summary>
    /// Implements Iadrv9001_powersavingandmonitormode with members that do no work. Every method
    /// returns 0 at once and never reads its inputs. The only writes go to out parameters, each set
    /// to a fixed zero value. Each member is public virtual, so a subclass can override single
    /// calls to return other codes or fill outputs while inheriting the rest. Nothing is stored
    /// between calls, so a Configure followed by the matching Inspect does not give back the
    /// configured values.
    /// </summary>
    public class Mockadrv9001_powersavingandmonitormode : FeatureSet, Iadrv9001_powersavingandmonitormode
    {
        /// <summary>
        /// The execution context goes only to the FeatureSet base constructor. This class keeps no
        /// field of its own, so any use of the context happens in base code.
        /// </summary>
        public Mockadrv9001_powersavingandmonitormode(ExecutionContextBase executionContext) : base(executionContext) { }

        /// <summary>
        /// The OriginalName attribute pairs each member with a name string, and the
        /// ParameterDirection attributes mark which arguments are inputs and which are outputs.
        /// Here channel and powerSavingCfg are both inputs and both are ignored. The result is 0
        /// whatever is passed, including a null configuration.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Configure")]
        public virtual int ChannelPowerSaving_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t powerSavingCfg)
        {
            return 0;
        }

        /// <summary>
        /// powerSavingCfg is marked as an output but is not declared out, and the body never writes
        /// it. The caller's argument therefore keeps exactly the values it held before the call,
        /// and a caller expecting a filled result sees its own input unchanged.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Inspect")]
        public virtual int ChannelPowerSaving_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t powerSavingCfg)
        {
            return 0;
        }

        /// <summary>
        /// Takes the system-wide configuration as input and discards it. Nothing is recorded, so a
        /// later SystemPowerSavingAndMonitorMode_Inspect gets nothing from this call.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Configure")]
        public virtual int SystemPowerSavingAndMonitorMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t monitorModeCfg)
        {
            return 0;
        }

        /// <summary>
        /// As in ChannelPowerSaving_Inspect, the output-marked monitorModeCfg is an ordinary
        /// parameter left untouched, so the caller sees whatever it passed in.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Inspect")]
        public virtual int SystemPowerSavingAndMonitorMode_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t monitorModeCfg)
        {
            return 0;
        }

        /// <summary>
        /// mode is not checked, so an enum value outside the declared members is accepted and still
        /// yields 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Set")]
        public virtual int SystemPowerSavingMode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e mode)
        {
            return 0;
        }

        /// <summary>
        /// C# requires the out parameter to be assigned before return. default of the enum is the
        /// value whose underlying number is zero, whether or not a named member has that value. The
        /// result never reflects a mode given earlier to SystemPowerSavingMode_Set.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Get")]
        public virtual int SystemPowerSavingMode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e mode)
        {
            mode = default(adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e);
            return 0;
        }

        /// <summary>
        /// The pattern configuration is accepted and ignored; the call returns 0 with no side
        /// effect.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Pattern_Configure")]
        public virtual int MonitorMode_Pattern_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t monitorModePattern)
        {
            return 0;
        }

        /// <summary>
        /// The vector configuration is ignored, so MonitorMode_Vector_Inspect cannot give it back.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Configure")]
        public virtual int MonitorMode_Vector_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector)
        {
            return 0;
        }

        /// <summary>
        /// monitorModeVector is output-marked but never written, so its contents stay as the caller
        /// supplied them.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Inspect")]
        public virtual int MonitorMode_Vector_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector)
        {
            return 0;
        }

        /// <summary>
        /// The RSSI configuration is ignored and nothing is kept for MonitorMode_Rssi_Inspect.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Configure")]
        public virtual int MonitorMode_Rssi_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t monitorModeRssiCfg)
        {
            return 0;
        }

        /// <summary>
        /// monitorModeRssiCfg keeps the caller's values, because the body assigns nothing to it.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Inspect")]
        public virtual int MonitorMode_Rssi_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t monitorModeRssiCfg)
        {
            return 0;
        }

        /// <summary>
        /// Takes no arguments and returns 0. Nothing records that preparation happened, so
        /// MonitorMode_RxDmrPd_Run does not depend on this being called first.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Prepare")]
        public virtual int MonitorMode_RxDmrPd_Prepare()
        {
            return 0;
        }

        /// <summary>
        /// timeout_ms is ignored, so the call returns immediately whether it is 0 or uint.MaxValue.
        /// initCalsError is always set to 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Run")]
        public virtual int MonitorMode_RxDmrPd_Run([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out byte initCalsError)
        {
            initCalsError = 0;
            return 0;
        }

        /// <summary>
        /// Receives the pattern, vector and timeout inputs, ignores them all, and sets both out
        /// values to zero. The pathDelay here and the one from MonitorMode_RxDmrPd_Get are
        /// independent: each is 0 because it is assigned a literal, not because one call stores a
        /// value for the other.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Calibrate")]
        public virtual int MonitorMode_RxDmrPd_Calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t monitorModePattern, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out byte initCalsError, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out uint pathDelay)
        {
            initCalsError = 0;
            pathDelay = 0;
            return 0;
        }

        /// <summary>
        /// pathDelay is always 0, even after a MonitorMode_RxDmrPd_Calibrate call.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Get")]
        public virtual int MonitorMode_RxDmrPd_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out uint pathDelay)
        {
            pathDelay = 0;
            return 0;
        }

        /// <summary>
        /// The search configuration is ignored; the call returns 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_DmrSearch_Configure")]
        public virtual int MonitorMode_DmrSearch_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t dmrSearchCfg)
        {
            return 0;
        }
    }

    /// <summary>
    /// Implements Iadrv9001_radio in the same pattern: every member ignores its inputs, assigns
    /// fixed values to out parameters, and returns 0. Two of those out values are fixed named
    /// members: ADRV9001_SPI_MODE for the enable mode and ADRV9001_CHANNEL_STANDBY for the channel
    /// state. The channel methods that take arrays come in pairs. The shorter overload derives a
    /// count from channels and forwards to the virtual overload that takes a length, so overriding
    /// only the length-taking form also covers calls made through the shorter one. No state is
    /// kept, so state transitions requested here never show up in later reads.
    /// </summary>
    public class Mockadrv9001_radio : FeatureSet, Iadrv9001_radio
    {
        /// <summary>
        /// Like the other class, it hands the context to FeatureSet and stores nothing itself.
        /// </summary>
        public Mockadrv9001_radio(ExecutionContextBase executionContext) : base(executionContext) { }

        /// <summary>
        /// port, channel and carrier are all ignored; the call returns 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Carrier_Configure")]
        public virtual int Carrier_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_Carrier_t carrier)
        {
            return 0;
        }

        /// <summary>
        /// carrier is output-marked but never assigned, so the caller's object keeps its prior
        /// contents.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Carrier_Inspect")]
        public virtual int Carrier_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_Carrier_t carrier)
        {
            return 0;
        }

        /// <summary>
        /// pllId and pllConfig are ignored and nothing is retained for Pll_Inspect.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Pll_Configure")]
        public virtual int Pll_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_Pll_e pllId, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PllConfig_t pllConfig)
        {
            return 0;
        }

        /// <summary>
        /// pllConfig is neither read nor written, so the caller's value comes back unchanged.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Pll_Inspect")]
        public virtual int Pll_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_Pll_e pllId, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PllConfig_t pllConfig)
        {
            return 0;
        }

        /// <summary>
        /// locked is always false, whatever pll is named. A caller that polls until the PLL reports
        /// locked never sees true unless a subclass overrides this method.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_PllStatus_Get")]
        public virtual int PllStatus_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_Pll_e pll, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out bool locked)
        {
            locked = false;
            return 0;
        }

        /// <summary>
        /// mode is discarded, so ChannelEnableMode_Get does not return it.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnableMode_Set")]
        public virtual int ChannelEnableMode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_ChannelEnableMode_e mode)
        {
            return 0;
        }

        /// <summary>
        /// Always reports ADRV9001_SPI_MODE, for any port and channel and regardless of earlier
        /// ChannelEnableMode_Set calls.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnableMode_Get")]
        public virtual int ChannelEnableMode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out adrv9001_ChannelEnableMode_e mode)
        {
            mode = adrv9001_ChannelEnableMode_e.ADRV9001_SPI_MODE;
            return 0;
        }

        /// <summary>
        /// radioState is not assigned, so the caller sees whatever the object held before.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_State_Get")]
        public virtual int State_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_RadioState_t radioState)
        {
            return 0;
        }

        /// <summary>
        /// Always reports ADRV9001_CHANNEL_STANDBY. Calls to Channel_ToPrimed, Channel_ToRfEnabled
        /// or Channel_ToState do not change this answer.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_State_Get")]
        public virtual int Channel_State_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out adrv9001_ChannelState_e channelState)
        {
            channelState = adrv9001_ChannelState_e.ADRV9001_CHANNEL_STANDBY;
            return 0;
        }

        /// <summary>
        /// The prime flag is ignored, so priming and unpriming both return 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_Prime")]
        public virtual int Channel_Prime([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool prime)
        {
            return 0;
        }

        /// <summary>
        /// The count comes only from channels.Length cast to uint. The length of ports is not
        /// consulted, so three channels with two ports forwards a length of 3. A null channels
        /// array throws NullReferenceException here before delegating, while a null ports array is
        /// passed on as is.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_Prime")]
        public virtual int Channels_Prime([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool prime)
        {
            return Channels_Prime(ports, channels, (uint)channels.Length, prime);
        }

        /// <summary>
        /// Returns 0 without reading either array or comparing length to their sizes. A length of
        /// 0, or one larger than the arrays, is accepted.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_Prime")]
        public virtual int Channels_Prime([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool prime)
        {
            return 0;
        }

        /// <summary>
        /// enable is ignored; true and false both return 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_EnableRf")]
        public virtual int Channel_EnableRf([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool enable)
        {
            return 0;
        }

        /// <summary>
        /// Same delegation as Channels_Prime: the length is channels.Length, and a null channels
        /// array fails here.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_EnableRf")]
        public virtual int Channels_EnableRf([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool enable)
        {
            return Channels_EnableRf(ports, channels, (uint)channels.Length, enable);
        }

        /// <summary>
        /// The arrays, length and enable flag are not examined.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_EnableRf")]
        public virtual int Channels_EnableRf([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]bool enable)
        {
            return 0;
        }

        /// <summary>
        /// Powers down nothing and records nothing, so Channel_State_Get still reports standby.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_PowerDown")]
        public virtual int Channel_PowerDown([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel)
        {
            return 0;
        }

        /// <summary>
        /// Forwards with channels.Length as the count; ports is not length-checked.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerDown")]
        public virtual int Channels_PowerDown([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels)
        {
            return Channels_PowerDown(ports, channels, (uint)channels.Length);
        }

        /// <summary>
        /// Ignores all arguments and returns 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerDown")]
        public virtual int Channels_PowerDown([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]uint length)
        {
            return 0;
        }

        /// <summary>
        /// Ignores port and channel and returns 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_PowerUp")]
        public virtual int Channel_PowerUp([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel)
        {
            return 0;
        }

        /// <summary>
        /// Forwards with channels.Length as the count, as the other array overloads do.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerUp")]
        public virtual int Channels_PowerUp([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels)
        {
            return Channels_PowerUp(ports, channels, (uint)channels.Length);
        }

        /// <summary>
        /// Ignores the arrays and the length.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channels_PowerUp")]
        public virtual int Channels_PowerUp([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]uint length)
        {
            return 0;
        }

        /// <summary>
        /// No transition is tracked, so this and the other Channel_To methods can be called in any
        /// order.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToCalibrated")]
        public virtual int Channel_ToCalibrated([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 without checking the channel's current state.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToPrimed")]
        public virtual int Channel_ToPrimed([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0; the reported channel state stays standby.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToRfEnabled")]
        public virtual int Channel_ToRfEnabled([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel)
        {
            return 0;
        }

        /// <summary>
        /// state is not validated, so any enum value, declared or not, is accepted.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_Channel_ToState")]
        public virtual int Channel_ToState([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_ChannelState_e state)
        {
            return 0;
        }

        /// <summary>
        /// The loop filter configuration is ignored and not kept for PllLoopFilter_Get.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_PllLoopFilter_Set")]
        public virtual int PllLoopFilter_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_Pll_e pll, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_PllLoopFilterCfg_t pllLoopFilterConfig)
        {
            return 0;
        }

        /// <summary>
        /// pllLoopFilterConfig is output-marked but left as the caller passed it.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_PllLoopFilter_Get")]
        public virtual int PllLoopFilter_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_Pll_e pll, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_PllLoopFilterCfg_t pllLoopFilterConfig)
        {
            return 0;
        }

        /// <summary>
        /// Returns the byte value itself rather than a status code, and it is 0 for every port and
        /// channel.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannel_Get")]
        public virtual byte MailboxChannel_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel)
        {
            return 0;
        }

        /// <summary>
        /// Forwards with channels.Length as the count and returns whatever the length-taking
        /// overload yields, which here is 0.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannelMask_Get")]
        public virtual byte MailboxChannelMask_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels)
        {
            return MailboxChannelMask_Get(ports, channels, (uint)channels.Length);
        }

        /// <summary>
        /// Returns a zero mask without looking at the arrays or length.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_MailboxChannelMask_Get")]
        public virtual byte MailboxChannelMask_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e[] ports, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e[] channels, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]uint length)
        {
            return 0;
        }

        /// <summary>
        /// delays is ignored; ChannelEnablementDelays_Inspect does not return it.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnablementDelays_Configure")]
        public virtual int ChannelEnablementDelays_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_ChannelEnablementDelays_t delays)
        {
            return 0;
        }

        /// <summary>
        /// delays is never assigned, so the caller's object keeps its earlier values.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_ChannelEnablementDelays_Inspect")]
        public virtual int ChannelEnablementDelays_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]adrv9001_ChannelEnablementDelays_t delays)
        {
            return 0;
        }

        /// <summary>
        /// Takes no arguments and returns 0 at once.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_ToMcsReady")]
        public virtual int ToMcsReady()
        {
            return 0;
        }

        /// <summary>
        /// RfLogenDivider is set to 0 for every pll.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_RfLogenDivider_Get")]
        public virtual int RfLogenDivider_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]adrv9001_Pll_e pll, [ParameterDirection(ParameterDirectionAttribute.Direction.Output)]out uint RfLogenDivider)
        {
            RfLogenDivider = 0;
            return 0;
        }

        /// <summary>
        /// The coefficient buffer, bank selection, port and channel are all ignored. The qualified
        /// Adrv9001ProfileTypes names refer to the namespace that is already imported at the top,
        /// so they name the same types as the unqualified form would.
        /// </summary>
        [OriginalName("raldaren_adrv9001_Radio_PfirWbNbCompChFilter_Set")]
        public virtual int PfirWbNbCompChFilter_Set([ParameterDirection(ParameterDirectionAttribute.Direction.Input)]Adrv9001ProfileTypes.adrv9001_PfirWbNbBuffer_t pfirCoeff, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]Adrv9001ProfileTypes.adrv9001_PfirBank_e bankSel, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.Input)]common_ChannelNumber_e channel)
        {
            return 0;
        }
    }
}

using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <inheritdoc />
	public interface Iadrv9001_powersavingandmonitormode
	{
		/// <summary>
		/// Configures Channel Power Saving Configuration Settings
		/// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Configure")]
        int ChannelPowerSaving_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t powerSavingCfg);

        /// <summary>
		/// Returns the Channel Power Saving Configuration Settings
		/// </summary>
        [OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_ChannelPowerSaving_Inspect")]
        int ChannelPowerSaving_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_PowerSavingAndMonitorMode_ChannelPowerSavingCfg_t powerSavingCfg);

		/// <summary>
		/// Configures the Device for Power Saving and Monitor Mode (PMSMM)
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Configure")]
		int SystemPowerSavingAndMonitorMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t monitorModeCfg);
		
		/// <summary>
		/// Returns the current configuration of the Device for Power Saving and Monitor Mode (PMSMM)
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingAndMonitorMode_Inspect")]
		int SystemPowerSavingAndMonitorMode_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_PowerSavingAndMonitorMode_SystemPowerSavingAndMonitorModeCfg_t monitorModeCfg);
		
		/// <summary>
		/// Sets the System Power Saving Mode
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Set")]
		int SystemPowerSavingMode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e mode);
		
		/// <summary>
		/// Gets the System Power Saving Mode
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_SystemPowerSavingMode_Get")]
		int SystemPowerSavingMode_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out adrv9001_PowerSavingAndMonitorMode_SystemPowerDownMode_e mode);
		
		/// <summary>
		/// Configures the Tx and Rx slots in which the device will transition to the respective state (If Monitor Mode is enabled)
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Pattern_Configure")]
		int MonitorMode_Pattern_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t monitorModePattern);
		
		/// <summary>
		/// Configures the Tx and Rx slots in which the device will transition to the respective state (If Monitor Mode is enabled)
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Configure")]
		int MonitorMode_Vector_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector);

		/// <summary>
		/// Returns the current configuration of the Tx and Rx slots in which the device will transition to the respective state 
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Vector_Inspect")]
		int MonitorMode_Vector_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector);
		
		/// <summary>
		/// Configures the Rssi calculator in charge of monitoring the power level during the power down state (If Monitor Mode is enabled)
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Configure")]
		int MonitorMode_Rssi_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t monitorModeRssiCfg);

		/// <summary>
		/// Returns the Rssi calculator configuration
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_Rssi_Inspect")]
		int MonitorMode_Rssi_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_PowerSavingAndMonitorMode_MonitorModeRssiCfg_t monitorModeRssiCfg);		

		/// <summary>
		/// Prepares the ADRV9001 to transition into MONITOR mode
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Prepare")]
		int MonitorMode_RxDmrPd_Prepare();
		
		/// <summary>
		/// Shares the RxDmrPd name with MonitorMode_RxDmrPd_Prepare, MonitorMode_RxDmrPd_Calibrate
		/// and MonitorMode_RxDmrPd_Get, and is mapped to the native Run call. timeout_ms is passed
		/// in as an unsigned millisecond count, and initCalsError is filled in as an output
		/// separate from the int status this call returns, so a caller should read both. Unlike
		/// MonitorMode_RxDmrPd_Calibrate, it takes no pattern or vector configuration and returns
		/// no path delay; MonitorMode_RxDmrPd_Get reads that value.
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Run")]
		int MonitorMode_RxDmrPd_Run([ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte initCalsError);
		
		/// <summary>
		/// Initiates device calibrations that are necessary while device dwells in MONITOR MODE
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Calibrate")]
		int MonitorMode_RxDmrPd_Calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_MonitorModePatternCfg_t monitorModePattern, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_MonitorModeVectorCfg_t monitorModeVector, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint timeout_ms, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte initCalsError, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint pathDelay);

		/// <summary>
		/// Returns the measured path delay
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_RxDmrPd_Get")]
		int MonitorMode_RxDmrPd_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint pathDelay);
		
		/// <summary>
		/// Configures the Dmr Searcher engine in charge of providing more accurate instantaneous power information
		/// </summary>
		[OriginalName("raldaren_adrv9001_powerSavingAndMonitorMode_MonitorMode_DmrSearch_Configure")]
		int MonitorMode_DmrSearch_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerSavingAndMonitorMode_MonitorModeDmrSearchCfg_t dmrSearchCfg);
	}
}

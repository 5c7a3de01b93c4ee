/*
 * Declares the SSI data-interface contract: test-mode setup and Tx test-mode status, loopback,
 * delay calibration, power-down, and Rx gain-select settings. Methods pick their target through
 * different selectors: most take a common_ChannelNumber_e with an adrv9001_SsiType_e,
 * Delay_Inspect takes ssiType alone, the power-down pair takes a common_Port_e with a channel, and
 * the gain-select pair takes a channel only. Configure and Set methods take inputs only, while
 * Inspect and Get methods return their results through parameters marked Out; every method returns
 * int.
 */
using System.Runtime.InteropServices;
using DortaTor.Peitho;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;

namespace DortaTor.EvalClient.Adrv9001
{
	///<summary>
	/// Interface for adrv9001_ssi methods
	///</summary>
	public interface Iadrv9001_ssi
	{

		/// <summary>
		/// The Rx and Tx test modes take separate config types, adrv9001_RxSsiTestModeCfg_t and
		/// adrv9001_TxSsiTestModeCfg_t, behind the same channel, ssiType and dataFormat selectors.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Ssi_Rx_TestMode_Configure")]
		int Rx_TestMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiDataFormat_e dataFormat, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_RxSsiTestModeCfg_t ssiTestModeConfig);

		[OriginalName("raldaren_adrv9001_Ssi_Tx_TestMode_Configure")]
		int Tx_TestMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiDataFormat_e dataFormat, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_TxSsiTestModeCfg_t ssiTestModeConfig);

		/// <summary>
		/// Takes the same four inputs as Tx_TestMode_Configure and returns ssiTestModeStatus marked
		/// Out, so a caller passes the Tx test-mode settings again when asking for status.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Ssi_Tx_TestMode_Status_Inspect")]
		int Tx_TestMode_Status_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiDataFormat_e dataFormat, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_TxSsiTestModeCfg_t ssiTestModeConfig, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] adrv9001_TxSsiTestModeStatus_t ssiTestModeStatus);

		/// <summary>
		/// Loopback is a single bool per channel and SSI type, with no separate enable and disable
		/// calls.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Ssi_Loopback_Set")]
		int Loopback_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] bool loopbackEnable);

		/// <summary>
		/// Delay_Configure selects by channel and ssiType, but Delay_Inspect takes no channel, so
		/// what it returns cannot depend on a channel argument.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Ssi_Delay_Configure")]
		int Delay_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiCalibrationCfg_t ssiCalibration);

		[OriginalName("raldaren_adrv9001_Ssi_Delay_Inspect")]
		int Delay_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] adrv9001_SsiCalibrationCfg_t ssiCalibration);

		/// <summary>
		/// This pair alone adds common_Port_e. PowerDown_Get returns the mode through a real out
		/// parameter, unlike the Inspect methods, whose Out parameters carry no out keyword.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Ssi_PowerDown_Set")]
		int PowerDown_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiPowerDown_e powerDownMode);

		[OriginalName("raldaren_adrv9001_Ssi_PowerDown_Get")]
		int PowerDown_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] out adrv9001_SsiPowerDown_e powerDownMode);

		/// <summary>
		/// Selected by channel only, with no ssiType or port; Rx_GainSelect_Inspect returns the
		/// same config type marked Out.
		/// </summary>
		[OriginalName("raldaren_adrv9001_Ssi_Rx_GainSelect_Configure")]
		int Rx_GainSelect_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] adrv9001_SsiRxGainSelectCfg_t ssiRxGainSelectCfg);

		[OriginalName("raldaren_adrv9001_Ssi_Rx_GainSelect_Inspect")]
		int Rx_GainSelect_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Out)] adrv9001_SsiRxGainSelectCfg_t ssiRxGainSelectCfg);

	}
}

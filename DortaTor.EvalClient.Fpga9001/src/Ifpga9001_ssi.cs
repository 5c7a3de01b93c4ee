/*
 * Declares the SSI calls. Most are keyed by a common_Port_e and a common_ChannelNumber_e, both
 * from the Adrv9001 namespace; the delay configure and inspect pair is keyed by fpga9001_SsiType_e
 * instead. The calls cover calibration, clock polarity, interface configuration and inspection,
 * bytes per sample, reset, test modes and per-direction ratio and mode setters. Rates are passed
 * as uint hertz, capping each at 4294967295 Hz. Results come back either through C# out parameters
 * or through config objects tagged Out only by attribute.
 */
using System;
using System.Runtime.InteropServices;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
   public interface Ifpga9001_ssi
   {
      /// <summary>
      /// Both results, delay and sweep, come back as uint out values for the chosen port and
      /// channel.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Calibrate")]
         int Calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port,
                       [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                       [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint delay,
                       [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint sweep);

      /// <summary>
      /// Polarity is a per-channel Boolean, where true means inverted; TxClockPolarity_Get reads
      /// the same flag back.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_TxClockPolarity_Set")]
         int TxClockPolarity_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                                 [ParameterDirection(ParameterDirectionAttribute.Direction.In)] Boolean inverted);

      [OriginalName("raldaren_fpga9001_ssi_TxClockPolarity_Get")]
      int TxClockPolarity_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                              [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out Boolean inverted);

      /// <summary>
      /// This call takes both interfaceRate_Hz and sampleRate_Hz alongside the fpga9001_SsiConfig_t
      /// for one port and channel.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Configure")]
      int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port,
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint interfaceRate_Hz,
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint sampleRate_Hz,
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_SsiConfig_t ssiCfg);

      /// <summary>
      /// ssiCfg is tagged Out but has no out modifier; it is the same type that Configure takes.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Inspect")]
      int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                     [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] fpga9001_SsiConfig_t ssiCfg);

      /// <summary>
      /// Bytes per sample comes back as a byte, so the reported value lies between 0 and 255.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_BytesPerSample_Get")]
      int BytesPerSample_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port,
                    [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                    [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte bytesPerSample);

      /// <summary>
      /// Reset takes no port or channel, so it is not scoped to one interface by its signature.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Reset")]
      int Reset();

      /// <summary>
      /// The receive test mode is configured per channel, and its result is read through
      /// Rx_TestMode_Inspect.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Rx_TestMode_Configure")]
      int Rx_TestMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                          [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_RxSsiTestModeCfg_t ssiTestModeConfig);

      /// <summary>
      /// This reports only a Boolean dataError flag for the channel, not the test-mode settings.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Rx_TestMode_Inspect")]
      int Rx_TestMode_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                          [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out Boolean dataError);

      /// <summary>
      /// The transmit test mode has a configure call but no matching inspect call in this
      /// interface.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Tx_TestMode_Configure")]
      int Tx_TestMode_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                          [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_TxSsiTestModeCfg_t ssiTestModeConfig);

      /// <summary>
      /// Delay settings are keyed by fpga9001_SsiType_e rather than by port and channel.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Delay_Configure")]
      int Delay_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_SsiType_e ssiType,
                          [ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_SsiCalibrationCfg_t ssiCalibration);

      /// <summary>
      /// ssiCalibration is tagged Out by attribute only and is the same type that Delay_Configure
      /// takes.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Delay_Inspect")]
      int Delay_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] fpga9001_SsiType_e ssiType,
                      [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] fpga9001_SsiCalibrationCfg_t ssiCalibration);

      /// <summary>
      /// Unlike Calibrate, this takes only a channel and returns a single uint ssiDelay.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_Delay_Calibrate")]
      int Delay_Calibrate([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                          [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out uint ssiDelay);

      /// <summary>
      /// The transmit ratio setter takes the two rates as separate uint hertz values rather than a
      /// precomputed ratio. RxSs_Ratio_Set and OrxSs_Ratio_Set use the same three-argument shape.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_TxSs_Ratio_Set")]
      int TxSs_Ratio_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                           [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint interfaceRate_Hz,
                           [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint sampleRate_Hz);

      /// <summary>
      /// The mode is passed as a raw uint, so no enum here limits which values are accepted.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_TxSs_Mode_Set")]
      int TxSs_Mode_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                      [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint data);

      /// <summary>
      /// This is the receive counterpart of TxSs_Ratio_Set with identical parameters.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_RxSs_Ratio_Set")]
      int RxSs_Ratio_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                         [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint interfaceRate_Hz,
                         [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint sampleRate_Hz);
      /// <summary>
      /// This follows the same channel, interface-rate and sample-rate pattern as the Tx and Rx
      /// ratio setters.
      /// </summary>
      [OriginalName("raldaren_fpga9001_ssi_OrxSs_Ratio_Set")]
      int OrxSs_Ratio_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel,
                            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint interfaceRate_Hz,
                            [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint sampleRate_Hz);
   }
}

/*
 * Implements the Ifpga9001_ssi interface for configuring, calibrating and test-mode checking per
 * port and channel. Each method returns 0 and keeps no state, so calls such as Configure,
 * Delay_Configure or the ratio setters leave nothing for the matching Inspect or Get to report.
 * Out parameters get fixed defaults: zero for delays, sweeps and byte counts, and false for the
 * boolean flags. Output arguments that are not declared out are never written, so callers get them
 * back as they passed them.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Fpga9001
{
    public class Mockfpga9001_ssi : FeatureSet, Ifpga9001_ssi
    {
        public Mockfpga9001_ssi(ExecutionContextBase executionContext) : base(executionContext)
        {
        }

        #region WrapperFunctions
        [OriginalName("raldaren_fpga9001_ssi_Calibrate")]
        public virtual int Calibrate([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint delay, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint sweep)
        {
            // Both calibration results are zero for every port and channel combination, and both
            // out parameters must be assigned before returning.
            delay = 0;
            sweep = 0;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_TxClockPolarity_Set")]
        public virtual int TxClockPolarity_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] bool inverted)
        {
            // The polarity is not recorded, which is why TxClockPolarity_Get cannot reflect it.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_TxClockPolarity_Get")]
        public virtual int TxClockPolarity_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out bool inverted)
        {
            // This is false, so the clock reads as not inverted even right after
            // TxClockPolarity_Set(channel, true).
            inverted = new bool();
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Configure")]
        public virtual int Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint interfaceRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint sampleRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_SsiConfig_t ssiCfg)
        {
            // Neither rate is checked, so an interface rate below the sample rate, or zero for
            // either rate, is accepted.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Inspect")]
        public virtual int Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] fpga9001_SsiConfig_t ssiCfg)
        {
            // ssiCfg is never filled, so the values passed to Configure are not echoed back.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_BytesPerSample_Get")]
        public virtual int BytesPerSample_Get([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_Port_e port, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out byte bytesPerSample)
        {
            // The result is zero bytes per sample for every port and channel, so any size computed
            // as a sample count times this value comes out as 0.
            bytesPerSample = 0;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Reset")]
        public virtual int Reset()
        {
            // There is no state to clear, so the method only returns 0.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Rx_TestMode_Configure")]
        public virtual int Rx_TestMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_RxSsiTestModeCfg_t ssiTestModeConfig)
        {
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Rx_TestMode_Inspect")]
        public virtual int Rx_TestMode_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out bool dataError)
        {
            // This is false, so no data error is reported whatever test mode was configured.
            dataError = new bool();
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Tx_TestMode_Configure")]
        public virtual int Tx_TestMode_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_TxSsiTestModeCfg_t ssiTestModeConfig)
        {
            // The transmit test-mode settings are discarded and have no influence on what
            // Rx_TestMode_Inspect reports.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Delay_Configure")]
        public virtual int Delay_Configure([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_SsiCalibrationCfg_t ssiCalibration)
        {
            // The delay settings for the chosen ssiType are discarded without validation.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Delay_Inspect")]
        public virtual int Delay_Inspect([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] fpga9001_SsiType_e ssiType, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] fpga9001_SsiCalibrationCfg_t ssiCalibration)
        {
            // The calibration object is left as passed, and no delays from Delay_Configure are
            // echoed back.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_Delay_Calibrate")]
        public virtual int Delay_Calibrate([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Output)] out uint ssiDelay)
        {
            // The delay is zero for every channel, which matches the zero delay from Calibrate.
            ssiDelay = 0;
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_TxSs_Ratio_Set")]
        public virtual int TxSs_Ratio_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint interfaceRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint sampleRate_Hz)
        {
            // The rate pair is ignored, and no ratio is derived from interfaceRate_Hz and
            // sampleRate_Hz.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_TxSs_Mode_Set")]
        public virtual int TxSs_Mode_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint data)
        {
            // Any data value, for any channel, is accepted and discarded.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_RxSs_Ratio_Set")]
        public virtual int RxSs_Ratio_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint interfaceRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint sampleRate_Hz)
        {
            // As in TxSs_Ratio_Set, both rates are discarded without checks.
            return 0;
        }

        [OriginalName("raldaren_fpga9001_ssi_OrxSs_Ratio_Set")]
        public virtual int OrxSs_Ratio_Set([ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] common_ChannelNumber_e channel, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint interfaceRate_Hz, [ParameterDirectionAttribute(ParameterDirectionAttribute.Direction.Input)] uint sampleRate_Hz)
        {
            // As in the Rx and Tx ratio setters, the inputs are discarded and 0 is returned.
            return 0;
        }
        #endregion
    }
}

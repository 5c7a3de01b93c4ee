using DortaTor.Peitho;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;


namespace DortaTor.EvalClient.Adrv9001
{
    using System.Runtime.CompilerServices;
    using DortaTor.Peitho;
    using DortaTor.EvalClient;
    using DortaTor.EvalClient.Adrv9001ProfileTypes;
    using System.Runtime.InteropServices;

    
    /// <summary>Wrapper class for <see><cref>adrv9001_dpd.h</cref></see></summary>
    public class Mockadrv9001_dpd : FeatureSet, Iadrv9001_dpd
    {

        /// <summary>Initializes a new instance of the <see cref="Mockadrv9001_dpd"/> class.</summary>
        /// <param name="executionContext">The execution context.</param>
        public Mockadrv9001_dpd(ExecutionContextBase executionContext) : 
                base(executionContext)
        {
        }

        #region raldaren_adrv9001_dpd_Initial_Configure
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_Initial_Configure</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdConfig">
        /// <para> INPUT. DPD initial configuration settings.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_Initial_Configure")]
        public virtual int Initial_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_DpdInitCfg_t dpdConfig)
        {
            // The configuration is not stored, so Initial_Inspect does not reflect what is
            // configured here.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_Initial_Inspect
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_Initial_Inspect</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdConfig">
        /// <para> OUTPUT. Current DPD initial configuration settings.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_Initial_Inspect")]
        public virtual int Initial_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_DpdInitCfg_t dpdConfig)
        {
            // The passed instance is left as supplied rather than filled with any configuration.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_Configure
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_Configure</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdConfig">
        /// <para> INPUT. DPD configuration settings.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_Configure")]
        public virtual int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_DpdCfg_t dpdConfig)
        {
            // Settings are discarded; Inspect does not return them afterwards.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_Inspect
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_Inspect</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdConfig">
        /// <para> OUTPUT. Current DPD configuration settings.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_Inspect")]
        public virtual int Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_DpdCfg_t dpdConfig)
        {
            // The caller's instance is returned unchanged, so its fields keep their prior values.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_coefficients_Set
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_coefficients_Set</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="coefficients">
        /// <para> INPUT. DPD model coefficients.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_coefficients_Set")]
        public virtual int coefficients_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_DpdCoefficients_t coefficients)
        {
            // The coefficients are discarded, so coefficients_Get does not give them back.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_coefficients_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_coefficients_Get</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="coefficients">
        /// <para> OUTPUT. DPD model coefficients.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_coefficients_Get")]
        public virtual int coefficients_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] adrv9001_DpdCoefficients_t coefficients)
        {
            // The instance is not written, so the caller sees the coefficients it passed in.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_CaptureData_Read
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_CaptureData_Read</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="iData_tx">
        /// <para> OUTPUT. Captured Tx I data.</para>
        /// </param>
        /// <param name="qData_tx">
        /// <para> OUTPUT. Captured Tx Q data.</para>
        /// </param>
        /// <param name="iData_elb">
        /// <para> OUTPUT. Captured ELB I data.</para>
        /// </param>
        /// <param name="qData_elb">
        /// <para> OUTPUT. Captured ELB Q data.</para>
        /// </param>
        /// <param name="autoIncrement">
        /// <para> INPUT. If set true, the DPD engine will increment internal memory address after each sample is read.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_CaptureData_Read")]
        public virtual int CaptureData_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] int[] iData_tx, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] int[] qData_tx, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] int[] iData_elb, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] int[] qData_elb, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool autoIncrement)
        {
            // The shared length is taken only from qData_elb, so a null qData_elb throws here
            // while nulls in the other three arrays pass through; arrays of differing length are
            // not checked.
            return this.CaptureData_Read(channel, iData_tx, qData_tx, iData_elb, qData_elb, ((uint)(qData_elb.Length)), autoIncrement);
        }
        #endregion

        #region raldaren_adrv9001_dpd_CaptureData_Read
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_CaptureData_Read</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="iData_tx">
        /// <para> OUTPUT. Captured Tx I data.</para>
        /// </param>
        /// <param name="qData_tx">
        /// <para> OUTPUT. Captured Tx Q data.</para>
        /// </param>
        /// <param name="iData_elb">
        /// <para> OUTPUT. Captured ELB I data.</para>
        /// </param>
        /// <param name="qData_elb">
        /// <para> OUTPUT. Captured ELB Q data.</para>
        /// </param>
        /// <param name="length">
        /// <para> INPUT. Length of the iData_tx, qData_tx, iData_elb, qData_elb arrays.</para>
        /// </param>
        /// <param name="autoIncrement">
        /// <para> INPUT. If set true, the DPD engine will increment internal memory address after each sample is read.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_CaptureData_Read")]
        public virtual int CaptureData_Read([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] int[] iData_tx, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] int[] qData_tx, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] int[] iData_elb, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] int[] qData_elb, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint length, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] bool autoIncrement)
        {
            // None of the four arrays is written and autoIncrement has no effect, so freshly
            // allocated buffers read back as all-zero samples.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_fh_regions_Configure
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_fh_regions_Configure</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdFhRegions">
        /// <para> INPUT. Fast over-sampled hopping frequency regions.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_fh_regions_Configure")]
        public virtual int fh_regions_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_DpdFhRegions_t[] dpdFhRegions)
        {
            // The region count comes from the array length; a null array throws here, an empty one
            // passes size 0.
            return this.fh_regions_Configure(channel, dpdFhRegions, ((uint)(dpdFhRegions.Length)));
        }
        #endregion

        #region raldaren_adrv9001_dpd_fh_regions_Configure
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_fh_regions_Configure</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdFhRegions">
        /// <para> INPUT. Fast over-sampled hopping frequency regions.</para>
        /// </param>
        /// <param name="size">
        /// <para> INPUT. Number of frequency regions.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_fh_regions_Configure")]
        public virtual int fh_regions_Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_DpdFhRegions_t[] dpdFhRegions, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint size)
        {
            // Regions are discarded, so fh_regions_Inspect does not return them.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_fh_regions_Inspect
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_fh_regions_Inspect</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdFhRegions">
        /// <para> OUTPUT. Fast over-sampled hopping frequency regions.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_fh_regions_Inspect")]
        public virtual int fh_regions_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] adrv9001_DpdFhRegions_t[] dpdFhRegions)
        {
            // The size comes from the array length; a null array throws before the overload is
            // reached.
            return this.fh_regions_Inspect(channel, dpdFhRegions, ((uint)(dpdFhRegions.Length)));
        }
        #endregion

        #region raldaren_adrv9001_dpd_fh_regions_Inspect
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_fh_regions_Inspect</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdFhRegions">
        /// <para> OUTPUT. Fast over-sampled hopping frequency regions.</para>
        /// </param>
        /// <param name="size">
        /// <para> INPUT. Number of frequency regions.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_fh_regions_Inspect")]
        public virtual int fh_regions_Inspect([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_DpdFhRegions_t[] dpdFhRegions, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] uint size)
        {
            // The region array is left unchanged and size is not checked against its length.
            return 0;
        }
        #endregion

        #region raldaren_adrv9001_dpd_channel_Status_Get
        /// <summary>Wrapper class for <c>raldaren_adrv9001_dpd_channel_Status_Get</c></summary>
        /// <param name="channel">
        /// <para> INPUT. The targeted device channel.</para>
        /// </param>
        /// <param name="dpdChannelStatus">
        /// <para> OUTPUT. DPD status.</para>
        /// </param>
        [OriginalName("raldaren_adrv9001_dpd_channel_Status_Get")]
        public virtual int channel_Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_DpdChannelStatus_t dpdChannelStatus)
        {
            // The status instance is not filled, so it keeps whatever values the caller gave it.
            return 0;
        }
        #endregion
    }
}

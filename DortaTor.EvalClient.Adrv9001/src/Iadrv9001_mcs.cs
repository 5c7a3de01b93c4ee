using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <inheritdoc />
	public interface Iadrv9001_mcs
	{
		/// <summary>
		/// Retrieves current MCS Status
		/// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_Status_Get")]
        int Status_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_McsStatus_t mcsStatus);   
				
		/// <summary>
		/// Retrieves current MCS Status
		/// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_SwStatus_Get")]
        int SwStatus_Get([ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out adrv9001_McsSwStatus_e mcsSwStatus);

        /// <summary>
		/// Retrieves the length of the delay line currently in use on the channel
		/// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_TxMcsToStrobeSampleLatency_Get")]
        int TxMcsToStrobeSampleLatency_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out ushort latency);

        /// <summary>
		/// Configures the delay line associated with the provided channel
		/// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_ChannelMcsDelay_Set")]
        int ChannelMcsDelay_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_McsDelay_t mcsDelay);

        /// <summary>
		/// Returns the current delay line value for the provided channel
		/// </summary>
        [OriginalName("raldaren_adrv9001_Mcs_ChannelMcsDelay_Get")]
        int ChannelMcsDelay_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_Port_e port, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] adrv9001_McsDelay_t mcsDelay);
	}
}

using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <inheritdoc />
	public interface Iadrv9001_orx
	{
		/// <summary>
		/// Sets the ORx gain
		/// </summary>
        [OriginalName("raldaren_adrv9001_ORx_Gain_Set")]
        int Gain_Set([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.In)] byte gainIndex);
		
		/// <summary>
		/// Gets the ORx gain
		/// </summary>
        [OriginalName("raldaren_adrv9001_ORx_Gain_Get")]
        int Gain_Get([ParameterDirection(ParameterDirectionAttribute.Direction.In)] common_ChannelNumber_e channel, [ParameterDirection(ParameterDirectionAttribute.Direction.Out)] out byte gainIndex);
	}
}

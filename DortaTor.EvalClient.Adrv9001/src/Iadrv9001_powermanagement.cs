using System.Runtime.InteropServices;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <inheritdoc />
	public interface Iadrv9001_powermanagement
	{
		/// <summary>
		/// Configures the Power Management settings
		/// </summary>
        [OriginalName("raldaren_adrv9001_powermanagement_Configure")]
        int Configure([ParameterDirection(ParameterDirectionAttribute.Direction.In)] adrv9001_PowerManagementSettings_t powerManagementSettings);
	}
}

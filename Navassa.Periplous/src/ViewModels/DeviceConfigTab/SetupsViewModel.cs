/*
 * Entry type pairing a SetupsExtended value with its label.
 */
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
	public class SetupsViewModel : EnumViewModel<SetupsExtended>
	{
	}
}

/*
 * Entry type pairing an RxChannelSignalTypes value with its label.
 */
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
	public class RxChannelSignalTypeViewModel : EnumViewModel<RxChannelSignalTypes>
	{
	}
}

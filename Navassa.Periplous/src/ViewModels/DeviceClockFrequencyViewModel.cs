/*
 * Shows a device clock frequency through the reduce-and-prefix base view model, with "Hz" as its
 * unit.
 */
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels
{
	public class DeviceClockFrequencyViewModel : ReduceAndPrefixViewModel
	{
		public DeviceClockFrequencyViewModel() : base("Hz")
		{
		}
	}
}

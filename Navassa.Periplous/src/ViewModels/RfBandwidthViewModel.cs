/*
 * Reduce-and-prefix view model fixed to the unit "Hz".
 */
using Raldaren.Thisavros.Transactions;

namespace Navassa.Periplous.ViewModels
{
    public class RfBandwidthViewModel : ReduceAndPrefixViewModel
    {
        public RfBandwidthViewModel() : base("Hz") { }
    }
}

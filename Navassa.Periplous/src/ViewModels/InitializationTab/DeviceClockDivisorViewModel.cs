/*
 * Enum-backed labelled choice for the device clock divisor, with no extra members.
 */
using Raldaren.Thisavros.Transactions;

using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001.Board;

namespace Navassa.Periplous.ViewModels.InitializationTab
{
    public class DeviceClockDivisorViewModel : EnumViewModel<adrv9001_DeviceClockDivisor_e>
    {
    }
}

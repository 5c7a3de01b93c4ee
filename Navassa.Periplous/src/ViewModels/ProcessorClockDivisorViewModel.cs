/*
 * Exposes ProcessorClockDivisor through the generic enum view model, adding nothing.
 */
using Raldaren.Thisavros.Transactions;
using DortaTor.Adrv9001;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels
{
	public class ProcessorClockDivisorViewModel : EnumViewModel<ProcessorClockDivisor>
	{
	}
}

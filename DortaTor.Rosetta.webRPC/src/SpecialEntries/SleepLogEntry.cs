/*
 * Immutable log entry holding one sleep duration, SleepTime_s, set once in the constructor.
 */
using DortaTor.Rosetta.SpecialEntries;

namespace DortaTor.Rosetta.webRPC.SpecialEntries
{
	public class SleepLogEntry : ISleepLogEntry
	{
		public SleepLogEntry(double sleepTime_s)
		{
			SleepTime_s = sleepTime_s;
		}

		public double SleepTime_s { get; }
	}
}

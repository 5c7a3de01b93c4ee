/*
 * A spur's frequency, center bin, bin range from LeftBin to RightBin, label and kind.
 */
using DortaTor.Shared.Analysis.Structs;

namespace DortaTor.Shared.FftAnalysis.Interfaces
{
	public interface ISpur
	{
		double Frequency { get; }
		int CenterBin { get; }
		int LeftBin { get; }
		int RightBin { get; }
		string Label { get; }
		SpurTypes Type { get; }
	}
}

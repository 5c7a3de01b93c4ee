namespace Navassa.Periplous.ViewModels
{
	/// <summary>
	/// How the data path interprets a Tx signal type (read by casting the port's signal type).
	/// The original numbers are not known; these are set past the adrv9001_TxSignalType_e values
	/// (0 to 2), so no current signal type reads as a DDC or tone source.
	/// </summary>
	public enum IIOInterpreterType
	{
		DDC = 3,
		Tone = 4,
	}
}

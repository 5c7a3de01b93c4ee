namespace DortaTor.EvalClient.Zc706Sd20
{
	/// <summary>
	/// The interface the EEPROM feature set is also known by; it adds no calls to Ilinux_uio_eeprom.
	/// </summary>
	public interface Ilinux_uio_eeprom_labview : Ilinux_uio_eeprom
	{
	}
}

using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.ViewModels
{
    /// <summary>
    /// Channel1 and Channel2 come first, so their values stay 0 and 1.
    /// </summary>
    public enum Channels
    {
        Channel1, // 0 Indexed here, intended to reflect same index used in the ADRV9001_RadioCtrlModule
        Channel2,
        Diagonal1,
        Diagonal2,
        Custom,
    }
}

namespace Navassa.Periplous.ViewModels.FrequencyHopping.Wizard
{
    /// <summary>
    /// How carrier frequencies are chosen while hopping.
    /// </summary>
    public enum CarrierFrequencyStrategies
    {
        PingPong,
        Loop,
        ByPin,
        Dynamic,
    }
}

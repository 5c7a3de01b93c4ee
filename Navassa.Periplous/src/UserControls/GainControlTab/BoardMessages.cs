namespace Navassa.Periplous.Constants
{
    /// <summary>
    /// Texts shown for board settings.
    /// </summary>
    public static class BoardMessages
    {
        public const string AgcDetectionPeakAndPower = "Peak and Power";
        public const string AgcDetectionPeak = "Peak";
    }
}

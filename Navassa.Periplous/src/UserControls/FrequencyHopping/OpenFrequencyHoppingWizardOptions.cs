/*
 * Sets when the frequency hopping wizard opens: once, always or never.
 */
namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    public enum OpenFrequencyHoppingWizardOptions
    {
        OpenOnce,
        OpenAlways,
        OpenNever,
    }
}

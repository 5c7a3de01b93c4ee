/*
 * Names whether frequency hopping bounds are set automatically or manually.
 */
namespace Navassa.Periplous.Models.FrequencyHopping
{
    public enum BoundsMode
    {
        Auto,
        Manual,
    }
}

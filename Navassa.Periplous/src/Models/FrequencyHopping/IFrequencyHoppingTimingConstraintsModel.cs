/*
 * Exposes read-only frequency hopping timing limits: the hop mode, the minimum frame duration and
 * the transition time, both in microseconds.
 */
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.FrequencyHopping
{
    public interface IFrequencyHoppingTimingConstraintsModel
    {
        adrv9001_FhMode_e Mode { get; }
        uint MinFrameDuration_us { get; }
        double TransitionTime_us { get; }
    }
}

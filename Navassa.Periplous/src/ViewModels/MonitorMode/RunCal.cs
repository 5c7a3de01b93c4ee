/*
 * Names the monitor-mode calibration choices: run calibration or input delay.
 */
namespace Navassa.Periplous.ViewModels.MonitorMode
{
    public enum RunCal
    {
        RUN_CAL,

        INPUT_DELAY,
    }
}

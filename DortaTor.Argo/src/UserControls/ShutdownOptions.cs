/*
 * Three shutdown choices with explicit integer values from 0 to 2.
 */
namespace DortaTor.Argo.UserControls
{
    public enum ShutdownOptions : int
    {
        SwitchPlatformOff = 0,
        LeavePlatformOn = 1,
        Cancel = 2
    }
}

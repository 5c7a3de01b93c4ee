/*
 * Limits this control to the channel states HARDWARE_RESET and CALIBRATED by setting its
 * overridden StateFlags once, in the constructor.
 */
using Navassa.Periplous.StateMachine;

namespace Navassa.Periplous.UserControls
{
  public class CalibratedConfigurationControl : StateRestrictedControl
  {
    #region Properties

    protected override ChannelState StateFlags { get; }
    #endregion

    #region Public

    public CalibratedConfigurationControl() : base()
    {
      StateFlags = ChannelState.HARDWARE_RESET | ChannelState.CALIBRATED;
    }

    #endregion
  }
}

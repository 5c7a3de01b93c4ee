/*
 * Binds four GPIO pin toggles to the device model's power-saving and monitor-mode pin view models.
 * All four share the digital GPIO assignments view model. The pane reports PRIMED as its state
 * flag to the StateRestrictedControl base.
 */
using System.Windows.Forms;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.StateMachine;

namespace Navassa.Periplous.UserControls.PowerSavingsTab
{
  public partial class PrimedStatePane : StateRestrictedControl
  {
    public PrimedStatePane()
    {
      InitializeComponent();
      // The monitor-mode wakeup toggle stays disabled, although RegisterPlugin still binds it to
      // its pin view model.
      monitorModeEnablePinToggle.Enabled = false;
    }

    protected override ChannelState StateFlags
    {
      get { return ChannelState.PRIMED; }
    }

    public override void RegisterPlugin(NavassaPeriplous plugin)
    {
      base.RegisterPlugin(plugin);

      // One instance is passed to every toggle, so all four work against the same GPIO
      // assignments.
      var digitalGpioAssignmentsViewModel = plugin.DeviceModel.DigitalGpioAssignmentsViewModel;

      systemPowerSavingsPinToggle.SetModel(digitalGpioAssignmentsViewModel,
                                           plugin.DeviceModel.MonitorMode.PowerSavingsPin.ViewModel,
                                           "System Power Savings and Monitor Mode Enable Pin");

      monitorModeEnablePinToggle.SetModel(digitalGpioAssignmentsViewModel,
                                         plugin.DeviceModel.MonitorMode.MonitorModePin.ViewModel,
                                         "Monitor Moke Wakeup Pin");

      channel1PowerSavingsPinToggle.SetModel(digitalGpioAssignmentsViewModel,
                                           plugin.DeviceModel.Channel1.PowerSavings.PinConfiguration.ViewModel,
                                           "Channel 1 Power Savings Pin");

      channel2PowerSavingsPinToggle.SetModel(digitalGpioAssignmentsViewModel,
                                           plugin.DeviceModel.Channel2.PowerSavings.PinConfiguration.ViewModel,
                                           "Channel 2 Power Savings Pin");
    }
  }
}

/*
 * Hosts the monitor-mode pane in a window and polls the radio's arm state on a background thread.
 * RegisterPlugin must be called before StartMonitoring, because the poll loop reads the platform
 * and model it stores. Each poll maps the device state to an ArmState and writes it to the model
 * through ExecuteThreadSafe. The loop keeps going while the model stays MONITORING, and a change
 * to DETECTED brings the form into focus.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.UserControls;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.MonitorMode;

namespace Navassa.Periplous.UserControls.MonitorMode
{
  public partial class MonitorModeForm : ModularView, IModelSubscriber<MonitorModeModel>
  {
    protected MonitorModeModel model { get; set; }
    protected NavassaEvaluationSystem platform { get; set; }

    private Thread monitorThread { get; set; }

    public MonitorModeForm() : base(600, 500)
    {
      InitializeComponent();
      Title = "Monitor Mode";
    }      

    public void RegisterPlugin(NavassaPeriplous plugin)
    {
      monitorModePane1.RegisterPlugin(plugin);

      model = plugin.DeviceModel.MonitorMode;
      platform = plugin.Platform;
      model.AddSubscriber(this);
    }

    public override void NotifyClosing()
    {
      if (monitorThread != null)
      {
        monitorThread.Abort();
      }

      base.NotifyClosing();
    }

    public void StartMonitoring()
    {
      // A poll thread that is still running is aborted first, so two loops never write the model
      // at once.
      if ((monitorThread != null) && (monitorThread.IsAlive))
      {
        monitorThread.Abort();
      }
      monitorThread = new Thread(doMonitor);
      monitorThread.Start();
    }

    private void doMonitor()
    {
      do
      {
        // The first device read happens only after one 250 ms wait.
        Thread.Sleep(250);

        var readState = new adrv9001_RadioState_t();

        platform.Adrv9001Device.radio.State_Get(readState);

        // A SLEEP system state gives NOT_MONITORING even when the monitor substate is DETECTING.
        // Otherwise DETECTING gives DETECTED, and anything else stays MONITORING.
        var newState = ArmState.MONITORING;

        if (adrv9001_ArmSystemStates_e.ADRV9001_ARMSTATE_SLEEP == readState.systemState)
        {        
          newState = ArmState.NOT_MONITORING;
        }
        else if(adrv9001_PowerSavingAndMonitorMode_ArmMonitorModeStates_e.ADRV9001_POWERSAVINGANDMONITORMODE_ARM_MONITORMODE_DETECTING == readState.monitorModeState)
        {
          newState = ArmState.DETECTED;
        }

        this.ExecuteThreadSafe(new Action(()=>
                               {
                                 model.ArmState = newState;
                               }));       

      } while(ArmState.MONITORING == model.ArmState);
    }

    public void NotifyPropertyChanged(MonitorModeModel model, string propertyName)
    {
      if( ("ArmState" == propertyName) && (ArmState.DETECTED == model.ArmState) )
      {
        this.ExecuteThreadSafe(new Action(()=>
                               {
                                 this.Focus();
                               }));
      }
    }
  }
}

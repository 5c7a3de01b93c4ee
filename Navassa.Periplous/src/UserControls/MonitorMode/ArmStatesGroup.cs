/*
 * Shows a monitor-mode model's arm state as three radio buttons, and the user can choose between
 * the first two. SetModel must run first: it builds the getter and setter, wires the two
 * user-selectable buttons and subscribes, so that every later ArmState change refreshes the
 * buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models.MonitorMode;

namespace Navassa.Periplous.UserControls.MonitorMode
{
  public partial class ArmStatesGroup : UserControl, IModelSubscriber<MonitorModeModel>
  {
    protected RadioButtonSetterTransaction<ArmState> ArmStateSet { get; set; }
    protected RadioButtonGetterTransaction<ArmState> ArmStateGet { get; set; } 
    
    public ArmStatesGroup()
    {
      InitializeComponent();
      // Detected is only ever set by the model, so its button stays disabled and has no change
      // handler.
      DETECTED.Enabled = false;
    }

    public void SetModel(MonitorModeModel model)
    {
      ArmStateGet = new RadioButtonGetterTransaction<ArmState>(
        new[] {NOT_MONITORING, MONITORING, DETECTED},
        () =>
        {
          // Monitoring can be picked only from Not Monitoring; once armed or detected, the user
          // can only go back to Not Monitoring.
          MONITORING.Enabled = model.ArmState == ArmState.NOT_MONITORING;
          DETECTED.BackColor = ArmState.DETECTED == model.ArmState ? Color.Green : Color.White;
          return model.ArmState;
        }, 
        model.PrefixedProperty("ArmState"));
      ArmStateSet = new RadioButtonSetterTransaction<ArmState>(x => { model.ArmState = x; }, model.PrefixedProperty("ArmState"));

      NOT_MONITORING.CheckedChanged += ArmStateSet.Set;
      MONITORING.CheckedChanged += ArmStateSet.Set;

      model.AddSubscriber(this);
    }

    public void NotifyPropertyChanged(MonitorModeModel model, string propertyName)
    {
      if("ArmState" == propertyName)
      {
        // Stays null until SetModel has run, so earlier notifications are ignored.
        if (ArmStateGet != null)
        { 
          ArmStateGet.Get();
        }      
      }      
    }
  }
}

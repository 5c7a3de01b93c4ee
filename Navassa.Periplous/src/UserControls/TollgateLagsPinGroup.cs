/*
 * Binds a tollgate timing panel to a port's view model and the TDD configuration. Two radio
 * buttons pick the LockTollgate mode, and a text box shows and edits the delay in microseconds
 * while the view model stores it in clock cycles. SetModel builds the getter and setter
 * transactions, then subscribes to both models, whose notifications refresh the controls.
 */
using System.Windows.Forms;

using DortaTor.Argo.Interfaces;

using Raldaren.Thisavros.Forms;

using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;
using Navassa.Periplous.Models.TDD;

namespace Navassa.Periplous.UserControls
{
  public partial class TollgateLagsPinGroup : UserControl, IModelSubscriber<PortViewModel>,
    IModelSubscriber<TddConfigurationModel>
  {
    protected RadioButtonGetterTransaction<LockTollgate> LockTollgateGet { get; set; }
    protected BoundedTextBoxSetterTransaction<double> TollgateDelaySet { get; set; }
    protected BoundedTextBoxGetterTransaction<double> TollgateDelayGet { get; set; }

    public TollgateLagsPinGroup()
    {
      InitializeComponent();
    }
    public void SetModel(TddConfigurationModel configurationModel, PortModel portModel)
    {
      var vm = portModel.ViewModel;
      
      LockTollgateGet = new RadioButtonGetterTransaction<LockTollgate>
        (new RadioButton[] { ConfigureTollgate, LockTollgate },
        () => { return vm.LockTollgate; },
        vm.PrefixedProperty("LockTollgate")
        );
      // Both buttons feed the view model's own setter, so checking either one writes the choice
      // back to the view model.
      ConfigureTollgate.CheckedChanged += vm.LockTollgateSet.Set;
      LockTollgate.CheckedChanged += vm.LockTollgateSet.Set;

      // Reads the stored cycle count and converts it to microseconds with the configuration, so
      // the shown value depends on the current clock.
      TollgateDelayGet = new BoundedTextBoxGetterTransaction<double>(tollgateDelayTextbox,
        () => { return configurationModel.CyclesToMicroseconds(vm.TollgateDelay); },
        vm.PrefixedProperty("TollgateDelay")
        );

      TollgateDelaySet = new BoundedTextBoxSetterTransaction<double>(x => { vm.TollgateDelay = configurationModel.MicrosecondsToCycles(x); },
        vm.PrefixedProperty("TollgateDelay")
        );
      // Edits reach the model only on Submit, converted back to cycles.
      tollgateDelayTextbox.Submit += TollgateDelaySet.Set;

      configurationModel.AddSubscriber(this);
      vm.AddSubscriber(this);
    }
    public void NotifyPropertyChanged(PortViewModel model, string propertyName)
    {
      switch (propertyName)
      {
        case "LockTollgate":
          // The null checks ignore notifications that arrive before SetModel has run.
          LockTollgateGet?.Get();
          // The text box's Enabled state is set only here, so it keeps its designer state until
          // the first LockTollgate notification.
          tollgateDelayTextbox.Enabled = model.LockTollgate == Navassa.Periplous.ViewModels.LockTollgate.LockTollgate;
          break;
        case "TollgateDelay":
          TollgateDelayGet?.Get();
          break;
      }
    }
    public void NotifyPropertyChanged(TddConfigurationModel model, string propertyName)
    {
      switch (propertyName)
      {
        // A clock change alters the cycle conversion, so the same stored cycle count is shown
        // again as a new microsecond value.
        case "TddClock_Hz":
          TollgateDelayGet?.Get();
          break;
      }
    }
  }
}

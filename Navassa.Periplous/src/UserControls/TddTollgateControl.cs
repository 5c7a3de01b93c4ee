using System.Windows.Forms;

using Navassa.Periplous.Models.TDD;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.ViewModels;

using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.UserControls

{
  /// <summary>
  /// UI component for Tollgate sequences.
  /// </summary>
  public partial class TddTollgateControl
    : UserControl, IModelSubscriber<PortViewModel>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TddTollgateControl"/> class.
    /// </summary>
    public TddTollgateControl()
    {
      InitializeComponent();
      // The captions are set after InitializeComponent, which is where the child groups are
      // created.
      tddSequenceGroup1.SetGroupBoxText("DMA Sequence");
      tddTimingGroup1.SetGroupBoxText("DMA Timing");
     }

    /// <summary>
    /// Bind a newly instantiated <see cref="TddTollgateControl"/> class object.
    /// </summary>
    /// <param name="configurationModel">An <see cref="TddConfigurationModel"/>.</param>
    /// <param name="portModel">A <see cref="PortModel"/>.</param>
    public void SetModel(TddConfigurationModel configurationModel, PortModel portModel)
    {
      tddSequenceGroup1.SetModel(configurationModel.Framing, portModel.TDD.TddTollgateControlModel.Sequence);
      tddTimingGroup1.SetModel(configurationModel, portModel.TDD.TddTollgateControlModel.Timing, portModel);

      // The panel's Enabled state is synced from the current LockTollgate value and then follows
      // LockTollgate notifications.
      portModel.ViewModel.AddSubscriber(this);
      Enabled = LockTollgate.ConfigureTollgate == portModel.ViewModel.LockTollgate;
    }

    public void NotifyPropertyChanged(PortViewModel model, string propertyName)
    {
      switch (propertyName)
      {
        case "LockTollgate":
          // Enables the whole panel, sequence and timing together, only in ConfigureTollgate mode;
          // any other value disables it.
          Enabled = LockTollgate.ConfigureTollgate == model.LockTollgate;
          break;
      }
    }
  }
}

using System.Windows.Forms;

using Navassa.Periplous.Models;

namespace Navassa.Periplous.UserControls.TDD
{
  /// <summary>
  /// UI for the <see cref="NavassaDeviceModel" />.
  /// </summary>
  public partial class TddDeviceGroup
    : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TddDeviceGroup" /> class.
    /// </summary>
    public TddDeviceGroup()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Bind a newly instantiated <see cref="TddDeviceGroup"/> object.
    /// </summary>
    /// <param name="DeviceModel"></param>
    public void SetModel(NavassaDeviceModel DeviceModel)
    {
      // Channel1 fills the left group and Channel2 the right; both bind to the same device model.
      tddChannelGroup1.SetModel(DeviceModel, DeviceModel.Channel1);
      tddChannelGroup2.SetModel(DeviceModel, DeviceModel.Channel2);
    }
  }
}

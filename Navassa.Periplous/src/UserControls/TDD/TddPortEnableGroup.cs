using System.Windows.Forms;

using Raldaren.Thisavros.Forms;

using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using Navassa.Periplous.Models.TDD;

using DortaTor.Argo.Interfaces;

namespace Navassa.Periplous.UserControls.TDD
{
  /// <summary>
  /// UI for the TDD enable of a <see cref="PortModel" /> .
  /// </summary>
  public partial class TddPortEnableGroup
    : UserControl, IModelSubscriber<PortModel>, IModelSubscriber<TddChannelModel>
  {
    /// <summary>
    /// Gets or sets the <see cref="CheckBoxGetterTransaction" />.
    /// </summary>
    protected CheckBoxGetterTransaction TddEnableGet { get; set; }
    /// <summary>
    /// Gets or sets the <see cref="CheckBoxSetterTransaction" />.
    /// </summary>
    protected CheckBoxSetterTransaction TddEnableSet { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TddPortEnableGroup" /> class.
    /// </summary>
    public TddPortEnableGroup()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Bind a newly instantiated <see cref="TddPortEnableGroup" /> object.
    /// </summary>
    /// <param name="channelModel"></param>
    /// <param name="portModel">A <see cref="PortModel" /> object.</param>
    public void SetModel(ChannelModel channelModel, PortModel portModel)
    {
      // The caption joins the port and the index with no separator; for example, a port that
      // prints as Rx with index 1 gives "Rx1 TDD Enable".
      groupBox1.Text = portModel.Port.ToString() + portModel.ChannelIndex.ToString() + " " + "TDD Enable";
      tddPortEnableCheckbox.Text = "TDD Enabled for " + portModel.Port.ToString() + portModel.ChannelIndex.ToString();
      TddChannelModel tdd = portModel.TDD;
      // The getter copies tdd.TddEnable into the check box whenever a TddEnable notification
      // arrives.
      TddEnableGet = new CheckBoxGetterTransaction(tddPortEnableCheckbox,
       () => {
        return tdd.TddEnable;
      },
       tdd.PrefixedProperty("TddEnable"));
      TddEnableSet = new CheckBoxSetterTransaction(
        x =>
        {
          tdd.TddEnable = x;
        }, tdd.PrefixedProperty("TddEnable"));
      // Every change to the check box is written straight to tdd.TddEnable.
      tddPortEnableCheckbox.CheckedChanged += TddEnableSet.Set;

      // The control subscribes to the port for its enable state and to its TDD model for
      // TddEnable.
      portModel.AddSubscriber(this);
      tdd.AddSubscriber(this);
    }
    public void NotifyPropertyChanged(TddChannelModel model, string propertyName)
    {
      switch (propertyName)
      {
        case "TddEnable":
          TddEnableGet?.Get();
          break;
      }
    }
    public void NotifyPropertyChanged(PortModel model, string propertyName)
    {
      switch (propertyName)
      {
        case "PortEnabled":
          // Disabling the port only greys out the group box; the stored TddEnable value stays as
          // it is.
          groupBox1.Enabled = model.PortEnabled;
          break;
      }
    }
  }
}

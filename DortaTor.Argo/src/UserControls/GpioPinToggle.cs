/*
 * Binds High/Low radio buttons to the Level of a GPIO pin view model in both directions. SetModel
 * wires a getter that copies Level into the buttons and a setter that writes the user's choice
 * back. It then subscribes the control so that model notices refresh the buttons and enable or
 * disable the group.
 */
using System;
using System.Windows.Forms;
using Raldaren.Thisavros.Forms;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models.GPIO;
using DortaTor.Argo.ViewModels;
using System.Text.RegularExpressions;

namespace DortaTor.Argo.UserControls
{
  public partial class GpioPinToggle<K> 
    : UserControl,
      IModelSubscriber<IHasGpioFeaturesModel<K>>,
      IModelSubscriber<GpioPinViewModel<K>>
    where K : struct, IConvertible
  {
    private RadioButtonGetterTransaction<GpioPinState> PinToggleGet { get; set; }
    private RadioButtonSetterTransaction<GpioPinState> PinToggleSet { get; set; }

    public string GpioFeature { get; private set; }

    public GpioPinToggle()
    {
      InitializeComponent();
    }

    public void SetModel(GpioPinViewModel<K> viewModel, string featureDisplayName = "")
    {
      // The converted name is used only when null is passed, so the empty default leaves an empty
      // caption. The regex puts a space before inner capitals, turning PowerEnable into Power
      // Enable.
      groupBox1.Text = featureDisplayName ?? Regex.Replace(viewModel.GpioFeature, "(\\B[A-Z]+?(?=[A-Z][^A-Z])|\\B[A-Z]+?(?=[^A-Z]))", " $1");
      GpioFeature = viewModel.GpioFeature;

      PinToggleGet = new RadioButtonGetterTransaction<GpioPinState>(
        new[]
        {
          pinHighButton, pinLowButton
        },
        () => viewModel.Level,
        viewModel.PrefixedProperty(nameof(viewModel.Level))
      );
      PinToggleSet = new RadioButtonSetterTransaction<GpioPinState>(
        x => viewModel.Level = x,
        viewModel.PrefixedProperty(nameof(viewModel.Level))
      );

      // Both buttons share one setter, since a change to either one raises CheckedChanged.
      pinHighButton.CheckedChanged += PinToggleSet.Set;
      pinLowButton.CheckedChanged += PinToggleSet.Set;

      viewModel.AddSubscriber<GpioPinViewModel<K>>(this);
      viewModel.HasGpioFeatures.AddSubscriber<IHasGpioFeaturesModel<K>>(this);
    }

    public void NotifyPropertyChanged(GpioPinViewModel<K> model, string propertyName)
    {
      if (nameof(GpioPinViewModel<K>.Level) == propertyName)
      {
        PinToggleGet?.Get();
      }
    }

    public void NotifyPropertyChanged(IHasGpioFeaturesModel<K> model, string propertyName)
    {
      if (nameof(IHasGpioFeaturesModel<K>.Enabled) == propertyName)
      {
        groupBox1.Enabled = model.Enabled;
      }
    }
  }
}

/*
 * Groups the pin-control timing and sequence models of one channel. Both get the shared TDD
 * configuration model and the prefix parentPrefix plus ".Pin", and AddChild registers them with
 * this model in the base class.
 */
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.TDD
{
public class TddPinControlModel : TddStructModel<TddPinControlModel>
{
    public TddPinControlTimingModel Timing { get; }
    public TddPinControlSequenceModel Sequence { get; }
    protected override string SettingsPrefix { get; }

    public TddPinControlModel(NavassaDeviceModel deviceModel, PortViewModel viewModel, string parentPrefix) : base(deviceModel.TDD)
    {
        SettingsPrefix = $"{parentPrefix}.Pin";

        Timing = new TddPinControlTimingModel(deviceModel.TDD, viewModel, SettingsPrefix);
        Sequence = new TddPinControlSequenceModel(deviceModel.TDD, viewModel, SettingsPrefix);
        AddChild(Timing);
        AddChild(Sequence);
    }
}
}

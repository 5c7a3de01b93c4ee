/*
 * Groups the tollgate timing and sequence models under parentPrefix plus ".Tollgate". Unlike the
 * pin-control group, each child receives the matching pin-control child, which is why
 * TddChannelModel creates the pin-control model first.
 */
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.TDD
{
public class TddTollgateControlModel : TddStructModel<TddTollgateControlModel>
{
    public TddTimingModel Timing { get; }
    public TddSequenceModel Sequence { get; }
    protected override string SettingsPrefix { get; }

    public TddTollgateControlModel(NavassaDeviceModel deviceModel, TddPinControlModel tddPinControl, PortViewModel viewModel, string parentPrefix) :
        base(deviceModel.TDD)
    {
        SettingsPrefix = $"{parentPrefix}.Tollgate";
        Timing = new TddTollgateControlTimingModel(deviceModel.TDD, tddPinControl.Timing, viewModel, SettingsPrefix);
        Sequence = new TddTollgateControlSequenceModel(deviceModel.TDD, tddPinControl.Sequence, viewModel, SettingsPrefix);
        AddChild(Timing);
        AddChild(Sequence);
    }
}
}

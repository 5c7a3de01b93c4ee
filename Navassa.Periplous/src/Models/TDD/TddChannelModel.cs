/*
 * Wraps one FPGA TDD channel struct for the UI. It builds a pin-control model and a
 * tollgate-control model under a settings prefix ending in ".TDD". SetStruct passes the channel's
 * four sub-structs on to the matching timing and sequence models. The tollgate model is built
 * second because its constructor takes the pin model. TddEnable reads and writes the enable flag
 * of whatever struct SetStruct last stored.
 */
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.TDD
{
public class TddChannelModel : TddStructModel<TddChannelModel>
{
    public const string TDD_ENABLE = "TddEnable";

    protected override string SettingsPrefix { get; }

    public TddChannelModel(NavassaDeviceModel deviceModel, PortViewModel viewModel, string parentPrefix) : base(deviceModel.TDD)
    {
        // For example, parentPrefix "Tx1" gives "Tx1.TDD", and the children then use "Tx1.TDD.Pin"
        // and "Tx1.TDD.Tollgate".
        SettingsPrefix = $"{parentPrefix}.TDD";
        TddPinControlModel = new TddPinControlModel(deviceModel, viewModel, SettingsPrefix);
        TddTollgateControlModel = new TddTollgateControlModel(deviceModel, TddPinControlModel, viewModel, SettingsPrefix);
    }

    public fpga9001_TddChannel_t Struct { get; private set; }
    public TddPinControlModel TddPinControlModel { get; }
    public TddTollgateControlModel TddTollgateControlModel { get; }

    public void SetStruct(fpga9001_TddChannel_t channelStruct)
    {
        Struct = channelStruct;
        TddPinControlModel.Timing.SetStruct(channelStruct.pinTiming);
        TddPinControlModel.Sequence.SetStruct(channelStruct.pinSequence);
        TddTollgateControlModel.Timing.SetStruct(channelStruct.tollgateTiming);
        TddTollgateControlModel.Sequence.SetStruct(channelStruct.tollgateSequence);
        // Raised every time so that bound views re-read the enable flag from the new struct, even
        // when it equals the old value.
        PropertyChanged(TDD_ENABLE);
    }

    #region TddChannel
    public bool TddEnable
    {
        get
        {
            return Struct.enable;
        }
        set
        {
            // A write and a notification happen only on a real change, so setting the same value
            // again raises nothing.
            if (Struct.enable != value)
            {
                Struct.enable = value;
                PropertyChanged(TDD_ENABLE);
            }
        }
    }
    #endregion
}
}

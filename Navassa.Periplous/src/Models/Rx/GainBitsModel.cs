using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.Rx
{
  /// <summary>
  /// Port-specific settings for gain-bit output; every property writes straight into Struct, so
  /// Struct always holds the values shown.
  /// </summary>
  public class GainBitsModel : AbstractPortSpecificModel<GainBitsModel>
  {
    protected override string SettingsPrefix { get; }
    private ChannelModel channelModel { get; }
    public adrv9001_SsiRxGainSelectCfg_t Struct { get; }

    public GainBitsModel(ChannelModel channel, string parentPrefix) : base(channel.Channel_e, common_Port_e.RX)
    {
      SettingsPrefix = parentPrefix + ".GainBits";
      this.channelModel = channel;
      this.Struct = new adrv9001_SsiRxGainSelectCfg_t();
    }

    /// <summary>
    /// Derived from Select only; it has no backing field and raises no change notification of its
    /// own.
    /// </summary>
    public bool Enabled { get { return this.Select != adrv9001_SsiRxGainSelect_e.ADRV9001_RX_GAIN_INDEX_GAIN_CHANGE_ZEROES; } }

    public adrv9001_SsiRxGainSelect_e Select
    {
      get { return this.Struct.gainSelect; }
      set
      {
        if (this.Struct.gainSelect != value)
        {
          // The struct is written before the sister channel is updated; when the sister sets this
          // model back to the same value the inequality check stops the recursion after one hop.
          this.Struct.gainSelect = value;
          // Receive Port B: Port B of the Receive channel is tightly coupled with Port A of the Loopback channel and vice versa. 
          // So changing this value for one shall also change the value for the other one
          (channelModel.SisterChannel().RxPort as PortModels.RxPortModel).GainBits.Select = value;
          PropertyChanged(nameof(Select));
        }
      }
    }
    public byte AgcGainDelay
    {
      get { return this.Struct.agcGainDelay; }
      set
      {
        if (this.Struct.agcGainDelay != value)
        {
          this.Struct.agcGainDelay = value;
          PropertyChanged(nameof(AgcGainDelay));
        }
      }
    }
    public byte InterfaceGainDelay
    {
      get { return this.Struct.interfaceGainDelay; }
      set
      {
        if (this.Struct.interfaceGainDelay != value)
        {
          this.Struct.interfaceGainDelay = value;
          PropertyChanged(nameof(InterfaceGainDelay));
        }
      }
    }
  }
}

/*
 * Holds the LoId settings of one receive port and writes each property straight into the struct it
 * exposes. PropertyChanged is raised only on real changes.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.Rx
{
  public class LoIdModel : AbstractPortSpecificModel<LoIdModel>
  {
    protected override string SettingsPrefix { get; }
    public adrv9001_RxrfdcLoidCfg_t Struct { get; }
    
    public LoIdModel(string parentPrefix, common_ChannelNumber_e channel) : base(channel, common_Port_e.RX)
    {
      SettingsPrefix = parentPrefix + ".LoId";
      this.Struct = new adrv9001_RxrfdcLoidCfg_t();      
      // This goes through the setter, so the struct starts with 61 in its negative-dBFS threshold
      // field.
      this.Threshold = 61;
    }
    public bool LoIdEnable 
    {
      get
      {
        return this.Struct.loidEnable;
      }
      set
      {
        if (LoIdEnable != value)
        {
          this.Struct.loidEnable = value; 
          PropertyChanged(nameof(LoIdEnable));
        }
      }
    }
    public byte Threshold
    {
      get => Struct.loidThreshold_negdBFS;
      set
      {
        if (Threshold != value)
        {
          Struct.loidThreshold_negdBFS = value;
          PropertyChanged(nameof(Threshold));
        }
      }
    }
  }
}

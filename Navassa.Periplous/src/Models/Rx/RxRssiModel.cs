/*
 * Holds the latest RSSI power value of one receive port, in mdB, and raises PropertyChanged only
 * when that value changes.
 */
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;

namespace Navassa.Periplous.Models.Rx
{
  public class RxRssiModel : AbstractPortSpecificModel<RxRssiModel>
  {
    /// <summary>
    /// Unsigned, so only zero and positive mdB values can be held.
    /// </summary>
    private uint _power_mdB;
    protected override string SettingsPrefix { get; }
    public RxRssiModel(PortModels.RxPortModel portModel, string parentPrefix) : base(portModel.Channel_e, portModel.Port_e)
    {
      SettingsPrefix = parentPrefix + ".Rssi";
    }
    [TaxidiIgnore]
    public uint Power_mdB
    {
      get => _power_mdB;
      set
      {
        if (_power_mdB != value)
        {
          _power_mdB = value;
          PropertyChanged(nameof(Power_mdB));
        }
      }
    }
  }
}

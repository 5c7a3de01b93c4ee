/*
 * Supplies a plain timing diagram of the TDD configuration struct while automated TDD is enabled.
 * Otherwise it returns null, so the base BuildTiDi keeps its previous Tcl.
 */
using DortaTor.Adrv9001.TiDi;

namespace Navassa.Periplous.ViewModels.AutoTdd
{
  public class TddPinDiViewModel : TddTiDiViewModel
  {
    #region Public

    public TddPinDiViewModel(string prefix, NavassaPeriplous _plugin, Models.NavassaDeviceModel deviceModel, Models.TDD.TddConfigurationModel _model) : base(prefix, _plugin, deviceModel, _model)
    {
    }

    #region Overrides

    protected override TddDiagramBase buildTiDi()
    {
      if (plugin.DeviceModel?.AutomatedTddEnable ?? false)
      {
        return new TddTimingDiagram(TIMMY_EXECUTABLE, model.Struct, 200000000UL);
      }

      return null;
    }
    #endregion
    #endregion
  }
}

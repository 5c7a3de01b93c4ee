/*
 * Represents a TDD signal row whose label follows the device's frequency-hopping state. SetModel
 * subscribes the row to a device model. On carrier-mode or DMA-master changes, the row relabels
 * itself and then asks the shared provider to refresh its signal types.
 */
using System;
using DortaTor.Adrv9001.Periplous.Tdd;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.Argo.Core;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;

namespace Navassa.Periplous.ViewModels.AutoTdd
{
  public class DedicatedHopPinViewModel : TddSignalTypeViewModel, IModelSubscriber<NavassaDeviceModel>
  {
    #region Properties

    private TddSignalTypeViewModelProvider provider { get; }
    #endregion

    #region Public

    /// <summary>
    /// The port and index passed to the base fix this row to Ports.Rx | Ports.Tx at index 3, whatever
    /// tddSelect is.
    /// </summary>
    public DedicatedHopPinViewModel(NavassaDeviceModel deviceModel, TddSignalTypeViewModelProvider _provider, fpga9001_TddSelect_e tddSelect) : base(deviceModel, Ports.Rx | Ports.Tx, 3, tddSelect)
    {
      provider = _provider;
    }

    /// <summary>
    /// Subscribing is separate from construction, so the label is not set until a watched property
    /// changes after this call.
    /// </summary>
    public void SetModel(NavassaDeviceModel deviceModel)
    {
      deviceModel.AddSubscriber(this);
    }

    #region Implementation of IModelSubscriber<NavassaDeviceModel>

    public override void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
    {
      // The base handling runs before the label is recomputed for the watched properties.
      base.NotifyPropertyChanged(model, propertyName);

      switch(propertyName)
      {
        case nameof(model.CarrierConfigurationMode):
        case nameof(model.DmaMasterRx):
        case nameof(model.DmaMasterTx):
        case nameof(model.DmaMasterORx):
          // The hop pin number counts down from 18. For example, an Enum value of 17 gives Hop Pin
          // 1 and 16 gives Hop Pin 2.
          int id = 18 - (int)Enum;
          Label = model.FrequencyHoppingEnabled ? $"Hop Pin {id}" : TddSignalTypeViewModelProvider.ShortName(Enum, model);
          // The provider may be null, in which case the refresh is skipped.
          provider?.UpdateSignalTypes();
          break;
      }
    }

    #endregion
    #endregion
  }
}

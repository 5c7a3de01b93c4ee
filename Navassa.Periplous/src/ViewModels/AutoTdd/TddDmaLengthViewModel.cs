/*
 * Computes the DMA frame size and enable count for each TDD row of one port, from the row's frame
 * period and the port's sample rate. Rows are registered through AssignRowViewModel, keyed by
 * signal type. The constructor subscribes to the connection, device and port models. Every watched
 * change on those models, or on a registered row, reruns one delegate over all rows, and the board
 * object's results are written back into each qualifying row.
 */
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;
using System.Collections.Generic;
using System;
using DortaTor.EvalClient.Fpga9001;
using DortaTor.EvalClient.Adrv9001.Board;
using DortaTor.Adrv9001.Periplous.Tdd;

namespace Navassa.Periplous.ViewModels.AutoTdd
{
  public class TddDmaLengthViewModel : AbstractModel<TddDmaLengthViewModel>, IModelSubscriber<ConnectionModel>, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<PortModel>, IModelSubscriber<TddRowViewModel>
  {
    #region Properties

    protected override string SettingsPrefix { get; }
    private Action updateDmaLength { get; }
    /// <summary>
    /// Holds one row per signal type; assigning a new row for a type already present replaces the
    /// old one.
    /// </summary>
    private Dictionary<fpga9001_TddSelect_e, TddRowViewModel> tddRowViewModels { get; } = new Dictionary<fpga9001_TddSelect_e, TddRowViewModel>();
    #endregion

    #region Public

    public TddDmaLengthViewModel(NavassaPeriplous plugin, NavassaDeviceModel deviceModel, PortModel portModel, string parentPrefix) : base()
    {
      SettingsPrefix = parentPrefix;

      updateDmaLength = () =>
      {
        foreach (var rowViewModel in tddRowViewModels.Values)
        {
          // Only update the DMA length if FramePeriod != 0, device is programmed, PortModel is enabled, and automatedTdd is enabled
          if (0 < rowViewModel.DmaFramePeriod_us && plugin.ConnectionModel.IsProgrammed && deviceModel.AutomatedTddEnable && portModel.PortEnabled)
          {
            // Calculate DmaFrameSize_Words
            uint DmaFrameSize_Words = 0u;
            // Both outputs start at 0 and are filled by reference. The board must implement
            // IAdrv9001BoardEe, or the cast throws InvalidCastException.
            uint EnableCount = 0u;
            ((IAdrv9001BoardEe)plugin.Platform.Board).TddDmaLength_Calculate(portModel.DMA, rowViewModel.DmaFramePeriod_us, (uint)portModel.SampleRate_Hz, ref DmaFrameSize_Words, ref EnableCount);
            // A row that fails the condition keeps its previous size and count; nothing is reset
            // to zero.
            rowViewModel.DmaFrameSize = DmaFrameSize_Words;
            rowViewModel.DmaEnableCount = EnableCount;
          }
        }
      };

      plugin.ConnectionModel.AddSubscriber(this);
      deviceModel.AddSubscriber(this);
      portModel.AddSubscriber(this);
    }

    /// <summary>
    /// No calculation runs here. A newly assigned row is updated only when its DmaFramePeriod_us or
    /// another watched property next changes.
    /// </summary>
    public void AssignRowViewModel(TddRowViewModel rowViewModel)
    {
      // Unsubscribing from the replaced row stops it from triggering recalculations once it is no
      // longer in the dictionary.
      if (tddRowViewModels.ContainsKey(rowViewModel.SignalType)) tddRowViewModels[rowViewModel.SignalType].RemoveSubscriber(this);

      tddRowViewModels[rowViewModel.SignalType] = rowViewModel;
      tddRowViewModels[rowViewModel.SignalType].AddSubscriber(this);
    }

    #region Subscriber implementations

    public void NotifyPropertyChanged(PortModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.PortEnabled):
        case nameof(model.SampleRate_Hz):
          updateDmaLength();
          break;
      }
    }

    public void NotifyPropertyChanged(ConnectionModel model, string propertyName)
    {
      switch (propertyName)
      {
        // Every connection-status change reruns the calculation over all registered rows.
        case nameof(model.ConnectionStatus):
          updateDmaLength();
          break;
      }
    }

    public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.AutomatedTddEnable):
          updateDmaLength();
          break;
      }
    }

    /// <summary>
    /// A change in one row's frame period recalculates every registered row, not only the row that
    /// changed.
    /// </summary>
    public void NotifyPropertyChanged(TddRowViewModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.DmaFramePeriod_us):
          updateDmaLength();
          break;
      }
    }
    #endregion
    #endregion
  }
}

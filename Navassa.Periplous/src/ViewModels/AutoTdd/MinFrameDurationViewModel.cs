/*
 * Keeps a minimum TDD frame duration in step with the device, frequency-hopping and TDD clock
 * settings. The constructor builds one recalculation delegate over the three models passed in and
 * subscribes to each of them. Each handler calls that delegate only for the properties that feed
 * the result. Nothing is computed at construction, so MinFrameDuration stays 0 until a watched
 * property changes, and its setter notifies only on a real change.
 */
using DortaTor.Argo.Models;
using Navassa.Periplous.Models.TDD;
using Navassa.Periplous.Models;
using DortaTor.EvalClient.Adrv9001;
using Navassa.Periplous.Models.FrequencyHopping;
using DortaTor.Argo.Interfaces;
using System;

namespace Navassa.Periplous.ViewModels.AutoTdd
{
  public class MinFrameDurationViewModel : AbstractModel<MinFrameDurationViewModel>, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<FrequencyHoppingModel>, IModelSubscriber<TddConfigurationModel>
  {
    #region Properties

    protected override string SettingsPrefix { get; }
    private Action assignMinFrameDuration { get; }
    #endregion

    #region Private

    #region Events

    public MinFrameDurationViewModel(NavassaDeviceModel deviceModel, FrequencyHoppingModel fhModel, TddConfigurationModel tdd) : base()
    {
      // The microsecond budget is 13 by default, 40 for a 64-row dynamic table load and 30 for any
      // other dynamic load, then doubled with dual hop. For example, a 64-row dynamic load with
      // dual hop gives 80 microseconds.
      assignMinFrameDuration = () =>
      {
        if (deviceModel.FrequencyHoppingEnabled)
        {
          ushort microseconds = 13;
          if(fhModel.DynamicTableLoad)
          {
            if(fhModel.NumberOfRowsToLoad == adrv9001_FhPerDynamicLoad_e.ADRV9001_FH_PER_DYN_64)
            {
              microseconds = 40;
            }
            else
            {
              microseconds = 30;
            }
          }

          if(fhModel.DualHopEnabled)
          {
            microseconds *= 2;
          }

          // The conversion goes through the TDD model, so the result depends on the current
          // TddClock_Hz; this is why clock changes also trigger a recalculation.
          MinFrameDuration = (uint)tdd.MicrosecondsToCycles(microseconds);
        }
        else
        {
          // Without frequency hopping, a fixed count of 1001 is used directly, with no microsecond
          // conversion.
          MinFrameDuration = 1001u;
        }
      };
      deviceModel.AddSubscriber(this);
      fhModel.AddSubscriber(this);
      tdd.AddSubscriber(this);
    }

    uint _minFrameDuration;

    #endregion
    #endregion

    #region Public

    public uint MinFrameDuration
    {
      get { return _minFrameDuration; }
      set
      {
        if (_minFrameDuration != value)
        {
          _minFrameDuration = value;
          PropertyChanged(nameof(MinFrameDuration));
        }
      }
    }

    #region Implementation of IModelSubscriber<NavassaDeviceModel>

    /// <summary>
    /// Only CarrierConfigurationMode changes recalculate; any other device property is ignored.
    /// </summary>
    public void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
    {
      switch(propertyName)
      {
        case nameof(model.CarrierConfigurationMode):
          assignMinFrameDuration();
          break;
      }
    }

    #endregion

    #region Implementation of IModelSubscriber<FrequencyHoppingModel>

    /// <summary>
    /// A change to any of the three properties that set the microsecond budget recalculates the
    /// value.
    /// </summary>
    public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
    {
      switch(propertyName)
      {
        case nameof(model.DualHopEnabled):
        case nameof(model.DynamicTableLoad):
        case nameof(model.NumberOfRowsToLoad):
          assignMinFrameDuration();
          break;
      }
    }

    #endregion

    #region Implementation of IModelSubscriber<TddConfigurationModel>

    public void NotifyPropertyChanged(TddConfigurationModel model, string propertyName)
    {
      switch(propertyName)
      {
        case nameof(model.TddClock_Hz):
          assignMinFrameDuration();
          break;
      }
    }

    #endregion
    #endregion
  }
}

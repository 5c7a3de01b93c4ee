/*
 * Builds a frequency-hopping timing diagram and warns when the chosen TDD configuration file name
 * disagrees with the hopping settings. The constructor prepares a file-name check delegate and
 * subscribes to the device model, both LO models, the TDD configuration model and the
 * frequency-hopping model. Struct changes and hop-mode changes run the check. Carrier-mode,
 * hop-mode, executed-sequence, associated-port, Framing and NumFrames changes rebuild the diagram
 * through the base BuildTiDi, which calls the buildTiDi override here.
 */
using DortaTor.Adrv9001.TiDi;
using DortaTor.Argo.Interfaces;
using Navassa.Periplous.Models;
using System.Linq;
using Navassa.Periplous.Models.FrequencyHopping;
using System;
using DortaTor.Argo.UserControls.SuppressableForms;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.Models.LoModels;
using Navassa.Periplous.Models.TDD;
using Navassa.Periplous.Models.PortModels;
using DortaTor.Adrv9001.Periplous.Tdd;

namespace Navassa.Periplous.ViewModels.AutoTdd
{
  public class TddHopDiViewModel : TddTiDiViewModel, IModelSubscriber<TddConfigurationModel>, IModelSubscriber<NavassaDeviceModel>, IModelSubscriber<FrequencyHoppingModel>, IModelSubscriber<LoModel>
  {
    #region Properties

    private NavassaDeviceModel deviceModel { get; }
    private Action checkTddFileName { get; }
    #endregion

    #region Private

    #region Events

    public TddHopDiViewModel(string prefix, NavassaPeriplous _plugin, NavassaDeviceModel _deviceModel, FrequencyHoppingModel _fhModel, TddConfigurationModel _model) : base(prefix, _plugin, _deviceModel, _model)
    {
      deviceModel = _deviceModel;
      // Setting NumFrames from 0 to 3 already runs BuildTiDi once, through its setter, before any
      // subscription is made.
      NumFrames = 3;

      // The checks run only when a file is named and automated TDD is on. Each check compares a
      // marker in the file name (FH, DUAL or RETUNE) with the matching setting and shows a notice
      // when only one side is present. DUAL and RETUNE are compared only while frequency hopping
      // is enabled. Matching is case-sensitive, so a lowercase 'fh' does not count.
      checkTddFileName = () =>
      {
        string fileName = _model.ViewModel.FileName;
        if (string.IsNullOrWhiteSpace(fileName))
        {
          return;
        }

        if(!deviceModel.AutomatedTddEnable)
        {
          return;
        }

        if (fileName.Contains("FH") && !_deviceModel.FrequencyHoppingEnabled)
        {
          // Each notice passes its own key along with the user settings, so each mismatch
          // direction has a separate notice.
          SuppressableNoticeControl.TryCreate(_plugin.UserSettings, "Note", "TddHopDiFhNotice", "The TDD configuration file you have chosen contains 'FH' in the file name, but Frequency Hopping has not been enabled on the Carriers page. Typically 'FH' configurations perform best with Frequency Hopping enabled.");
        }

        if (!fileName.Contains("FH") && _deviceModel.FrequencyHoppingEnabled)
        {
          SuppressableNoticeControl.TryCreate(_plugin.UserSettings, "Note", "TddHopDiContraFhNotice", "Frequency Hopping has been enabled on the Carriers page, but the TDD configuration file you have chosen does not contain 'FH' in the file name. Be sure that timing for the Hop Pin is properly configured.");
        }

        if (_deviceModel.FrequencyHoppingEnabled)
        {
          if (fileName.Contains("DUAL") && !_fhModel.DualHopEnabled)
          {
            SuppressableNoticeControl.TryCreate(_plugin.UserSettings, "Note", "TddHopDiDualNotice", "The TDD configuration file you have chosen contains 'DUAL' in the file name, but Dual Hop has not been enabled on the Frequency Hopping tab in the Carriers page. All channels will obey Hop Pin 1 unless Dual Hop is explicitly enabled.");
          }

          if (!fileName.Contains("DUAL") && _fhModel.DualHopEnabled)
          {
            SuppressableNoticeControl.TryCreate(_plugin.UserSettings, "Note", "TddHopDiContraDualNotice", "Dual Hop has been enabled on the Frequency Hopping tab in the Carriers page, but the TDD configuration file you have chosen does not contain 'DUAL' in the file name. Be sure that timing for Hop Pin 2 is properly configured.");
          }

          if (fileName.Contains("RETUNE") && !_fhModel.RetuningEnabled)
          {
            SuppressableNoticeControl.TryCreate(_plugin.UserSettings, "Note", "TddHopDiRetuningNotice", "The TDD configuration file you have chosen contains 'RETUNE' in the file name, but Hop Mode has not been set to LO Retuning. DMAs may not be aligned with RF enable for your use case.");
          }

          if (!fileName.Contains("RETUNE") && _fhModel.RetuningEnabled)
          {
            SuppressableNoticeControl.TryCreate(_plugin.UserSettings, "Note", "TddHopDiContraRetuningNotice", "LO Retuning has been enabled on the Frequency Hopping tab in the Carriers page, but the TDD configuration file you have chosen does not contain 'RETUNE' in the file name. DMAs may not be aligned with RF enable for your use case.");
          }
        }
      };

      deviceModel.AddSubscriber(this);
      deviceModel.LO1.AddSubscriber(this);
      deviceModel.LO2.AddSubscriber(this);
      _model.AddSubscriber(this);
      _fhModel.AddSubscriber(this);
    }

    HopDiFraming _framing;
    byte _numFrames;
    #endregion
    #endregion

    #region Public

    /// <summary>
    /// A change rebuilds the diagram. The default framing makes buildTiDi draw one frame whatever
    /// NumFrames is, and Snapshot turns on the diagram's snapshot flag.
    /// </summary>
    public HopDiFraming Framing
    {
      get { return _framing; }
      set
      {
        if (_framing != value)
        {
          _framing = value;
          PropertyChanged(nameof(Framing));

          BuildTiDi();
        }
      }
    }

    /// <summary>
    /// The frame count reaches the diagram only while Framing is not its default value; a change
    /// still triggers a rebuild either way.
    /// </summary>
    public byte NumFrames
    {
      get { return _numFrames; }
      set
      {
        if (_numFrames != value)
        {
          _numFrames = value;
          PropertyChanged(nameof(NumFrames));

          BuildTiDi();
        }
      }
    }

    #region Overrides

    /// <summary>
    /// Returns a diagram only when the device model exists and both frequency hopping and automated
    /// TDD are enabled. Any exception while building yields null, as does every other case, so
    /// BuildTiDi then leaves the previous Tcl in place.
    /// </summary>
    protected override TddDiagramBase buildTiDi()
    {
      try
      {
        if (plugin.DeviceModel?.FrequencyHoppingEnabled ?? false)
        {
          if (plugin.DeviceModel?.AutomatedTddEnable ?? false)
          {
            FrequencyHoppingModel fhModel = plugin.DeviceModel.FrequencyHopping;
            // The third column of each executed sequence row becomes a frequency label; for
            // example, 2400000000 becomes "2400000000 Hz".
            string[] sequence1 = fhModel.ExecutedSequence1.Select(row => row[2] + " Hz").ToArray();
            string[] sequence2 = fhModel.ExecutedSequence2.Select(row => row[2] + " Hz").ToArray();
            // The values 17 and 16 are the ones DedicatedHopPinViewModel labels Hop Pin 1 and Hop
            // Pin 2 (18 minus the value). A single hop uses one assignment on 17, labelled "X",
            // that follows sequence 1.
            HopAssignment hp1 = new HopAssignment((fpga9001_TddSelect_e)17, new string[] { "X" }, sequence1);
            // With dual hop, LO1's associated ports follow sequence 1 on 17 and LO2's follow
            // sequence 2 on 16, with port names upper-cased.
            HopAssignment hp2Even = new HopAssignment((fpga9001_TddSelect_e)17, deviceModel.LO1.AssociatedPorts.Select(p => p.ToString().ToUpper()).ToArray(), sequence1);
            HopAssignment hp2Odd = new HopAssignment((fpga9001_TddSelect_e)16, deviceModel.LO2.AssociatedPorts.Select(p => p.ToString().ToUpper()).ToArray(), sequence2);
            HopAssignment[] signalAssignments;
            if (fhModel.DualHopEnabled)
            {
              signalAssignments = new HopAssignment[] { hp2Even, hp2Odd };
            }
            else
            {
              signalAssignments = new HopAssignment[] { hp1 };
            }

            // The diagram is built with the fixed value 200000000UL, the snapshot flag, a frame
            // count of NumFrames (or 1 under default framing), and a final argument of 0 when LO
            // retuning is on and 1 otherwise.
            return new TddHoppingDiagram(TIMMY_EXECUTABLE, model.Struct, 200000000UL, Framing == HopDiFraming.Snapshot, (Framing != default(HopDiFraming)) ? NumFrames : 1, fhModel.RetuningEnabled ? 0 : 1, signalAssignments);
          };
        }
      }
      catch (Exception)
      {
        return null;
      }

      return null;
    }

    #region Implementation of IModelSubscriber<TddConfigurationModel>

    /// <summary>
    /// Only Struct changes run the file-name check; the diagram is not rebuilt from here.
    /// </summary>
    public void NotifyPropertyChanged(TddConfigurationModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.Struct):
          checkTddFileName();
          break;
      }
    }

    #endregion

    #region Implementation of IModelSubscriber<NavassaDeviceModel>

    /// <summary>
    /// A carrier-mode change rebuilds here, and the base handler then rebuilds again only on
    /// AutomatedTddEnable changes.
    /// </summary>
    public override void NotifyPropertyChanged(NavassaDeviceModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.CarrierConfigurationMode):
          BuildTiDi();
          break;
      }

      base.NotifyPropertyChanged(model, propertyName);
    }

    #endregion

    #region IModelSubscriber<FrequencyHoppingModel> Implementation

    /// <summary>
    /// A Mode change runs the file-name check and then rebuilds. Sequence changes only rebuild, and
    /// a DualHopEnabled change alone does neither.
    /// </summary>
    public void NotifyPropertyChanged(FrequencyHoppingModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.Mode):
          checkTddFileName();
          break;
      }

      switch (propertyName)
      {
        case nameof(model.Mode):
        case nameof(model.ExecutedSequence1):
        case nameof(model.ExecutedSequence2):
          BuildTiDi();
          break;
      }
    }

    #endregion

    #region IModelSubscriber<LoModel> Implementation

    /// <summary>
    /// A port-list change on either LO rebuilds, because those ports label the dual-hop
    /// assignments.
    /// </summary>
    public void NotifyPropertyChanged(LoModel model, string propertyName)
    {
      switch (propertyName)
      {
        case nameof(model.AssociatedPorts):
          BuildTiDi();
          break;
      }
    }

    #endregion
    #endregion
    #endregion
  }
}

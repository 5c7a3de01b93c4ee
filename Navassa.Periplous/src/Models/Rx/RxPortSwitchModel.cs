using DortaTor.Adrv9001;
using DortaTor.Argo.Models;
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using System;
using System.Linq;

namespace Navassa.Periplous.Models.Rx
{
  /// <summary>
  /// Switching between receive ports A and B by frequency range; the four frequency setters keep
  /// each range at least 1000 Hz wide and, when overlap is not allowed, push the other port's range
  /// aside.
  /// </summary>
  public class RxPortSwitchModel : AbstractModel<RxPortSwitchModel>
  {
    private NavassaDeviceModel deviceModel { get; }
    public adrv9001_RxPortSwitchCfg_t Struct { get; } = new adrv9001_RxPortSwitchCfg_t();
    private PortSwitchBehavior _behavior;
    private bool _allowOverlap;
    public RxPortSwitchModel(NavassaDeviceModel _deviceModel, string parentPrefix)
    {
      SettingsPrefix = parentPrefix + ".PortSwitch";
      this.deviceModel = _deviceModel;
      // Enable starts false, so the RF inputs of both channels are set to Input A only when it
      // later changes to true and back.
      this.Enable = false;
      MinFreqPortA_Hz = 890000000UL;
      MaxFreqPortA_Hz = 910000000UL;
      MinFreqPortB_Hz = 1890000000UL;
      MaxFreqPortB_Hz = 1910000000UL;
    }
    public PortSwitchBehavior Behavior
    {
      get => _behavior;
      set
      {
        if (_behavior != value)
        {
          _behavior = value;
          // Order matters: Enable resets the RF inputs and loopback types, then switching mode and
          // overlap are derived from the same behaviour.
          Enable = (value != PortSwitchBehavior.Disabled);
          ManualPortSwitching = (value == PortSwitchBehavior.Manual || value == PortSwitchBehavior.Active);
          // Only Automatic forbids overlap; leaving Automatic relaxes the rule but does not
          // restore any range that was moved.
          AllowOverlap = (value != PortSwitchBehavior.Automatic);
          PropertyChanged(nameof(Behavior));
        }
      }
    }
    public bool ManualPortSwitching
    {
      get { return this.Struct.manualRxPortSwitch; }
      set
      {
        if (this.Struct.manualRxPortSwitch != value)
        {
          this.Struct.manualRxPortSwitch = value;
          PropertyChanged(nameof(ManualPortSwitching));
        }
      }
    }
    public bool AllowOverlap
    {
      get => _allowOverlap;
      set
      {
        if (_allowOverlap != value)
        {
          _allowOverlap = value;
          if (value == false)
          {
            // Fix up frequency ranges to permit non-overlap
            MinFreqPortB_Hz = Math.Max(MinFreqPortB_Hz, MaxFreqPortA_Hz + 1000UL);
          }
          PropertyChanged(nameof(AllowOverlap));
        }
      }
    }
    public ulong MinFreqPortA_Hz
    {
      get { return this.Struct.minFreqPortA_Hz; }
      set
      {
        if (this.Struct.minFreqPortA_Hz != value)
        {
          this.Struct.minFreqPortA_Hz = value;

          // Enforce that the max is higher than this value, by changing the max if necessary.
          MaxFreqPortA_Hz = Math.Max(MaxFreqPortA_Hz, value + 1000);

          // Enforce that A is above B, by changing B if necessary
          if (!AllowOverlap && (MinFreqPortB_Hz < MaxFreqPortA_Hz))
          {
            // value is unsigned, so a minimum below 1000 Hz wraps round here instead of going
            // negative.
            MaxFreqPortB_Hz = Math.Min(MaxFreqPortB_Hz, value - 1000);
          }

          PropertyChanged(nameof(MinFreqPortA_Hz));
        }
      }
    }
    public ulong MaxFreqPortA_Hz
    {
      get { return this.Struct.maxFreqPortA_Hz; }
      set
      {
        if (this.Struct.maxFreqPortA_Hz != value)
        {
          this.Struct.maxFreqPortA_Hz = value;

          // Enforce that the min is lower than this value, by changing the min if necessary.
          MinFreqPortA_Hz = Math.Min(MinFreqPortA_Hz, value - 1000);

          // Enforce that A is above B, by changing B if necessary
          if (!AllowOverlap && (MaxFreqPortB_Hz > MinFreqPortA_Hz))
          {
            MinFreqPortB_Hz = Math.Max(MinFreqPortB_Hz, value + 1000);
          }

          PropertyChanged(nameof(MaxFreqPortA_Hz));
        }
      }
    }
    public ulong MinFreqPortB_Hz
    {
      get { return this.Struct.minFreqPortB_Hz; }
      set
      {
        if (this.Struct.minFreqPortB_Hz != value)
        {
          this.Struct.minFreqPortB_Hz = value;

          // Enforce that the max is higher than this value, by changing the max if necessary.
          MaxFreqPortB_Hz = Math.Max(MaxFreqPortB_Hz, value + 1000);

          // Enforce that A is above B, by changing A if necessary
          if (!AllowOverlap && (MinFreqPortA_Hz < MaxFreqPortB_Hz))
          {
            MaxFreqPortA_Hz = Math.Min(MaxFreqPortA_Hz, value - 1000);
          }
          PropertyChanged(nameof(MinFreqPortB_Hz));
        }
      }
    }
    public ulong MaxFreqPortB_Hz
    {
      get { return this.Struct.maxFreqPortB_Hz; }
      set
      {
        if (this.Struct.maxFreqPortB_Hz != value)
        {
          this.Struct.maxFreqPortB_Hz = value;

          // Enforce that the min is lower than this value, by changing the min if necessary.
          MinFreqPortB_Hz = Math.Min(MinFreqPortB_Hz, value - 1000);

          // Enforce that A is above B, by changing A if necessary
          if (!AllowOverlap && (MaxFreqPortA_Hz > MinFreqPortB_Hz))
          {
            MinFreqPortA_Hz = Math.Max(MinFreqPortA_Hz, value + 1000);
          }

          PropertyChanged(nameof(MaxFreqPortB_Hz));
        }
      }
    }
    public bool Enable
    {
      get
      {
        return this.Struct.enable;
      }
      set
      {
        if (this.Struct.enable != value)
        {
          this.Struct.enable = value;
          // Port switching owns the RF input choice, so the fixed input is cleared and external
          // loopback turned off on both channels.
          if (value)
          {
            deviceModel.Channel1.RxPort.RfInput = (adrv9001_RxRfInputSel_e)(-1);
            deviceModel.Channel2.RxPort.RfInput = (adrv9001_RxRfInputSel_e)(-1);
            deviceModel.Channel1.TxPort.ElbType = ElbType.None;
            deviceModel.Channel2.TxPort.ElbType = ElbType.None;
          }
          else
          {
            // Disabling always falls back to Input A on both channels, whatever was selected
            // before enabling.
            deviceModel.Channel1.RxPort.RfInput = adrv9001_RxRfInputSel_e.ADRV9001_RX_A;
            deviceModel.Channel2.RxPort.RfInput = adrv9001_RxRfInputSel_e.ADRV9001_RX_A;
          }
          PropertyChanged(nameof(Enable));
        }
      }
    }
    protected override string SettingsPrefix { get; }
  }
}

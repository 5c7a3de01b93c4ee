/*
 * Holds the GPIO pin assignments used at initialization: eight two-element arrays and two single
 * entries of adrv9001_GpioCfg_t, all public and mutable. Callers either use the parameterless
 * constructor and assign fields afterwards, or pass only the groups they want to change to the
 * optional-argument constructor, which keeps each field's default for any null argument. Equality
 * compares every group, arrays element by element, and the hash code is computed from the whole
 * object on the first GetHashCode call and cached.
 */
namespace DortaTor.EvalClient.Adrv9001
{
  using DortaTor.EvalClient.Adrv9001;
  using DortaTor.Peitho;
  using System;
  using System.ComponentModel;
  using System.Linq;
  
  /// <summary>
  /// To initialize GPIO pins.
  /// </summary>
  [OriginalName(@"raldaren_adrv9001_GpioCtrlInitCfg_t")]
  public class adrv9001_GpioCtrlInitCfg_t : IEquatable<adrv9001_GpioCtrlInitCfg_t>
  {
    /// <summary>
    /// Each array field starts with two slots filled by ArrayPopulateExtensions.Populate; neither
    /// the constructor nor Equals checks the length, so an assigned array of another length is
    /// stored and compared as it is.
    /// </summary>
    [Description(@"(AGPIO) Tx FrontEnd controls")]
    public adrv9001_GpioCfg_t[] tx_ext_frontend_ctrl = ArrayPopulateExtensions.Populate(new adrv9001_GpioCfg_t[2]);
    [Description(@"(AGPIO) Rx FrontEnd controls")]
    public adrv9001_GpioCfg_t[] rx_ext_frontend_ctrl = ArrayPopulateExtensions.Populate(new adrv9001_GpioCfg_t[2]);
    [Description(@"(AGPIO) External PLL Chip Enables")]
    public adrv9001_GpioCfg_t[] ext_pll_chip_enable = ArrayPopulateExtensions.Populate(new adrv9001_GpioCfg_t[2]);
    [Description(@"(AGPIO) Rx VCO Chip Enables")]
    public adrv9001_GpioCfg_t[] vco_chip_enable = ArrayPopulateExtensions.Populate(new adrv9001_GpioCfg_t[2]);
    [Description(@"(AGPIO) External PLL locks")]
    public adrv9001_GpioCfg_t[] ext_pll_lock = ArrayPopulateExtensions.Populate(new adrv9001_GpioCfg_t[2]);
    [Description(@"(DGPIO) Channel Power Saving Enables")]
    public adrv9001_GpioCfg_t[] channelPowerSaving = ArrayPopulateExtensions.Populate(new adrv9001_GpioCfg_t[2]);
    /// <summary>
    /// The two single entries start as fresh instances, so each object owns its own, and Equals
    /// compares them with the == operator of adrv9001_GpioCfg_t rather than element by element.
    /// </summary>
    [Description(@"(DGPIO) System Power Saving and Monitor Enable")]
    public adrv9001_GpioCfg_t systemPowerSavingAndMonitorEnable = new adrv9001_GpioCfg_t();
    [Description(@"(DGPIO) Monitor WakeUp")]
    public adrv9001_GpioCfg_t systemPowerSavingAndMonitorWakeUp = new adrv9001_GpioCfg_t();
    [Description(@"(DGPIO) Trigger Update of Rx NCO in Frequency Hop Frame")]
    public adrv9001_GpioCfg_t[] fh_update_rx_nco = ArrayPopulateExtensions.Populate(new adrv9001_GpioCfg_t[2]);
    [Description(@"(DGPIO) Trigger Seed (RisingEdge) or Save (FallingEdge) of interfaceGain")]
    public adrv9001_GpioCfg_t[] rx_interfaceGain_seed_save = ArrayPopulateExtensions.Populate(new adrv9001_GpioCfg_t[2]);
    
    /// <summary>
    /// Every constructor must assign _hashCode, because GetHashCode reads it with no null check.
    /// </summary>
    public adrv9001_GpioCtrlInitCfg_t()
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
    }
    
    public adrv9001_GpioCtrlInitCfg_t(
    adrv9001_GpioCfg_t[] tx_ext_frontend_ctrl = default(adrv9001_GpioCfg_t[]), 
    adrv9001_GpioCfg_t[] rx_ext_frontend_ctrl = default(adrv9001_GpioCfg_t[]), 
    adrv9001_GpioCfg_t[] ext_pll_chip_enable = default(adrv9001_GpioCfg_t[]), 
    adrv9001_GpioCfg_t[] vco_chip_enable = default(adrv9001_GpioCfg_t[]), 
    adrv9001_GpioCfg_t[] ext_pll_lock = default(adrv9001_GpioCfg_t[]), 
    adrv9001_GpioCfg_t[] channelPowerSaving = default(adrv9001_GpioCfg_t[]), 
    adrv9001_GpioCfg_t systemPowerSavingAndMonitorEnable = default(adrv9001_GpioCfg_t), 
    adrv9001_GpioCfg_t systemPowerSavingAndMonitorWakeUp = default(adrv9001_GpioCfg_t), 
    adrv9001_GpioCfg_t[] fh_update_rx_nco = default(adrv9001_GpioCfg_t[]), 
    adrv9001_GpioCfg_t[] rx_interfaceGain_seed_save = default(adrv9001_GpioCfg_t[]))
    {
      // Creating the Lazy before the fields are set does no harm, because the lambda runs only on
      // the first GetHashCode call and reads the fields as they are at that moment.
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
      // Field initializers have already run, so a null argument falls back to the default
      // two-element array; for example, passing only vco_chip_enable replaces that array and
      // leaves the other nine fields at their defaults. A non-null array is stored by reference,
      // not copied.
      this.tx_ext_frontend_ctrl = tx_ext_frontend_ctrl ?? this.tx_ext_frontend_ctrl;
      this.rx_ext_frontend_ctrl = rx_ext_frontend_ctrl ?? this.rx_ext_frontend_ctrl;
      this.ext_pll_chip_enable = ext_pll_chip_enable ?? this.ext_pll_chip_enable;
      this.vco_chip_enable = vco_chip_enable ?? this.vco_chip_enable;
      this.ext_pll_lock = ext_pll_lock ?? this.ext_pll_lock;
      this.channelPowerSaving = channelPowerSaving ?? this.channelPowerSaving;
      this.systemPowerSavingAndMonitorEnable = systemPowerSavingAndMonitorEnable ?? this.systemPowerSavingAndMonitorEnable;
      this.systemPowerSavingAndMonitorWakeUp = systemPowerSavingAndMonitorWakeUp ?? this.systemPowerSavingAndMonitorWakeUp;
      this.fh_update_rx_nco = fh_update_rx_nco ?? this.fh_update_rx_nco;
      this.rx_interfaceGain_seed_save = rx_interfaceGain_seed_save ?? this.rx_interfaceGain_seed_save;
    }
    
    /// <summary>
    /// A null or an object of another type becomes null through the as cast, so the typed overload
    /// returns false.
    /// </summary>
    public override bool Equals(object obj)
    {
      return this.Equals(obj as adrv9001_GpioCtrlInitCfg_t);
    }
    
    public bool Equals(adrv9001_GpioCtrlInitCfg_t other)
    {
      if (ReferenceEquals(other, null))
      {
        return false;
      }
      if (ReferenceEquals(this, other))
      {
        return true;
      }
      // The exact runtime types must match, so an instance of a derived class never equals a base
      // instance even when all fields agree.
      if (this.GetType() != other.GetType())
      {
        return false;
      }
      
      // For each array, object.Equals is true when both are null or both are the same array;
      // otherwise SequenceEqual compares the arrays element by element with the element type's
      // default equality, so arrays of different lengths are unequal. A null array here against a
      // non-null one there gives false through ?. and ==true.
      return ( object.Equals(this.tx_ext_frontend_ctrl, other.tx_ext_frontend_ctrl) || this.tx_ext_frontend_ctrl?.SequenceEqual(other.tx_ext_frontend_ctrl)==true ) &&
      ( object.Equals(this.rx_ext_frontend_ctrl, other.rx_ext_frontend_ctrl) || this.rx_ext_frontend_ctrl?.SequenceEqual(other.rx_ext_frontend_ctrl)==true ) &&
      ( object.Equals(this.ext_pll_chip_enable, other.ext_pll_chip_enable) || this.ext_pll_chip_enable?.SequenceEqual(other.ext_pll_chip_enable)==true ) &&
      ( object.Equals(this.vco_chip_enable, other.vco_chip_enable) || this.vco_chip_enable?.SequenceEqual(other.vco_chip_enable)==true ) &&
      ( object.Equals(this.ext_pll_lock, other.ext_pll_lock) || this.ext_pll_lock?.SequenceEqual(other.ext_pll_lock)==true ) &&
      ( object.Equals(this.channelPowerSaving, other.channelPowerSaving) || this.channelPowerSaving?.SequenceEqual(other.channelPowerSaving)==true ) &&
      ( this.systemPowerSavingAndMonitorEnable == other.systemPowerSavingAndMonitorEnable ) &&
      ( this.systemPowerSavingAndMonitorWakeUp == other.systemPowerSavingAndMonitorWakeUp ) &&
      ( object.Equals(this.fh_update_rx_nco, other.fh_update_rx_nco) || this.fh_update_rx_nco?.SequenceEqual(other.fh_update_rx_nco)==true ) &&
      ( object.Equals(this.rx_interfaceGain_seed_save, other.rx_interfaceGain_seed_save) || this.rx_interfaceGain_seed_save?.SequenceEqual(other.rx_interfaceGain_seed_save)==true );
    }
    
    /// <summary>
    /// Two null operands are equal, and a null left operand against a non-null right one is not;
    /// otherwise Equals decides, and it also returns false for a null right operand.
    /// </summary>
    public static bool operator ==(adrv9001_GpioCtrlInitCfg_t lhs, adrv9001_GpioCtrlInitCfg_t rhs)
    {
      if (ReferenceEquals(lhs, null))
      {
        if (ReferenceEquals(rhs, null))
        {
          return true;
        }
        return false;
      }
      return lhs.Equals(rhs);
    }
    
    public static bool operator !=(adrv9001_GpioCtrlInitCfg_t lhs, adrv9001_GpioCtrlInitCfg_t rhs)
    {
      return !(lhs == rhs);
    }
    
    /// <summary>
    /// Filled on the first GetHashCode call and reused afterwards, so field changes made after that
    /// call do not change the hash; in the default Lazy mode the value is computed once even under
    /// concurrent calls.
    /// </summary>
    private Lazy<int> _hashCode;
    public override int GetHashCode()
    {
      return this._hashCode.Value;
    }
  }
}

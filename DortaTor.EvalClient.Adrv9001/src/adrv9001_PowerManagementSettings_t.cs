/*
 * Holds one power saving mode per LDO in an array of 19 adrv9001_LdoPowerSavingMode_e values, with
 * element-wise equality and a hash cached on first use.
 */
namespace DortaTor.EvalClient.Adrv9001
{
  using DortaTor.EvalClient.Adrv9001;
  using DortaTor.Peitho;
  using System;
  using System.ComponentModel;
  using System.Linq;
  
  /// <summary>
  /// Configuration for the ADRV9001 Power Management control.
  /// </summary>
  [OriginalName(@"raldaren_adrv9001_PowerManagementSettings_t")]
  public class adrv9001_PowerManagementSettings_t : IEquatable<adrv9001_PowerManagementSettings_t>
  {
    /// <summary>
    /// A new array holds the zero value of the enum in all 19 slots.
    /// </summary>
    [Description(@"Power saving mode for each LDO.")]
    public adrv9001_LdoPowerSavingMode_e[] ldoPowerSavingModes = new adrv9001_LdoPowerSavingMode_e[19];
    
    public adrv9001_PowerManagementSettings_t()
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
    }
    
    /// <summary>
    /// Unlike the other constructors here, this one stores the argument as given with no ??
    /// fallback. A null leaves the field null, an array of any length is accepted, and the caller's
    /// array is shared rather than copied.
    /// </summary>
    public adrv9001_PowerManagementSettings_t(adrv9001_LdoPowerSavingMode_e[] ldoPowerSavingModes)
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
      this.ldoPowerSavingModes = ldoPowerSavingModes;
    }
    
    public override bool Equals(object obj)
    {
      return this.Equals(obj as adrv9001_PowerManagementSettings_t);
    }
    
    public bool Equals(adrv9001_PowerManagementSettings_t other)
    {
      if (ReferenceEquals(other, null))
      {
        return false;
      }
      if (ReferenceEquals(this, other))
      {
        return true;
      }
      if (this.GetType() != other.GetType())
      {
        return false;
      }
      
      // The other != null test keeps a null array on the other side from reaching SequenceEqual. A
      // null field here against a non-null one gives false through ?. and ==true, and arrays of
      // different lengths are unequal.
      return ( object.Equals(this.ldoPowerSavingModes, other.ldoPowerSavingModes) || (other.ldoPowerSavingModes != null && this.ldoPowerSavingModes?.SequenceEqual(other.ldoPowerSavingModes)==true) );
    }
    
    public static bool operator ==(adrv9001_PowerManagementSettings_t lhs, adrv9001_PowerManagementSettings_t rhs)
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
    
    public static bool operator !=(adrv9001_PowerManagementSettings_t lhs, adrv9001_PowerManagementSettings_t rhs)
    {
      return !(lhs == rhs);
    }
    
    private Lazy<int> _hashCode;
    public override int GetHashCode()
    {
      return this._hashCode.Value;
    }
  }
}

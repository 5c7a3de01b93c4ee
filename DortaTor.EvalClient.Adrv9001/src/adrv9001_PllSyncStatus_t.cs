/*
 * Holds five completion flags for the synchronization steps of one PLL, covering JESD, the digital
 * clocks and three clock dividers, as reported by the MCS procedure. adrv9001_McsStatus_t nests
 * four of these. Equality compares all five flags, and adrv9001_McsStatus_t compares its nested
 * statuses through the == operator overloaded here, so changing that operator changes that
 * comparison too.
 */
namespace DortaTor.EvalClient.Adrv9001
{
  using DortaTor.EvalClient.Adrv9001;
  using DortaTor.Peitho;
  using System;
  using System.ComponentModel;
  
  /// <summary>
  /// Maps to the MCS local clock structure channel enable bits setting.
  /// </summary>
  [OriginalName(@"raldaren_adrv9001_PllSyncStatus_t")]
  public class adrv9001_PllSyncStatus_t : IEquatable<adrv9001_PllSyncStatus_t>
  {
    /// <summary>
    /// All flags default to false, so a new instance reads as no step complete.
    /// </summary>
    [Description(@"JESD synchronization complete")]
    public bool jesdSyncComplete;
    [Description(@"digital clock synchronization complete")]
    public bool digitalClocksSyncComplete;
    [Description(@"clock generation divider synchronization complete")]
    public bool clockGenDividerSyncComplete;
    [Description(@"CLK PLL SDM clock divider synchronization complete")]
    public bool sdmClockDividerSyncComplete;
    [Description(@"Reference clock divider synchronization complete")]
    public bool referenceClockDividerSyncComplete;
    
    public adrv9001_PllSyncStatus_t()
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
    }
    
    /// <summary>
    /// Each argument left null keeps false; for example, new
    /// adrv9001_PllSyncStatus_t(jesdSyncComplete: true) yields one true flag and four false ones.
    /// </summary>
    public adrv9001_PllSyncStatus_t(
    bool? jesdSyncComplete = default(bool?), 
    bool? digitalClocksSyncComplete = default(bool?), 
    bool? clockGenDividerSyncComplete = default(bool?), 
    bool? sdmClockDividerSyncComplete = default(bool?), 
    bool? referenceClockDividerSyncComplete = default(bool?))
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
      this.jesdSyncComplete = jesdSyncComplete ?? this.jesdSyncComplete;
      this.digitalClocksSyncComplete = digitalClocksSyncComplete ?? this.digitalClocksSyncComplete;
      this.clockGenDividerSyncComplete = clockGenDividerSyncComplete ?? this.clockGenDividerSyncComplete;
      this.sdmClockDividerSyncComplete = sdmClockDividerSyncComplete ?? this.sdmClockDividerSyncComplete;
      this.referenceClockDividerSyncComplete = referenceClockDividerSyncComplete ?? this.referenceClockDividerSyncComplete;
    }
    
    public override bool Equals(object obj)
    {
      return this.Equals(obj as adrv9001_PllSyncStatus_t);
    }
    
    public bool Equals(adrv9001_PllSyncStatus_t other)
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
      
      // The && chain stops at the first flag that differs.
      return ( this.jesdSyncComplete == other.jesdSyncComplete ) &&
      ( this.digitalClocksSyncComplete == other.digitalClocksSyncComplete ) &&
      ( this.clockGenDividerSyncComplete == other.clockGenDividerSyncComplete ) &&
      ( this.sdmClockDividerSyncComplete == other.sdmClockDividerSyncComplete ) &&
      ( this.referenceClockDividerSyncComplete == other.referenceClockDividerSyncComplete );
    }
    
    /// <summary>
    /// Two nulls give true and one null gives false, which lets adrv9001_McsStatus_t compare its
    /// nested statuses with no null check of its own.
    /// </summary>
    public static bool operator ==(adrv9001_PllSyncStatus_t lhs, adrv9001_PllSyncStatus_t rhs)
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
    
    public static bool operator !=(adrv9001_PllSyncStatus_t lhs, adrv9001_PllSyncStatus_t rhs)
    {
      return !(lhs == rhs);
    }
    
    /// <summary>
    /// Computed from the object on the first GetHashCode call and reused afterwards; flags changed
    /// after that call do not change the hash.
    /// </summary>
    private Lazy<int> _hashCode;
    public override int GetHashCode()
    {
      return this._hashCode.Value;
    }
  }
}

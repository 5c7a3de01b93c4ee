/*
 * Holds two completion flags for the first and second Rx LVDS divider synchronization, nested as
 * the rx1 and rx2 statuses in adrv9001_McsStatus_t. Both flags default to false, the constructor
 * sets only the ones it is given, and equality compares both flags.
 */
namespace DortaTor.EvalClient.Adrv9001
{
  using DortaTor.EvalClient.Adrv9001;
  using DortaTor.Peitho;
  using System;
  using System.ComponentModel;
  
  /// <summary>
  /// Maps to the MCS Rx LVDS synchronization divider output setting structure.
  /// </summary>
  [OriginalName(@"raldaren_adrv9001_RxLvdsSyncStatus_t")]
  public class adrv9001_RxLvdsSyncStatus_t : IEquatable<adrv9001_RxLvdsSyncStatus_t>
  {
    [Description(@"Rx LVDS divider first synchronization complete")]
    public bool lvdsFirstSyncComplete;
    [Description(@"Rx LVDS divider second synchronization complete")]
    public bool lvdsSecondSyncComplete;
    
    public adrv9001_RxLvdsSyncStatus_t()
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
    }
    
    /// <summary>
    /// For example, new adrv9001_RxLvdsSyncStatus_t(lvdsSecondSyncComplete: true) leaves the first
    /// flag false and sets the second.
    /// </summary>
    public adrv9001_RxLvdsSyncStatus_t(
    bool? lvdsFirstSyncComplete = default(bool?), 
    bool? lvdsSecondSyncComplete = default(bool?))
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
      this.lvdsFirstSyncComplete = lvdsFirstSyncComplete ?? this.lvdsFirstSyncComplete;
      this.lvdsSecondSyncComplete = lvdsSecondSyncComplete ?? this.lvdsSecondSyncComplete;
    }
    
    public override bool Equals(object obj)
    {
      return this.Equals(obj as adrv9001_RxLvdsSyncStatus_t);
    }
    
    public bool Equals(adrv9001_RxLvdsSyncStatus_t other)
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
      
      return ( this.lvdsFirstSyncComplete == other.lvdsFirstSyncComplete ) &&
      ( this.lvdsSecondSyncComplete == other.lvdsSecondSyncComplete );
    }
    
    /// <summary>
    /// adrv9001_McsStatus_t compares its two LVDS statuses through this operator: two nulls are
    /// equal, one null is not, and otherwise Equals compares the flags.
    /// </summary>
    public static bool operator ==(adrv9001_RxLvdsSyncStatus_t lhs, adrv9001_RxLvdsSyncStatus_t rhs)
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
    
    public static bool operator !=(adrv9001_RxLvdsSyncStatus_t lhs, adrv9001_RxLvdsSyncStatus_t rhs)
    {
      return !(lhs == rhs);
    }
    
    /// <summary>
    /// Every constructor must assign this field, and the hash stays fixed at its first computed
    /// value even if the flags change later.
    /// </summary>
    private Lazy<int> _hashCode;
    public override int GetHashCode()
    {
      return this._hashCode.Value;
    }
  }
}

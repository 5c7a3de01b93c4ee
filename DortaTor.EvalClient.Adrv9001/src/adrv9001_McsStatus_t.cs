/*
 * Reports the outcome of the MCS procedure as two digital sync flags, four PLL sync statuses, two
 * Rx LVDS sync statuses and two phase values in degrees. The nested statuses are
 * adrv9001_PllSyncStatus_t and adrv9001_RxLvdsSyncStatus_t objects. Equals compares them through
 * their == operators, which delegate to their own Equals, so the whole tree is compared field by
 * field. The hash is computed from the object on the first GetHashCode call and cached.
 */
namespace DortaTor.EvalClient.Adrv9001
{
  using DortaTor.EvalClient.Adrv9001;
  using DortaTor.Peitho;
  using System;
  using System.ComponentModel;
  
  /// <summary>
  /// Contains the status of the MCS procedure.
  /// </summary>
  [OriginalName(@"raldaren_adrv9001_McsStatus_t")]
  public class adrv9001_McsStatus_t : IEquatable<adrv9001_McsStatus_t>
  {
    [Description(@"Digital synchronization status")]
    public bool firstDigitalSyncComplete;
    [Description(@"Digital synchronization status")]
    public bool secondDigitalSyncComplete;
    /// <summary>
    /// Each nested status starts as its own fresh instance, so two default-constructed McsStatus
    /// objects compare equal through nested value equality rather than differing by reference.
    /// </summary>
    [Description(@"RF1 PLL synchronization status")]
    public adrv9001_PllSyncStatus_t rf1PllSyncStatus = new adrv9001_PllSyncStatus_t();
    [Description(@"RF1 PLL synchronization status")]
    public adrv9001_PllSyncStatus_t rf2PllSyncStatus = new adrv9001_PllSyncStatus_t();
    [Description(@"CLK PLL synchronization status")]
    public adrv9001_PllSyncStatus_t clkPllSyncStatus = new adrv9001_PllSyncStatus_t();
    [Description(@"LP CLK PLL synchronization status")]
    public adrv9001_PllSyncStatus_t clkPllLpSyncStatus = new adrv9001_PllSyncStatus_t();
    [Description(@"Rx1 digital LVDS synchronization status")]
    public adrv9001_RxLvdsSyncStatus_t rx1LvdsSyncStatus = new adrv9001_RxLvdsSyncStatus_t();
    [Description(@"Rx2 digital LVDS synchronization status")]
    public adrv9001_RxLvdsSyncStatus_t rx2LvdsSyncStatus = new adrv9001_RxLvdsSyncStatus_t();
    /// <summary>
    /// This is a float, so Equals compares it with ==: NaN never equals NaN, and 0.0 equals -0.0.
    /// </summary>
    [Description(@"The phase difference between LO1 and MCS reference point in degrees")]
    public float rfPll1Phase_degrees;
    [Description(@"The phase difference between LO2 and MCS reference point in degrees")]
    public float rfPll2Phase_degrees;
    
    public adrv9001_McsStatus_t()
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
    }
    
    /// <summary>
    /// The parameter order differs from the field order: the six nested statuses come first, then
    /// the two flags, then the two phases. Positional calls must follow this list; for example, new
    /// adrv9001_McsStatus_t(null, null, null, null, null, null, true) sets only
    /// firstDigitalSyncComplete.
    /// </summary>
    public adrv9001_McsStatus_t(
    adrv9001_PllSyncStatus_t rf1PllSyncStatus = default(adrv9001_PllSyncStatus_t), 
    adrv9001_PllSyncStatus_t rf2PllSyncStatus = default(adrv9001_PllSyncStatus_t), 
    adrv9001_PllSyncStatus_t clkPllSyncStatus = default(adrv9001_PllSyncStatus_t), 
    adrv9001_PllSyncStatus_t clkPllLpSyncStatus = default(adrv9001_PllSyncStatus_t), 
    adrv9001_RxLvdsSyncStatus_t rx1LvdsSyncStatus = default(adrv9001_RxLvdsSyncStatus_t), 
    adrv9001_RxLvdsSyncStatus_t rx2LvdsSyncStatus = default(adrv9001_RxLvdsSyncStatus_t), 
    bool? firstDigitalSyncComplete = default(bool?), 
    bool? secondDigitalSyncComplete = default(bool?), 
    float? rfPll1Phase_degrees = default(float?), 
    float? rfPll2Phase_degrees = default(float?))
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
      // A null argument keeps the fresh instance from the field initializer; a non-null one is
      // stored by reference, so later changes to that object show through this status.
      this.rf1PllSyncStatus = rf1PllSyncStatus ?? this.rf1PllSyncStatus;
      this.rf2PllSyncStatus = rf2PllSyncStatus ?? this.rf2PllSyncStatus;
      this.clkPllSyncStatus = clkPllSyncStatus ?? this.clkPllSyncStatus;
      this.clkPllLpSyncStatus = clkPllLpSyncStatus ?? this.clkPllLpSyncStatus;
      this.rx1LvdsSyncStatus = rx1LvdsSyncStatus ?? this.rx1LvdsSyncStatus;
      this.rx2LvdsSyncStatus = rx2LvdsSyncStatus ?? this.rx2LvdsSyncStatus;
      this.firstDigitalSyncComplete = firstDigitalSyncComplete ?? this.firstDigitalSyncComplete;
      this.secondDigitalSyncComplete = secondDigitalSyncComplete ?? this.secondDigitalSyncComplete;
      this.rfPll1Phase_degrees = rfPll1Phase_degrees ?? this.rfPll1Phase_degrees;
      this.rfPll2Phase_degrees = rfPll2Phase_degrees ?? this.rfPll2Phase_degrees;
    }
    
    public override bool Equals(object obj)
    {
      return this.Equals(obj as adrv9001_McsStatus_t);
    }
    
    public bool Equals(adrv9001_McsStatus_t other)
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
      
      // Nested fields use the overloaded == of their types, under which two nulls are equal. The
      // float comparisons at the end make an object holding NaN unequal to a copy of itself,
      // although the ReferenceEquals check above still reports it equal to itself.
      return ( this.rf1PllSyncStatus == other.rf1PllSyncStatus ) &&
      ( this.rf2PllSyncStatus == other.rf2PllSyncStatus ) &&
      ( this.clkPllSyncStatus == other.clkPllSyncStatus ) &&
      ( this.clkPllLpSyncStatus == other.clkPllLpSyncStatus ) &&
      ( this.rx1LvdsSyncStatus == other.rx1LvdsSyncStatus ) &&
      ( this.rx2LvdsSyncStatus == other.rx2LvdsSyncStatus ) &&
      ( this.firstDigitalSyncComplete == other.firstDigitalSyncComplete ) &&
      ( this.secondDigitalSyncComplete == other.secondDigitalSyncComplete ) &&
      ( this.rfPll1Phase_degrees == other.rfPll1Phase_degrees ) &&
      ( this.rfPll2Phase_degrees == other.rfPll2Phase_degrees );
    }
    
    public static bool operator ==(adrv9001_McsStatus_t lhs, adrv9001_McsStatus_t rhs)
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
    
    public static bool operator !=(adrv9001_McsStatus_t lhs, adrv9001_McsStatus_t rhs)
    {
      return !(lhs == rhs);
    }
    
    /// <summary>
    /// Cached after the first GetHashCode call, so the hash reflects the state of this object and
    /// its nested statuses at that moment.
    /// </summary>
    private Lazy<int> _hashCode;
    public override int GetHashCode()
    {
      return this._hashCode.Value;
    }
  }
}

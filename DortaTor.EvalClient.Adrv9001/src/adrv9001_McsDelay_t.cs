/*
 * Carries two MCS delay results: a byte read delay (0 to 255) and a ushort sample delay (0 to
 * 65535). It has value equality over both fields and a hash cached on first use.
 */
namespace DortaTor.EvalClient.Adrv9001
{
  using DortaTor.EvalClient.Adrv9001;
  using DortaTor.Peitho;
  using System;
  using System.ComponentModel;
  
  /// <summary>
  /// Contains the MCS delay results .
  /// </summary>
  [OriginalName(@"raldaren_adrv9001_McsDelay_t")]
  public class adrv9001_McsDelay_t : IEquatable<adrv9001_McsDelay_t>
  {
    [Description(@"ADRV9001 SSI FIFO read pointer delay")]
    public byte readDelay;
    [Description(@"Delay specified in samples")]
    public ushort sampleDelay;
    
    public adrv9001_McsDelay_t()
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
    }
    
    /// <summary>
    /// The nullable parameters let a caller set one field only; for example, new
    /// adrv9001_McsDelay_t(sampleDelay: 5) leaves readDelay at 0 and sets sampleDelay to 5.
    /// </summary>
    public adrv9001_McsDelay_t(
    byte? readDelay = default(byte?), 
    ushort? sampleDelay = default(ushort?))
    {
      this._hashCode = new Lazy<int>(() => Hashing.Hash((object)this));
      this.readDelay = readDelay ?? this.readDelay;
      this.sampleDelay = sampleDelay ?? this.sampleDelay;
    }
    
    public override bool Equals(object obj)
    {
      return this.Equals(obj as adrv9001_McsDelay_t);
    }
    
    public bool Equals(adrv9001_McsDelay_t other)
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
      
      // Reached only after the null, reference and type checks above; the objects are equal only
      // when both numbers match exactly.
      return ( this.readDelay == other.readDelay ) &&
      ( this.sampleDelay == other.sampleDelay );
    }
    
    public static bool operator ==(adrv9001_McsDelay_t lhs, adrv9001_McsDelay_t rhs)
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
    
    public static bool operator !=(adrv9001_McsDelay_t lhs, adrv9001_McsDelay_t rhs)
    {
      return !(lhs == rhs);
    }
    
    /// <summary>
    /// Assigned in both constructors and evaluated lazily, so the hash reflects the field values at
    /// the first GetHashCode call and ignores later changes.
    /// </summary>
    private Lazy<int> _hashCode;
    public override int GetHashCode()
    {
      return this._hashCode.Value;
    }
  }
}

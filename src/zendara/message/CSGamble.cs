/*
 * Carries two integers, Type and Times, as protocol buffer fields 1 and 2. Each setter stores its
 * value and raises a presence flag, and SerializedSize and WriteTo handle only flagged fields.
 * MergeFrom fills an instance from tags 8 and 16, and IsInitialized reports true only when both
 * were set.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSGamble : PacketDistributed {
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public  void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    
    public const int timesFieldNumber = 2;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
      set { SetTimes(value); }
    }
    public  void SetTimes(int value) {
      hasTimes = true;
      times_ = value;
    }
    
    /// <summary>
    /// Cached after the first computation, until Type or Times is set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSGamble () {
    }
    
    /// <summary>
    /// Example: Type 2 and Times 10 cost 2 bytes each, 4 in total. Times 1000 would raise that
    /// field to 3 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (HasTimes) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Fills the size cache; the return value goes unused.
      SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
      if (HasTimes) {
        output.WriteInt32(2, Times);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSGamble _this = (CSGamble) _base;
      // A field seen twice keeps the later value, since each case calls the setter again.
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Unrecognized tags have their payload skipped.
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.Type = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Times = input.ReadInt32();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      // Values are not range-checked, so Times 0 or a negative Times passes once it is set.
      if (!hasType) return false;
      if (!hasTimes) return false;
      return true;
    }
  }
  
}

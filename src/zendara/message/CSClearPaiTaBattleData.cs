/*
 * Pairs a 64-bit Guid with an integer Clearflag and moves them through protocol buffer wire
 * format. Presence flags raised by the setters decide what SerializedSize counts and what WriteTo
 * emits. MergeFrom fills an instance from tags 8 and 16, and IsInitialized requires both fields.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSClearPaiTaBattleData : PacketDistributed {
    public const int guidFieldNumber = 1;
    private bool hasGuid;
    /// <summary>
    /// A long, so it is sized and written as int64 rather than the int32 used by Clearflag.
    /// </summary>
    private long guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    public  void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }
    
    public const int clearflagFieldNumber = 2;
    private bool hasClearflag;
    private int clearflag_;
    public bool HasClearflag {
      get { return hasClearflag; }
    }
    public int Clearflag {
      get { return clearflag_; }
      set { SetClearflag(value); }
    }
    public  void SetClearflag(int value) {
      hasClearflag = true;
      clearflag_ = value;
    }
    
    /// <summary>
    /// The size is cached on the first call and cleared by every setter.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSClearPaiTaBattleData () {
    }
    
    /// <summary>
    /// Example: Guid 1 and Clearflag 2 cost 2 bytes each, so 4 in total. Guid 2^40 needs a six-byte
    /// varint, giving 7 bytes for field 1.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasGuid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      if (HasClearflag) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Clearflag);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Called only for its side effect of caching the size; the number is discarded.
      SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
      if (HasClearflag) {
        output.WriteInt32(2, Clearflag);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSClearPaiTaBattleData _this = (CSClearPaiTaBattleData) _base;
      while (true) {
        // A tag with a known field number but another wire type, such as 10, falls to default and
        // is skipped.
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
            _this.Guid = input.ReadInt64();
            break;
          }
          case 16: {
            _this.Clearflag = input.ReadInt32();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      if (!hasGuid) return false;
      if (!hasClearflag) return false;
      return true;
    }
  }
  
}

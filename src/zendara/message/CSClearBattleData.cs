/*
 * Serializes two optional integers, CopyDetial and CopyFather, in protocol buffer wire format.
 * Setters raise a presence flag per field, and only flagged fields are sized or written. MergeFrom
 * reads fields into an existing instance through the same setters.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSClearBattleData : PacketDistributed {
    public const int copyDetialFieldNumber = 1;
    private bool hasCopyDetial;
    private int copyDetial_;
    public bool HasCopyDetial {
      get { return hasCopyDetial; }
    }
    public int CopyDetial {
      get { return copyDetial_; }
      set { SetCopyDetial(value); }
    }
    public  void SetCopyDetial(int value) {
      hasCopyDetial = true;
      copyDetial_ = value;
    }
    
    public const int copyFatherFieldNumber = 2;
    private bool hasCopyFather;
    private int copyFather_;
    public bool HasCopyFather {
      get { return hasCopyFather; }
    }
    public int CopyFather {
      get { return copyFather_; }
      set { SetCopyFather(value); }
    }
    public  void SetCopyFather(int value) {
      hasCopyFather = true;
      copyFather_ = value;
    }
    
    /// <summary>
    /// Computed once and then reused until a setter clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSClearBattleData () {
    }
    
    /// <summary>
    /// Each set field costs one tag byte plus its varint. Example: CopyDetial 5 and CopyFather 1000
    /// give 2 + 3 = 5 bytes, and with neither set the result is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasCopyDetial) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, CopyDetial);
      }
      if (HasCopyFather) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, CopyFather);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Fills the size cache before writing; the return value is unused.
      SerializedSize();
      if (HasCopyDetial) {
        output.WriteInt32(1, CopyDetial);
      }
      if (HasCopyFather) {
        output.WriteInt32(2, CopyFather);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if _base is not a CSClearBattleData. The instance
      // given is the one filled and returned.
      CSClearBattleData _this = (CSClearBattleData) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Any other tag has its value bytes skipped.
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.CopyDetial = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 with varint wire type. A later occurrence of either field overwrites
          // the earlier one.
          case 16: {
            _this.CopyFather = input.ReadInt32();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      // No field is required, so an instance with nothing set still reports true.
      return true;
    }
  }
  
}

/*
 * Message for one shard entry: an int32 id in field 1 and an int32 count in field 2. Each field
 * has a has-flag raised by its setter, every set clears the cached size, and MergeFrom reads tags
 * 8 and 16 in any order and skips all other tags.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  /// <summary>
  /// Element and shard count pair. Both fields are required.
  /// </summary>
  [global::System.Serializable]
  public class SuipianInfo : PacketDistributed {
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      memoizedSerializedSize = -1;
      hasId = true;
      id_ = value;
    }
    public const int numFieldNumber = 2;
    private bool hasNum;
    private int num_;
    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public void SetNum(int value) {
      memoizedSerializedSize = -1;
      hasNum = true;
      num_ = value;
    }

    /// <summary>
    /// A value of -1 marks the size as not computed. Example: Id 3 and Num 250 give 2 bytes for the
    /// id and 3 for the count, because 250 needs two varint bytes, so 5 bytes in all.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasId) {
        size += pb.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasNum) {
        size += pb.CodedOutputStream.ComputeInt32Size(2, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasNum) {
        output.WriteInt32(2, Num);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SuipianInfo _this = (SuipianInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            // A later field 1 in the same input overwrites an earlier one.
            _this.Id = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Num = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // A count of 0 counts as set once it is assigned; only a field that was never set fails the
      // check.
      if (!hasId) return false;
      if (!hasNum) return false;
      return true;
    }
  }
}

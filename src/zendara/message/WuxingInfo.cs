/*
 * Serializes a record of two 32-bit varint fields, Id and Level, to and from the protocol buffer
 * wire format. Each field carries a presence flag raised by its setter, along with a size cache
 * that every set clears. WriteTo emits the present fields in number order, MergeFrom reads tags 8
 * and 16 and skips any other, and IsInitialized requires both fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  [global::System.Serializable]
  public class WuxingInfo : PacketDistributed {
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
    public const int levelFieldNumber = 2;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
      set { SetLevel(value); }
    }
    public void SetLevel(int value) {
      memoizedSerializedSize = -1;
      hasLevel = true;
      level_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      // With both values below 128, for example Id 3 and Level 10, the size is 2 + 2 = 4 bytes. A
      // negative value costs 11 bytes with its tag.
      if (HasId) {
        size += pb.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasLevel) {
        size += pb.CodedOutputStream.ComputeInt32Size(2, Level);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasLevel) {
        output.WriteInt32(2, Level);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      WuxingInfo _this = (WuxingInfo)_base;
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
            _this.Id = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Level = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Both fields are required. MergeFrom does not enforce this, so callers check after parsing.
      if (!hasId) return false;
      if (!hasLevel) return false;
      return true;
    }
  }
}

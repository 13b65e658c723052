/*
 * Pairs a 64-bit CardGuid with a 32-bit CardTempleID and a WhereIn value, and converts them to and
 * from the protocol buffer wire format. Each field carries a presence flag raised by its setter,
 * which also clears the cached size. SerializedSize and WriteTo visit only present fields, in
 * number order, so the computed size matches the written bytes. MergeFrom maps tags 8, 16 and 24
 * to fields 1 to 3 and skips any other tag, and no field is required.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  [global::System.Serializable]
  public class cardGuidAndTempleID : PacketDistributed {
    public const int cardGuidFieldNumber = 1;
    private bool hasCardGuid;
    private long cardGuid_;
    public bool HasCardGuid {
      get { return hasCardGuid; }
    }
    public long CardGuid {
      get { return cardGuid_; }
      set { SetCardGuid(value); }
    }
    /// <summary>
    /// Uses the 64-bit helpers. A guid set to 0 is still written, because the presence flag, not
    /// the value, decides.
    /// </summary>
    public void SetCardGuid(long value) {
      memoizedSerializedSize = -1;
      hasCardGuid = true;
      cardGuid_ = value;
    }
    public const int cardTempleIDFieldNumber = 2;
    private bool hasCardTempleID;
    private int cardTempleID_;
    public bool HasCardTempleID {
      get { return hasCardTempleID; }
    }
    public int CardTempleID {
      get { return cardTempleID_; }
      set { SetCardTempleID(value); }
    }
    public void SetCardTempleID(int value) {
      memoizedSerializedSize = -1;
      hasCardTempleID = true;
      cardTempleID_ = value;
    }
    public const int whereInFieldNumber = 3;
    private bool hasWhereIn;
    private int whereIn_;
    public bool HasWhereIn {
      get { return hasWhereIn; }
    }
    public int WhereIn {
      get { return whereIn_; }
      set { SetWhereIn(value); }
    }
    public void SetWhereIn(int value) {
      memoizedSerializedSize = -1;
      hasWhereIn = true;
      whereIn_ = value;
    }

    /// <summary>
    /// Size is fixed after the first call until a setter runs.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      // Example: CardGuid 1 and CardTempleID 1000, with WhereIn unset, give 1 + 1 and 1 + 2, so 5
      // bytes.
      if (HasCardGuid) {
        size += pb.CodedOutputStream.ComputeInt64Size(1, CardGuid);
      }
      if (HasCardTempleID) {
        size += pb.CodedOutputStream.ComputeInt32Size(2, CardTempleID);
      }
      if (HasWhereIn) {
        size += pb.CodedOutputStream.ComputeInt32Size(3, WhereIn);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasCardGuid) {
        output.WriteInt64(1, CardGuid);
      }
      if (HasCardTempleID) {
        output.WriteInt32(2, CardTempleID);
      }
      if (HasWhereIn) {
        output.WriteInt32(3, WhereIn);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      cardGuidAndTempleID _this = (cardGuidAndTempleID)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Unknown tags are skipped, so extra fields in the input are ignored without error.
            input.SkipField();
            break;
          }
          case 8: {
            _this.CardGuid = input.ReadInt64();
            break;
          }
          case 16: {
            _this.CardTempleID = input.ReadInt32();
            break;
          }
          case 24: {
            _this.WhereIn = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Every field is optional, so even an empty instance counts as complete.
      return true;
    }
  }
}

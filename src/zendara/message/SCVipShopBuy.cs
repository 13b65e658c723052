/*
 * A reply to a VIP shop purchase, encoded to and from the protocol buffer wire format: a result,
 * three integer counts, and optional user base and bag data. Each setter turns on its has-flag and
 * clears the single cached size. SerializedSize rebuilds that size from the flagged fields, and
 * WriteTo writes them in field order, framing sub-messages with a tag and a length varint.
 * MergeFrom turns tags back into setter calls until the stream ends.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;

namespace zendara.message {
  #region Messages
  /// <summary>
  /// VIP shop reply: four required counters plus base and bag data, which are written when set.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class SCVipShopBuy : PacketDistributed {
    public const int resultFieldNumber = 1;

    private bool hasResult;
    private int result_;
    /// <summary>
    /// The cached wire size, -1 when stale; each of the six setters resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public bool HasResult {
      get { return hasResult; }
    }

    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      memoizedSerializedSize = -1;
      hasResult = true;
      result_ = value;
    }

    public const int expCountFieldNumber = 2;

    private bool hasExpCount;
    private int expCount_;
    public bool HasExpCount {
      get { return hasExpCount; }
    }

    public int ExpCount {
      get { return expCount_; }
      set { SetExpCount(value); }
    }
    public void SetExpCount(int value) {
      memoizedSerializedSize = -1;
      hasExpCount = true;
      expCount_ = value;
    }

    public const int powerCountFieldNumber = 3;

    private bool hasPowerCount;
    private int powerCount_;
    public bool HasPowerCount {
      get { return hasPowerCount; }
    }

    public int PowerCount {
      get { return powerCount_; }
      set { SetPowerCount(value); }
    }
    public void SetPowerCount(int value) {
      memoizedSerializedSize = -1;
      hasPowerCount = true;
      powerCount_ = value;
    }

    public const int moneyCountFieldNumber = 4;

    private bool hasMoneyCount;
    private int moneyCount_;
    public bool HasMoneyCount {
      get { return hasMoneyCount; }
    }

    public int MoneyCount {
      get { return moneyCount_; }
      set { SetMoneyCount(value); }
    }
    public void SetMoneyCount(int value) {
      memoizedSerializedSize = -1;
      hasMoneyCount = true;
      moneyCount_ = value;
    }

    public const int baseDataFieldNumber = 5;

    private bool hasBaseData;

    /// <summary>
    /// Starts as an empty instance, so BaseData, like BagData below, can be read before any set
    /// without a null check.
    /// </summary>
    private global::zendara.message.PBUserBaseData baseData_ = new global::zendara.message.PBUserBaseData();
    public bool HasBaseData {
      get { return hasBaseData; }
    }

    public global::zendara.message.PBUserBaseData BaseData {
      get { return baseData_; }
      set { SetBaseData(value); }
    }
    public void SetBaseData(global::zendara.message.PBUserBaseData value) {
      memoizedSerializedSize = -1;
      hasBaseData = true;
      baseData_ = value;
    }

    public const int bagDataFieldNumber = 6;

    private bool hasBagData;

    private global::zendara.message.PBUserBagData bagData_ = new global::zendara.message.PBUserBagData();
    public bool HasBagData {
      get { return hasBagData; }
    }

    public global::zendara.message.PBUserBagData BagData {
      get { return bagData_; }
      set { SetBagData(value); }
    }
    public void SetBagData(global::zendara.message.PBUserBagData value) {
      memoizedSerializedSize = -1;
      hasBagData = true;
      bagData_ = value;
    }

    /// <summary>
    /// Scalars and sub-messages count only when set; an empty reply with only Result = 0
    /// totals 2 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        // Negative counts are sign-extended to ten varint bytes, so a value of -1 costs 11 bytes
        // rather than 2.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasExpCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ExpCount);
      }
      if (HasPowerCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, PowerCount);
      }
      if (HasMoneyCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, MoneyCount);
      }
      if (HasBaseData) {
        // For example, a 50-byte base-data body adds 1 + 1 + 50 = 52 bytes; the tag for field 6 is
        // also one byte, since field numbers up to 15 fit in a single tag byte.
        int msgSize = BaseData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasBagData) {
        int msgSize = BagData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(6) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Refreshes the cached total before output; the returned number is discarded.
      SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasExpCount) {
        output.WriteInt32(2, ExpCount);
      }
      if (HasPowerCount) {
        output.WriteInt32(3, PowerCount);
      }
      if (HasMoneyCount) {
        output.WriteInt32(4, MoneyCount);
      }

      // Fields 5 and 6 are emitted only when set.
      if (HasBaseData) {
        output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix comes from BaseData's own size, which must match what BaseData.WriteTo
        // then emits.
        output.WriteRawVarint32((uint) BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }

      if (HasBagData) {
        output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCVipShopBuy _this = (SCVipShopBuy) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // A zero tag means the input is exhausted, and the merged object is returned.
          case 0:
            return _this;
          // Unknown fields are skipped, so extra fields from the sender do not stop parsing.
          default: {
            input.SkipField();
            break;
          }
          // 8, 16, 24 and 32 are fields 1 to 4 as varints; a repeated field overwrites its earlier
          // value.
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.ExpCount = input.ReadInt32();
            break;
          }
          case 24: {
            _this.PowerCount = input.ReadInt32();
            break;
          }
          case 32: {
            _this.MoneyCount = input.ReadInt32();
            break;
          }
          // 42 and 50 are fields 5 and 6 length-delimited, (5 << 3) | 2 and (6 << 3) | 2.
          case 42: {
            global::zendara.message.PBUserBaseData subBuilder = new global::zendara.message.PBUserBaseData();
            // ReadMessage reads exactly the prefixed length into the new object, which then
            // replaces BaseData whole.
            input.ReadMessage(subBuilder);
            _this.BaseData = subBuilder;
            break;
          }
          case 50: {
            global::zendara.message.PBUserBagData subBuilder = new global::zendara.message.PBUserBagData();
            input.ReadMessage(subBuilder);
            _this.BagData = subBuilder;
            break;
          }
        }
      }
    }

    
    public override bool IsInitialized() {
      // A zero value still passes once it has been set; only a never-set integer fails.
      if (!hasResult) return false;
      if (!hasExpCount) return false;
      if (!hasPowerCount) return false;
      if (!hasMoneyCount) return false;
      // Optional sub-messages are validated only when flagged.
      if (HasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      if (HasBagData) {
        if (!BagData.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}

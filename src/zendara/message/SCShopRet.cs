/*
 * A reply with a required integer result and an optional user base-data sub-message, encoded to
 * and from the protocol buffer wire format. Setters raise the field's flag and clear the cached
 * size. SerializedSize sums the flagged fields, and WriteTo emits them in field order, framing the
 * sub-message with a tag, a length varint and the body. MergeFrom reads tags until the input ends,
 * and IsInitialized needs Result and, when BaseData is present, a complete BaseData.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;

namespace zendara.message {
  #region Messages
  [global::System.SerializableAttribute()]
  public class SCShopRet : PacketDistributed {
    public const int resultFieldNumber = 1;

    private bool hasResult;
    private int result_;
    /// <summary>
    /// One cache serves both fields; every setter resets it to -1.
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

    public const int baseDataFieldNumber = 2;

    private bool hasBaseData;

    /// <summary>
    /// The default instance keeps BaseData non-null before any set.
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

    /// <summary>
    /// BaseData is counted only when set, matching WriteTo, which emits field 2 only then.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        // Negative results are sign-extended to ten varint bytes, so Result = -1 costs 11 bytes
        // while Result = 1 costs 2.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasBaseData) {
        int msgSize = BaseData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }

      if (HasBaseData) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCShopRet _this = (SCShopRet) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 with the length-delimited wire type; each occurrence replaces
          // BaseData with a newly read object.
          case 18: {
            global::zendara.message.PBUserBaseData subBuilder = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(subBuilder);
            _this.BaseData = subBuilder;
            break;
          }
        }
      }
    }

    
    public override bool IsInitialized() {
      // Result must have been set, even to 0, for the message to count as complete.
      if (!hasResult) return false;
      if (HasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}

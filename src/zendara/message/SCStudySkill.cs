/*
 * A reply holding a required integer result plus optional user base-data and bag-data
 * sub-messages, converted to and from the protocol buffer wire format. Each setter raises its
 * has-flag and clears the single cached size, which SerializedSize rebuilds. WriteTo emits fields
 * 1 to 3 in order and frames each sub-message with a tag and a length varint taken from that
 * sub-message's own size. MergeFrom dispatches on the raw tag value, and IsInitialized requires
 * Combine_result and checks any present sub-messages recursively.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;

namespace zendara.message {
  #region Messages
  [global::System.SerializableAttribute()]
  public class SCStudySkill : PacketDistributed {
    public const int combine_resultFieldNumber = 1;

    private bool hasCombine_result;
    private int combine_result_;
    /// <summary>
    /// -1 marks the cached size as stale; all three setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public bool HasCombine_result {
      get { return hasCombine_result; }
    }

    public int Combine_result {
      get { return combine_result_; }
      set { SetCombine_result(value); }
    }
    public void SetCombine_result(int value) {
      memoizedSerializedSize = -1;
      hasCombine_result = true;
      combine_result_ = value;
    }

    public const int baseDataFieldNumber = 2;

    private bool hasBaseData;

    /// <summary>
    /// Both sub-message fields start as empty instances, so their getters do not return null before
    /// a set; HasBaseData and HasBagData decide what is written.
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

    public const int bagDataFieldNumber = 3;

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
    /// Each sub-message is counted when set, as tag + length varint + body; tags for fields 2
    /// and 3 are one byte each, so two empty sub-messages add 2 * (1 + 1) = 4 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasCombine_result) {
        // For example, Combine_result = 3 costs one tag byte plus one varint byte, 2 bytes in all.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Combine_result);
      }
      if (HasBaseData) {
        int msgSize = BaseData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasBagData) {
        int msgSize = BagData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Refreshes the cached size before output; its return value is unused here.
      SerializedSize();
      if (HasCombine_result) {
        output.WriteInt32(1, Combine_result);
      }

      // Fields 2 and 3 are written only when set.
      if (HasBaseData) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix must equal the number of bytes BaseData.WriteTo produces, so it is
        // taken from BaseData's own SerializedSize.
        output.WriteRawVarint32((uint) BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }

      if (HasBagData) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCStudySkill _this = (SCStudySkill) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField();
            break;
          }
          // Tags are (field << 3) | wire type: 8 is field 1 as a varint, and 18 and 26 are fields
          // 2 and 3 length-delimited.
          case 8: {
            _this.Combine_result = input.ReadInt32();
            break;
          }
          case 18: {
            global::zendara.message.PBUserBaseData subBuilder = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(subBuilder);
            _this.BaseData = subBuilder;
            break;
          }
          case 26: {
            global::zendara.message.PBUserBagData subBuilder = new global::zendara.message.PBUserBagData();
            // ReadMessage reads the nested object up to its length prefix; the filled object then
            // replaces any earlier BagData.
            input.ReadMessage(subBuilder);
            _this.BagData = subBuilder;
            break;
          }
        }
      }
    }

    
    public override bool IsInitialized() {
      // Sub-messages are optional, but when flagged they must themselves be complete.
      if (!hasCombine_result) return false;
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

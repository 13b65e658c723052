/*
 * Encodes and decodes an update reply with three fields: a required integer, optional user base
 * data and optional bag data. The setters are the only way the has-flags turn on, and each of them
 * clears the cached size. SerializedSize computes the total, WriteTo writes the flagged fields in
 * field order, and MergeFrom rebuilds them from tags until the stream ends. IsInitialized passes
 * only when Combine_result is set and any present sub-message is complete.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;

namespace zendara.message {
  #region Messages
  [global::System.SerializableAttribute()]
  public class SCStudySkillUpdate : PacketDistributed {
    public const int combine_resultFieldNumber = 1;

    private bool hasCombine_result;
    private int combine_result_;
    /// <summary>
    /// One cache is shared by all fields; -1 forces SerializedSize to recompute.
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
    /// Not null by default; only HasBaseData controls whether field 2 goes out.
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

    /// <summary>
    /// Changing the contents inside BagData after a size call leaves this object's cache untouched;
    /// only SetBagData resets it.
    /// </summary>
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
    /// The memoized total is reset by any setter called after the first size call.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasCombine_result) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Combine_result);
      }
      if (HasBaseData) {
        int msgSize = BaseData.SerializedSize();
        // For example, a BaseData body of 200 bytes needs a 2-byte length varint, giving 1 + 2 +
        // 200 = 203.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasBagData) {
        int msgSize = BagData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Base and bag data are written only when set, so an unset field does not appear on the
    /// wire.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Makes sure the cached total is current before any bytes are written.
      SerializedSize();
      if (HasCombine_result) {
        output.WriteInt32(1, Combine_result);
      }

      if (HasBaseData) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The prefix counts only BaseData's body; the tag was written separately just before it.
        output.WriteRawVarint32((uint) BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }

      if (HasBagData) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }
    
    /// <summary>
    /// Unknown tags fall through to default, which skips their payload in the stream.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCStudySkillUpdate _this = (SCStudySkillUpdate) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 once the input is used up, which ends the loop.
          case 0:
            return _this;
          default: {
            input.SkipField();
            break;
          }
          // 8 = (1 << 3) | 0, field 1 as a varint; a later repeat overwrites the earlier value.
          case 8: {
            _this.Combine_result = input.ReadInt32();
            break;
          }
          // 18 = (2 << 3) | 2, field 2 length-delimited; 26 = (3 << 3) | 2 does the same for field
          // 3.
          case 18: {
            global::zendara.message.PBUserBaseData subBuilder = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(subBuilder);
            _this.BaseData = subBuilder;
            break;
          }
          case 26: {
            global::zendara.message.PBUserBagData subBuilder = new global::zendara.message.PBUserBagData();
            input.ReadMessage(subBuilder);
            _this.BagData = subBuilder;
            break;
          }
        }
      }
    }

    
    public override bool IsInitialized() {
      // Checks the required scalar first, then recurses only into sub-messages that are flagged.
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

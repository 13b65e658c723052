/*
 * Serializes and parses a message with an optional int32 TemplateID (field 1) and two optional
 * nested messages, PBUserBaseData (field 2) and PBUserBagData (field 3). Setters mark presence and
 * clear the size cache. SerializedSize fills the cache, WriteTo calls it first and then writes
 * each present field, and MergeFrom routes tags back to the setters.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  
  [global::System.Serializable]
  public class SCRandomCardFree : PacketDistributed {
    #region Properties
    public const int templateIDFieldNumber = 1;
    private bool hasTemplateID;
    private int templateID_ = 0;
    public bool HasTemplateID {
      get { return hasTemplateID; }
    }
    public int TemplateID {
      get { return templateID_; }
      set { SetTemplateID(value); }
    }
    public void SetTemplateID(int value) {
      memoizedSerializedSize = -1;
      hasTemplateID = true;
      templateID_ = value;
    }

    public const int baseDataFieldNumber = 2;
    private bool hasBaseData;
    /// <summary>
    /// Starts as an empty instance, so BaseData is not null by default, but HasBaseData stays false
    /// until SetBaseData runs.
    /// </summary>
    private global::zendara.message.PBUserBaseData baseData_ = new global::zendara.message.PBUserBaseData();
    public bool HasBaseData {
      get { return hasBaseData; }
    }
    public global::zendara.message.PBUserBaseData BaseData {
      get { return baseData_; }
      set { SetBaseData(value); }
    }
    /// <summary>
    /// Replaces the whole instance; the new value is not merged with the previous one.
    /// </summary>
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
    #endregion
    
    #region Methods
    private int memoizedSerializedSize = -1;

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasTemplateID) {
        output.WriteInt32(1, TemplateID);
      }
      // Like TemplateID, both nested messages are written only when set.
      if (HasBaseData) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // This length prefix must equal what BaseData.WriteTo writes on the next line, so BaseData
        // must not change between the size call and the write.
        output.WriteRawVarint32((uint) BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
      if (HasBagData) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasTemplateID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TemplateID);
      }
      if (HasBaseData) {
        // This is guarded with HasBaseData here and in WriteTo alike; otherwise the declared size
        // would disagree with the bytes written.
        int baseDataSize = BaseData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) baseDataSize) + baseDataSize;
      }
      if (HasBagData) {
        int bagDataSize = BagData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) bagDataSize) + bagDataSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Parses into _base and returns it. A second occurrence of tag 18 or 26 replaces the nested
    /// message instead of merging into it.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCRandomCardFree _this = (SCRandomCardFree) _base;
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
          // Tag 8 is field 1 with the varint wire type: 1 << 3 | 0.
          case 8: {
            _this.SetTemplateID(input.ReadInt32());
            break;
          }
          // Tag 18 is field 2, length-delimited. ReadMessage fills a new PBUserBaseData before
          // SetBaseData stores it.
          case 18: {
            global::zendara.message.PBUserBaseData subMessage = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(subMessage);
            _this.SetBaseData(subMessage);
            break;
          }
          case 26: {
            global::zendara.message.PBUserBagData subMessage = new global::zendara.message.PBUserBagData();
            input.ReadMessage(subMessage);
            _this.SetBagData(subMessage);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Checks only the nested messages that are present. TemplateID plays no part, so an empty
    /// message counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      if (hasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      if (hasBagData) {
        if (!BagData.IsInitialized()) return false;
      }
      return true;
    }

    #endregion
    
  }
}

#endregion Designer generated code

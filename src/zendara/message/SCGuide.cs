using pb = global::Google.ProtocolBuffers;

namespace zendara.message {
  /// <summary>
  /// Server reply carrying tutorial progress plus refreshed base and bag data. Player_guid and
  /// Finish_step must both be set for IsInitialized to pass; BaseData and BagData are checked only
  /// when flagged as set.
  /// </summary>
  [global::System.Serializable]
  public class SCGuide : PacketDistributed {
    #region "Fields"
    public const int player_guidFieldNumber = 1;
    private bool hasPlayer_guid;
    private int player_guid_;
    public const int finish_stepFieldNumber = 2;
    private bool hasFinish_step;
    private int finish_step_;
    public const int baseDataFieldNumber = 3;
    private bool hasBaseData;
    /// <summary>
    /// Starts as an empty instance, so BaseData is never null after construction; it is written
    /// only when HasBaseData is true.
    /// </summary>
    private PBUserBaseData baseData_ = new PBUserBaseData();
    public const int bagDataFieldNumber = 4;
    private bool hasBagData;
    private PBUserBagData bagData_ = new PBUserBagData();
    /// <summary>
    /// Cached byte length; -1 means not yet computed. Setters reset it, so any change made after the
    /// first SerializedSize call is counted again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    public SCGuide() { }
    public bool HasPlayer_guid {
      get {
        return hasPlayer_guid;
      }
    }

    public int Player_guid {
      get {
        return player_guid_;
      }
      set {
        SetPlayer_guid(value);
      }
    }

    public void SetPlayer_guid(int value) {
      memoizedSerializedSize = -1;
      hasPlayer_guid = true;
      player_guid_ = value;
    }

    public bool HasFinish_step {
      get {
        return hasFinish_step;
      }
    }

    public int Finish_step {
      get {
        return finish_step_;
      }
      set {
        SetFinish_step(value);
      }
    }

    public void SetFinish_step(int value) {
      memoizedSerializedSize = -1;
      hasFinish_step = true;
      finish_step_ = value;
    }

    public bool HasBaseData {
      get {
        return hasBaseData;
      }
    }

    public PBUserBaseData BaseData {
      get { return baseData_; }
      set {
        SetBaseData(value);
      }
    }

    public void SetBaseData(PBUserBaseData value) {
      memoizedSerializedSize = -1;
      hasBaseData = true;
      baseData_ = value;
    }

    public bool HasBagData {
      get {
        return hasBagData;
      }
    }

    public PBUserBagData BagData {
      get { return bagData_; }
      set {
        SetBagData(value);
      }
    }

    public void SetBagData(PBUserBagData value) {
      memoizedSerializedSize = -1;
      hasBagData = true;
      bagData_ = value;
    }
    /// <summary>
    /// Result is cached until a setter clears it. Field 3 costs tag + length varint + body, e.g. a 200-byte
    /// body gives 1 + 2 + 200 = 203 bytes, since 200 needs two varint bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPlayer_guid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Player_guid);
      }
      if (HasFinish_step) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Finish_step);
      }
      // Counted only when set, matching WriteTo; the two must stay in step or the size no longer
      // matches the written bytes.
      if (HasBaseData) {
        int baseDataSize = BaseData.SerializedSize();
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(3) + baseDataSize + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)baseDataSize);
      }
      if (HasBagData) {
        int bagDataSize = BagData.SerializedSize();
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4) + bagDataSize + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)bagDataSize);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Fields go out in field-number order. The length prefix of each sub-message is taken from its
    /// own SerializedSize, so that method must agree with what the sub-message's WriteTo produces.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasPlayer_guid) {
        output.WriteInt32(1, Player_guid);
      }
      if (HasFinish_step) {
        output.WriteInt32(2, Finish_step);
      }
      if (HasBaseData) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
      if (HasBagData) {
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }
    /// <summary>
    /// Each case value is (field number &lt;&lt; 3) | wire type, e.g. 26 = 3 &lt;&lt; 3 | 2 for
    /// length-delimited field 3. Tag 0 marks end of input. An unrecognised tag has its payload
    /// skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCGuide _this = (SCGuide)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Player_guid = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Finish_step = input.ReadInt32();
            break;
          }
          case 26: {
            // A fresh instance is filled and then assigned, so a repeated field 3 replaces earlier
            // data instead of merging into it.
            global::zendara.message.PBUserBaseData subMessage = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(subMessage);
            _this.BaseData = subMessage;
            break;
          }
          case 34: {
            global::zendara.message.PBUserBagData subMessage = new global::zendara.message.PBUserBagData();
            input.ReadMessage(subMessage);
            _this.BagData = subMessage;
            break;
          }
          default: {
            input.SkipField();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      if (!hasPlayer_guid) return false;
      if (!hasFinish_step) return false;
      if (HasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      if (HasBagData) {
        if (!BagData.IsInitialized()) return false;
      }
      return true;
    }
  }
}

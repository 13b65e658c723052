/*
 * Serializes and parses a protocol-buffer message made of five repeated PVPUserBaseData fields
 * (numbers 1 to 5), the int64 fields StartTime, EndTime and QxzbBeatCdTime, the repeated int32
 * fields ranks and rewards, and the int32 QxzbRemainingBeatCount. Every Add and Set call clears
 * memoizedSerializedSize. SerializedSize refills it, and WriteTo calls SerializedSize before
 * emitting fields in ascending field-number order. MergeFrom reads tags until it gets 0 and routes
 * each one to the same Add and Set methods, so parsed data clears the cache just as hand-built
 * data does. IsInitialized looks only at the nested entries; the scalar fields play no part in it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  
  /// <summary>
  /// Extends PacketDistributed and overrides its four serialization methods. Each singular field
  /// pairs a has-flag with a value, and each repeated field is a PopsicleList exposed only through
  /// a read-only view.
  /// </summary>
  [global::System.Serializable]
  public class SCQxzbPVPDataAsk : PacketDistributed {
    #region Properties
    /// <summary>
    /// Field 1 with the length-delimited wire type 2 gives the tag 1 &lt;&lt; 3 | 2 = 10, which is
    /// the case MergeFrom matches.
    /// </summary>
    public const int pvpStar3FieldNumber = 1;
    /// <summary>
    /// Starts empty; an empty list writes no bytes and adds nothing to the computed size.
    /// </summary>
    private pbc::PopsicleList<global::zendara.message.PVPUserBaseData> pvpStar3_ = new pbc::PopsicleList<global::zendara.message.PVPUserBaseData>();
    public scg::IList<global::zendara.message.PVPUserBaseData> pvpStar3List {
      // Callers get a read-only wrapper, so the list can only grow through AddPvpStar3, which also
      // clears the size cache.
      get { return pbc::Lists.AsReadOnly(pvpStar3_); }
    }
    public int pvpStar3Count {
      get { return pvpStar3_.Count; }
    }
    public global::zendara.message.PVPUserBaseData GetPvpStar3(int index) {
      // An index outside 0 to pvpStar3Count - 1 throws from the list indexer; no check is made
      // here.
      return pvpStar3_[index];
    }
    public void AddPvpStar3(global::zendara.message.PVPUserBaseData value) {
      // Cleared before the append so the next SerializedSize recomputes instead of returning the
      // stale total.
      memoizedSerializedSize = -1;
      pvpStar3_.Add(value);
    }

    /// <summary>
    /// Field 2 gives tag 2 &lt;&lt; 3 | 2 = 18. Fields pvpStar4 through pvpStar7 repeat the field-1
    /// pattern with numbers 2 to 5.
    /// </summary>
    public const int pvpStar4FieldNumber = 2;
    private pbc::PopsicleList<global::zendara.message.PVPUserBaseData> pvpStar4_ = new pbc::PopsicleList<global::zendara.message.PVPUserBaseData>();
    public scg::IList<global::zendara.message.PVPUserBaseData> pvpStar4List {
      get { return pbc::Lists.AsReadOnly(pvpStar4_); }
    }
    public int pvpStar4Count {
      get { return pvpStar4_.Count; }
    }
    public global::zendara.message.PVPUserBaseData GetPvpStar4(int index) {
      return pvpStar4_[index];
    }
    public void AddPvpStar4(global::zendara.message.PVPUserBaseData value) {
      memoizedSerializedSize = -1;
      pvpStar4_.Add(value);
    }

    public const int pvpStar5FieldNumber = 3;
    private pbc::PopsicleList<global::zendara.message.PVPUserBaseData> pvpStar5_ = new pbc::PopsicleList<global::zendara.message.PVPUserBaseData>();
    public scg::IList<global::zendara.message.PVPUserBaseData> pvpStar5List {
      get { return pbc::Lists.AsReadOnly(pvpStar5_); }
    }
    public int pvpStar5Count {
      get { return pvpStar5_.Count; }
    }
    public global::zendara.message.PVPUserBaseData GetPvpStar5(int index) {
      return pvpStar5_[index];
    }
    public void AddPvpStar5(global::zendara.message.PVPUserBaseData value) {
      memoizedSerializedSize = -1;
      pvpStar5_.Add(value);
    }

    public const int pvpStar6FieldNumber = 4;
    private pbc::PopsicleList<global::zendara.message.PVPUserBaseData> pvpStar6_ = new pbc::PopsicleList<global::zendara.message.PVPUserBaseData>();
    public scg::IList<global::zendara.message.PVPUserBaseData> pvpStar6List {
      get { return pbc::Lists.AsReadOnly(pvpStar6_); }
    }
    public int pvpStar6Count {
      get { return pvpStar6_.Count; }
    }
    public global::zendara.message.PVPUserBaseData GetPvpStar6(int index) {
      return pvpStar6_[index];
    }
    public void AddPvpStar6(global::zendara.message.PVPUserBaseData value) {
      memoizedSerializedSize = -1;
      pvpStar6_.Add(value);
    }

    public const int pvpStar7FieldNumber = 5;
    private pbc::PopsicleList<global::zendara.message.PVPUserBaseData> pvpStar7_ = new pbc::PopsicleList<global::zendara.message.PVPUserBaseData>();
    public scg::IList<global::zendara.message.PVPUserBaseData> pvpStar7List {
      get { return pbc::Lists.AsReadOnly(pvpStar7_); }
    }
    public int pvpStar7Count {
      get { return pvpStar7_.Count; }
    }
    public global::zendara.message.PVPUserBaseData GetPvpStar7(int index) {
      return pvpStar7_[index];
    }
    public void AddPvpStar7(global::zendara.message.PVPUserBaseData value) {
      memoizedSerializedSize = -1;
      pvpStar7_.Add(value);
    }

    /// <summary>
    /// Field 6 uses the varint wire type, so its tag is 6 &lt;&lt; 3 = 48.
    /// </summary>
    public const int startTimeFieldNumber = 6;
    /// <summary>
    /// Only SetStartTime sets this flag. While it is false, StartTime reads as the 0L default and
    /// WriteTo leaves field 6 out.
    /// </summary>
    private bool hasStartTime;
    private long startTime_ = 0L;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public long StartTime {
      get { return startTime_; }
      set { SetStartTime(value); }
    }
    /// <summary>
    /// Setting 0 still marks the field present, so an explicit zero is written, which an unset
    /// field is not.
    /// </summary>
    public void SetStartTime(long value) {
      memoizedSerializedSize = -1;
      hasStartTime = true;
      startTime_ = value;
    }

    public const int endTimeFieldNumber = 7;
    private bool hasEndTime;
    private long endTime_ = 0L;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
      set { SetEndTime(value); }
    }
    public void SetEndTime(long value) {
      memoizedSerializedSize = -1;
      hasEndTime = true;
      endTime_ = value;
    }

    /// <summary>
    /// Field 8, tag 64. Each entry is written as its own tag-value pair rather than packed into one
    /// block.
    /// </summary>
    public const int ranksFieldNumber = 8;
    private pbc::PopsicleList<int> ranks_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ranksList {
      get { return pbc::Lists.AsReadOnly(ranks_); }
    }
    public int ranksCount {
      get { return ranks_.Count; }
    }
    public int GetRanks(int index) {
      return ranks_[index];
    }
    /// <summary>
    /// Duplicates are kept. The list grows by one per call, in call order, and WriteTo emits the
    /// entries in that order.
    /// </summary>
    public void AddRanks(int value) {
      memoizedSerializedSize = -1;
      ranks_.Add(value);
    }

    public const int rewardsFieldNumber = 9;
    private pbc::PopsicleList<int> rewards_ = new pbc::PopsicleList<int>();
    public scg::IList<int> rewardsList {
      get { return pbc::Lists.AsReadOnly(rewards_); }
    }
    public int rewardsCount {
      get { return rewards_.Count; }
    }
    public int GetRewards(int index) {
      return rewards_[index];
    }
    public void AddRewards(int value) {
      memoizedSerializedSize = -1;
      rewards_.Add(value);
    }

    /// <summary>
    /// Field 10, tag 80. Fields 10 and 11 still fit in a one-byte tag, as does any field number
    /// below 16.
    /// </summary>
    public const int qxzbBeatCdTimeFieldNumber = 10;
    private bool hasQxzbBeatCdTime;
    private long qxzbBeatCdTime_ = 0L;
    public bool HasQxzbBeatCdTime {
      get { return hasQxzbBeatCdTime; }
    }
    public long QxzbBeatCdTime {
      get { return qxzbBeatCdTime_; }
      set { SetQxzbBeatCdTime(value); }
    }
    public void SetQxzbBeatCdTime(long value) {
      memoizedSerializedSize = -1;
      hasQxzbBeatCdTime = true;
      qxzbBeatCdTime_ = value;
    }

    public const int qxzbRemainingBeatCountFieldNumber = 11;
    private bool hasQxzbRemainingBeatCount;
    private int qxzbRemainingBeatCount_ = 0;
    public bool HasQxzbRemainingBeatCount {
      get { return hasQxzbRemainingBeatCount; }
    }
    public int QxzbRemainingBeatCount {
      get { return qxzbRemainingBeatCount_; }
      set { SetQxzbRemainingBeatCount(value); }
    }
    public void SetQxzbRemainingBeatCount(int value) {
      memoizedSerializedSize = -1;
      hasQxzbRemainingBeatCount = true;
      qxzbRemainingBeatCount_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// -1 means "not yet computed". After the first SerializedSize call the size is reused as is,
    /// until a setter clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Writes all five nested lists first, then the int64 and int32 fields. Each nested entry goes
    /// out as its tag, its own byte length as a varint, and then its bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // The size is computed up front so the memo is filled before writing.
      SerializedSize();
      if (pvpStar3_.Count > 0) {
        foreach (global::zendara.message.PVPUserBaseData element in pvpStar3List) {
          output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
          // The length prefix comes from the element's SerializedSize, so that value must match
          // what the element's WriteTo emits next.
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
      }
      if (pvpStar4_.Count > 0) {
        foreach (global::zendara.message.PVPUserBaseData element in pvpStar4List) {
          output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
      }
      if (pvpStar5_.Count > 0) {
        foreach (global::zendara.message.PVPUserBaseData element in pvpStar5List) {
          output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
      }
      if (pvpStar6_.Count > 0) {
        foreach (global::zendara.message.PVPUserBaseData element in pvpStar6List) {
          output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
      }
      if (pvpStar7_.Count > 0) {
        foreach (global::zendara.message.PVPUserBaseData element in pvpStar7List) {
          output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
      }
      // The presence flags, not the values, decide whether the singular fields are written.
      if (HasStartTime) {
        output.WriteInt64(6, StartTime);
      }
      if (HasEndTime) {
        output.WriteInt64(7, EndTime);
      }
      // Each rank gets its own tag 64 and varint, which matches the one tag byte per entry that
      // SerializedSize counts.
      if (ranks_.Count > 0) {
        foreach (int element in ranksList) {
          output.WriteInt32(8, element);
        }
      }
      if (rewards_.Count > 0) {
        foreach (int element in rewardsList) {
          output.WriteInt32(9, element);
        }
      }
      if (HasQxzbBeatCdTime) {
        output.WriteInt64(qxzbBeatCdTimeFieldNumber, QxzbBeatCdTime);
      }
      if (HasQxzbRemainingBeatCount) {
        output.WriteInt32(qxzbRemainingBeatCountFieldNumber, QxzbRemainingBeatCount);
      }
    }
    
    /// <summary>
    /// Sums the bytes per field in the same way WriteTo emits them, so the two methods must change
    /// together.
    /// </summary>
    public override int SerializedSize() {
      // A cached value short-circuits the whole sum. The cache is only ever filled here, at the
      // end of this method, and the setters clear it.
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar3List) {
        // Example: a 200-byte element costs 1 tag byte, plus 2 length bytes because 200 exceeds
        // 127, plus the 200 bytes, for 203 in all.
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) +
            pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar4List) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) +
            pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar5List) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) +
            pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar6List) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(4) +
            pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar7List) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(5) +
            pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasStartTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(6, StartTime);
      }
      if (HasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, EndTime);
      }
      {
        // Varint width of each value without its tag. A negative int32 is sign-extended and takes
        // 10 bytes.
        int dataSize = 0;
        foreach (int element in ranksList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // One tag byte per entry, because field 8 is below 16. Ranks 1, 2 and 300 give 1 + 1 + 2
        // data bytes plus 3 tag bytes, for 7.
        size += 1 * ranks_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in rewardsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * rewards_.Count;
      }
      if (HasQxzbBeatCdTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(qxzbBeatCdTimeFieldNumber, QxzbBeatCdTime);
      }
      if (HasQxzbRemainingBeatCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(qxzbRemainingBeatCountFieldNumber, QxzbRemainingBeatCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Parses into _base rather than this and returns it. If _base is not an SCQxzbPVPDataAsk, the
    /// cast throws InvalidCastException.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCQxzbPVPDataAsk _this = (SCQxzbPVPDataAsk) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 at the end of input, which ends the loop.
          case 0: {
            return _this;
          }
          // Unknown tags, including a known field number arriving with another wire type, are
          // skipped and not stored.
          default: {
            input.SkipField();
            break;
          }
          case 10: {
            // Creates a fresh element for each occurrence. ReadMessage consumes the length prefix
            // and fills the element, and the Add call appends it, so merging into a non-empty
            // message extends the list.
            global::zendara.message.PVPUserBaseData element = new global::zendara.message.PVPUserBaseData();
            input.ReadMessage(element);
            _this.AddPvpStar3(element);
            break;
          }
          case 18: {
            global::zendara.message.PVPUserBaseData element = new global::zendara.message.PVPUserBaseData();
            input.ReadMessage(element);
            _this.AddPvpStar4(element);
            break;
          }
          case 26: {
            global::zendara.message.PVPUserBaseData element = new global::zendara.message.PVPUserBaseData();
            input.ReadMessage(element);
            _this.AddPvpStar5(element);
            break;
          }
          case 34: {
            global::zendara.message.PVPUserBaseData element = new global::zendara.message.PVPUserBaseData();
            input.ReadMessage(element);
            _this.AddPvpStar6(element);
            break;
          }
          case 42: {
            global::zendara.message.PVPUserBaseData element = new global::zendara.message.PVPUserBaseData();
            input.ReadMessage(element);
            _this.AddPvpStar7(element);
            break;
          }
          // Singular fields overwrite, so if tag 48 appears twice the later value wins.
          case 48: {
            _this.SetStartTime(input.ReadInt64());
            break;
          }
          case 56: {
            _this.SetEndTime(input.ReadInt64());
            break;
          }
          // Only the unpacked form, tag 64, reaches AddRanks.
          case 64: {
            _this.AddRanks(input.ReadInt32());
            break;
          }
          case 72: {
            _this.AddRewards(input.ReadInt32());
            break;
          }
          case 80: {
            _this.SetQxzbBeatCdTime(input.ReadInt64());
            break;
          }
          case 88: {
            _this.SetQxzbRemainingBeatCount(input.ReadInt32());
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Returns false at the first nested entry that reports itself uninitialized. With all five
    /// lists empty it returns true.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar3List)
        if (!element.IsInitialized()) return false;
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar4List)
        if (!element.IsInitialized()) return false;
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar5List)
        if (!element.IsInitialized()) return false;
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar6List)
        if (!element.IsInitialized()) return false;
      foreach (global::zendara.message.PVPUserBaseData element in pvpStar7List)
        if (!element.IsInitialized()) return false;
      return true;
    }

    #endregion
    
  }
}

#endregion Designer generated code

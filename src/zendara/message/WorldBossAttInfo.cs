/*
 * Carries an attack state against a boss together with a list of damage-rank entries, and converts
 * it to and from the protocol buffer wire format. Six scalar fields use a value plus a presence
 * flag. Field 5 is a repeated embedded WorldBossDamageRankInfo held in an owned list that callers
 * can read but only extend through AddRankInfo. Sizing and writing walk the fields in number
 * order, and each list entry is framed as tag, varint length, then the entry's own bytes from its
 * SerializedSize and WriteTo. MergeFrom appends entries as they arrive, and IsInitialized checks
 * only the entries.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  [global::System.Serializable]
  public class WorldBossAttInfo : PacketDistributed {
    public const int attTimesFieldNumber = 1;
    /// <summary>
    /// Presence flag raised by SetAttTimes and never cleared in this class; only flagged fields
    /// reach the wire.
    /// </summary>
    private bool hasAttTimes;
    private int attTimes_;
    public bool HasAttTimes {
      get { return hasAttTimes; }
    }
    public int AttTimes {
      get { return attTimes_; }
      set { SetAttTimes(value); }
    }
    public void SetAttTimes(int value) {
      memoizedSerializedSize = -1;
      hasAttTimes = true;
      attTimes_ = value;
    }
    public const int currentDamageFieldNumber = 2;
    private bool hasCurrentDamage;
    /// <summary>
    /// Damage counters are 64-bit and go through the Int64 size and write helpers, costing one to
    /// ten varint bytes each.
    /// </summary>
    private long currentDamage_;
    public bool HasCurrentDamage {
      get { return hasCurrentDamage; }
    }
    public long CurrentDamage {
      get { return currentDamage_; }
      set { SetCurrentDamage(value); }
    }
    public void SetCurrentDamage(long value) {
      memoizedSerializedSize = -1;
      hasCurrentDamage = true;
      currentDamage_ = value;
    }
    public const int totalDamageFieldNumber = 3;
    private bool hasTotalDamage;
    private long totalDamage_;
    public bool HasTotalDamage {
      get { return hasTotalDamage; }
    }
    public long TotalDamage {
      get { return totalDamage_; }
      set { SetTotalDamage(value); }
    }
    public void SetTotalDamage(long value) {
      memoizedSerializedSize = -1;
      hasTotalDamage = true;
      totalDamage_ = value;
    }
    public const int attRankFieldNumber = 4;
    private bool hasAttRank;
    private int attRank_;
    public bool HasAttRank {
      get { return hasAttRank; }
    }
    public int AttRank {
      get { return attRank_; }
      set { SetAttRank(value); }
    }
    public void SetAttRank(int value) {
      memoizedSerializedSize = -1;
      hasAttRank = true;
      attRank_ = value;
    }
    public const int rankInfoFieldNumber = 5;
    /// <summary>
    /// Created once and never replaced, so rankInfoList is never null. Entries keep their order on
    /// the wire and after parsing.
    /// </summary>
    private pbc::PopsicleList<global::zendara.message.WorldBossDamageRankInfo> rankInfo_ = new pbc::PopsicleList<global::zendara.message.WorldBossDamageRankInfo>();
    public scg::IList<global::zendara.message.WorldBossDamageRankInfo> rankInfoList {
      // Callers get a read-only view, so entries can only be added through AddRankInfo or
      // MergeFrom. Both paths clear the cached size.
      get { return pbc::Lists.AsReadOnly(rankInfo_); }
    }
    public int rankInfoCount {
      get { return rankInfo_.Count; }
    }
    public global::zendara.message.WorldBossDamageRankInfo GetRankInfo(int index) {
      // Indexes the underlying list directly, so an index outside 0 to rankInfoCount - 1 throws
      // from the list.
      return rankInfo_[index];
    }
    public void AddRankInfo(global::zendara.message.WorldBossDamageRankInfo value) {
      // Clearing the size here keeps the cached total in step with the number of entries.
      memoizedSerializedSize = -1;
      rankInfo_.Add(value);
    }
    public const int zhufuTimesFieldNumber = 6;
    private bool hasZhufuTimes;
    private int zhufuTimes_;
    public bool HasZhufuTimes {
      get { return hasZhufuTimes; }
    }
    public int ZhufuTimes {
      get { return zhufuTimes_; }
      set { SetZhufuTimes(value); }
    }
    public void SetZhufuTimes(int value) {
      memoizedSerializedSize = -1;
      hasZhufuTimes = true;
      zhufuTimes_ = value;
    }
    public const int fuhuoTimeFieldNumber = 7;
    private bool hasFuhuoTime;
    private int fuhuoTime_;
    public bool HasFuhuoTime {
      get { return hasFuhuoTime; }
    }
    public int FuhuoTime {
      get { return fuhuoTime_; }
      set { SetFuhuoTime(value); }
    }
    public void SetFuhuoTime(int value) {
      memoizedSerializedSize = -1;
      hasFuhuoTime = true;
      fuhuoTime_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasAttTimes) {
        size += pb.CodedOutputStream.ComputeInt32Size(1, AttTimes);
      }
      if (HasCurrentDamage) {
        size += pb.CodedOutputStream.ComputeInt64Size(2, CurrentDamage);
      }
      if (HasTotalDamage) {
        size += pb.CodedOutputStream.ComputeInt64Size(3, TotalDamage);
      }
      if (HasAttRank) {
        size += pb.CodedOutputStream.ComputeInt32Size(4, AttRank);
      }
      // Each entry adds its tag, length prefix and body, so an entry of 20 bytes adds 1 + 1 + 20 =
      // 22. An empty list adds nothing.
      foreach (var element in rankInfoList) {
        int msgSize = element.SerializedSize();
        // The inner size is memoized too, and the entry's own setters clear it.
        size += pb.CodedOutputStream.ComputeTagSize(5) + pb.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasZhufuTimes) {
        size += pb.CodedOutputStream.ComputeInt32Size(6, ZhufuTimes);
      }
      if (HasFuhuoTime) {
        size += pb.CodedOutputStream.ComputeInt32Size(7, FuhuoTime);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasAttTimes) {
        output.WriteInt32(1, AttTimes);
      }
      if (HasCurrentDamage) {
        output.WriteInt64(2, CurrentDamage);
      }
      if (HasTotalDamage) {
        output.WriteInt64(3, TotalDamage);
      }
      if (HasAttRank) {
        output.WriteInt32(4, AttRank);
      }
      foreach (global::zendara.message.WorldBossDamageRankInfo element in rankInfoList) {
        // Field 5 with the length-delimited wire type gives tag byte 42 (5 << 3 | 2), the value
        // MergeFrom matches.
        output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
        // The length comes from the entry's cache, filled during the parent's SerializedSize call
        // above, so it matches the bytes element.WriteTo then emits.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasZhufuTimes) {
        output.WriteInt32(6, ZhufuTimes);
      }
      if (HasFuhuoTime) {
        output.WriteInt32(7, FuhuoTime);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      WorldBossAttInfo _this = (WorldBossAttInfo)_base;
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
            _this.AttTimes = input.ReadInt32();
            break;
          }
          case 16: {
            _this.CurrentDamage = input.ReadInt64();
            break;
          }
          case 24: {
            _this.TotalDamage = input.ReadInt64();
            break;
          }
          case 32: {
            _this.AttRank = input.ReadInt32();
            break;
          }
          case 42: {
            // Each occurrence gets a fresh entry. ReadMessage reads the length prefix and merges
            // only that many bytes into it before it is appended.
            global::zendara.message.WorldBossDamageRankInfo element = new global::zendara.message.WorldBossDamageRankInfo();
            input.ReadMessage(element);
            _this.AddRankInfo(element);
            break;
          }
          case 48: {
            _this.ZhufuTimes = input.ReadInt32();
            break;
          }
          case 56: {
            _this.FuhuoTime = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // None of the scalar fields are required. The message is complete once every entry has its
      // required Rank and Pid, and an empty list passes.
      foreach (global::zendara.message.WorldBossDamageRankInfo element in rankInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
}

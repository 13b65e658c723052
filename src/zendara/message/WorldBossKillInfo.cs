/*
 * Describes a boss kill result as three embedded-message fields: a single WorldBoss in field 1, a
 * single rank entry in field 2, and a repeated list of rank entries in field 3. Each single field
 * has a presence flag, and the list is extended only through AddTop3Killer or MergeFrom. Every
 * embedded message is framed as tag, varint length and body, with the length taken from the inner
 * SerializedSize. Sizing therefore runs before writing, and the inner caches supply the prefixes.
 * MergeFrom parses each occurrence into a fresh instance, and IsInitialized forwards the check to
 * every present inner message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  [global::System.Serializable]
  public class WorldBossKillInfo : PacketDistributed {
    public const int lastBossInfoFieldNumber = 1;
    /// <summary>
    /// Presence flag. The default instance in lastBossInfo_ is not sent until SetLastBossInfo
    /// raises this flag.
    /// </summary>
    private bool hasLastBossInfo;
    /// <summary>
    /// Both embedded messages start as empty instances, never null, so reading them never gives
    /// null before they are set.
    /// </summary>
    private global::zendara.message.WorldBoss lastBossInfo_ = new global::zendara.message.WorldBoss();
    public bool HasLastBossInfo {
      get { return hasLastBossInfo; }
    }
    public global::zendara.message.WorldBoss LastBossInfo {
      get { return lastBossInfo_; }
      set { SetLastBossInfo(value); }
    }
    /// <summary>
    /// Assigning null here would make SerializedSize and WriteTo throw, since both
    /// dereference this field once it is set.
    /// </summary>
    public void SetLastBossInfo(global::zendara.message.WorldBoss value) {
      memoizedSerializedSize = -1;
      hasLastBossInfo = true;
      lastBossInfo_ = value;
    }
    public const int lastKillerFieldNumber = 2;
    private bool hasLastKiller;
    /// <summary>
    /// Neither sized, written nor checked by IsInitialized until SetLastKiller raises
    /// HasLastKiller.
    /// </summary>
    private global::zendara.message.WorldBossDamageRankInfo lastKiller_ = new global::zendara.message.WorldBossDamageRankInfo();
    public bool HasLastKiller {
      get { return hasLastKiller; }
    }
    public global::zendara.message.WorldBossDamageRankInfo LastKiller {
      get { return lastKiller_; }
      set { SetLastKiller(value); }
    }
    public void SetLastKiller(global::zendara.message.WorldBossDamageRankInfo value) {
      memoizedSerializedSize = -1;
      hasLastKiller = true;
      lastKiller_ = value;
    }
    public const int top3KillerFieldNumber = 3;
    /// <summary>
    /// The list is not capped; its count is whatever AddTop3Killer and MergeFrom have added, in
    /// that order.
    /// </summary>
    private pbc::PopsicleList<global::zendara.message.WorldBossDamageRankInfo> top3Killer_ = new pbc::PopsicleList<global::zendara.message.WorldBossDamageRankInfo>();
    public scg::IList<global::zendara.message.WorldBossDamageRankInfo> top3KillerList {
      // Read-only view, so adding goes through AddTop3Killer, which clears the cached size.
      get { return pbc::Lists.AsReadOnly(top3Killer_); }
    }
    public int top3KillerCount {
      get { return top3Killer_.Count; }
    }
    public global::zendara.message.WorldBossDamageRankInfo GetTop3Killer(int index) {
      return top3Killer_[index];
    }
    public void AddTop3Killer(global::zendara.message.WorldBossDamageRankInfo value) {
      memoizedSerializedSize = -1;
      top3Killer_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      // The two single embedded fields are sized only when set, like the scalar fields
      // elsewhere.
      size = 0;
      if (HasLastBossInfo) {
        // Example: a boss record of 12 bytes adds 1 tag byte + 1 length byte + 12 = 14.
        int msgSize = LastBossInfo.SerializedSize();
        size += pb.CodedOutputStream.ComputeTagSize(1) + pb.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasLastKiller) {
        int msgSize = LastKiller.SerializedSize();
        size += pb.CodedOutputStream.ComputeTagSize(2) + pb.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      // Each entry is framed the same way under tag 3, and an empty list adds nothing.
      foreach (var element in top3KillerList) {
        int msgSize = element.SerializedSize();
        size += pb.CodedOutputStream.ComputeTagSize(3) + pb.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      // Written only when HasLastBossInfo is set, matching the sizing above.
      if (HasLastBossInfo) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // The inner size is cached by now, so the prefix reuses it and matches the bytes
        // LastBossInfo.WriteTo emits next.
        output.WriteRawVarint32((uint) LastBossInfo.SerializedSize());
        LastBossInfo.WriteTo(output);
      }
      if (HasLastKiller) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) LastKiller.SerializedSize());
        LastKiller.WriteTo(output);
      }
      foreach (global::zendara.message.WorldBossDamageRankInfo element in top3KillerList) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      WorldBossKillInfo _this = (WorldBossKillInfo)_base;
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
          case 10: {
            // Tags 10, 18 and 26 are fields 1 to 3 with the length-delimited wire type. Each
            // occurrence is parsed into a new instance and assigned, so a second field-1
            // occurrence replaces the first rather than merging with it.
            global::zendara.message.WorldBoss element = new global::zendara.message.WorldBoss();
            input.ReadMessage(element);
            _this.LastBossInfo = element;
            break;
          }
          case 18: {
            global::zendara.message.WorldBossDamageRankInfo element = new global::zendara.message.WorldBossDamageRankInfo();
            input.ReadMessage(element);
            _this.LastKiller = element;
            break;
          }
          case 26: {
            global::zendara.message.WorldBossDamageRankInfo element = new global::zendara.message.WorldBossDamageRankInfo();
            input.ReadMessage(element);
            // Repeated field: every tag-26 occurrence appends one more entry.
            _this.AddTop3Killer(element);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Inner messages are checked only when present, so an unset field never fails the check even
      // though its default instance lacks the required fields.
      if (HasLastBossInfo) {
        if (!LastBossInfo.IsInitialized()) return false;
      }
      if (HasLastKiller) {
        if (!LastKiller.IsInitialized()) return false;
      }
      foreach (global::zendara.message.WorldBossDamageRankInfo element in top3KillerList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
}

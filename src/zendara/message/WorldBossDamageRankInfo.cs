/*
 * Describes one row in a boss damage ranking and converts it to and from the protocol buffer wire
 * format. The attack-info and kill-info messages embed it, framing it with a length prefix taken
 * from its SerializedSize, so that method and WriteTo must stay in exact agreement. Seven optional
 * scalar fields each pair a value with a presence flag set by their setter, and IsInitialized
 * requires Rank and Pid.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  [global::System.Serializable]
  public class WorldBossDamageRankInfo : PacketDistributed {
    public const int rankFieldNumber = 1;
    private bool hasRank;
    private int rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    public int Rank {
      get { return rank_; }
      set { SetRank(value); }
    }
    public void SetRank(int value) {
      memoizedSerializedSize = -1;
      hasRank = true;
      rank_ = value;
    }
    public const int pidFieldNumber = 2;
    private bool hasPid;
    /// <summary>
    /// Pid is 64-bit, so ComputeInt64Size charges one to ten varint bytes plus the tag, for example
    /// 1 + 2 = 3 for a value of 200.
    /// </summary>
    private long pid_;
    public bool HasPid {
      get { return hasPid; }
    }
    public long Pid {
      get { return pid_; }
      set { SetPid(value); }
    }
    public void SetPid(long value) {
      memoizedSerializedSize = -1;
      hasPid = true;
      pid_ = value;
    }
    public const int nameFieldNumber = 3;
    private bool hasName;
    /// <summary>
    /// Defaults to an empty string, but it is only written once SetName has marked it present.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
      set { SetName(value); }
    }
    public void SetName(string value) {
      memoizedSerializedSize = -1;
      hasName = true;
      name_ = value;
    }
    public const int totalDamageFieldNumber = 4;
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
    public const int cardidFieldNumber = 5;
    private bool hasCardid;
    private int cardid_;
    public bool HasCardid {
      get { return hasCardid; }
    }
    public int Cardid {
      get { return cardid_; }
      set { SetCardid(value); }
    }
    public void SetCardid(int value) {
      memoizedSerializedSize = -1;
      hasCardid = true;
      cardid_ = value;
    }
    public const int powerFieldNumber = 6;
    private bool hasPower;
    private int power_;
    public bool HasPower {
      get { return hasPower; }
    }
    public int Power {
      get { return power_; }
      set { SetPower(value); }
    }
    public void SetPower(int value) {
      memoizedSerializedSize = -1;
      hasPower = true;
      power_ = value;
    }
    public const int playerLevFieldNumber = 7;
    private bool hasPlayerLev;
    private int playerLev_;
    public bool HasPlayerLev {
      get { return hasPlayerLev; }
    }
    public int PlayerLev {
      get { return playerLev_; }
      set { SetPlayerLev(value); }
    }
    public void SetPlayerLev(int value) {
      memoizedSerializedSize = -1;
      hasPlayerLev = true;
      playerLev_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // Returns the cached size, which every setter clears.
      if (size != -1) return size;
      size = 0;
      // Only present fields count, so a fresh instance has size 0 and writes nothing. A parent
      // still writes a tag and a zero length for it.
      if (HasRank) {
        size += pb.CodedOutputStream.ComputeInt32Size(1, Rank);
      }
      if (HasPid) {
        size += pb.CodedOutputStream.ComputeInt64Size(2, Pid);
      }
      if (HasName) {
        size += pb.CodedOutputStream.ComputeStringSize(3, Name);
      }
      if (HasTotalDamage) {
        size += pb.CodedOutputStream.ComputeInt64Size(4, TotalDamage);
      }
      if (HasCardid) {
        size += pb.CodedOutputStream.ComputeInt32Size(5, Cardid);
      }
      if (HasPower) {
        size += pb.CodedOutputStream.ComputeInt32Size(6, Power);
      }
      if (HasPlayerLev) {
        size += pb.CodedOutputStream.ComputeInt32Size(7, PlayerLev);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      // Same order and conditions as in SerializedSize. A parent writes the length before calling
      // this, so both methods must emit the same fields.
      if (HasRank) {
        output.WriteInt32(1, Rank);
      }
      if (HasPid) {
        output.WriteInt64(2, Pid);
      }
      if (HasName) {
        output.WriteString(3, Name);
      }
      if (HasTotalDamage) {
        output.WriteInt64(4, TotalDamage);
      }
      if (HasCardid) {
        output.WriteInt32(5, Cardid);
      }
      if (HasPower) {
        output.WriteInt32(6, Power);
      }
      if (HasPlayerLev) {
        output.WriteInt32(7, PlayerLev);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      WorldBossDamageRankInfo _this = (WorldBossDamageRankInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        // Tags pair the field number with the wire type. 26 is field 3 as a length-delimited
        // string (3 << 3 | 2), and the rest are varints (field << 3). When parsed as an embedded
        // message, ReadTag returns 0 at the end of the length-limited region.
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Unrecognised fields are skipped and not kept.
            input.SkipField();
            break;
          }
          case 8: {
            _this.Rank = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Pid = input.ReadInt64();
            break;
          }
          case 26: {
            _this.Name = input.ReadString();
            break;
          }
          case 32: {
            _this.TotalDamage = input.ReadInt64();
            break;
          }
          case 40: {
            _this.Cardid = input.ReadInt32();
            break;
          }
          case 48: {
            _this.Power = input.ReadInt32();
            break;
          }
          case 56: {
            _this.PlayerLev = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Rank and Pid must both be present; the other five fields are optional.
      if (!hasRank) return false;
      if (!hasPid) return false;
      return true;
    }
  }
}

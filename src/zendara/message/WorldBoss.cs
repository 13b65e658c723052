/*
 * Holds one boss record of eight optional scalar fields and converts it to and from the protocol
 * buffer wire format. Each field pairs a value with a presence flag. Its setter raises the flag
 * and clears the cached size, and only flagged fields are sized, written and, when they arrive,
 * stored. SerializedSize must agree byte for byte with what WriteTo emits, because an enclosing
 * message writes that number as a length prefix before calling WriteTo. MergeFrom fills an
 * existing instance from a stream, and IsInitialized reports whether the two required fields are
 * present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  [global::System.Serializable]
  public class WorldBoss : PacketDistributed {
    public const int idFieldNumber = 1;
    /// <summary>
    /// Presence flag. A field stays out of the wire output until its setter has run once, even when
    /// the value set is zero, and nothing in this class clears the flag again.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    /// <summary>
    /// Every setter follows the same three steps. Clearing the cache matters because a stale size
    /// would give an enclosing message a wrong length prefix for this record.
    /// </summary>
    public void SetId(global::System.Int32 value) {
      memoizedSerializedSize = -1;
      hasId = true;
      id_ = value;
    }
    public const int nameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Starts as an empty string, so Name reads as empty, but the field is not written until
    /// SetName marks it present.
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
    public const int cardidFieldNumber = 3;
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
    public const int currentHpFieldNumber = 4;
    private bool hasCurrentHp;
    /// <summary>
    /// Hit points are 64-bit, so they use the Int64 size and write helpers and are read under tags
    /// 32 and 40 in MergeFrom.
    /// </summary>
    private long currentHp_;
    public bool HasCurrentHp {
      get { return hasCurrentHp; }
    }
    public long CurrentHp {
      get { return currentHp_; }
      set { SetCurrentHp(value); }
    }
    public void SetCurrentHp(long value) {
      memoizedSerializedSize = -1;
      hasCurrentHp = true;
      currentHp_ = value;
    }
    public const int totalHpFieldNumber = 5;
    private bool hasTotalHp;
    private long totalHp_;
    public bool HasTotalHp {
      get { return hasTotalHp; }
    }
    public long TotalHp {
      get { return totalHp_; }
      set { SetTotalHp(value); }
    }
    public void SetTotalHp(long value) {
      memoizedSerializedSize = -1;
      hasTotalHp = true;
      totalHp_ = value;
    }
    public const int activeFlagFieldNumber = 6;
    private bool hasActiveFlag;
    private int activeFlag_;
    public bool HasActiveFlag {
      get { return hasActiveFlag; }
    }
    public int ActiveFlag {
      get { return activeFlag_; }
      set { SetActiveFlag(value); }
    }
    public void SetActiveFlag(int value) {
      memoizedSerializedSize = -1;
      hasActiveFlag = true;
      activeFlag_ = value;
    }
    public const int remainOpenTimeFieldNumber = 7;
    private bool hasRemainOpenTime;
    private int remainOpenTime_;
    public bool HasRemainOpenTime {
      get { return hasRemainOpenTime; }
    }
    public int RemainOpenTime {
      get { return remainOpenTime_; }
      set { SetRemainOpenTime(value); }
    }
    public void SetRemainOpenTime(int value) {
      memoizedSerializedSize = -1;
      hasRemainOpenTime = true;
      remainOpenTime_ = value;
    }
    public const int aliveTimeFieldNumber = 8;
    private bool hasAliveTime;
    private int aliveTime_;
    public bool HasAliveTime {
      get { return hasAliveTime; }
    }
    public int AliveTime {
      get { return aliveTime_; }
      set { SetAliveTime(value); }
    }
    public void SetAliveTime(int value) {
      memoizedSerializedSize = -1;
      hasAliveTime = true;
      aliveTime_ = value;
    }

    /// <summary>
    /// Cached size; -1 means not yet computed. Setters reset it, so changing a field after the
    /// first SerializedSize call gives a fresh length.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      // Each present field costs its tag plus its varint. For example, Id = 300 takes one tag byte
      // and two value bytes, 3 in all. A negative Int32 takes ten value bytes because it is
      // sign-extended to 64 bits.
      if (HasId) {
        size += pb.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasName) {
        // A string costs its tag, a varint length of its UTF-8 bytes, and those bytes, so "abc"
        // gives 1 + 1 + 3 = 5.
        size += pb.CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (HasCardid) {
        size += pb.CodedOutputStream.ComputeInt32Size(3, Cardid);
      }
      if (HasCurrentHp) {
        size += pb.CodedOutputStream.ComputeInt64Size(4, CurrentHp);
      }
      if (HasTotalHp) {
        size += pb.CodedOutputStream.ComputeInt64Size(5, TotalHp);
      }
      if (HasActiveFlag) {
        size += pb.CodedOutputStream.ComputeInt32Size(6, ActiveFlag);
      }
      if (HasRemainOpenTime) {
        size += pb.CodedOutputStream.ComputeInt32Size(7, RemainOpenTime);
      }
      if (HasAliveTime) {
        size += pb.CodedOutputStream.ComputeInt32Size(8, AliveTime);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache before writing; the returned value itself is not used here.
      SerializedSize();
      // Fields go out in field-number order, with the same conditions as in SerializedSize, so the
      // written byte count equals the cached size.
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
      if (HasCardid) {
        output.WriteInt32(3, Cardid);
      }
      if (HasCurrentHp) {
        output.WriteInt64(4, CurrentHp);
      }
      if (HasTotalHp) {
        output.WriteInt64(5, TotalHp);
      }
      if (HasActiveFlag) {
        output.WriteInt32(6, ActiveFlag);
      }
      if (HasRemainOpenTime) {
        output.WriteInt32(7, RemainOpenTime);
      }
      if (HasAliveTime) {
        output.WriteInt32(8, AliveTime);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      WorldBoss _this = (WorldBoss)_base;
      while (true) {
        // Each tag is the field number shifted left by three, ORed with the wire type. So 8 is
        // field 1 as a varint, and 18 is field 2 length-delimited (2 << 3 | 2). ReadTag gives 0 at
        // the end of the input, which ends the loop.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Unknown tags are skipped rather than kept, so fields this class does not know are
            // not carried over if the message is written out again.
            input.SkipField();
            break;
          }
          case 8: {
            // Assigning through the property marks the field present and clears the cache. A
            // repeated tag overwrites the earlier value.
            _this.Id = input.ReadInt32();
            break;
          }
          case 18: {
            _this.Name = input.ReadString();
            break;
          }
          case 24: {
            _this.Cardid = input.ReadInt32();
            break;
          }
          case 32: {
            _this.CurrentHp = input.ReadInt64();
            break;
          }
          case 40: {
            _this.TotalHp = input.ReadInt64();
            break;
          }
          case 48: {
            _this.ActiveFlag = input.ReadInt32();
            break;
          }
          case 56: {
            _this.RemainOpenTime = input.ReadInt32();
            break;
          }
          case 64: {
            _this.AliveTime = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Only Id and Cardid are required. MergeFrom does not check this, so a caller must ask after
      // parsing.
      if (!hasId) return false;
      if (!hasCardid) return false;
      return true;
    }
  }
}

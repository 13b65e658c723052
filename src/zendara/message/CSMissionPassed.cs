/*
 * Carries a mission id (field 1) and a run count (field 2) as int32 values. Each setter raises the
 * field's has-flag and clears the cached size, and only set fields are counted or written.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace zendara.message {
  #region Messages
  /// <summary>
  /// Sweep request: run the passed mission MissionId Times times at once.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class CSMissionPassed : PacketDistributed {
    public const int missionIdFieldNumber = 1;

    private bool hasMissionId;
    private int missionId_;
    public bool HasMissionId {
      get { return hasMissionId; }
    }

    public int MissionId {
      get { return missionId_; }
      set { SetMissionId(value); }
    }
    public void SetMissionId(int value) {
      memoizedSerializedSize = -1;
      hasMissionId = true;
      missionId_ = value;
    }

    public const int timesFieldNumber = 2;

    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }

    public int Times {
      get { return times_; }
      set { SetTimes(value); }
    }
    public void SetTimes(int value) {
      memoizedSerializedSize = -1;
      hasTimes = true;
      times_ = value;
    }

    /// <summary>
    /// A value of -1 means the size is not computed yet, and any setter puts it back to -1.
    /// Example: MissionId 1001 takes 1 tag byte plus 2 value bytes and Times 10 takes 1 plus 1, so
    /// 5 bytes in all.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasMissionId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, MissionId);
      }
      if (HasTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasMissionId) {
        output.WriteInt32(1, MissionId);
      }
      if (HasTimes) {
        output.WriteInt32(2, Times);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CSMissionPassed _this = (CSMissionPassed) _base;
      while (true) {
        // A tag is the field number times 8 plus the wire type, so 8 is field 1 and 16 is field 2
        // as varints. A 0 tag ends the read and returns the merged object.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            // Unknown fields, and known fields sent with another wire type, are skipped instead of
            // failing.
            input.SkipField();
            break;
          }
          case 8: {
            _this.MissionId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Times = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // A message missing either field counts as not initialized, though WriteTo still writes
      // whatever is set.
      if (!hasMissionId) return false;
      if (!hasTimes) return false;
      return true;
    }
  }
  #endregion
}

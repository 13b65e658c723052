/*
 * Holds a request with two required int fields and converts it to and from the protocol-buffer
 * wire format. Setting either field marks it present and clears the cached size. SerializedSize
 * and WriteTo then handle only fields marked present, in field order. MergeFrom fills an existing
 * instance from tags 8 and 16 until the input ends. IsInitialized is true only once both fields
 * have been set.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
namespace zendara.message {
  [global::System.Serializable]
  public class CSBGZ : PacketDistributed {

    public const int player_guidFieldNumber = 1;
    private bool hasPlayer_guid;
    private int player_guid_;
    public bool HasPlayer_guid {
      get { return hasPlayer_guid; }
    }
    public int Player_guid {
      get { return player_guid_; }
      set { SetPlayer_guid(value); }
    }
    public void SetPlayer_guid(int value) {
      memoizedSerializedSize = -1;
      hasPlayer_guid = true;
      player_guid_ = value;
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
    /// -1 means the size has not been computed; each setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      size = 0;
      if (HasPlayer_guid) {
        // With Player_guid = 7 and Times = 3, the total is 2 + 2 = 4 bytes. A negative int alone
        // would take 11 bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Player_guid);
      }
      if (HasTimes) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
      if (HasPlayer_guid) {
        output.WriteInt32(1, Player_guid);
      }
      if (HasTimes) {
        output.WriteInt32(2, Times);
      }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSBGZ _this = (CSBGZ) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tags 8 and 16 are fields 1 and 2 as varints. Anything else is skipped, including those
        // field numbers sent with another wire type.
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Player_guid = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Times = input.ReadInt32();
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
      if (!hasTimes) return false;
      return true;
    }

  }
}

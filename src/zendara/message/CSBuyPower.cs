/*
 * Carries two required int fields, a player id and a count, and converts them to and from the
 * protocol-buffer wire format. Setters mark a field present and clear the cached size.
 * SerializedSize sums the present fields and caches the total, and WriteTo writes them in field
 * order after refreshing that cache. MergeFrom sets fields on an existing instance from tags 8 and
 * 16 until the input ends. IsInitialized returns false while either field is unset.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
namespace zendara.message {
  [global::System.Serializable]
  public class CSBuyPower : PacketDistributed {

    public const int player_guidFieldNumber = 1;
    /// <summary>
    /// Presence flag, false until SetPlayer_guid runs. Once set, a value of 0 is still written.
    /// </summary>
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
    /// -1 marks the size as stale; each setter puts it back to -1.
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
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Player_guid);
      }
      // With Player_guid = 7 and Times = 3, the total is 2 + 2 = 4 bytes. A negative Times would
      // alone take 11.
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
      // The cast throws InvalidCastException if _base is a different packet type.
      CSBuyPower _this = (CSBuyPower) _base;
      while (true) {
        uint tag = input.ReadTag();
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

/*
 * Holds two integers, Player_guid and Times, and converts them to and from protocol buffer wire
 * format as fields 1 and 2. Setters raise per-field presence flags, and SerializedSize and WriteTo
 * act only on flagged fields. MergeFrom fills an existing instance from tags 8 and 16, and
 * IsInitialized requires both.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSGGL : PacketDistributed {
    public const int player_guidFieldNumber = 1;
    private bool hasPlayer_guid;
    /// <summary>
    /// An int here, unlike the long guids in other messages, so it is sized and read as int32.
    /// </summary>
    private int player_guid_;
    public bool HasPlayer_guid {
      get { return hasPlayer_guid; }
    }
    public int Player_guid {
      get { return player_guid_; }
      set { SetPlayer_guid(value); }
    }
    public  void SetPlayer_guid(int value) {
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
    public  void SetTimes(int value) {
      hasTimes = true;
      times_ = value;
    }
    
    /// <summary>
    /// Cached on the first SerializedSize call and reset by every setter.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSGGL () {
    }
    
    /// <summary>
    /// Example: Player_guid 1 and Times 3 cost 2 bytes each, 4 in total. Times -1 would take a
    /// ten-byte varint, making that field 11 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasPlayer_guid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Player_guid);
      }
      if (HasTimes) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Times);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Used only to cache the size; the result is not used.
      SerializedSize();
      if (HasPlayer_guid) {
        output.WriteInt32(1, Player_guid);
      }
      if (HasTimes) {
        output.WriteInt32(2, Times);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSGGL _this = (CSGGL) _base;
      // Loops until ReadTag gives 0 at the end of input. Repeated fields overwrite earlier ones,
      // so the last value wins.
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Unknown tags have their bytes skipped.
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.Player_guid = input.ReadInt32();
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
      if (!hasPlayer_guid) return false;
      if (!hasTimes) return false;
      return true;
    }
  }
  
}

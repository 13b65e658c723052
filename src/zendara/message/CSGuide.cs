/*
 * Carries two integers, Player_guid and Finish_step, as protocol buffer fields 1 and 2. Setters
 * store a value and raise its presence flag, and SerializedSize and WriteTo act only on flagged
 * fields. MergeFrom fills an existing instance from tags 8 and 16, and IsInitialized requires both
 * fields.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSGuide : PacketDistributed {
    public const int player_guidFieldNumber = 1;
    private bool hasPlayer_guid;
    /// <summary>
    /// Stored as an int, unlike the long guids of other messages, so the int32 encoder and reader
    /// apply to it.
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
    
    public const int finish_stepFieldNumber = 2;
    private bool hasFinish_step;
    private int finish_step_;
    public bool HasFinish_step {
      get { return hasFinish_step; }
    }
    public int Finish_step {
      get { return finish_step_; }
      set { SetFinish_step(value); }
    }
    public  void SetFinish_step(int value) {
      hasFinish_step = true;
      finish_step_ = value;
    }
    
    /// <summary>
    /// Memoized once. Later changes to Player_guid or Finish_step clear it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSGuide () {
    }
    
    /// <summary>
    /// Example: Player_guid 5 and Finish_step 130 cost 2 plus 3, so 5 bytes. Finish_step 130
    /// exceeds 127 and needs two varint bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasPlayer_guid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Player_guid);
      }
      if (HasFinish_step) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Finish_step);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Only caches the size; the return value is unused.
      SerializedSize();
      if (HasPlayer_guid) {
        output.WriteInt32(1, Player_guid);
      }
      if (HasFinish_step) {
        output.WriteInt32(2, Finish_step);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException for another message type. Fields may arrive in any
      // order, and a repeated field keeps its last value.
      CSGuide _this = (CSGuide) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Unknown tags have their value bytes skipped, and tag 0 is the only return.
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.Player_guid = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Finish_step = input.ReadInt32();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      // Only the flags count, so Finish_step 0 passes once it has been set.
      if (!hasPlayer_guid) return false;
      if (!hasFinish_step) return false;
      return true;
    }
  }
  
}

/*
 * Sends a 64-bit Player_guid with an integer Templet_id in protocol buffer wire format. Setters
 * store each value and raise its presence flag. SerializedSize and WriteTo cover flagged fields in
 * field-number order, MergeFrom fills an instance from tags 8 and 16, and IsInitialized demands
 * both.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSFinishTask : PacketDistributed {
    public const int player_guidFieldNumber = 1;
    private bool hasPlayer_guid;
    /// <summary>
    /// Wider than Templet_id, so int64 sizing, writing and reading are used for it throughout.
    /// </summary>
    private long player_guid_;
    public bool HasPlayer_guid {
      get { return hasPlayer_guid; }
    }
    public long Player_guid {
      get { return player_guid_; }
      set { SetPlayer_guid(value); }
    }
    public  void SetPlayer_guid(long value) {
      hasPlayer_guid = true;
      player_guid_ = value;
    }
    
    public const int templet_idFieldNumber = 2;
    private bool hasTemplet_id;
    private int templet_id_;
    public bool HasTemplet_id {
      get { return hasTemplet_id; }
    }
    public int Templet_id {
      get { return templet_id_; }
      set { SetTemplet_id(value); }
    }
    public  void SetTemplet_id(int value) {
      hasTemplet_id = true;
      templet_id_ = value;
    }
    
    /// <summary>
    /// This cache is filled once and cleared when Player_guid or Templet_id is set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSFinishTask () {
    }
    
    /// <summary>
    /// Example: Player_guid 1 and Templet_id 200 give 2 plus 3, so 5 bytes. Templet_id 200 exceeds
    /// 127 and so needs two varint bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasPlayer_guid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Player_guid);
      }
      if (HasTemplet_id) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Templet_id);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Fills memoizedSerializedSize first; the returned value is unused.
      SerializedSize();
      if (HasPlayer_guid) {
        output.WriteInt64(1, Player_guid);
      }
      if (HasTemplet_id) {
        output.WriteInt32(2, Templet_id);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSFinishTask _this = (CSFinishTask) _base;
      // Fields may arrive in any order, and each one read overwrites any earlier value of the same
      // field.
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Other tags have their payload skipped.
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.Player_guid = input.ReadInt64();
            break;
          }
          case 16: {
            _this.Templet_id = input.ReadInt32();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      // Values are not checked, so a Templet_id of 0 still counts once it is set.
      if (!hasPlayer_guid) return false;
      if (!hasTemplet_id) return false;
      return true;
    }
  }
  
}

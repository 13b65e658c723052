/*
 * Carries a 64-bit Friend_guid as protocol buffer field 1. The setter marks it present, and
 * SerializedSize and WriteTo include it only then. MergeFrom fills an existing instance from the
 * stream, and IsInitialized requires the field.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSGetFriendPower : PacketDistributed {
    public const int friend_guidFieldNumber = 1;
    private bool hasFriend_guid;
    private long friend_guid_;
    public bool HasFriend_guid {
      get { return hasFriend_guid; }
    }
    public long Friend_guid {
      get { return friend_guid_; }
      set { SetFriend_guid(value); }
    }
    public  void SetFriend_guid(long value) {
      hasFriend_guid = true;
      friend_guid_ = value;
    }
    
    /// <summary>
    /// Filled on the first call and cleared when Friend_guid changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSGetFriendPower () {
    }
    
    /// <summary>
    /// Example: Friend_guid 1 costs 2 bytes, and 2^32 costs 1 plus a five-byte varint, so 6. With
    /// no value set the size is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasFriend_guid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Friend_guid);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Caches the size; the result is not used here.
      SerializedSize();
      if (HasFriend_guid) {
        output.WriteInt64(1, Friend_guid);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // A _base of another message type throws InvalidCastException. Otherwise that same object is
      // filled and returned, and the last field 1 in the stream wins.
      CSGetFriendPower _this = (CSGetFriendPower) _base;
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
          // Field 1 is read as int64. Tag 0 returns, and other tags are skipped.
          case 8: {
            _this.Friend_guid = input.ReadInt64();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      if (!hasFriend_guid) return false;
      return true;
    }
  }
  
}

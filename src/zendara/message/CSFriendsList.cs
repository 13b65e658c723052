/*
 * Carries a 64-bit User_guid as protocol buffer field 1. Its setter marks it present, and
 * SerializedSize and WriteTo include it only then. MergeFrom reads it from tag 8, and
 * IsInitialized requires it.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSFriendsList : PacketDistributed {
    public const int user_guidFieldNumber = 1;
    private bool hasUser_guid;
    private long user_guid_;
    public bool HasUser_guid {
      get { return hasUser_guid; }
    }
    public long User_guid {
      get { return user_guid_; }
      set { SetUser_guid(value); }
    }
    public  void SetUser_guid(long value) {
      hasUser_guid = true;
      user_guid_ = value;
    }
    
    /// <summary>
    /// Once computed, the size is kept until User_guid is changed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSFriendsList () {
    }
    
    /// <summary>
    /// Example: User_guid 127 fits in one varint byte, for 2 bytes in total, while 128 needs two
    /// varint bytes, for 3.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasUser_guid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, User_guid);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Caches the size; the return value is dropped.
      SerializedSize();
      if (HasUser_guid) {
        output.WriteInt64(1, User_guid);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The cast fails with InvalidCastException for any other message type. The same object is
      // returned.
      CSFriendsList _this = (CSFriendsList) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Any tag other than 0 or 8 is skipped, so extra fields in the input are ignored
            // rather than rejected.
            input.SkipField();
            break;
          }
          case 8: {
            _this.User_guid = input.ReadInt64();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      if (!hasUser_guid) return false;
      return true;
    }
  }
  
}

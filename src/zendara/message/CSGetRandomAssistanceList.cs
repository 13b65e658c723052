/*
 * Carries a 64-bit User_guid as protocol buffer field 1. Its setter marks it present, and
 * SerializedSize and WriteTo cover it only then. MergeFrom reads it into an existing instance, and
 * IsInitialized requires it.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSGetRandomAssistanceList : PacketDistributed {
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
    /// The size is memoized once and cleared when User_guid changes afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSGetRandomAssistanceList () {
    }
    
    /// <summary>
    /// Example: User_guid 20000 exceeds 16383 and so needs a three-byte varint, making 4 bytes with
    /// the tag. If it is unset the size is 0.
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
      // Runs only to fill the size cache; the return value is discarded.
      SerializedSize();
      if (HasUser_guid) {
        output.WriteInt64(1, User_guid);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // Throws InvalidCastException if _base is not this type. The same object is returned once
      // the input ends.
      CSGetRandomAssistanceList _this = (CSGetRandomAssistanceList) _base;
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
          // Tag 8 is field 1, int64. Parsing stops only at tag 0, and other tags are skipped.
          case 8: {
            _this.User_guid = input.ReadInt64();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      // The flag, not the value, decides the result, so User_guid 0 counts once it is set.
      if (!hasUser_guid) return false;
      return true;
    }
  }
  
}

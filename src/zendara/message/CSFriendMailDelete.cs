/*
 * A protocol buffer message with no fields. It sizes to zero, writes no bytes, and when parsed
 * skips every field until the input ends.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSFriendMailDelete : PacketDistributed {
    private int memoizedSerializedSize = -1;
    public   CSFriendMailDelete () {
    }
    
    /// <summary>
    /// There are no fields to count, so the result is always 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Writes nothing to output; only the size cache is filled.
      SerializedSize();
    }
    
    /// <summary>
    /// Loops until tag 0. Any other tag has its value skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSFriendMailDelete _this = (CSFriendMailDelete) _base;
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
        }
      }
      
    }
    
    public override bool IsInitialized() {
      // With nothing to set, every instance is complete.
      return true;
    }
  }
  
}

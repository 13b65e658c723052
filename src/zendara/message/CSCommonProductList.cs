/*
 * Carries one optional Channelid integer in protocol buffer wire format as field 1. Its setter
 * raises the presence flag that SerializedSize and WriteTo check, and MergeFrom fills an existing
 * instance from tag 8.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSCommonProductList : PacketDistributed {
    public const int channelidFieldNumber = 1;
    private bool hasChannelid;
    private int channelid_;
    public bool HasChannelid {
      get { return hasChannelid; }
    }
    public int Channelid {
      get { return channelid_; }
      set { SetChannelid(value); }
    }
    public  void SetChannelid(int value) {
      hasChannelid = true;
      channelid_ = value;
    }
    
    /// <summary>
    /// Minus one marks the size as not computed. Every setter call clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSCommonProductList () {
    }
    
    /// <summary>
    /// Example: Channelid 150 costs a tag byte and a two-byte varint, so 3 bytes; if it is unset
    /// the size is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasChannelid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Channelid);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
      if (HasChannelid) {
        output.WriteInt32(1, Channelid);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSCommonProductList _this = (CSCommonProductList) _base;
      while (true) {
        // Tag 8 is field 1 as a varint. Tag 0 marks the end of input and returns the instance
        // passed in.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Any other tag is skipped, including field 1 sent with a non-varint wire type.
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.Channelid = input.ReadInt32();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      // Channelid is optional, so this is true even for an empty instance.
      return true;
    }
  }
  
}

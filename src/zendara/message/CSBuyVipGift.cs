/*
 * Carries one required int, a gift id in field 1, and converts it to and from the protocol-buffer
 * wire format. SetGiftId marks the id present and clears the cached size, and IsInitialized stays
 * false until the id is set.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
namespace zendara.message {
  [global::System.Serializable]
  public class CSBuyVipGift : PacketDistributed {

    public const int giftIdFieldNumber = 1;
    private bool hasGiftId;
    private int giftId_;
    public bool HasGiftId {
      get { return hasGiftId; }
    }
    public int GiftId {
      get { return giftId_; }
      set { SetGiftId(value); }
    }
    public void SetGiftId(int value) {
      memoizedSerializedSize = -1;
      hasGiftId = true;
      giftId_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed; SetGiftId resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      size = 0;
      if (HasGiftId) {
        // GiftId = 12 encodes as 1 tag byte plus 1 value byte, 2 in all. A negative id takes 11.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, GiftId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
      if (HasGiftId) {
        output.WriteInt32(1, GiftId);
      }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSBuyVipGift _this = (CSBuyVipGift) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          // Tag 8 is field 1 as a varint, and repeats overwrite. Every other tag is skipped until
          // tag 0 ends the input.
          case 8: {
            _this.GiftId = input.ReadInt32();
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
      if (!hasGiftId) return false;
      return true;
    }

  }
}

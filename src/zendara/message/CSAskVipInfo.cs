/*
 * Represents a packet with no fields. Its encoded size is always 0, WriteTo emits no bytes, and
 * MergeFrom consumes and discards every field until the end of input.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
namespace zendara.message {
  [global::System.Serializable]
  public class CSAskVipInfo : PacketDistributed {

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      // There are no fields to count, so the cached size becomes 0 and later calls return it
      // directly.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSAskVipInfo _this = (CSAskVipInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default:
            // Skipping keeps the stream positioned at the next tag.
            input.SkipField();
            break;
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }

  }
}

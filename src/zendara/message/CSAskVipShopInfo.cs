/*
 * Represents a packet that carries no fields. SerializedSize always yields 0, WriteTo writes
 * nothing, and MergeFrom reads the input to its end without storing anything, returning the same
 * instance it was given.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
namespace zendara.message {
  [global::System.Serializable]
  public class CSAskVipShopInfo : PacketDistributed {

    /// <summary>
    /// -1 marks the size as not yet computed. With no setters in this class, it is set once to 0
    /// and never cleared.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
    }
    /// <summary>
    /// The only exit is tag 0 at the end of input. Other tags match no case and their values are
    /// skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSAskVipShopInfo _this = (CSAskVipShopInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default:
            input.SkipField();
            break;
        }
      }
    }
    public override bool IsInitialized() {
      // There are no required fields, so any instance is complete.
      return true;
    }

  }
}

/*
 * Wraps a single optional friend sub-message and moves it to and from the protocol buffer wire
 * format. The setter raises the has-flag and clears the cached size. SerializedSize and WriteTo
 * both frame the sub-message as a tag, a length varint and the body, so the length that is written
 * must match the nested object's own SerializedSize. MergeFrom reads until the stream ends, and
 * IsInitialized defers to the nested message when one is present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;

namespace zendara.message {
  #region Messages
  /// <summary>
  /// Reply carrying one friend record; the sub-message is written only when set.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class SCSearchFriend : PacketDistributed {
    public const int friend_infoFieldNumber = 1;

    private bool hasFriend_info;

    /// <summary>
    /// Starts as a new empty instance, so Friend_info is not null even while HasFriend_info is
    /// false; nothing is written in that state.
    /// </summary>
    private global::zendara.message.PBFriend friend_info_ = new global::zendara.message.PBFriend();

    private int memoizedSerializedSize = -1;
    public bool HasFriend_info {
      get { return hasFriend_info; }
    }

    public global::zendara.message.PBFriend Friend_info {
      get { return friend_info_; }
      set { SetFriend_info(value); }
    }
    public void SetFriend_info(global::zendara.message.PBFriend value) {
      memoizedSerializedSize = -1;
      hasFriend_info = true;
      friend_info_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasFriend_info) {
        int msgSize = Friend_info.SerializedSize();
        // For example, a 30-byte friend body adds 1 tag byte + 1 length byte + 30 = 32 bytes.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Computes and caches this message's size before any bytes go out; the return value is not
      // needed here.
      SerializedSize();

      // Field 1 goes out only when HasFriend_info is set.
      if (HasFriend_info) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Friend_info.SerializedSize());
        Friend_info.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCSearchFriend _this = (SCSearchFriend) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField();
            break;
          }
          case 10: {
            // A fresh object is filled and then assigned, so a repeated field 1 replaces the
            // earlier friend instead of merging into it.
            global::zendara.message.PBFriend subBuilder = new global::zendara.message.PBFriend();
            input.ReadMessage(subBuilder);
            _this.Friend_info = subBuilder;
            break;
          }
        }
      }
    }

    
    public override bool IsInitialized() {
      if (HasFriend_info) {
        if (!Friend_info.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}

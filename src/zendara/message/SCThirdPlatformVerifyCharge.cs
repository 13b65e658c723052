/*
 * A reply to a charge verification carrying five fields, four integers and one string order id,
 * encoded to and from the protocol buffer wire format. Every setter raises its has-flag and resets
 * the shared cached size. SerializedSize adds up the flagged fields, WriteTo emits them in field
 * order 1 to 5, and MergeFrom maps each tag back to its setter until the input ends. IsInitialized
 * demands all five fields, so a reply missing any of them counts as incomplete.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;

namespace zendara.message {
  #region Messages
  [global::System.SerializableAttribute()]
  public class SCThirdPlatformVerifyCharge : PacketDistributed {
    public const int resultFieldNumber = 1;

    private bool hasResult;
    private int result_;
    /// <summary>
    /// Declared once and shared by all five fields; every setter clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public bool HasResult {
      get { return hasResult; }
    }

    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      memoizedSerializedSize = -1;
      hasResult = true;
      result_ = value;
    }

    public const int goodsIdFieldNumber = 2;

    private bool hasGoodsId;
    private int goodsId_;
    public bool HasGoodsId {
      get { return hasGoodsId; }
    }

    public int GoodsId {
      get { return goodsId_; }
      set { SetGoodsId(value); }
    }
    public void SetGoodsId(int value) {
      memoizedSerializedSize = -1;
      hasGoodsId = true;
      goodsId_ = value;
    }

    public const int playerDollarFieldNumber = 3;

    private bool hasPlayerDollar;
    private int playerDollar_;
    public bool HasPlayerDollar {
      get { return hasPlayerDollar; }
    }

    public int PlayerDollar {
      get { return playerDollar_; }
      set { SetPlayerDollar(value); }
    }
    public void SetPlayerDollar(int value) {
      memoizedSerializedSize = -1;
      hasPlayerDollar = true;
      playerDollar_ = value;
    }

    public const int orderIdFieldNumber = 4;

    private bool hasOrderId;
    /// <summary>
    /// HasOrderId, not the string's contents, decides whether field 4 is written.
    /// </summary>
    private string orderId_ = string.Empty;
    public bool HasOrderId {
      get { return hasOrderId; }
    }

    public string OrderId {
      get { return orderId_; }
      set { SetOrderId(value); }
    }
    public void SetOrderId(string value) {
      memoizedSerializedSize = -1;
      hasOrderId = true;
      orderId_ = value;
    }

    public const int goodsPriceFieldNumber = 5;

    private bool hasGoodsPrice;
    private int goodsPrice_;
    public bool HasGoodsPrice {
      get { return hasGoodsPrice; }
    }

    public int GoodsPrice {
      get { return goodsPrice_; }
      set { SetGoodsPrice(value); }
    }
    public void SetGoodsPrice(int value) {
      memoizedSerializedSize = -1;
      hasGoodsPrice = true;
      goodsPrice_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // For example, Result 1, GoodsId 7, PlayerDollar 100, OrderId "A1" and GoodsPrice 200 give 2
      // + 2 + 2 + 4 + 3 = 13 bytes; 200 needs two varint bytes because it exceeds 127.
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasGoodsId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GoodsId);
      }
      if (HasPlayerDollar) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, PlayerDollar);
      }
      if (HasOrderId) {
        // A string costs a tag byte, a length varint and its UTF-8 byte count, so a non-ASCII
        // character takes more than one byte.
        size += pb::CodedOutputStream.ComputeStringSize(4, OrderId);
      }
      if (HasGoodsPrice) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, GoodsPrice);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Brings the cached size up to date first; the value itself is not used.
      SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasGoodsId) {
        output.WriteInt32(2, GoodsId);
      }
      if (HasPlayerDollar) {
        output.WriteInt32(3, PlayerDollar);
      }
      if (HasOrderId) {
        output.WriteString(4, OrderId);
      }
      if (HasGoodsPrice) {
        output.WriteInt32(5, GoodsPrice);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCThirdPlatformVerifyCharge _this = (SCThirdPlatformVerifyCharge) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          // Any unmatched tag, including a known field sent with another wire type, is skipped.
          default: {
            input.SkipField();
            break;
          }
          // Tags are (field << 3) | wire type: 8, 16, 24 and 40 are varint fields 1, 2, 3 and 5,
          // and 34 is field 4 length-delimited.
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.GoodsId = input.ReadInt32();
            break;
          }
          case 24: {
            _this.PlayerDollar = input.ReadInt32();
            break;
          }
          case 34: {
            _this.OrderId = input.ReadString();
            break;
          }
          case 40: {
            _this.GoodsPrice = input.ReadInt32();
            break;
          }
        }
      }
    }

    
    public override bool IsInitialized() {
      // The checks run in field order and stop at the first field that is missing.
      if (!hasResult) return false;
      if (!hasGoodsId) return false;
      if (!hasPlayerDollar) return false;
      if (!hasOrderId) return false;
      if (!hasGoodsPrice) return false;
      return true;
    }
  }
  #endregion
}

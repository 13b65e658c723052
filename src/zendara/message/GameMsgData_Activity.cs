/*
 * Defines three protobuf messages. Two are flat records of int fields plus an OrderId string; they
 * differ in whether GoodsPrice (field 5) exists and in which fields IsInitialized demands. The
 * third holds repeated ProductInfo entries. Each follows the same cycle: setters or AddProduct
 * mark data present and clear the cached size, and SerializedSize recomputes and caches it.
 * WriteTo fills the cache and writes present fields in field-number order, and MergeFrom reads
 * tags onto _base until ReadTag returns 0, skipping unknown ones.
 */
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace zendara.message {
  /// <summary>
  /// All five fields are optional. Unset ones are left out of the encoding, and IsInitialized
  /// accepts any combination, including a message with nothing set.
  /// </summary>
  [global::System.Serializable]
  public class SCCYouPayVerifyChargeRet : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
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
    /// Starts as an empty string, so OrderId does not return null before a set. Nothing is written
    /// for it until SetOrderId marks it present.
    /// </summary>
    private string orderId_ = "";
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
    /// <summary>
    /// -1 means the size has not been computed yet. Once computed, it is kept until a setter resets
    /// it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasGoodsId) {
        size += CodedOutputStream.ComputeInt32Size(2, GoodsId);
      }
      if (HasPlayerDollar) {
        size += CodedOutputStream.ComputeInt32Size(3, PlayerDollar);
      }
      if (HasOrderId) {
        // A string costs its tag, a varint byte count and its UTF-8 bytes. A three-character ASCII
        // OrderId adds 1 + 1 + 3 = 5, and non-ASCII characters take more than one byte each.
        size += CodedOutputStream.ComputeStringSize(4, OrderId);
      }
      if (HasGoodsPrice) {
        size += CodedOutputStream.ComputeInt32Size(5, GoodsPrice);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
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

    /// <summary>
    /// Each scalar tag sets the target's value through its setter, so a field repeated in the input
    /// keeps the last value read.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      SCCYouPayVerifyChargeRet target = (SCCYouPayVerifyChargeRet)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            target.Result = input.ReadInt32();
            break;
          }
          case 16: {
            target.GoodsId = input.ReadInt32();
            break;
          }
          case 24: {
            target.PlayerDollar = input.ReadInt32();
            break;
          }
          // Tag 34 is field 4 with wire type 2: 4 << 3 | 2 = 34, since strings are
          // length-delimited like sub-messages.
          case 34: {
            target.OrderId = input.ReadString();
            break;
          }
          // Tag 40 is field 5 as a varint: 5 << 3 | 0 = 40.
          case 40: {
            target.GoodsPrice = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so any decoded instance passes, even one with no field set.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }


  }

  /// <summary>
  /// Holds only a repeated field 1 of ProductInfo. Elements are written in list order and appended
  /// in the order they are read back.
  /// </summary>
  [global::System.Serializable]
  public class SCCYouProductList : PacketDistributed {
    public const int productFieldNumber = 1;
    /// <summary>
    /// Changes go through AddProduct, so each one clears the cached size; productList only exposes
    /// a read-only view of this list.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::zendara.message.ProductInfo> product_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::zendara.message.ProductInfo>();
    public scg::IList<global::zendara.message.ProductInfo> productList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(product_); }
    }
    public int productCount {
      get { return product_.Count; }
    }
    /// <summary>
    /// Passes index straight to the list; valid indexes run from 0 to productCount - 1.
    /// </summary>
    public global::zendara.message.ProductInfo GetProduct(int index) {
      return product_[index];
    }
    public void AddProduct(global::zendara.message.ProductInfo value) {
      memoizedSerializedSize = -1;
      product_.Add(value);
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each element is framed separately. Products of 10 and 300 bytes give (1 + 1 + 10) + (1 + 2
      // + 300) = 315, and an empty list gives 0.
      foreach (global::zendara.message.ProductInfo element in productList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
      // Writes one tag, length and body per element. An empty list writes nothing, which a reader
      // decodes as an empty list.
      foreach (global::zendara.message.ProductInfo element in productList) {
        output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      SCCYouProductList target = (SCCYouProductList)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField();
            break;
          }
          // Tag 10 is field 1, length-delimited: 1 << 3 | 2 = 10. Each occurrence appends a new
          // element, so decoding into a target that already holds products adds to them rather
          // than replacing them.
          case 10: {
            global::zendara.message.ProductInfo element = new global::zendara.message.ProductInfo();
            input.ReadMessage(element);
            target.AddProduct(element);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      // Valid only when every element is valid; an empty list is valid.
      foreach (global::zendara.message.ProductInfo element in productList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }

  /// <summary>
  /// Carries the first four fields of SCCYouPayVerifyChargeRet with the same numbers and types,
  /// without GoodsPrice. Here, however, IsInitialized requires all four.
  /// </summary>
  [global::System.Serializable]
  public class SCCYouVerifyCharge : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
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
    private string orderId_ = "";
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
    /// <summary>
    /// Same caching rule as above: the size is computed on the first call and then reused until a
    /// setter clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the same four fields that WriteTo writes. This class has no field 5, so nothing is
    /// counted for it.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasGoodsId) {
        size += CodedOutputStream.ComputeInt32Size(2, GoodsId);
      }
      if (HasPlayerDollar) {
        size += CodedOutputStream.ComputeInt32Size(3, PlayerDollar);
      }
      if (HasOrderId) {
        size += CodedOutputStream.ComputeStringSize(4, OrderId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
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
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      SCCYouVerifyCharge target = (SCCYouVerifyCharge)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            target.Result = input.ReadInt32();
            break;
          }
          case 16: {
            target.GoodsId = input.ReadInt32();
            break;
          }
          case 24: {
            target.PlayerDollar = input.ReadInt32();
            break;
          }
          case 34: {
            target.OrderId = input.ReadString();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Each of the four presence flags must be set; a value of 0 passes as long as its setter ran.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasResult) return false;
      if (!hasGoodsId) return false;
      if (!hasPlayerDollar) return false;
      if (!hasOrderId) return false;
      return true;
    }


  }

}

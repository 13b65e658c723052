/*
 * Holds message classes that each encode and decode a fixed set of numbered fields in the protocol
 * buffers wire format over Google.ProtocolBuffers streams. Each class keeps a has-flag per
 * singular field, a list per repeated field, and a cached byte size that every setter and Add
 * method resets to -1. WriteTo first calls SerializedSize to fill that cache, then writes each set
 * field in field-number order, putting a length before each nested message. MergeFrom reads tags
 * until ReadTag yields 0, dispatching on the combined field number and wire type and skipping any
 * tag it does not know. IsInitialized reports whether the fields a class treats as required are
 * present and whether nested messages pass their own check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  /// <summary>
  /// Message with one repeated field 1 of ProductInfo entries and no singular fields, so an empty
  /// instance serializes to zero bytes and passes IsInitialized.
  /// </summary>
  [global::System.Serializable]
  public class SC30040 : PacketDistributed {
    #region Constructors
    
    /// <summary>
    /// Starts with an empty product list and a size cache of -1, meaning not yet computed.
    /// </summary>
    public SC30040() {}
    #endregion

    #region Fields
    /// <summary>
    /// Field number used in the tag: (1 &lt;&lt; 3) | 2 = 10, the value MergeFrom matches for each
    /// product entry.
    /// </summary>
    public const int productFieldNumber = 1;
    /// <summary>
    /// Entries are appended only through AddProduct, which MergeFrom also uses, so every change to
    /// the list clears the size cache.
    /// </summary>
    private pbc::PopsicleList<global::zendara.message.ProductInfo> product_ = new pbc::PopsicleList<global::zendara.message.ProductInfo>();
    /// <summary>
    /// Read-only view of the list; callers cannot append through it and must use AddProduct
    /// instead.
    /// </summary>
    public scg::IList<global::zendara.message.ProductInfo> productList {
      get { return pbc::Lists.AsReadOnly(product_); }
    }
    public int productCount {
      get { return product_.Count; }
    }
    /// <summary>
    /// Indexes the list directly; index must lie between 0 and productCount - 1.
    /// </summary>
    public global::zendara.message.ProductInfo GetProduct(int index) {
      return product_[index];
    }
    /// <summary>
    /// Clears the cached size before appending so the next SerializedSize recounts all entries; the
    /// list keeps duplicates and insertion order, which is also the order WriteTo emits them in.
    /// </summary>
    public void AddProduct(global::zendara.message.ProductInfo value) {
      memoizedSerializedSize = -1;
      product_.Add(value);
    }

    #endregion

    #region Methods
    /// <summary>
    /// Holds the last computed byte size, or -1 when it must be recomputed; -1 can serve as the
    /// marker because a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The result is cached until AddProduct clears it.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Each entry costs a one-byte tag, a varint length and its own bytes; an entry of 200 bytes
      // costs 1 + 2 + 200 = 203, since 200 needs two varint bytes.
      size = 0;
      foreach (global::zendara.message.ProductInfo element in productList) {
        int elementSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Fills the size cache before writing; each length written below comes from the element's own
    /// SerializedSize and must equal the bytes element.WriteTo then emits.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      foreach (global::zendara.message.ProductInfo element in productList) {
        // Writes tag 10 (field 1, length-delimited), then the length, then the nested bytes, once
        // per entry in list order.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }
    /// <summary>
    /// Reads into the passed-in object rather than a new one, so _base must be an SC30040 or the
    /// cast throws, and any products it already holds are kept, with decoded ones appended after
    /// them.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SC30040 result = (SC30040)_base;
	    while (true) {
				// ReadTag yields 0 at the end of the input, and that is the only way out of this
				// loop; every other tag is the field number shifted left three bits plus the wire
				// type.
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          case 10: {
						// Each occurrence of tag 10 decodes into a fresh ProductInfo that is then
						// appended, so repeated entries build up in stream order.
						global::zendara.message.ProductInfo subBuilder = new global::zendara.message.ProductInfo();
						input.ReadMessage(subBuilder);
						result.AddProduct(subBuilder);
						break;
					}
          default: {
						// Unknown tags, including field 1 sent with another wire type, are skipped
						// so that input carrying extra fields still decodes.
						input.SkipField();
						break;
          }
				}
      }
    }
    /// <summary>
    /// Valid only when every product is valid; an empty list counts as valid.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::zendara.message.ProductInfo element in productList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
  }

  #region  Responses
  /// <summary>
  /// Message of four int32 fields and one string field; IsInitialized requires result, goodsId,
  /// playerDollar and orderId but treats vipLev as optional.
  /// </summary>
  [global::System.Serializable]
  public class SC30041 : PacketDistributed {
    #region Constructors
    
    public SC30041() {}
    #endregion

    #region Fields
    public const int resultFieldNumber = 1;
    /// <summary>
    /// Each has-flag starts false and is set only by its setter, which both the property setter and
    /// MergeFrom go through; no member here clears a flag once it is set.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// Returns 0 when the field was never set, so check HasResult to tell an explicit 0 from an
    /// absent value.
    /// </summary>
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    /// <summary>
    /// Setting a field, even to the value it already holds, marks it present and drops the cached
    /// size.
    /// </summary>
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
    /// Defaults to string.Empty rather than null, while HasOrderId stays false until a value is
    /// set.
    /// </summary>
    private string orderId_ = string.Empty;
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public string OrderId {
      get { return orderId_; }
      set { SetOrderId(value); }
    }
    /// <summary>
    /// Stores the reference as given; SerializedSize and WriteTo later encode it as UTF-8 bytes
    /// after a varint length.
    /// </summary>
    public void SetOrderId(string value) {
			memoizedSerializedSize = -1;
			hasOrderId = true;
      orderId_ = value;
    }

    public const int vipLevFieldNumber = 5;
    private bool hasVipLev;
    private int vipLev_;
    public bool HasVipLev {
      get { return hasVipLev; }
    }
    public int VipLev {
      get { return vipLev_; }
      set { SetVipLev(value); }
    }
    public void SetVipLev(int value) {
			memoizedSerializedSize = -1;
			hasVipLev = true;
      vipLev_ = value;
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Only present fields add bytes; an int32 costs its one-byte tag plus the value's varint, so
      // Result = 300 gives 1 + 2 = 3, while a negative value such as -1 takes the full ten varint
      // bytes, giving 11.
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
      // A string costs tag, varint length and UTF-8 bytes, so OrderId "AB12" gives 1 + 1 + 4 = 6.
      if (HasOrderId) {
        size += pb::CodedOutputStream.ComputeStringSize(4, OrderId);
      }
      if (HasVipLev) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, VipLev);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Must produce exactly the bytes SerializedSize counted, so each field here is guarded by
      // the same has-flag and written in the same order.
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
      if (HasVipLev) {
        output.WriteInt32(5, VipLev);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SC30041 result = (SC30041)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          // Tags 8, 16, 24 and 40 are fields 1, 2, 3 and 5 with varint wire type (field << 3 | 0);
          // when a tag repeats, the setter overwrites the earlier value, so the last one wins.
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
          case 16: {
            result.GoodsId = input.ReadInt32();
            break;
          }
          case 24: {
            result.PlayerDollar = input.ReadInt32();
            break;
          }
          // Tag 34 is field 4 with length-delimited wire type, (4 << 3) | 2.
          case 34: {
            result.OrderId = input.ReadString();
            break;
          }
          case 40: {
            result.VipLev = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField();
            break;
          }
				}
      }
    }
    /// <summary>
    /// Checks presence only, not values; a message with all four required flags set passes even if
    /// every number is 0 and OrderId is empty.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasResult) return false;
      if (!hasGoodsId) return false;
      if (!hasPlayerDollar) return false;
      if (!hasOrderId) return false;
      return true;
    }
    #endregion
  }

  /// <summary>
  /// Message with a single int32 field 1 that IsInitialized treats as required.
  /// </summary>
  [global::System.Serializable]
  public class SCADDFriend : PacketDistributed {
    #region Constructors
    
    public SCADDFriend() {}
    #endregion

    #region Fields
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
			memoizedSerializedSize = -1;
			hasState = true;
      state_ = value;
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Zero bytes when State is unset, otherwise tag plus varint, so State = 1 gives 2 bytes.
      size = 0;
      if (HasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasState) {
        output.WriteInt32(1, State);
      }
    }
    /// <summary>
    /// Decodes into _base, which must be an SCADDFriend; tag 8 is field 1 as a varint, and if it
    /// appears twice the later value replaces the earlier one.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SCADDFriend result = (SCADDFriend)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          case 8: {
            result.State = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField();
            break;
          }
				}
      }
    }
    /// <summary>
    /// False until State has been set or decoded, whatever its value.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasState) return false;
      return true;
    }
    #endregion
  }
  /// <summary>
  /// Message holding one optional nested ActivityInfo at field 1, which it sizes, writes and
  /// validates only when its has-flag is set.
  /// </summary>
  [global::System.Serializable]
  public class SCAskActivity : PacketDistributed {
    #region Constructors
    
    public SCAskActivity() {}
    #endregion

    #region Fields
    public const int activityDataFieldNumber = 1;
    private bool hasActivityData;
    /// <summary>
    /// Starts as a fresh empty ActivityInfo so the getter returns an object even while
    /// HasActivityData is false; that default is not written.
    /// </summary>
    private global::zendara.message.ActivityInfo activityData_ = new global::zendara.message.ActivityInfo();
    public bool HasActivityData {
      get { return hasActivityData; }
    }
    public global::zendara.message.ActivityInfo ActivityData {
      get { return activityData_; }
      set { SetActivityData(value); }
    }
    /// <summary>
    /// Replaces the reference rather than merging into the existing message, and marks the field
    /// present.
    /// </summary>
    public void SetActivityData(global::zendara.message.ActivityInfo value) {
			memoizedSerializedSize = -1;
			hasActivityData = true;
      activityData_ = value;
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      // The nested message is counted only when HasActivityData is set.
      if (HasActivityData) {
        // For a nested size of 130 the cost is 1 + 2 + 130 = 133, as 130 needs two varint bytes
        // for its length.
        int activityDataSize = ActivityData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)activityDataSize) + activityDataSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      // Written only when set, matching the size above; the two must stay in step.
      if (HasActivityData) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)ActivityData.SerializedSize());
        ActivityData.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SCAskActivity result = (SCAskActivity)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          case 10: {
						// Tag 10 is field 1, length-delimited; a second occurrence builds a new
						// ActivityInfo and replaces the first instead of merging the two.
						global::zendara.message.ActivityInfo subBuilder = new global::zendara.message.ActivityInfo();
						input.ReadMessage(subBuilder);
						result.ActivityData = subBuilder;
						break;
					}
          default: {
						input.SkipField();
						break;
          }
				}
      }
    }
    /// <summary>
    /// An unset ActivityData is accepted; only a present one must pass its own check.
    /// </summary>
    public override bool IsInitialized() {
      if (HasActivityData && !ActivityData.IsInitialized()) return false;
      return true;
    }
    #endregion
  }
  /// <summary>
  /// Message with a repeated ChangeCardInfo field 1 and a required int64 field 2.
  /// </summary>
  [global::System.Serializable]
  public class SCAskChangeCardList : PacketDistributed {
    #region Constructors
    
    public SCAskChangeCardList() {}
    #endregion

    #region Fields
    public const int infoFieldNumber = 1;
    private pbc::PopsicleList<global::zendara.message.ChangeCardInfo> info_ = new pbc::PopsicleList<global::zendara.message.ChangeCardInfo>();
    public scg::IList<global::zendara.message.ChangeCardInfo> infoList {
      get { return pbc::Lists.AsReadOnly(info_); }
    }
    public int infoCount {
      get { return info_.Count; }
    }
    public global::zendara.message.ChangeCardInfo GetInfo(int index) {
      return info_[index];
    }
    public void AddInfo(global::zendara.message.ChangeCardInfo value) {
      memoizedSerializedSize = -1;
      info_.Add(value);
    }

    public const int endTimeFieldNumber = 2;
    private bool hasEndTime;
    /// <summary>
    /// Held as long and sized with ComputeInt64Size, so values beyond the int range still
    /// round-trip.
    /// </summary>
    private long endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public long EndTime {
      get { return endTime_; }
      set { SetEndTime(value); }
    }
    public void SetEndTime(long value) {
			memoizedSerializedSize = -1;
			hasEndTime = true;
      endTime_ = value;
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      // Entries are sized as length-delimited messages, then EndTime as an int64 varint; EndTime =
      // 1,000,000 needs three varint bytes, adding 1 + 3 = 4.
      foreach (global::zendara.message.ChangeCardInfo element in infoList) {
        int elementSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
      }
      if (HasEndTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, EndTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      // Entries go before EndTime, matching both field-number order and the order in which
      // SerializedSize counted them.
      foreach (global::zendara.message.ChangeCardInfo element in infoList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasEndTime) {
        output.WriteInt64(2, EndTime);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SCAskChangeCardList result = (SCAskChangeCardList)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          // Tag 10 appends a ChangeCardInfo, and tag 16 (field 2, varint) sets EndTime, with the
          // last occurrence winning.
          case 10: {
						global::zendara.message.ChangeCardInfo subBuilder = new global::zendara.message.ChangeCardInfo();
						input.ReadMessage(subBuilder);
						result.AddInfo(subBuilder);
						break;
					}
          case 16: {
            result.EndTime = input.ReadInt64();
            break;
          }
          default: {
            input.SkipField();
            break;
          }
				}
      }
    }
    /// <summary>
    /// Fails if any entry fails its own check or EndTime was never set; an empty list alone does
    /// not fail it.
    /// </summary>
    public override bool IsInitialized() {
      foreach (global::zendara.message.ChangeCardInfo element in infoList) {
        if (!element.IsInitialized()) return false;
      }
      if (!hasEndTime) return false;
      return true;
    }
    #endregion
  }
  /// <summary>
  /// Message with three required numeric fields (two int32 and one int64) and a repeated
  /// PVPUserBaseData field 4.
  /// </summary>
  [global::System.Serializable]
  public class SCAskPVPList : PacketDistributed {
    #region Constructors
    
    public SCAskPVPList() {}
    #endregion

    #region Fields
    public const int nHeroRankFieldNumber = 1;
    private bool hasNHeroRank;
    private int nHeroRank_;
    public bool HasNHeroRank {
      get { return hasNHeroRank; }
    }
    public int NHeroRank {
      get { return nHeroRank_; }
      set { SetNHeroRank(value); }
    }
    public void SetNHeroRank(int value) {
			memoizedSerializedSize = -1;
			hasNHeroRank = true;
      nHeroRank_ = value;
    }

    public const int nHeroPVPTimesFieldNumber = 2;
    private bool hasNHeroPVPTimes;
    private int nHeroPVPTimes_;
    public bool HasNHeroPVPTimes {
      get { return hasNHeroPVPTimes; }
    }
    public int NHeroPVPTimes {
      get { return nHeroPVPTimes_; }
      set { SetNHeroPVPTimes(value); }
    }
    public void SetNHeroPVPTimes(int value) {
			memoizedSerializedSize = -1;
			hasNHeroPVPTimes = true;
      nHeroPVPTimes_ = value;
    }

    public const int nHeroScoreFieldNumber = 3;
    private bool hasNHeroScore;
    private long nHeroScore_;
    public bool HasNHeroScore {
      get { return hasNHeroScore; }
    }
    public long NHeroScore {
      get { return nHeroScore_; }
      set { SetNHeroScore(value); }
    }
    public void SetNHeroScore(long value) {
			memoizedSerializedSize = -1;
			hasNHeroScore = true;
      nHeroScore_ = value;
    }

    /// <summary>
    /// Field 4 entries use tag (4 &lt;&lt; 3) | 2 = 34 on the wire.
    /// </summary>
    public const int userInfoFieldNumber = 4;
    private pbc::PopsicleList<global::zendara.message.PVPUserBaseData> userInfo_ = new pbc::PopsicleList<global::zendara.message.PVPUserBaseData>();
    public scg::IList<global::zendara.message.PVPUserBaseData> userInfoList {
      get { return pbc::Lists.AsReadOnly(userInfo_); }
    }
    public int userInfoCount {
      get { return userInfo_.Count; }
    }
    public global::zendara.message.PVPUserBaseData GetUserInfo(int index) {
      return userInfo_[index];
    }
    /// <summary>
    /// Clears the cached size and appends; entries keep their insertion order when written.
    /// </summary>
    public void AddUserInfo(global::zendara.message.PVPUserBaseData value) {
      memoizedSerializedSize = -1;
      userInfo_.Add(value);
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Scalars are counted first, then each entry as tag + varint length + body, the same order
      // WriteTo uses.
      size = 0;
      if (HasNHeroRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, NHeroRank);
      }
      if (HasNHeroPVPTimes) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, NHeroPVPTimes);
      }
      if (HasNHeroScore) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, NHeroScore);
      }
      foreach (global::zendara.message.PVPUserBaseData element in userInfoList) {
        int elementSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasNHeroRank) {
        output.WriteInt32(1, NHeroRank);
      }
      if (HasNHeroPVPTimes) {
        output.WriteInt32(2, NHeroPVPTimes);
      }
      if (HasNHeroScore) {
        output.WriteInt64(3, NHeroScore);
      }
      foreach (global::zendara.message.PVPUserBaseData element in userInfoList) {
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SCAskPVPList result = (SCAskPVPList)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          // Tags 8, 16 and 24 are fields 1 to 3 as varints; the third is read as int64 to match
          // NHeroScore.
          case 8: {
            result.NHeroRank = input.ReadInt32();
            break;
          }
          case 16: {
            result.NHeroPVPTimes = input.ReadInt32();
            break;
          }
          case 24: {
            result.NHeroScore = input.ReadInt64();
            break;
          }
          // Each tag 34 decodes one PVPUserBaseData and appends it after any entries _base already
          // held.
          case 34: {
						global::zendara.message.PVPUserBaseData subBuilder = new global::zendara.message.PVPUserBaseData();
						input.ReadMessage(subBuilder);
						result.AddUserInfo(subBuilder);
						break;
					}
          default: {
						input.SkipField();
						break;
          }
				}
      }
    }
    /// <summary>
    /// Requires all three scalar flags and a passing check on every entry; the list itself may be
    /// empty.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasNHeroRank) return false;
      if (!hasNHeroPVPTimes) return false;
      if (!hasNHeroScore) return false;
      foreach (global::zendara.message.PVPUserBaseData element in userInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
  }
  /// <summary>
  /// Message with one required int32 field 1.
  /// </summary>
  [global::System.Serializable]
  public class SCAskScoreShopFresh : PacketDistributed {
    #region Constructors
    
    public SCAskScoreShopFresh() {}
    #endregion

    #region Fields
    public const int nScoreFieldNumber = 1;
    private bool hasNScore;
    private int nScore_;
    public bool HasNScore {
      get { return hasNScore; }
    }
    public int NScore {
      get { return nScore_; }
      set { SetNScore(value); }
    }
    public void SetNScore(int value) {
			memoizedSerializedSize = -1;
			hasNScore = true;
      nScore_ = value;
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Zero bytes when unset; NScore = 150 costs 1 tag byte plus 2 varint bytes, 3 in all, since
      // 150 exceeds 127.
      size = 0;
      if (HasNScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, NScore);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasNScore) {
        output.WriteInt32(1, NScore);
      }
    }
    /// <summary>
    /// Tag 8 sets NScore, anything else is skipped, and the loop ends at tag 0.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SCAskScoreShopFresh result = (SCAskScoreShopFresh)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          case 8: {
            result.NScore = input.ReadInt32();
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
      if (!hasNScore) return false;
      return true;
    }
    #endregion
  }
  /// <summary>
  /// Message of three optional nested messages at fields 1 to 3, each stored as its own instance
  /// and written only when set.
  /// </summary>
  [global::System.Serializable]
  public class SCAskUserData : PacketDistributed {
    #region Constructors
    
    public SCAskUserData() {}
    #endregion

    #region Fields
    public const int baseDataFieldNumber = 1;
    private bool hasBaseData;
    /// <summary>
    /// Each nested field starts as a fresh empty instance, so getters return an object while the
    /// matching Has flag is still false.
    /// </summary>
    private global::zendara.message.PBUserBaseData baseData_ = new global::zendara.message.PBUserBaseData();
    public bool HasBaseData {
      get { return hasBaseData; }
    }
    public global::zendara.message.PBUserBaseData BaseData {
      get { return baseData_; }
      set { SetBaseData(value); }
    }
    public void SetBaseData(global::zendara.message.PBUserBaseData value) {
			memoizedSerializedSize = -1;
			hasBaseData = true;
      baseData_ = value;
    }

    public const int bagDataFieldNumber = 2;
    private bool hasBagData;
    private global::zendara.message.PBUserBagData bagData_ = new global::zendara.message.PBUserBagData();
    public bool HasBagData {
      get { return hasBagData; }
    }
    public global::zendara.message.PBUserBagData BagData {
      get { return bagData_; }
      set { SetBagData(value); }
    }
    public void SetBagData(global::zendara.message.PBUserBagData value) {
			memoizedSerializedSize = -1;
			hasBagData = true;
      bagData_ = value;
    }

    public const int copyDataFieldNumber = 3;
    private bool hasCopyData;
    private global::zendara.message.PBUserCopyData copyData_ = new global::zendara.message.PBUserCopyData();
    public bool HasCopyData {
      get { return hasCopyData; }
    }
    public global::zendara.message.PBUserCopyData CopyData {
      get { return copyData_; }
      set { SetCopyData(value); }
    }
    public void SetCopyData(global::zendara.message.PBUserCopyData value) {
			memoizedSerializedSize = -1;
			hasCopyData = true;
      copyData_ = value;
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      // Each of the three is counted only when its Has flag is set.
      if (HasBaseData) {
        // A 10-byte BaseData costs 1 tag + 1 length + 10 = 12; fields 2 and 3 use the same formula
        // with their own tags.
        int baseDataSize = BaseData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)baseDataSize) + baseDataSize;
      }
      if (HasBagData) {
        int bagDataSize = BagData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)bagDataSize) + bagDataSize;
      }
      if (HasCopyData) {
        int copyDataSize = CopyData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)copyDataSize) + copyDataSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      // Order and has-flag guards match SerializedSize so that the total written equals the cached
      // size.
      if (HasBaseData) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
      if (HasBagData) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BagData.SerializedSize());
        BagData.WriteTo(output);
      }
      if (HasCopyData) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)CopyData.SerializedSize());
        CopyData.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SCAskUserData result = (SCAskUserData)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          // Tags 10, 18 and 26 are fields 1, 2 and 3, each length-delimited; every occurrence
          // builds a new instance and replaces the stored one.
          case 10: {
						global::zendara.message.PBUserBaseData subBuilder = new global::zendara.message.PBUserBaseData();
						input.ReadMessage(subBuilder);
						result.BaseData = subBuilder;
						break;
					}
          case 18: {
						global::zendara.message.PBUserBagData subBuilder = new global::zendara.message.PBUserBagData();
						input.ReadMessage(subBuilder);
						result.BagData = subBuilder;
						break;
					}
          case 26: {
						global::zendara.message.PBUserCopyData subBuilder = new global::zendara.message.PBUserCopyData();
						input.ReadMessage(subBuilder);
						result.CopyData = subBuilder;
						break;
					}
          default: {
						input.SkipField();
						break;
          }
				}
      }
    }
    /// <summary>
    /// Absent nested messages are accepted, while present ones must pass their own checks.
    /// </summary>
    public override bool IsInitialized() {
      if (HasBaseData && !BaseData.IsInitialized()) return false;
      if (HasBagData && !BagData.IsInitialized()) return false;
      if (HasCopyData && !CopyData.IsInitialized()) return false;
      return true;
    }
    #endregion
  }
  /// <summary>
  /// VIP info: two required integers and a base-data message that is written when set.
  /// </summary>
  [global::System.Serializable]
  public class SCAskVipInfo : PacketDistributed {
    #region Constructors
    
    public SCAskVipInfo() {}
    #endregion

    #region Fields
    /// <summary>
    /// Field 1, checked for presence by IsInitialized and sent as a varint int32.
    /// </summary>
    public const int rubyNumFieldNumber = 1;
    private bool hasRubyNum;
    private int rubyNum_;
    public bool HasRubyNum {
      get { return hasRubyNum; }
    }
    public int RubyNum {
      get { return rubyNum_; }
      set { SetRubyNum(value); }
    }
    public void SetRubyNum(int value) {
			memoizedSerializedSize = -1;
			hasRubyNum = true;
      rubyNum_ = value;
    }

    public const int vipGiftFlagFieldNumber = 2;
    private bool hasVipGiftFlag;
    private int vipGiftFlag_;
    public bool HasVipGiftFlag {
      get { return hasVipGiftFlag; }
    }
    public int VipGiftFlag {
      get { return vipGiftFlag_; }
      set { SetVipGiftFlag(value); }
    }
    public void SetVipGiftFlag(int value) {
			memoizedSerializedSize = -1;
			hasVipGiftFlag = true;
      vipGiftFlag_ = value;
    }

    /// <summary>
    /// Field number 3, so its tag is (3 &lt;&lt; 3) | 2 = 26, the case MergeFrom matches.
    /// </summary>
    public const int baseDataFieldNumber = 3;
    private bool hasBaseData;
    private global::zendara.message.PBUserBaseData baseData_ = new global::zendara.message.PBUserBaseData();
    public bool HasBaseData {
      get { return hasBaseData; }
    }
    public global::zendara.message.PBUserBaseData BaseData {
      get { return baseData_; }
      set { SetBaseData(value); }
    }
    public void SetBaseData(global::zendara.message.PBUserBaseData value) {
			memoizedSerializedSize = -1;
			hasBaseData = true;
      baseData_ = value;
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      if (HasRubyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RubyNum);
      }
      if (HasVipGiftFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, VipGiftFlag);
      }
      // BaseData is counted only when set, like the two optional-style integers above it.
      if (HasBaseData) {
        // A 300-byte BaseData needs two length bytes, giving 1 + 2 + 300 = 303.
        int baseDataSize = BaseData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)baseDataSize) + baseDataSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasRubyNum) {
        output.WriteInt32(1, RubyNum);
      }
      if (HasVipGiftFlag) {
        output.WriteInt32(2, VipGiftFlag);
      }
      if (HasBaseData) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
    }
    /// <summary>
    /// Tags 8 and 16 set the two integers, with the last occurrence winning, and tag 26 replaces
    /// BaseData with a freshly decoded instance.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SCAskVipInfo result = (SCAskVipInfo)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          case 8: {
            result.RubyNum = input.ReadInt32();
            break;
          }
          case 16: {
            result.VipGiftFlag = input.ReadInt32();
            break;
          }
          case 26: {
						global::zendara.message.PBUserBaseData subBuilder = new global::zendara.message.PBUserBaseData();
						input.ReadMessage(subBuilder);
						result.BaseData = subBuilder;
						break;
					}
          default: {
						input.SkipField();
						break;
          }
				}
      }
    }
    /// <summary>
    /// Fails when either integer is unset, or when BaseData is set and fails its own check.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasRubyNum) return false;
      if (!hasVipGiftFlag) return false;
      if (HasBaseData && !BaseData.IsInitialized()) return false;
      return true;
    }
    #endregion
  }
  /// <summary>
  /// Message of four required int32 fields, numbered 1 to 4, with no nested messages.
  /// </summary>
  [global::System.Serializable]
  public class SCAskVipShopInfo : PacketDistributed {
    #region Constructors
    
    public SCAskVipShopInfo() {}
    #endregion

    #region Fields
    public const int rubyNumFieldNumber = 1;
    private bool hasRubyNum;
    private int rubyNum_;
    public bool HasRubyNum {
      get { return hasRubyNum; }
    }
    public int RubyNum {
      get { return rubyNum_; }
      set { SetRubyNum(value); }
    }
    public void SetRubyNum(int value) {
			memoizedSerializedSize = -1;
			hasRubyNum = true;
      rubyNum_ = value;
    }

    public const int expCountFieldNumber = 2;
    private bool hasExpCount;
    private int expCount_;
    public bool HasExpCount {
      get { return hasExpCount; }
    }
    public int ExpCount {
      get { return expCount_; }
      set { SetExpCount(value); }
    }
    public void SetExpCount(int value) {
			memoizedSerializedSize = -1;
			hasExpCount = true;
      expCount_ = value;
    }

    public const int powerCountFieldNumber = 3;
    private bool hasPowerCount;
    private int powerCount_;
    public bool HasPowerCount {
      get { return hasPowerCount; }
    }
    public int PowerCount {
      get { return powerCount_; }
      set { SetPowerCount(value); }
    }
    public void SetPowerCount(int value) {
			memoizedSerializedSize = -1;
			hasPowerCount = true;
      powerCount_ = value;
    }

    public const int moneyCountFieldNumber = 4;
    private bool hasMoneyCount;
    private int moneyCount_;
    public bool HasMoneyCount {
      get { return hasMoneyCount; }
    }
    public int MoneyCount {
      get { return moneyCount_; }
      set { SetMoneyCount(value); }
    }
    public void SetMoneyCount(int value) {
			memoizedSerializedSize = -1;
			hasMoneyCount = true;
      moneyCount_ = value;
    }

    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Sums tag-plus-varint costs for the set fields; with all four set to values from 0 to 127
      // the total is four fields times 2 bytes = 8.
      size = 0;
      if (HasRubyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RubyNum);
      }
      if (HasExpCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ExpCount);
      }
      if (HasPowerCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, PowerCount);
      }
      if (HasMoneyCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, MoneyCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasRubyNum) {
        output.WriteInt32(1, RubyNum);
      }
      if (HasExpCount) {
        output.WriteInt32(2, ExpCount);
      }
      if (HasPowerCount) {
        output.WriteInt32(3, PowerCount);
      }
      if (HasMoneyCount) {
        output.WriteInt32(4, MoneyCount);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
	    SCAskVipShopInfo result = (SCAskVipShopInfo)_base;
	    while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return (result);
					}
          // Tags 8, 16, 24 and 32 are fields 1 to 4 as varints.
          case 8: {
            result.RubyNum = input.ReadInt32();
            break;
          }
          case 16: {
            result.ExpCount = input.ReadInt32();
            break;
          }
          case 24: {
            result.PowerCount = input.ReadInt32();
            break;
          }
          case 32: {
            result.MoneyCount = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField();
            break;
          }
				}
      }
    }
    /// <summary>
    /// All four must be present; their values are not checked.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasRubyNum) return false;
      if (!hasExpCount) return false;
      if (!hasPowerCount) return false;
      if (!hasMoneyCount) return false;
      return true;
    }
    #endregion
  }
  #endregion

}

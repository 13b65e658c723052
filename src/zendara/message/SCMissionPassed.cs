/*
 * Sweep reply message with an int32 result, exp and money, five per-element shard counts (fields 4
 * to 8), a repeated list of card template ids (field 9) and two nested messages holding the
 * player's base and bag data (fields 10 and 11). Scalar and nested fields each carry a has-flag
 * raised by their setter; the list has no flag and is only appended to. Every setter and
 * AddCardTempleId clear the cached size, which SerializedSize rebuilds from the set fields and the
 * nested messages' own sizes. MergeFrom reads fields in any order into an existing instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace zendara.message {
  #region Messages
  /// <summary>
  /// Sweep reply: what all the runs gave (exp, money, the five element shards, one card template id per reward card) and the player's data after them.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class SCMissionPassed : PacketDistributed {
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

    public const int expFieldNumber = 2;

    private bool hasExp;
    private int exp_;
    public bool HasExp {
      get { return hasExp; }
    }

    public int Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    public void SetExp(int value) {
      memoizedSerializedSize = -1;
      hasExp = true;
      exp_ = value;
    }

    public const int moneyFieldNumber = 3;

    private bool hasMoney;
    private int money_;
    public bool HasMoney {
      get { return hasMoney; }
    }

    public int Money {
      get { return money_; }
      set { SetMoney(value); }
    }
    public void SetMoney(int value) {
      memoizedSerializedSize = -1;
      hasMoney = true;
      money_ = value;
    }

    public const int jinFieldNumber = 4;

    private bool hasJin;
    private int jin_;
    public bool HasJin {
      get { return hasJin; }
    }

    public int Jin {
      get { return jin_; }
      set { SetJin(value); }
    }
    public void SetJin(int value) {
      memoizedSerializedSize = -1;
      hasJin = true;
      jin_ = value;
    }

    public const int muFieldNumber = 5;

    private bool hasMu;
    private int mu_;
    public bool HasMu {
      get { return hasMu; }
    }

    public int Mu {
      get { return mu_; }
      set { SetMu(value); }
    }
    public void SetMu(int value) {
      memoizedSerializedSize = -1;
      hasMu = true;
      mu_ = value;
    }

    public const int shuiFieldNumber = 6;

    private bool hasShui;
    private int shui_;
    public bool HasShui {
      get { return hasShui; }
    }

    public int Shui {
      get { return shui_; }
      set { SetShui(value); }
    }
    public void SetShui(int value) {
      memoizedSerializedSize = -1;
      hasShui = true;
      shui_ = value;
    }

    public const int huoFieldNumber = 7;

    private bool hasHuo;
    private int huo_;
    public bool HasHuo {
      get { return hasHuo; }
    }

    public int Huo {
      get { return huo_; }
      set { SetHuo(value); }
    }
    public void SetHuo(int value) {
      memoizedSerializedSize = -1;
      hasHuo = true;
      huo_ = value;
    }

    public const int tuFieldNumber = 8;

    private bool hasTu;
    private int tu_;
    public bool HasTu {
      get { return hasTu; }
    }

    public int Tu {
      get { return tu_; }
      set { SetTu(value); }
    }
    public void SetTu(int value) {
      memoizedSerializedSize = -1;
      hasTu = true;
      tu_ = value;
    }

    public const int cardTempleIdFieldNumber = 9;

    /// <summary>
    /// This is the repeated field's storage. Outside code reads it through the read-only
    /// cardTempleIdList and adds to it only through AddCardTempleId, which keeps the size cache in
    /// step.
    /// </summary>
    private pbc::PopsicleList<int> cardTempleId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> cardTempleIdList {
      get { return pbc::Lists.AsReadOnly(cardTempleId_); }
    }
    public int cardTempleIdCount {
      get { return cardTempleId_.Count; }
    }
    public int GetCardTempleId(int index) {
      return cardTempleId_[index];
    }
    public void AddCardTempleId(int value) {
      memoizedSerializedSize = -1;
      cardTempleId_.Add(value);
    }

    public const int baseDataFieldNumber = 10;

    private bool hasBaseData;
    /// <summary>
    /// Starts as an empty PBUserBaseData, so BaseData is not null before a set. HasBaseData still
    /// stays false, and the field is neither sized nor written until SetBaseData is called.
    /// </summary>
    private global::zendara.message.PBUserBaseData baseData_ = new global::zendara.message.PBUserBaseData();
    public bool HasBaseData {
      get { return hasBaseData; }
    }

    public global::zendara.message.PBUserBaseData BaseData {
      get { return baseData_; }
      set { SetBaseData(value); }
    }
    /// <summary>
    /// Keeps a reference to the given object rather than a copy.
    /// </summary>
    public void SetBaseData(global::zendara.message.PBUserBaseData value) {
      memoizedSerializedSize = -1;
      hasBaseData = true;
      baseData_ = value;
    }

    public const int bagDataFieldNumber = 11;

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

    /// <summary>
    /// A value of -1 means not computed; every setter and AddCardTempleId reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasExp) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Exp);
      }
      if (HasMoney) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Money);
      }
      if (HasJin) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Jin);
      }
      if (HasMu) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Mu);
      }
      if (HasShui) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Shui);
      }
      if (HasHuo) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Huo);
      }
      if (HasTu) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Tu);
      }
      {
        // Card ids are written unpacked, one tag per element, so this block is the sum of the
        // varint sizes plus one tag byte each, since tag 72 fits in one byte. Example: ids 101,
        // 103 and 101 give 3 value bytes and 3 tag bytes, 6 in all; an empty list adds nothing.
        int dataSize = 0;
        foreach (int element in cardTempleIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * cardTempleId_.Count;
      }
      if (HasBaseData) {
        // A nested message costs its tag, a varint of its length and its body. Example: a 40-byte
        // base data block adds 1 + 1 + 40 = 42 bytes; from 128 bytes on, the length needs 2 bytes.
        int msgSize = BaseData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(10) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasBagData) {
        int msgSize = BagData.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(11) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasExp) {
        output.WriteInt32(2, Exp);
      }
      if (HasMoney) {
        output.WriteInt32(3, Money);
      }
      if (HasJin) {
        output.WriteInt32(4, Jin);
      }
      if (HasMu) {
        output.WriteInt32(5, Mu);
      }
      if (HasShui) {
        output.WriteInt32(6, Shui);
      }
      if (HasHuo) {
        output.WriteInt32(7, Huo);
      }
      if (HasTu) {
        output.WriteInt32(8, Tu);
      }
      // Each id gets its own field 9 entry, in list order, matching the size computed above.
      foreach (int element in cardTempleIdList) {
        output.WriteInt32(9, element);
      }
      if (HasBaseData) {
        // The length is written before the body, so the nested size must be known first; the
        // nested message then writes its own body.
        output.WriteTag(10, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
      if (HasBagData) {
        output.WriteTag(11, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCMissionPassed _this = (SCMissionPassed) _base;
      while (true) {
        // A tag is the field number times 8 plus the wire type. Tags 8 to 72 are varint fields 1
        // to 9, while 82 and 90 are length-delimited fields 10 and 11. A 0 tag ends the read and
        // returns the merged object.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            // Unknown tags are skipped, and so are known fields arriving with another wire type,
            // such as a packed card id list.
            input.SkipField();
            break;
          }
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Exp = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Money = input.ReadInt32();
            break;
          }
          case 32: {
            _this.Jin = input.ReadInt32();
            break;
          }
          case 40: {
            _this.Mu = input.ReadInt32();
            break;
          }
          case 48: {
            _this.Shui = input.ReadInt32();
            break;
          }
          case 56: {
            _this.Huo = input.ReadInt32();
            break;
          }
          case 64: {
            _this.Tu = input.ReadInt32();
            break;
          }
          case 72: {
            // Each field 9 entry appends, so merging into an instance that already holds ids keeps
            // the old ones and adds the new ones after them.
            _this.AddCardTempleId(input.ReadInt32());
            break;
          }
          case 82: {
            // A fresh object is read and then swapped in, so a second field 10 in the input
            // replaces the first instead of being merged into it.
            global::zendara.message.PBUserBaseData subBuilder = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(subBuilder);
            _this.BaseData = subBuilder;
            break;
          }
          case 90: {
            global::zendara.message.PBUserBagData subBuilder = new global::zendara.message.PBUserBagData();
            input.ReadMessage(subBuilder);
            _this.BagData = subBuilder;
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Result, exp and money are required. The shard counts, the card list and the nested
      // messages are optional, but a nested message that is present must itself be initialized.
      if (!hasResult) return false;
      if (!hasExp) return false;
      if (!hasMoney) return false;
      if (HasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      if (HasBagData) {
        if (!BagData.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}

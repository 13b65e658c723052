/*
 * Carries a list of 64-bit card ids plus one required money value, and converts them to and from
 * the protocol buffer wire format. Ids are appended through AddCard_guid and exposed read-only;
 * both mutators clear the cached size that SerializedSize computes. Each id is written as its own
 * tagged varint. MergeFrom appends each incoming id, so merging into an object that already has
 * ids extends its list.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Collections.Generic;

namespace zendara.message {
  #region Messages
  [global::System.SerializableAttribute()]
  public class SCSellCard : PacketDistributed {
    public const int card_guidFieldNumber = 1;
    private pbc::PopsicleList<long> card_guid_ = new pbc::PopsicleList<long>();
    public scg::IList<long> card_guidList {
      get {
        // Callers get a read-only view; AddCard_guid is the way to grow the list so the cached
        // size is reset.
        return pbc::Lists.AsReadOnly(card_guid_);	
      }
    }
    public int card_guidCount {
      get { return card_guid_.Count; }
    }
    public long GetCard_guid(int index) {
      return card_guid_[index];
    }
    public void AddCard_guid(long value) {
      memoizedSerializedSize = -1;
      card_guid_.Add(value);
    }

    public const int new_moneyFieldNumber = 2;

    private bool hasNew_money;
    private int new_money_;
    private int memoizedSerializedSize = -1;
    public bool HasNew_money {
      get { return hasNew_money; }
    }

    public int New_money {
      get { return new_money_; }
      set { SetNew_money(value); }
    }
    public void SetNew_money(int value) {
      memoizedSerializedSize = -1;
      hasNew_money = true;
      new_money_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (long element in card_guidList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Each unpacked element repeats the one-byte tag for field 1. For example, ids 5 and 300
        // take 1 + 2 data bytes plus 2 tag bytes, 5 in all.
        size += 1 * card_guid_.Count;
      }
      if (HasNew_money) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, New_money);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (card_guid_.Count > 0) {
        foreach (long element in card_guidList) {
          output.WriteInt64(1, element);
        }
      }
      if (HasNew_money) {
        output.WriteInt32(2, New_money);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCSellCard _this = (SCSellCard) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField();
            break;
          }
          // Tag 8 is field 1 as a varint; field 1 sent length-delimited (tag 10) is not matched
          // here and falls to default.
          case 8: {
            _this.AddCard_guid(input.ReadInt64());
            break;
          }
          case 16: {
            _this.New_money = input.ReadInt32();
            break;
          }
        }
      }
    }

    
    public override bool IsInitialized() {
      // Only New_money is required; an empty id list still passes.
      if (!hasNew_money) return false;
      return true;
    }
  }
  #endregion
}

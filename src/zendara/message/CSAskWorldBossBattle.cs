/*
 * Encodes and decodes a request packet with two required ints, a repeated list of BattleCard
 * sub-messages and an optional int. Setters and AddInto mark data present and clear the cached
 * size. SerializedSize sums each present field plus each card's framed size. WriteTo emits the
 * fields in field-number order, writing each card as a tag, a length prefix taken from its
 * SerializedSize, and its own bytes. MergeFrom appends decoded cards and overwrites scalars, and
 * IsInitialized requires Bossid, Round and every card to be initialized.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  [global::System.Serializable]
  public class CSAskWorldBossBattle : PacketDistributed {

    public const int bossidFieldNumber = 1;
    private bool hasBossid;
    private int bossid_;
    public bool HasBossid {
      get { return hasBossid; }
    }
    public int Bossid {
      get { return bossid_; }
      set { SetBossid(value); }
    }
    public void SetBossid(int value) {
      memoizedSerializedSize = -1;
      hasBossid = true;
      bossid_ = value;
    }

    public const int roundFieldNumber = 2;
    private bool hasRound;
    private int round_;
    public bool HasRound {
      get { return hasRound; }
    }
    public int Round {
      get { return round_; }
      set { SetRound(value); }
    }
    public void SetRound(int value) {
      memoizedSerializedSize = -1;
      hasRound = true;
      round_ = value;
    }

    public const int intoFieldNumber = 3;
    /// <summary>
    /// Cards are held here and exposed through intoList as a read-only view. Adding goes only
    /// through AddInto, which also clears the cached size.
    /// </summary>
    private PopsicleList<global::zendara.message.BattleCard> into_ = new PopsicleList<global::zendara.message.BattleCard>();
    public scg::IList<global::zendara.message.BattleCard> intoList {
      get { return pbc::Lists.AsReadOnly(into_); }
    }
    public int intoCount {
      get { return into_.Count; }
    }
    public global::zendara.message.BattleCard GetInto(int index) {
      return into_[index];
    }
    public void AddInto(global::zendara.message.BattleCard value) {
      memoizedSerializedSize = -1;
      into_.Add(value);
    }

    public const int zhufuTimesFieldNumber = 4;
    private bool hasZhufuTimes;
    private int zhufuTimes_;
    public bool HasZhufuTimes {
      get { return hasZhufuTimes; }
    }
    public int ZhufuTimes {
      get { return zhufuTimes_; }
      set { SetZhufuTimes(value); }
    }
    public void SetZhufuTimes(int value) {
      memoizedSerializedSize = -1;
      hasZhufuTimes = true;
      zhufuTimes_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed. Every setter and AddInto reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      size = 0;
      if (HasBossid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Bossid);
      }
      if (HasRound) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Round);
      }
      foreach (global::zendara.message.BattleCard element in intoList) {
        // Each card costs one tag byte for field 3, a varint length and its body. A 5-byte card
        // adds 1 + 1 + 5 = 7 bytes; a 200-byte card adds 1 + 2 + 200 = 203.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(3) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) element.SerializedSize()) + element.SerializedSize();
      }
      if (HasZhufuTimes) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, ZhufuTimes);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Computes and caches the total before writing; the returned value is not used.
      SerializedSize();
      if (HasBossid) {
        output.WriteInt32(1, Bossid);
      }
      if (HasRound) {
        output.WriteInt32(2, Round);
      }
      foreach (global::zendara.message.BattleCard element in intoList) {
        // The length is written before the card's body so a reader can find where the card ends.
        // It is taken from the same SerializedSize value counted in the size total.
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasZhufuTimes) {
        output.WriteInt32(4, ZhufuTimes);
      }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSAskWorldBossBattle _this = (CSAskWorldBossBattle) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.Bossid = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Round = input.ReadInt32();
            break;
          }
          // Tag 26 is field 3, length-delimited. Each occurrence builds a new card, reads its
          // bytes into it and appends it, so cards accumulate across repeated tags and across
          // merges.
          case 26: {
            global::zendara.message.BattleCard subBuilder = new global::zendara.message.BattleCard();
            input.ReadMessage(subBuilder);
            _this.AddInto(subBuilder);
            break;
          }
          case 32: {
            _this.ZhufuTimes = input.ReadInt32();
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
      if (!hasBossid) return false;
      if (!hasRound) return false;
      // A card missing its own required data makes the whole packet incomplete. An empty list
      // passes.
      foreach (global::zendara.message.BattleCard element in intoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }

  }
}

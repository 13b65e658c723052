/*
 * Encodes and decodes a battle request: a 64-bit mission id, a round, an unsigned 64-bit friend
 * id, a repeated list of BattleCard sub-messages and an optional cost. Setters and AddInfo mark
 * data present and clear the cached size. SerializedSize adds up each present field plus a tag, a
 * length prefix and a body for every card. WriteTo writes the same pieces in field-number order,
 * and MergeFrom reads tags into an existing instance, appending each decoded card. IsInitialized
 * needs the first three fields and every card to be initialized, but not Cost_money.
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
  public class CSBattleData : PacketDistributed {

    public const int missionIDFieldNumber = 1;
    private bool hasMissionID;
    private long missionID_;
    public bool HasMissionID {
      get { return hasMissionID; }
    }
    public long MissionID {
      get { return missionID_; }
      set { SetMissionID(value); }
    }
    public void SetMissionID(long value) {
      memoizedSerializedSize = -1;
      hasMissionID = true;
      missionID_ = value;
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

    public const int friendguidFieldNumber = 3;
    private bool hasFriendguid;
    /// <summary>
    /// Stored as ulong and encoded as an unsigned varint with no sign extension, so the largest
    /// value takes 10 bytes.
    /// </summary>
    private ulong friendguid_;
    public bool HasFriendguid {
      get { return hasFriendguid; }
    }
    public ulong Friendguid {
      get { return friendguid_; }
      set { SetFriendguid(value); }
    }
    public void SetFriendguid(ulong value) {
      memoizedSerializedSize = -1;
      hasFriendguid = true;
      friendguid_ = value;
    }

    public const int infoFieldNumber = 4;
    /// <summary>
    /// Owned list of cards. infoList gives a read-only view, and AddInfo is the only way to add a
    /// card, which also clears the cached size.
    /// </summary>
    private PopsicleList<global::zendara.message.BattleCard> info_ = new PopsicleList<global::zendara.message.BattleCard>();
    public scg::IList<global::zendara.message.BattleCard> infoList {
      get { return pbc::Lists.AsReadOnly(info_); }
    }
    public int infoCount {
      get { return info_.Count; }
    }
    public global::zendara.message.BattleCard GetInfo(int index) {
      return info_[index];
    }
    public void AddInfo(global::zendara.message.BattleCard value) {
      memoizedSerializedSize = -1;
      info_.Add(value);
    }

    public const int cost_moneyFieldNumber = 5;
    private bool hasCost_money;
    private int cost_money_;
    public bool HasCost_money {
      get { return hasCost_money; }
    }
    public int Cost_money {
      get { return cost_money_; }
      set { SetCost_money(value); }
    }
    public void SetCost_money(int value) {
      memoizedSerializedSize = -1;
      hasCost_money = true;
      cost_money_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed. It is cleared by each setter and by AddInfo.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      size = 0;
      if (HasMissionID) {
        // A negative MissionID is encoded as a 10-byte varint, so this field then costs 11 bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, MissionID);
      }
      if (HasRound) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Round);
      }
      if (HasFriendguid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(3, Friendguid);
      }
      foreach (global::zendara.message.BattleCard element in infoList) {
        // Each card costs 1 tag byte for field 4, a varint length and then the body. A 130-byte
        // card adds 1 + 2 + 130 = 133 bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) element.SerializedSize()) + element.SerializedSize();
      }
      if (HasCost_money) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Cost_money);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used.
      SerializedSize();
      if (HasMissionID) {
        output.WriteInt64(1, MissionID);
      }
      if (HasRound) {
        output.WriteInt32(2, Round);
      }
      if (HasFriendguid) {
        output.WriteUInt64(3, Friendguid);
      }
      foreach (global::zendara.message.BattleCard element in infoList) {
        // The card's length goes before its body so a reader can tell where the card ends.
        output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasCost_money) {
        output.WriteInt32(5, Cost_money);
      }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSBattleData _this = (CSBattleData) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tags 8, 16, 24 and 40 are fields 1, 2, 3 and 5 as varints. Tag 34 is field 4,
        // length-delimited.
        switch (tag) {
          case 0:
            return _this;
          case 8: {
            _this.MissionID = input.ReadInt64();
            break;
          }
          case 16: {
            _this.Round = input.ReadInt32();
            break;
          }
          case 24: {
            _this.Friendguid = input.ReadUInt64();
            break;
          }
          case 34: {
            // Creates a fresh card for each occurrence, reads it in full and then appends it, so
            // repeated tag 34 entries build up the list.
            global::zendara.message.BattleCard subBuilder = new global::zendara.message.BattleCard();
            input.ReadMessage(subBuilder);
            _this.AddInfo(subBuilder);
            break;
          }
          case 40: {
            _this.Cost_money = input.ReadInt32();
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
      if (!hasMissionID) return false;
      if (!hasRound) return false;
      if (!hasFriendguid) return false;
      // An empty card list passes, but any incomplete card fails the whole packet.
      foreach (global::zendara.message.BattleCard element in infoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }

  }
}

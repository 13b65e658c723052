/*
 * Defines five mail reply messages that encode and decode themselves in the protocol-buffer wire
 * format through their PacketDistributed overrides. SCMailDelete, SCMailFriend, SCMailRead and
 * SCMailSend each hold one int State at field 1, and IsInitialized requires it. SCMailList holds a
 * repeated PBMail at field 1 and three optional ints at fields 2 to 4. Every setter marks its
 * field present and clears the cached size. SerializedSize recomputes and caches that size,
 * WriteTo emits present fields in field-number order, and MergeFrom reads tags until 0, storing
 * each value through the same setters.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace zendara.message {
  /// <summary>
  /// Its wire layout is identical to that of the other three single-State classes here, so bytes
  /// written by any of them parse into any other; only the class type differs.
  /// </summary>
  [global::System.Serializable]
  public class SCMailDelete : PacketDistributed {
    #region "Fields"
    public const int stateFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit State of 0 is still written and
    /// still satisfies IsInitialized, while a new instance reports false.
    /// </summary>
    private bool hasState;
    private int state_;
    /// <summary>
    /// -1 works as the not-computed marker because a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    public SCMailDelete() { }
    public bool HasState {
      get {
        return hasState;
      }
    }

    public int State {
      get {
        return state_;
      }
      set {
        SetState(value);
      }
    }

    /// <summary>
    /// The cache is cleared on every set, even when the value is unchanged, so the next
    /// SerializedSize recomputes.
    /// </summary>
    public void SetState(int value) {
      memoizedSerializedSize = -1;
      hasState = true;
      state_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasState) {
        // One tag byte plus the varint value: State 5 costs 1 + 1 = 2 bytes and State 300 costs 1
        // + 2 = 3. A negative State is sign-extended to ten varint bytes, costing 11.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // The result is discarded; the call only fills the cache, and nothing written below reads
      // it.
      SerializedSize();
      if (HasState) {
        // With State unset nothing is written, so the message encodes to zero bytes.
        output.WriteInt32(1, State);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if _base is another type; _base itself is filled in
      // place and returned.
      SCMailDelete _this = (SCMailDelete)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            // ReadTag yields 0 at end of input, which ends the loop.
            return _this;
          }
          case 8: {
            // Tag 8 is field 1 as a varint; if it appears more than once, the last value wins.
            _this.State = input.ReadInt32();
            break;
          }
          default: {
            // Unknown fields are skipped and not stored, so they are lost if the message is
            // written back out.
            input.SkipField();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      // A State explicitly set to 0 passes; only a State that was never set fails.
      if (!hasState) return false;
      return true;
    }
  }
}

namespace zendara.message {
  /// <summary>
  /// Same single-State layout, size rules and required State as SCMailDelete; only the class type
  /// differs.
  /// </summary>
  [global::System.Serializable]
  public class SCMailFriend : PacketDistributed {
    #region "Fields"
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
    private int memoizedSerializedSize = -1;
    #endregion
    public SCMailFriend() { }
    public bool HasState {
      get {
        return hasState;
      }
    }

    public int State {
      get {
        return state_;
      }
      set {
        SetState(value);
      }
    }

    public void SetState(int value) {
      memoizedSerializedSize = -1;
      hasState = true;
      state_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, State);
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
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // Passing a sibling State message here fails the cast even though its bytes would decode
      // correctly.
      SCMailFriend _this = (SCMailFriend)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.State = input.ReadInt32();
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
      if (!hasState) return false;
      return true;
    }
  }
}

namespace zendara.message {
  /// <summary>
  /// Has no required field of its own; whether it is initialised depends only on the mails it
  /// holds.
  /// </summary>
  [global::System.Serializable]
  public class SCMailList : PacketDistributed {
    #region "Fields"
    public const int pbMailFieldNumber = 1;
    /// <summary>
    /// Starts empty and is never reassigned, so it is never null. A repeated field has no presence
    /// flag, and an empty list writes nothing.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::zendara.message.PBMail> pbMail_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::zendara.message.PBMail>();
    public const int isfullFieldNumber = 2;
    private bool hasIsfull;
    private int isfull_;
    public const int friendIsfullFieldNumber = 3;
    private bool hasFriendIsfull;
    private int friendIsfull_;
    public const int noReadMailFieldNumber = 4;
    private bool hasNoReadMail;
    private int noReadMail_;
    private int memoizedSerializedSize = -1;
    #endregion
    public SCMailList() { }
    /// <summary>
    /// Callers get a read-only view, so additions must go through AddPbMail, which also clears the
    /// cached size.
    /// </summary>
    public scg::IList<global::zendara.message.PBMail> pbMailList {
      get {
        return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(pbMail_);
      }
    }
    public int pbMailCount {
      get { return pbMail_.Count; }
    }
    /// <summary>
    /// The index goes straight to the list indexer, with no check here.
    /// </summary>
    public global::zendara.message.PBMail GetPbMail(int index) {
      return pbMail_[index];
    }
    /// <summary>
    /// Appends in call order with no duplicate check; WriteTo emits mails in this same order.
    /// </summary>
    public void AddPbMail(global::zendara.message.PBMail value) {
      memoizedSerializedSize = -1;
      pbMail_.Add(value);
    }

    public bool HasIsfull {
      get {
        return hasIsfull;
      }
    }

    public int Isfull {
      get {
        return isfull_;
      }
      set {
        SetIsfull(value);
      }
    }

    public void SetIsfull(int value) {
      memoizedSerializedSize = -1;
      hasIsfull = true;
      isfull_ = value;
    }

    public bool HasFriendIsfull {
      get {
        return hasFriendIsfull;
      }
    }

    public int FriendIsfull {
      get {
        return friendIsfull_;
      }
      set {
        SetFriendIsfull(value);
      }
    }

    public void SetFriendIsfull(int value) {
      memoizedSerializedSize = -1;
      hasFriendIsfull = true;
      friendIsfull_ = value;
    }

    public bool HasNoReadMail {
      get {
        return hasNoReadMail;
      }
    }

    public int NoReadMail {
      get {
        return noReadMail_;
      }
      set {
        SetNoReadMail(value);
      }
    }

    public void SetNoReadMail(int value) {
      memoizedSerializedSize = -1;
      hasNoReadMail = true;
      noReadMail_ = value;
    }
    /// <summary>
    /// Each mail costs tag + length varint + body, e.g. two 50-byte mails add 2 × (1 + 1 + 50) =
    /// 104 bytes. The total is cached, and adding a mail clears it.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::zendara.message.PBMail element in pbMailList) {
        int tempSize = element.SerializedSize();
        // The length prefix grows with the body. Under 128 bytes takes one varint byte and 128 to
        // 16383 takes two, so a 300-byte mail costs 1 + 2 + 300 = 303.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + tempSize + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)tempSize);
      }
      if (HasIsfull) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Isfull);
      }
      if (HasFriendIsfull) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, FriendIsfull);
      }
      if (HasNoReadMail) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, NoReadMail);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      foreach (global::zendara.message.PBMail element in pbMailList) {
        // Each mail is framed as tag 10, a length varint, then its body, in list order. This
        // framing must match what SerializedSize counts for the same mail.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasIsfull) {
        output.WriteInt32(2, Isfull);
      }
      if (HasFriendIsfull) {
        output.WriteInt32(3, FriendIsfull);
      }
      if (HasNoReadMail) {
        output.WriteInt32(4, NoReadMail);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCMailList _this = (SCMailList)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 10: {
            // Each tag-10 record becomes a fresh PBMail appended to the list, so merging into a
            // list that already holds mails adds to it rather than replacing it.
            global::zendara.message.PBMail subMessage = new global::zendara.message.PBMail();
            input.ReadMessage(subMessage);
            _this.AddPbMail(subMessage);
            break;
          }
          case 16: {
            // Tags 16, 24 and 32 are fields 2, 3 and 4 as varints; a repeated occurrence
            // overwrites the earlier value.
            _this.Isfull = input.ReadInt32();
            break;
          }
          case 24: {
            _this.FriendIsfull = input.ReadInt32();
            break;
          }
          case 32: {
            _this.NoReadMail = input.ReadInt32();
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
      // An empty list passes; one uninitialised mail makes the whole message fail.
      foreach (global::zendara.message.PBMail element in pbMailList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
}

namespace zendara.message {
  /// <summary>
  /// Same single-State layout and rules as SCMailDelete; a State left unset makes IsInitialized
  /// false.
  /// </summary>
  [global::System.Serializable]
  public class SCMailRead : PacketDistributed {
    #region "Fields"
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
    private int memoizedSerializedSize = -1;
    #endregion
    public SCMailRead() { }
    public bool HasState {
      get {
        return hasState;
      }
    }

    public int State {
      get {
        return state_;
      }
      set {
        SetState(value);
      }
    }

    public void SetState(int value) {
      memoizedSerializedSize = -1;
      hasState = true;
      state_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, State);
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
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCMailRead _this = (SCMailRead)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.State = input.ReadInt32();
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
      if (!hasState) return false;
      return true;
    }
  }
}

namespace zendara.message {
  /// <summary>
  /// Shares the single-State layout. A State of 0 set explicitly and a negative State both
  /// round-trip through WriteTo and MergeFrom.
  /// </summary>
  [global::System.Serializable]
  public class SCMailSend : PacketDistributed {
    #region "Fields"
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
    private int memoizedSerializedSize = -1;
    #endregion
    public SCMailSend() { }
    public bool HasState {
      get {
        return hasState;
      }
    }

    public int State {
      get {
        return state_;
      }
      set {
        SetState(value);
      }
    }

    public void SetState(int value) {
      memoizedSerializedSize = -1;
      hasState = true;
      state_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, State);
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
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCMailSend _this = (SCMailSend)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.State = input.ReadInt32();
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
      if (!hasState) return false;
      return true;
    }
  }
}

/*
 * Login reply message with eight fields: int32 values at fields 1, 3, 4, 5 and 8, an int64 at
 * field 2, and strings at fields 6 and 7. It follows the same cycle as the other PacketDistributed
 * messages. Setters mark presence and clear the cached size, and SerializedSize sums the present
 * fields. WriteTo then emits them in field-number order, and MergeFrom decodes tags until 0
 * through the setters. No field is required.
 */
using pb = global::Google.ProtocolBuffers;

namespace zendara.message {
  [global::System.Serializable]
  public class SCLoginRet : PacketDistributed {
    #region "Fields"
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
    public const int accountIdFieldNumber = 2;
    private bool hasAccountId;
    /// <summary>
    /// Stored as a long and encoded as an int64 varint; AccountId 300 at field 2 costs 1 tag byte +
    /// 2 = 3 bytes.
    /// </summary>
    private long accountId_;
    public const int guide_finished_stepFieldNumber = 3;
    private bool hasGuide_finished_step;
    private int guide_finished_step_;
    public const int retCodeFieldNumber = 4;
    private bool hasRetCode;
    private int retCode_;
    public const int typeFieldNumber = 5;
    private bool hasType;
    private int type_;
    public const int uidFieldNumber = 6;
    private bool hasUid;
    /// <summary>
    /// Strings start as string.Empty, so Uid and Username read as empty before any set; HasUid
    /// tells an explicit "" apart from an unset value.
    /// </summary>
    private string uid_ = string.Empty;
    public const int usernameFieldNumber = 7;
    private bool hasUsername;
    private string username_ = string.Empty;
    public const int giftisonFieldNumber = 8;
    private bool hasGiftison;
    private int giftison_;
    /// <summary>
    /// Cached size, computed once. Setting a field after SerializedSize has run clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    public SCLoginRet() { }
    /// <summary>
    /// State reads 0 both when unset and when set to 0, so only this flag tells the two apart.
    /// </summary>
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
    /// Every setter below follows the same steps: clear the cache, mark the field present, store
    /// the value.
    /// </summary>
    public void SetState(int value) {
      memoizedSerializedSize = -1;
      hasState = true;
      state_ = value;
    }

    public bool HasAccountId {
      get {
        return hasAccountId;
      }
    }

    public long AccountId {
      get {
        return accountId_;
      }
      set {
        SetAccountId(value);
      }
    }

    public void SetAccountId(long value) {
      memoizedSerializedSize = -1;
      hasAccountId = true;
      accountId_ = value;
    }

    public bool HasGuide_finished_step {
      get {
        return hasGuide_finished_step;
      }
    }

    public int Guide_finished_step {
      get {
        return guide_finished_step_;
      }
      set {
        SetGuide_finished_step(value);
      }
    }

    public void SetGuide_finished_step(int value) {
      memoizedSerializedSize = -1;
      hasGuide_finished_step = true;
      guide_finished_step_ = value;
    }

    public bool HasRetCode {
      get {
        return hasRetCode;
      }
    }

    public int RetCode {
      get {
        return retCode_;
      }
      set {
        SetRetCode(value);
      }
    }

    public void SetRetCode(int value) {
      memoizedSerializedSize = -1;
      hasRetCode = true;
      retCode_ = value;
    }

    public bool HasType {
      get {
        return hasType;
      }
    }

    public int Type {
      get {
        return type_;
      }
      set {
        SetType(value);
      }
    }

    public void SetType(int value) {
      memoizedSerializedSize = -1;
      hasType = true;
      type_ = value;
    }

    public bool HasUid {
      get {
        return hasUid;
      }
    }

    public string Uid {
      get {
        return uid_;
      }
      set {
        SetUid(value);
      }
    }

    /// <summary>
    /// The string is stored as given; no check on it is made here.
    /// </summary>
    public void SetUid(string value) {
      memoizedSerializedSize = -1;
      hasUid = true;
      uid_ = value;
    }

    public bool HasUsername {
      get {
        return hasUsername;
      }
    }

    public string Username {
      get {
        return username_;
      }
      set {
        SetUsername(value);
      }
    }

    public void SetUsername(string value) {
      memoizedSerializedSize = -1;
      hasUsername = true;
      username_ = value;
    }

    public bool HasGiftison {
      get {
        return hasGiftison;
      }
    }

    public int Giftison {
      get {
        return giftison_;
      }
      set {
        SetGiftison(value);
      }
    }

    public void SetGiftison(int value) {
      memoizedSerializedSize = -1;
      hasGiftison = true;
      giftison_ = value;
    }
    /// <summary>
    /// Only fields whose has-flag is set are counted, and a field set to 0 still counts, e.g. State
    /// 0 adds 2 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (HasAccountId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, AccountId);
      }
      if (HasGuide_finished_step) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Guide_finished_step);
      }
      if (HasRetCode) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, RetCode);
      }
      if (HasType) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Type);
      }
      if (HasUid) {
        // A string costs tag + length varint + UTF-8 byte count. Uid "abc" gives 1 + 1 + 3 = 5
        // bytes, and each non-ASCII character adds more than one byte.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(6, Uid);
      }
      if (HasUsername) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(7, Username);
      }
      if (HasGiftison) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, Giftison);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Called only to fill the size cache; the writes below do not read it.
      SerializedSize();
      if (HasState) {
        output.WriteInt32(1, State);
      }
      if (HasAccountId) {
        output.WriteInt64(2, AccountId);
      }
      if (HasGuide_finished_step) {
        output.WriteInt32(3, Guide_finished_step);
      }
      if (HasRetCode) {
        output.WriteInt32(4, RetCode);
      }
      if (HasType) {
        output.WriteInt32(5, Type);
      }
      if (HasUid) {
        output.WriteString(6, Uid);
      }
      if (HasUsername) {
        output.WriteString(7, Username);
      }
      if (HasGiftison) {
        output.WriteInt32(8, Giftison);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if _base is not an SCLoginRet; _base is updated in
      // place and returned.
      SCLoginRet _this = (SCLoginRet)_base;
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
          case 16: {
            // Tag 16 is field 2 as a varint, read as 64-bit to match the long field.
            _this.AccountId = input.ReadInt64();
            break;
          }
          case 24: {
            _this.Guide_finished_step = input.ReadInt32();
            break;
          }
          case 32: {
            _this.RetCode = input.ReadInt32();
            break;
          }
          case 40: {
            _this.Type = input.ReadInt32();
            break;
          }
          case 50: {
            // Tags 50 and 58 are fields 6 and 7 with wire type 2, each read as a length-prefixed
            // string.
            _this.Uid = input.ReadString();
            break;
          }
          case 58: {
            _this.Username = input.ReadString();
            break;
          }
          case 64: {
            // Tag 64 is field 8 as a varint; a later occurrence overwrites an earlier one.
            _this.Giftison = input.ReadInt32();
            break;
          }
          default: {
            // Unknown tags are skipped and their data dropped, so re-encoding this message omits
            // them.
            input.SkipField();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      // No field is required, so an empty message, which encodes to zero bytes, counts as
      // initialised.
      return true;
    }
  }
}

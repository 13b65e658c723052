/*
 * Login reply message with fourteen fields: ints at fields 1, 4 to 7, 10, 12 and 14, a long at 13,
 * and strings at 2, 3, 8, 9 and 11. IsInitialized requires UcAccount and NickName and nothing
 * else. Setters mark presence and clear the cached size, and SerializedSize sums the present
 * fields. WriteTo writes them in field order 1 to 14, and MergeFrom reads tags until 0 through the
 * setters.
 */
using pb = global::Google.ProtocolBuffers;

namespace zendara.message {
  /// <summary>
  /// Every field number is at most 15, so each tag fits in one byte, which the size examples below
  /// rely on.
  /// </summary>
  [global::System.Serializable]
  public class SCLoginThirdPlatformRet : PacketDistributed {
    #region "Fields"
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
    public const int ucAccountFieldNumber = 2;
    private bool hasUcAccount;
    /// <summary>
    /// Strings start as string.Empty, never null on a new instance; presence lives in the has-flag,
    /// so setting "" still counts as set.
    /// </summary>
    private string ucAccount_ = string.Empty;
    public const int nickNameFieldNumber = 3;
    private bool hasNickName;
    private string nickName_ = string.Empty;
    public const int guide_finished_stepFieldNumber = 4;
    private bool hasGuide_finished_step;
    private int guide_finished_step_;
    public const int retCodeFieldNumber = 5;
    private bool hasRetCode;
    private int retCode_;
    public const int gameIdFieldNumber = 6;
    private bool hasGameId;
    private int gameId_;
    public const int serverIdFieldNumber = 7;
    private bool hasServerId;
    private int serverId_;
    public const int appkeyFieldNumber = 8;
    private bool hasAppkey;
    private string appkey_ = string.Empty;
    public const int appsecretFieldNumber = 9;
    private bool hasAppsecret;
    private string appsecret_ = string.Empty;
    public const int cpIdFieldNumber = 10;
    private bool hasCpId;
    private int cpId_;
    public const int apiKeyFieldNumber = 11;
    private bool hasApiKey;
    private string apiKey_ = string.Empty;
    public const int ucchannelIdFieldNumber = 12;
    private bool hasUcchannelId;
    private int ucchannelId_;
    public const int accountIdFieldNumber = 13;
    private bool hasAccountId;
    /// <summary>
    /// Stored as a long and encoded as an int64 varint at field 13.
    /// </summary>
    private long accountId_;
    public const int giftisonFieldNumber = 14;
    private bool hasGiftison;
    private int giftison_;
    /// <summary>
    /// Cached size; stays fixed after the first SerializedSize call until a field changes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
    public SCLoginThirdPlatformRet() { }
    /// <summary>
    /// State reads 0 whether unset or set to 0; this flag is the only way to tell them apart.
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
    /// Every setter below follows the same steps: clear the cached size, mark the field present,
    /// store the value.
    /// </summary>
    public void SetState(int value) {
      memoizedSerializedSize = -1;
      hasState = true;
      state_ = value;
    }

    public bool HasUcAccount {
      get {
        return hasUcAccount;
      }
    }

    public string UcAccount {
      get {
        return ucAccount_;
      }
      set {
        SetUcAccount(value);
      }
    }

    /// <summary>
    /// Setting UcAccount, even to "", is one of the two conditions IsInitialized needs.
    /// </summary>
    public void SetUcAccount(string value) {
      memoizedSerializedSize = -1;
      hasUcAccount = true;
      ucAccount_ = value;
    }

    public bool HasNickName {
      get {
        return hasNickName;
      }
    }

    public string NickName {
      get {
        return nickName_;
      }
      set {
        SetNickName(value);
      }
    }

    /// <summary>
    /// The other required condition; until both UcAccount and NickName are set, IsInitialized
    /// returns false.
    /// </summary>
    public void SetNickName(string value) {
      memoizedSerializedSize = -1;
      hasNickName = true;
      nickName_ = value;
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

    public bool HasGameId {
      get {
        return hasGameId;
      }
    }

    public int GameId {
      get {
        return gameId_;
      }
      set {
        SetGameId(value);
      }
    }

    public void SetGameId(int value) {
      memoizedSerializedSize = -1;
      hasGameId = true;
      gameId_ = value;
    }

    public bool HasServerId {
      get {
        return hasServerId;
      }
    }

    public int ServerId {
      get {
        return serverId_;
      }
      set {
        SetServerId(value);
      }
    }

    public void SetServerId(int value) {
      memoizedSerializedSize = -1;
      hasServerId = true;
      serverId_ = value;
    }

    public bool HasAppkey {
      get {
        return hasAppkey;
      }
    }

    public string Appkey {
      get {
        return appkey_;
      }
      set {
        SetAppkey(value);
      }
    }

    public void SetAppkey(string value) {
      memoizedSerializedSize = -1;
      hasAppkey = true;
      appkey_ = value;
    }

    public bool HasAppsecret {
      get {
        return hasAppsecret;
      }
    }

    public string Appsecret {
      get {
        return appsecret_;
      }
      set {
        SetAppsecret(value);
      }
    }

    /// <summary>
    /// Stored and written like any other string field here; no transformation is applied.
    /// </summary>
    public void SetAppsecret(string value) {
      memoizedSerializedSize = -1;
      hasAppsecret = true;
      appsecret_ = value;
    }

    public bool HasCpId {
      get {
        return hasCpId;
      }
    }

    public int CpId {
      get {
        return cpId_;
      }
      set {
        SetCpId(value);
      }
    }

    public void SetCpId(int value) {
      memoizedSerializedSize = -1;
      hasCpId = true;
      cpId_ = value;
    }

    public bool HasApiKey {
      get {
        return hasApiKey;
      }
    }

    public string ApiKey {
      get {
        return apiKey_;
      }
      set {
        SetApiKey(value);
      }
    }

    public void SetApiKey(string value) {
      memoizedSerializedSize = -1;
      hasApiKey = true;
      apiKey_ = value;
    }

    public bool HasUcchannelId {
      get {
        return hasUcchannelId;
      }
    }

    public int UcchannelId {
      get {
        return ucchannelId_;
      }
      set {
        SetUcchannelId(value);
      }
    }

    public void SetUcchannelId(int value) {
      memoizedSerializedSize = -1;
      hasUcchannelId = true;
      ucchannelId_ = value;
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
    /// Example total: State 0, UcAccount "ab" and NickName "cd" give 2 + 4 + 4 = 10 bytes; unset
    /// fields add nothing.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (HasUcAccount) {
        // String size is tag + length varint + UTF-8 bytes, so "ab" at field 2 costs 1 + 1 + 2 =
        // 4.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, UcAccount);
      }
      if (HasNickName) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, NickName);
      }
      if (HasGuide_finished_step) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Guide_finished_step);
      }
      if (HasRetCode) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, RetCode);
      }
      if (HasGameId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, GameId);
      }
      if (HasServerId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, ServerId);
      }
      if (HasAppkey) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(8, Appkey);
      }
      if (HasAppsecret) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(9, Appsecret);
      }
      if (HasCpId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(10, CpId);
      }
      if (HasApiKey) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(11, ApiKey);
      }
      if (HasUcchannelId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(12, UcchannelId);
      }
      if (HasAccountId) {
        // An int64 varint uses 1 to 10 bytes: AccountId 1 costs 1 + 1 = 2, and a negative
        // AccountId costs 1 + 10 = 11.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(13, AccountId);
      }
      if (HasGiftison) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(14, Giftison);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache; the writes below do not read the result.
      SerializedSize();
      // Fields go out in ascending field number whatever order they were set in, matching the
      // order SerializedSize counts them.
      if (HasState) {
        output.WriteInt32(1, State);
      }
      if (HasUcAccount) {
        output.WriteString(2, UcAccount);
      }
      if (HasNickName) {
        output.WriteString(3, NickName);
      }
      if (HasGuide_finished_step) {
        output.WriteInt32(4, Guide_finished_step);
      }
      if (HasRetCode) {
        output.WriteInt32(5, RetCode);
      }
      if (HasGameId) {
        output.WriteInt32(6, GameId);
      }
      if (HasServerId) {
        output.WriteInt32(7, ServerId);
      }
      if (HasAppkey) {
        output.WriteString(8, Appkey);
      }
      if (HasAppsecret) {
        output.WriteString(9, Appsecret);
      }
      if (HasCpId) {
        output.WriteInt32(10, CpId);
      }
      if (HasApiKey) {
        output.WriteString(11, ApiKey);
      }
      if (HasUcchannelId) {
        output.WriteInt32(12, UcchannelId);
      }
      if (HasAccountId) {
        output.WriteInt64(13, AccountId);
      }
      if (HasGiftison) {
        output.WriteInt32(14, Giftison);
      }
    }
    /// <summary>
    /// Tags follow field &lt;&lt; 3 | wire type: 18, 26, 66, 74 and 90 are length-delimited
    /// strings, and the others are varints. Tag 0 returns the filled message. Any unlisted tag
    /// has its payload skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException for any other message type; the passed instance is
      // filled and returned.
      SCLoginThirdPlatformRet _this = (SCLoginThirdPlatformRet)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            // If a tag appears more than once, the later value overwrites the earlier through the
            // setter.
            _this.State = input.ReadInt32();
            break;
          }
          case 18: {
            // Reading through the setter marks UcAccount present, so input carrying both tags 18
            // and 26 passes IsInitialized.
            _this.UcAccount = input.ReadString();
            break;
          }
          case 26: {
            _this.NickName = input.ReadString();
            break;
          }
          case 32: {
            // Tags 32, 40, 48 and 56 are fields 4 to 7 as plain varints, each stored through its
            // setter.
            _this.Guide_finished_step = input.ReadInt32();
            break;
          }
          case 40: {
            _this.RetCode = input.ReadInt32();
            break;
          }
          case 48: {
            _this.GameId = input.ReadInt32();
            break;
          }
          case 56: {
            _this.ServerId = input.ReadInt32();
            break;
          }
          case 66: {
            _this.Appkey = input.ReadString();
            break;
          }
          case 74: {
            _this.Appsecret = input.ReadString();
            break;
          }
          case 80: {
            // Tags 80 and 96 are fields 10 and 12. Field 11 is accepted only as tag 90, so a tag
            // 88 falls to the default and is skipped.
            _this.CpId = input.ReadInt32();
            break;
          }
          case 90: {
            _this.ApiKey = input.ReadString();
            break;
          }
          case 96: {
            _this.UcchannelId = input.ReadInt32();
            break;
          }
          case 104: {
            // Field 13 is read as 64-bit to match the long field.
            _this.AccountId = input.ReadInt64();
            break;
          }
          case 112: {
            // Field 14 is the highest; its tag 112 is still below 128, so it occupies one byte.
            _this.Giftison = input.ReadInt32();
            break;
          }
          default: {
            // Unknown tags are consumed and discarded so parsing can continue past them.
            input.SkipField();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      // Only presence is checked, so an empty UcAccount or NickName still passes; the other twelve
      // fields are optional.
      if (!hasUcAccount) return false;
      if (!hasNickName) return false;
      return true;
    }
  }
}

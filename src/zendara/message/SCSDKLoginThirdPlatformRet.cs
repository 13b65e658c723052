/*
 * Serializes and parses a flat message of fifteen singular fields, numbered 1 to 15: int32 values,
 * strings, and one int64 AccountId. Each field pairs a has-flag with a default of 0, 0L or
 * string.Empty, and each SetX call marks presence and clears memoizedSerializedSize.
 * SerializedSize and WriteTo walk the fields in the same ascending order with the same presence
 * checks, and MergeFrom maps each tag back to its setter. IsInitialized requires that UcAccount
 * and NickName were set and checks nothing else.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace zendara.message {
  
  /// <summary>
  /// Extends PacketDistributed. Every field is optional on the wire, but IsInitialized requires two
  /// of them.
  /// </summary>
  [global::System.Serializable]
  public class SCSDKLoginThirdPlatformRet : PacketDistributed {
    #region Properties
    public const int stateFieldNumber = 1;
    private bool hasState;
    /// <summary>
    /// Reads as 0 until set; HasState tells a real 0 apart from an absent value.
    /// </summary>
    private int state_ = 0;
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

    public const int ucAccountFieldNumber = 2;
    private bool hasUcAccount;
    /// <summary>
    /// Field 2 is a string with tag 2 &lt;&lt; 3 | 2 = 18. The string.Empty default is returned
    /// until a value is set.
    /// </summary>
    private string ucAccount_ = string.Empty;
    public bool HasUcAccount {
      get { return hasUcAccount; }
    }
    public string UcAccount {
      get { return ucAccount_; }
      set { SetUcAccount(value); }
    }
    /// <summary>
    /// Stores the reference as given and marks the field present, even for an empty string.
    /// </summary>
    public void SetUcAccount(string value) {
      memoizedSerializedSize = -1;
      hasUcAccount = true;
      ucAccount_ = value;
    }

    public const int nickNameFieldNumber = 3;
    private bool hasNickName;
    private string nickName_ = string.Empty;
    public bool HasNickName {
      get { return hasNickName; }
    }
    public string NickName {
      get { return nickName_; }
      set { SetNickName(value); }
    }
    public void SetNickName(string value) {
      memoizedSerializedSize = -1;
      hasNickName = true;
      nickName_ = value;
    }

    public const int guide_finished_stepFieldNumber = 4;
    private bool hasGuide_finished_step;
    private int guide_finished_step_ = 0;
    public bool HasGuide_finished_step {
      get { return hasGuide_finished_step; }
    }
    public int Guide_finished_step {
      get { return guide_finished_step_; }
      set { SetGuide_finished_step(value); }
    }
    public void SetGuide_finished_step(int value) {
      memoizedSerializedSize = -1;
      hasGuide_finished_step = true;
      guide_finished_step_ = value;
    }

    public const int retCodeFieldNumber = 5;
    private bool hasRetCode;
    private int retCode_ = 0;
    public bool HasRetCode {
      get { return hasRetCode; }
    }
    public int RetCode {
      get { return retCode_; }
      set { SetRetCode(value); }
    }
    public void SetRetCode(int value) {
      memoizedSerializedSize = -1;
      hasRetCode = true;
      retCode_ = value;
    }

    public const int gameIdFieldNumber = 6;
    private bool hasGameId;
    private int gameId_ = 0;
    public bool HasGameId {
      get { return hasGameId; }
    }
    public int GameId {
      get { return gameId_; }
      set { SetGameId(value); }
    }
    public void SetGameId(int value) {
      memoizedSerializedSize = -1;
      hasGameId = true;
      gameId_ = value;
    }

    public const int serverIdFieldNumber = 7;
    private bool hasServerId;
    private int serverId_ = 0;
    public bool HasServerId {
      get { return hasServerId; }
    }
    public int ServerId {
      get { return serverId_; }
      set { SetServerId(value); }
    }
    public void SetServerId(int value) {
      memoizedSerializedSize = -1;
      hasServerId = true;
      serverId_ = value;
    }

    public const int appkeyFieldNumber = 8;
    private bool hasAppkey;
    private string appkey_ = string.Empty;
    public bool HasAppkey {
      get { return hasAppkey; }
    }
    public string Appkey {
      get { return appkey_; }
      set { SetAppkey(value); }
    }
    public void SetAppkey(string value) {
      memoizedSerializedSize = -1;
      hasAppkey = true;
      appkey_ = value;
    }

    public const int appsecretFieldNumber = 9;
    private bool hasAppsecret;
    private string appsecret_ = string.Empty;
    public bool HasAppsecret {
      get { return hasAppsecret; }
    }
    public string Appsecret {
      get { return appsecret_; }
      set { SetAppsecret(value); }
    }
    public void SetAppsecret(string value) {
      memoizedSerializedSize = -1;
      hasAppsecret = true;
      appsecret_ = value;
    }

    public const int cpIdFieldNumber = 10;
    private bool hasCpId;
    private int cpId_ = 0;
    public bool HasCpId {
      get { return hasCpId; }
    }
    public int CpId {
      get { return cpId_; }
      set { SetCpId(value); }
    }
    public void SetCpId(int value) {
      memoizedSerializedSize = -1;
      hasCpId = true;
      cpId_ = value;
    }

    public const int apiKeyFieldNumber = 11;
    private bool hasApiKey;
    private string apiKey_ = string.Empty;
    public bool HasApiKey {
      get { return hasApiKey; }
    }
    public string ApiKey {
      get { return apiKey_; }
      set { SetApiKey(value); }
    }
    public void SetApiKey(string value) {
      memoizedSerializedSize = -1;
      hasApiKey = true;
      apiKey_ = value;
    }

    public const int ucchannelIdFieldNumber = 12;
    private bool hasUcchannelId;
    private int ucchannelId_ = 0;
    public bool HasUcchannelId {
      get { return hasUcchannelId; }
    }
    public int UcchannelId {
      get { return ucchannelId_; }
      set { SetUcchannelId(value); }
    }
    public void SetUcchannelId(int value) {
      memoizedSerializedSize = -1;
      hasUcchannelId = true;
      ucchannelId_ = value;
    }

    public const int accountIdFieldNumber = 13;
    private bool hasAccountId;
    /// <summary>
    /// Field 13 is the only int64 field. It uses ComputeInt64Size and WriteInt64, so a negative
    /// value costs 10 value bytes.
    /// </summary>
    private long accountId_ = 0L;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    public long AccountId {
      get { return accountId_; }
      set { SetAccountId(value); }
    }
    public void SetAccountId(long value) {
      memoizedSerializedSize = -1;
      hasAccountId = true;
      accountId_ = value;
    }

    public const int giftisonFieldNumber = 14;
    private bool hasGiftison;
    private int giftison_ = 0;
    public bool HasGiftison {
      get { return hasGiftison; }
    }
    public int Giftison {
      get { return giftison_; }
      set { SetGiftison(value); }
    }
    public void SetGiftison(int value) {
      memoizedSerializedSize = -1;
      hasGiftison = true;
      giftison_ = value;
    }

    public const int jsonDataFieldNumber = 15;
    private bool hasJsonData;
    private string jsonData_ = string.Empty;
    public bool HasJsonData {
      get { return hasJsonData; }
    }
    public string JsonData {
      get { return jsonData_; }
      set { SetJsonData(value); }
    }
    public void SetJsonData(string value) {
      memoizedSerializedSize = -1;
      hasJsonData = true;
      jsonData_ = value;
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Cached after the first SerializedSize call. Setting more fields afterwards clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Emits only the present fields, each as a tag plus a value. Strings go out as the tag, the
    /// UTF-8 byte length as a varint, and then the bytes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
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
      // From field 10 on, the calls use the FieldNumber constants instead of literals, but the
      // numbers are the same as the ones MergeFrom decodes.
      if (HasCpId) {
        output.WriteInt32(cpIdFieldNumber, CpId);
      }
      if (HasApiKey) {
        output.WriteString(apiKeyFieldNumber, ApiKey);
      }
      if (HasUcchannelId) {
        output.WriteInt32(ucchannelIdFieldNumber, UcchannelId);
      }
      if (HasAccountId) {
        output.WriteInt64(accountIdFieldNumber, AccountId);
      }
      if (HasGiftison) {
        output.WriteInt32(giftisonFieldNumber, Giftison);
      }
      if (HasJsonData) {
        output.WriteString(jsonDataFieldNumber, JsonData);
      }
    }
    
    /// <summary>
    /// Must mirror WriteTo field for field. A field counted here but not written, or the reverse,
    /// would make the length prefix wrong for any outer message that embeds this one.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasState) {
        // Example: State = 5 costs 1 tag byte and 1 value byte, for 2. State = -1 costs 1 + 10 =
        // 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (HasUcAccount) {
        // A string costs its tag, the varint of its UTF-8 byte count, and the bytes themselves, so
        // UcAccount "abc" gives 1 + 1 + 3 = 5.
        size += pb::CodedOutputStream.ComputeStringSize(2, UcAccount);
      }
      if (HasNickName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, NickName);
      }
      if (HasGuide_finished_step) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Guide_finished_step);
      }
      if (HasRetCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, RetCode);
      }
      if (HasGameId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, GameId);
      }
      if (HasServerId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ServerId);
      }
      if (HasAppkey) {
        size += pb::CodedOutputStream.ComputeStringSize(8, Appkey);
      }
      if (HasAppsecret) {
        size += pb::CodedOutputStream.ComputeStringSize(9, Appsecret);
      }
      if (HasCpId) {
        size += pb::CodedOutputStream.ComputeInt32Size(cpIdFieldNumber, CpId);
      }
      if (HasApiKey) {
        size += pb::CodedOutputStream.ComputeStringSize(apiKeyFieldNumber, ApiKey);
      }
      if (HasUcchannelId) {
        size += pb::CodedOutputStream.ComputeInt32Size(ucchannelIdFieldNumber, UcchannelId);
      }
      if (HasAccountId) {
        size += pb::CodedOutputStream.ComputeInt64Size(accountIdFieldNumber, AccountId);
      }
      if (HasGiftison) {
        size += pb::CodedOutputStream.ComputeInt32Size(giftisonFieldNumber, Giftison);
      }
      if (HasJsonData) {
        size += pb::CodedOutputStream.ComputeStringSize(jsonDataFieldNumber, JsonData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Parses into _base and returns it. Because every field is singular, a repeated tag overwrites
    /// the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCSDKLoginThirdPlatformRet _this = (SCSDKLoginThirdPlatformRet) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField();
            break;
          }
          // Tags are the field number shifted left by 3, OR'd with the wire type. Varint fields
          // give multiples of 8 (8, 32, 40), and string fields add 2 (18, 26, 66).
          case 8: {
            _this.SetState(input.ReadInt32());
            break;
          }
          case 18: {
            _this.SetUcAccount(input.ReadString());
            break;
          }
          case 26: {
            _this.SetNickName(input.ReadString());
            break;
          }
          case 32: {
            _this.SetGuide_finished_step(input.ReadInt32());
            break;
          }
          case 40: {
            _this.SetRetCode(input.ReadInt32());
            break;
          }
          case 48: {
            _this.SetGameId(input.ReadInt32());
            break;
          }
          case 56: {
            _this.SetServerId(input.ReadInt32());
            break;
          }
          case 66: {
            _this.SetAppkey(input.ReadString());
            break;
          }
          case 74: {
            _this.SetAppsecret(input.ReadString());
            break;
          }
          case 80: {
            _this.SetCpId(input.ReadInt32());
            break;
          }
          case 90: {
            _this.SetApiKey(input.ReadString());
            break;
          }
          case 96: {
            _this.SetUcchannelId(input.ReadInt32());
            break;
          }
          case 104: {
            _this.SetAccountId(input.ReadInt64());
            break;
          }
          case 112: {
            _this.SetGiftison(input.ReadInt32());
            break;
          }
          // Field 15 as a string: 15 << 3 | 2 = 122, which is still a one-byte tag.
          case 122: {
            _this.SetJsonData(input.ReadString());
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Checks only that UcAccount and NickName are present, not what they contain, so empty strings
    /// pass. Every other field may be absent.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasUcAccount) return false;
      if (!hasNickName) return false;
      return true;
    }

    #endregion
    
  }
}

#endregion Designer generated code

/*
 * Defines four reply messages that convert themselves to and from protobuf wire format. Each
 * carries an int in field 1 that IsInitialized requires, plus optional PBUserBaseData and
 * PBUserBagData sub-messages, and SCCardSurpass adds a second optional int. Setters mark a field
 * present and clear the cached size. SerializedSize sums the bytes of the present fields and
 * caches the total, and WriteTo fills that cache before writing the present fields in ascending
 * field number. MergeFrom reads tags onto the instance passed as _base until the input ends.
 */
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;

namespace zendara.message {
  #region Messages
  /// <summary>
  /// Reply with an int result and two optional sub-messages: Combine_result is field 1, BaseData
  /// field 2 and BagData field 3. The tag values in MergeFrom and the numbers passed in WriteTo
  /// must stay in line with these.
  /// </summary>
  [global::System.Serializable]
  public class SCCardCombiningRet : PacketDistributed {
    public const int combine_resultFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value, so a result of 0 that was set is still written. An
    /// unset result is left out of SerializedSize and WriteTo and fails IsInitialized.
    /// </summary>
    private bool hasCombine_result;
    private int combine_result_;
    public bool HasCombine_result {
      get { return hasCombine_result; }
    }
    public int Combine_result {
      get { return combine_result_; }
      set { SetCombine_result(value); }
    }
    /// <summary>
    /// Both the property setter and MergeFrom land here. Each assignment marks the field present
    /// and sets the cache to -1, so the next SerializedSize call recounts instead of returning an
    /// old total.
    /// </summary>
    public void SetCombine_result(int value) {
      memoizedSerializedSize = -1;
      hasCombine_result = true;
      combine_result_ = value;
    }

    public const int baseDataFieldNumber = 2;
    private bool hasBaseData;
    /// <summary>
    /// Starts as an empty instance, so BaseData does not return null before a set. HasBaseData
    /// stays false, however, and the instance is neither counted nor written until SetBaseData
    /// runs.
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

    public const int bagDataFieldNumber = 3;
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
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached total when it is not -1. Otherwise it adds up each present field as tag
    /// bytes plus payload bytes and stores the result, so repeated calls between setter calls skip
    /// the recount.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasCombine_result) {
        // An int field costs one tag byte plus its varint. Combine_result 5 gives 1 + 1 = 2 bytes
        // and 300 gives 1 + 2 = 3. Any negative value is sign-extended to ten varint bytes, giving
        // 11.
        size += CodedOutputStream.ComputeInt32Size(1, Combine_result);
      }
      // Base data and bag data are counted only when their Has flags are set. This must match
      // WriteTo, which writes them under the same conditions.
      if (HasBaseData) {
        // A sub-message costs its tag, a varint holding its length, and its body. A 20-byte
        // BaseData adds 1 + 1 + 20 = 22, and a 200-byte one adds 1 + 2 + 200 = 203, because
        // lengths of 128 or more need a second varint byte.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)BaseData.SerializedSize()) + BaseData.SerializedSize();
      }
      if (HasBagData) {
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)BagData.SerializedSize()) + BagData.SerializedSize();
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      // The return value is dropped; the call only makes sure this message's size is cached before
      // anything is written.
      SerializedSize();
      if (HasCombine_result) {
        output.WriteInt32(1, Combine_result);
      }
      if (HasBaseData) {
        // Length-delimited framing writes the tag, then the byte count, then the body. The count
        // written must equal the bytes BaseData.WriteTo emits, or a reader misaligns on every
        // field that follows.
        output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
      if (HasBagData) {
        output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }

    /// <summary>
    /// Decodes into _base, not into this, and the cast throws InvalidCastException if _base is
    /// another message type. Fields already set on the target are kept unless the input carries
    /// them again, in which case the later value replaces the earlier.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      SCCardCombiningRet target = (SCCardCombiningRet)_base;
      while (true) {
        // ReadTag returns 0 once the input is exhausted, which is the normal way out of this loop.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return target;
          }
          default: {
            // Tags this message does not know are skipped whole, so input that carries extra
            // fields still decodes the known ones.
            input.SkipField();
            break;
          }
          // Tag 8 is field 1 shifted left by three with wire type 0 (varint): 1 << 3 | 0 = 8.
          case 8: {
            target.Combine_result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18. A new
          // PBUserBaseData is filled and then replaces the existing one, so a second occurrence
          // overwrites rather than merges.
          case 18: {
            global::zendara.message.PBUserBaseData message = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(message);
            target.BaseData = message;
            break;
          }
          case 26: {
            global::zendara.message.PBUserBagData message = new global::zendara.message.PBUserBagData();
            input.ReadMessage(message);
            target.BagData = message;
            break;
          }
        }
      }
    }
    /// <summary>
    /// Field 1 must have been set. Each sub-message is checked only when present, so an absent
    /// BaseData or BagData never makes the message invalid.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasCombine_result) return false;
      if (hasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      if (hasBagData) {
        if (!BagData.IsInitialized()) return false;
      }
      return true;
    }


  }

  /// <summary>
  /// Same shape as SCCardCombiningRet, but BagData is field 2 and BaseData is field 3. Tags 18 and
  /// 26 therefore map to the opposite types here, so check the numbers when copying code between
  /// these classes.
  /// </summary>
  [global::System.Serializable]
  public class SCCardEvolveRet : PacketDistributed {
    public const int evolve_resultFieldNumber = 1;
    private bool hasEvolve_result;
    private int evolve_result_;
    public bool HasEvolve_result {
      get { return hasEvolve_result; }
    }
    public int Evolve_result {
      get { return evolve_result_; }
      set { SetEvolve_result(value); }
    }
    public void SetEvolve_result(int value) {
      memoizedSerializedSize = -1;
      hasEvolve_result = true;
      evolve_result_ = value;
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
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasEvolve_result) {
        size += CodedOutputStream.ComputeInt32Size(1, Evolve_result);
      }
      // Counted only when set, to match the writes in WriteTo.
      if (HasBagData) {
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)BagData.SerializedSize()) + BagData.SerializedSize();
      }
      if (HasBaseData) {
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)BaseData.SerializedSize()) + BaseData.SerializedSize();
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      // Fills the cache first, as in the other classes, before any field is written.
      SerializedSize();
      if (HasEvolve_result) {
        output.WriteInt32(1, Evolve_result);
      }
      if (HasBagData) {
        output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BagData.SerializedSize());
        BagData.WriteTo(output);
      }
      // Field 3 is written after field 2 to keep ascending field order, so here BaseData follows
      // BagData on the wire.
      if (HasBaseData) {
        output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      SCCardEvolveRet target = (SCCardEvolveRet)_base;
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
            target.Evolve_result = input.ReadInt32();
            break;
          }
          // Here tag 18 carries BagData, matching bagDataFieldNumber = 2 in this class.
          case 18: {
            global::zendara.message.PBUserBagData message = new global::zendara.message.PBUserBagData();
            input.ReadMessage(message);
            target.BagData = message;
            break;
          }
          case 26: {
            global::zendara.message.PBUserBaseData message = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(message);
            target.BaseData = message;
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      if (!hasEvolve_result) return false;
      if (hasBagData) {
        if (!BagData.IsInitialized()) return false;
      }
      if (hasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      return true;
    }


  }

  /// <summary>
  /// Same field numbers and sub-message types as SCCardCombiningRet: an int in field 1, BaseData in
  /// field 2 and BagData in field 3. Streng_result is the required int.
  /// </summary>
  [global::System.Serializable]
  public class SCCardStrengthenRet : PacketDistributed {
    public const int streng_resultFieldNumber = 1;
    private bool hasStreng_result;
    private int streng_result_;
    public bool HasStreng_result {
      get { return hasStreng_result; }
    }
    public int Streng_result {
      get { return streng_result_; }
      set { SetStreng_result(value); }
    }
    public void SetStreng_result(int value) {
      memoizedSerializedSize = -1;
      hasStreng_result = true;
      streng_result_ = value;
    }

    public const int baseDataFieldNumber = 2;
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

    public const int bagDataFieldNumber = 3;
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
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasStreng_result) {
        size += CodedOutputStream.ComputeInt32Size(1, Streng_result);
      }
      // Counted only when set, to match WriteTo.
      if (HasBaseData) {
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)BaseData.SerializedSize()) + BaseData.SerializedSize();
      }
      if (HasBagData) {
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)BagData.SerializedSize()) + BagData.SerializedSize();
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
      if (HasStreng_result) {
        output.WriteInt32(1, Streng_result);
      }
      if (HasBaseData) {
        output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
      if (HasBagData) {
        output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      SCCardStrengthenRet target = (SCCardStrengthenRet)_base;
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
            // If tag 8 appears more than once, the last value read is kept.
            target.Streng_result = input.ReadInt32();
            break;
          }
          case 18: {
            global::zendara.message.PBUserBaseData message = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(message);
            target.BaseData = message;
            break;
          }
          case 26: {
            global::zendara.message.PBUserBagData message = new global::zendara.message.PBUserBagData();
            input.ReadMessage(message);
            target.BagData = message;
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      if (!hasStreng_result) return false;
      if (hasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      if (hasBagData) {
        if (!BagData.IsInitialized()) return false;
      }
      return true;
    }


  }

  /// <summary>
  /// Four fields: Result (1) and SurpassLv (2) as ints, then BaseData (3) and BagData (4). The two
  /// sub-messages sit one number higher than in SCCardCombiningRet, which moves their tags to 26
  /// and 34.
  /// </summary>
  [global::System.Serializable]
  public class SCCardSurpass : PacketDistributed {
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

    /// <summary>
    /// SurpassLv is optional: it is written only when set, and IsInitialized does not ask for it.
    /// </summary>
    public const int surpassLvFieldNumber = 2;
    private bool hasSurpassLv;
    private int surpassLv_;
    public bool HasSurpassLv {
      get { return hasSurpassLv; }
    }
    public int SurpassLv {
      get { return surpassLv_; }
      set { SetSurpassLv(value); }
    }
    public void SetSurpassLv(int value) {
      memoizedSerializedSize = -1;
      hasSurpassLv = true;
      surpassLv_ = value;
    }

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

    public const int bagDataFieldNumber = 4;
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
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasSurpassLv) {
        // Field numbers up to 15 fit in a one-byte tag, so a SurpassLv of 10 costs 1 + 1 = 2
        // bytes.
        size += CodedOutputStream.ComputeInt32Size(2, SurpassLv);
      }
      // Counted only when set, like SurpassLv.
      if (HasBaseData) {
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)BaseData.SerializedSize()) + BaseData.SerializedSize();
      }
      if (HasBagData) {
        size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)BagData.SerializedSize()) + BagData.SerializedSize();
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasSurpassLv) {
        output.WriteInt32(2, SurpassLv);
      }
      if (HasBaseData) {
        output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BaseData.SerializedSize());
        BaseData.WriteTo(output);
      }
      if (HasBagData) {
        output.WriteTag(4, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)BagData.SerializedSize());
        BagData.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      SCCardSurpass target = (SCCardSurpass)_base;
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
          // Tag 16 is field 2 as a varint: 2 << 3 | 0 = 16.
          case 16: {
            target.SurpassLv = input.ReadInt32();
            break;
          }
          case 26: {
            global::zendara.message.PBUserBaseData message = new global::zendara.message.PBUserBaseData();
            input.ReadMessage(message);
            target.BaseData = message;
            break;
          }
          // Tag 34 is field 4, length-delimited: 4 << 3 | 2 = 34.
          case 34: {
            global::zendara.message.PBUserBagData message = new global::zendara.message.PBUserBagData();
            input.ReadMessage(message);
            target.BagData = message;
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      // Only Result is required, so a message carrying SurpassLv alone fails this check.
      if (!hasResult) return false;
      if (hasBaseData) {
        if (!BaseData.IsInitialized()) return false;
      }
      if (hasBagData) {
        if (!BagData.IsInitialized()) return false;
      }
      return true;
    }


  }

  #endregion
}

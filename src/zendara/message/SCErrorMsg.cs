/*
 * Server error reply holding one int32 error code in field 1. Its setter raises the has-flag and
 * clears the cached size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace zendara.message {
  #region Messages
  /// <summary>
  /// The server's answer to a request it refused; ErrorId is an ErrorType.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class SCErrorMsg : PacketDistributed {
    public const int errorIdFieldNumber = 1;

    private bool hasErrorId;
    private int errorId_;
    public bool HasErrorId {
      get { return hasErrorId; }
    }

    public int ErrorId {
      get { return errorId_; }
      set { SetErrorId(value); }
    }
    public void SetErrorId(int value) {
      memoizedSerializedSize = -1;
      hasErrorId = true;
      errorId_ = value;
    }

    /// <summary>
    /// A value of -1 marks the size as not computed. ErrorId 5 gives 2 bytes (1 tag byte and 1
    /// value byte); a negative id takes 11, because negative int32 values are encoded as 10-byte
    /// varints.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasErrorId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ErrorId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasErrorId) {
        output.WriteInt32(1, ErrorId);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCErrorMsg _this = (SCErrorMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField();
            break;
          }
          // 8 is field 1 with varint wire type. A repeated field 1 overwrites the earlier value,
          // and other tags are skipped.
          case 8: {
            _this.ErrorId = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Only an error code that was never set fails this check; a code of 0 counts as set.
      if (!hasErrorId) return false;
      return true;
    }
  }
  #endregion
}

/*
 * Holds a message with a long mail id as field 1 and an int state as field 2. Each setter marks
 * its field present and clears the cached size. SerializedSize and WriteTo cover only present
 * fields, in field-number order. MergeFrom reads tags until tag 0 and stores values through the
 * setters. IsInitialized requires both fields.
 */
namespace zendara.message {
  using System;
  using Google.ProtocolBuffers;
  
  [System.Serializable]
  public class CSMailFriend : PacketDistributed {
    #region Extensions
    public const int mail_idFieldNumber = 1;
    public const int stateFieldNumber = 2;
    #endregion
    private bool hasMail_id;
    private long mail_id_;
    public bool HasMail_id {
      get {
        return hasMail_id;
      }
    }
    public long Mail_id {
      get {
        return mail_id_;
      }
      set {
        SetMail_id(value);
      }
    }
    public void SetMail_id(long value) {
      memoizedSerializedSize = -1;
      hasMail_id = true;
      mail_id_ = value;
    }
   
    private bool hasState;
    private int state_;
    /// <summary>
    /// Cached size, shared by both fields and cleared by SetMail_id or SetState.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      // Any cached value other than -1 is returned as is; for example, Mail_id 5 alone gives 2
      // bytes, one for the tag and one for the varint.
      if (size != -1) return size;
      
      size = 0;
      if (HasMail_id) {
        size += CodedOutputStream.ComputeInt64Size(1, Mail_id);
      }
      if (HasState) {
        size += CodedOutputStream.ComputeInt32Size(2, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(CodedOutputStream output) {
      // Called so the size cache is current before writing; its result is not used here.
      SerializedSize();
      if (HasMail_id) {
        output.WriteInt64(1, Mail_id);
      }
      if (HasState) {
        output.WriteInt32(2, State);
      }
    }
    
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      CSMailFriend _this = (CSMailFriend) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // Tag 0 ends the loop and returns _base itself, so fields not read from input keep their
          // earlier values.
          case 0: {
            return _this;
          }
          case 8: {
            _this.Mail_id = input.ReadInt64();
            break;
          }
          // Tag 16 is field 2 with varint wire type (2 << 3 | 0).
          case 16: {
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
      if (!hasMail_id) return false;
      if (!hasState) return false;
      return true;
    }
  }
}

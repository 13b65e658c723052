namespace zendara.message {
  using System;
  using Google.ProtocolBuffers;
  
  [System.Serializable]
  public class CSMailDelete : PacketDistributed {
    #region Extensions
    public const int mail_idFieldNumber = 1;
    #endregion
    private bool hasMail_id;
    private long mail_id_;
    /// <summary>
    /// -1 marks the size as not yet computed; setters reset it, so a size cached before a later
    /// Set is computed again.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasMail_id) {
        size += CodedOutputStream.ComputeInt64Size(1, Mail_id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(CodedOutputStream output) {
      SerializedSize();
      if (HasMail_id) {
        output.WriteInt64(1, Mail_id);
      }
    }
    
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
      CSMailDelete _this = (CSMailDelete) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            // ReadTag yields 0 at end of input, the only exit from the loop; the caller's instance
            // is filled in and returned.
            return _this;
          }
          case 8: {
            // Tag 8 is field 1 with varint wire type 0 (1 << 3 | 0); tags not matched by a case
            // are skipped.
            _this.Mail_id = input.ReadInt64();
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
      // Mail_id is required; a zero id still counts as set once assigned.
      if (!hasMail_id) return false;
      return true;
    }
  }
}

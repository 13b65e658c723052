/*
 * Carries one string, Cmds, as protocol buffer field 1 with length-delimited encoding. Its setter
 * marks the field present, and SerializedSize and WriteTo include it only then. MergeFrom reads it
 * from tag 10, and IsInitialized requires it.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSGMcmds : PacketDistributed {
    public const int cmdsFieldNumber = 1;
    private bool hasCmds;
    /// <summary>
    /// Defaults to "", so HasCmds, not the text, shows whether the field was set.
    /// </summary>
    private string cmds_ = "";
    public bool HasCmds {
      get { return hasCmds; }
    }
    public string Cmds {
      get { return cmds_; }
      set { SetCmds(value); }
    }
    public  void SetCmds(string value) {
      hasCmds = true;
      cmds_ = value;
    }
    
    /// <summary>
    /// The size is computed once. Reassigning Cmds afterwards clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSGMcmds () {
    }
    
    /// <summary>
    /// Example: Cmds "help" costs a tag byte, a one-byte length and four UTF-8 bytes, so 6. A
    /// string that is set but empty still costs 2.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasCmds) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, Cmds);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
      if (HasCmds) {
        output.WriteString(1, Cmds);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSGMcmds _this = (CSGMcmds) _base;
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
          // Tag 10 is field 1 with wire type 2. A varint under field 1 (tag 8) goes to default
          // instead.
          case 10: {
            _this.Cmds = input.ReadString();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      if (!hasCmds) return false;
      return true;
    }
  }
  
}

/*
 * Holds one optional string field and converts it to and from the protocol buffer wire format. Set
 * the string through JsonData or SetJsonData so the has-flag and the cached size stay in step.
 * SerializedSize caches the byte count, WriteTo emits field 1 only when the flag is set, and
 * MergeFrom reads tags until the stream ends.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;

namespace zendara.message {
  #region Messages
  [global::System.SerializableAttribute()]
  public class SCSDKRefreshRet : PacketDistributed {
    public const int jsonDataFieldNumber = 1;

    private bool hasJsonData;
    private string jsonData_ = string.Empty;
    /// <summary>
    /// -1 means the size has not been computed yet; 0 is a real cached size for a message with
    /// nothing set.
    /// </summary>
    private int memoizedSerializedSize = -1;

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

    /// <summary>
    /// The size is memoized on first call and invalidated when JsonData is set.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasJsonData) {
        // The cost is a tag byte, a length varint and the UTF-8 bytes, so "{}" takes 1 + 1 + 2 = 4
        // bytes.
        size += pb::CodedOutputStream.ComputeStringSize(1, JsonData);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      if (HasJsonData) {
        output.WriteString(1, JsonData);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCSDKRefreshRet _this = (SCSDKRefreshRet) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag yields 0 once the input is used up, which ends the loop and returns the merged
          // object.
          case 0:
            return _this;
          default: {
            input.SkipField();
            break;
          }
          // Tag 10 is field 1 with the length-delimited wire type, (1 << 3) | 2.
          case 10: {
            _this.JsonData = input.ReadString();
            break;
          }
        }
      }
    }

    
    /// <summary>
    /// No field is required, so any state counts as complete.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
}

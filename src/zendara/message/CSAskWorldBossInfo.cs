/*
 * Carries a single required 64-bit id in field 1 and converts it to and from the wire format.
 * SetGuid marks the id present and clears the cached size, and IsInitialized is false until the id
 * has been set.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
namespace zendara.message {
  [global::System.Serializable]
  public class CSAskWorldBossInfo : PacketDistributed {

    public const int guidFieldNumber = 1;
    private bool hasGuid;
    private long guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    public void SetGuid(long value) {
      memoizedSerializedSize = -1;
      hasGuid = true;
      guid_ = value;
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      size = 0;
      if (HasGuid) {
        // Int64 uses a plain varint, so a negative id takes 10 bytes plus one tag byte, while an
        // id of 300 takes 2 + 1 = 3.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSAskWorldBossInfo _this = (CSAskWorldBossInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          // Tag 8 is field 1 as a varint; a later occurrence overwrites an earlier one.
          case 8: {
            _this.Guid = input.ReadInt64();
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
      if (!hasGuid) return false;
      return true;
    }

  }
}

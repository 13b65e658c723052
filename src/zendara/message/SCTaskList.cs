/*
 * Holds a repeated list of task sub-messages and converts it to and from the protocol buffer wire
 * format. Tasks are appended with AddPbTask, which clears the cached size. SerializedSize and
 * WriteTo walk the list in the same order, giving each element its own field-1 tag and length
 * prefix. MergeFrom appends every field-1 entry it reads, and an empty list encodes to zero bytes.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Collections.Generic;

namespace zendara.message {
  #region Messages
  [global::System.SerializableAttribute()]
  public class SCTaskList : PacketDistributed {
    public const int pbTaskFieldNumber = 1;
    private pbc::PopsicleList<global::zendara.message.PBTask> pbTask_ = new pbc::PopsicleList<global::zendara.message.PBTask>();
    public scg::IList<global::zendara.message.PBTask> pbTaskList {
      get {
        // A read-only view; appending must go through AddPbTask so the cached size is reset.
        return pbc::Lists.AsReadOnly(pbTask_);	
      }
    }
    public int pbTaskCount {
      get { return pbTask_.Count; }
    }
    public global::zendara.message.PBTask GetPbTask(int index) {
      return pbTask_[index];
    }
    public void AddPbTask(global::zendara.message.PBTask value) {
      memoizedSerializedSize = -1;
      pbTask_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::zendara.message.PBTask element in pbTaskList) {
        int msgSize = element.SerializedSize();
        // For example, two tasks of 10 and 0 bytes cost (1 + 1 + 10) + (1 + 1 + 0) = 14 bytes.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      SerializedSize();
      foreach (global::zendara.message.PBTask element in pbTaskList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      SCTaskList _this = (SCTaskList) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField();
            break;
          }
          case 10: {
            global::zendara.message.PBTask subBuilder = new global::zendara.message.PBTask();
            input.ReadMessage(subBuilder);
            // Appends instead of replacing, so merging into a populated list keeps the existing
            // tasks.
            _this.AddPbTask(subBuilder);
            break;
          }
        }
      }
    }

    
    public override bool IsInitialized() {
      // True for an empty list; otherwise every element must be complete.
      foreach (global::zendara.message.PBTask element in pbTaskList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}

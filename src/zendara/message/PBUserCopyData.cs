/*
 * Holds two repeated lists of nested messages, CopyInfo entries under field 1 and MissionInfo
 * entries under field 2, and converts them to and from the protocol buffer wire format. Entries
 * enter only through the Add methods, which MergeFrom also uses, and each Add clears the cached
 * size. WriteTo calls SerializedSize first so that every nested element's size is cached before
 * its length prefix is written.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace zendara.message
{
    [Serializable]
    public class PBUserCopyData : PacketDistributed
    {
        /// <summary>
        /// Backing list for field 1. Outside code sees it only as a read-only list, so additions go
        /// through AddActivityCopy.
        /// </summary>
        private PopsicleList<CopyInfo> activityCopy_ = new PopsicleList<CopyInfo>();
        public const int activityCopyFieldNumber = 1;
        private PopsicleList<MissionInfo> normalCopy_ = new PopsicleList<MissionInfo>();
        public const int normalCopyFieldNumber = 2;
        /// <summary>
        /// A value of -1 means the size has not been computed yet. Adding an entry clears it, so
        /// an entry added after SerializedSize has run is counted again.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public PBUserCopyData()
        {
        }

        public IList<CopyInfo> activityCopyList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(activityCopy_); }
        }
        public int activityCopyCount
        {
            get { return activityCopy_.Count; }
        }
        /// <summary>
        /// Indexes the backing list directly. An index outside 0 to activityCopyCount-1 throws from
        /// the list.
        /// </summary>
        public CopyInfo GetActivityCopy(int index)
        {
            return activityCopy_[index];
        }
        /// <summary>
        /// Appends without a null check or a duplicate check. The same CopyInfo can be added twice
        /// and is then written twice.
        /// </summary>
        public void AddActivityCopy(CopyInfo value)
        {
            memoizedSerializedSize = -1;
            this.activityCopy_.Add(value);
        }

        public IList<MissionInfo> normalCopyList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(normalCopy_); }
        }
        public int normalCopyCount
        {
            get { return normalCopy_.Count; }
        }
        public MissionInfo GetNormalCopy(int index)
        {
            return normalCopy_[index];
        }
        public void AddNormalCopy(MissionInfo value)
        {
            memoizedSerializedSize = -1;
            this.normalCopy_.Add(value);
        }

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // Returns the cached size, which adding an entry clears.
            if (size != -1) return size;
            
            size = 0;

            // Each entry costs its tag, a varint length prefix and its body. For a 200-byte
            // CopyInfo this is 1 tag byte + 2 length bytes (200 exceeds 127) + 200 = 203. Empty
            // lists give 0.
            foreach (CopyInfo element in activityCopyList)
            {
                int elementSize = element.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
            }
            foreach (MissionInfo element in normalCopyList)
            {
                int elementSize = element.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
            }
            
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // This call fills the size cache of every nested element. The element.SerializedSize
            // calls below then read cached values that match what element.WriteTo emits.
            SerializedSize();
            {
                foreach (CopyInfo element in activityCopyList)
                {
                    // All CopyInfo entries are written before any MissionInfo entry. This is the
                    // same order that SerializedSize sums.
                    output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                    output.WriteRawVarint32((uint) element.SerializedSize());
                    element.WriteTo(output);
                }
                foreach (MissionInfo element in normalCopyList)
                {
                    output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                    output.WriteRawVarint32((uint) element.SerializedSize());
                    element.WriteTo(output);
                }
            }
        }

        /// <summary>
        /// Reads into _base, not into this, and returns it. _base must be a PBUserCopyData or the
        /// cast throws. Parsed entries are appended after any that are already present, so merging
        /// the same bytes twice holds each entry twice.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            PBUserCopyData _this = (PBUserCopyData) _base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // A tag is the field number shifted left by three, plus the wire type. For
                // example, 10 = (1<<3)|2 and 18 = (2<<3)|2, both length-delimited. Any other tag
                // has its payload skipped.
                switch (tag)
                {
                    case 10:
                    {
                        // Each nested message is parsed into a new instance before it is added, so
                        // entries do not share one object.
                        CopyInfo subBuilder = new CopyInfo();
                        input.ReadMessage(subBuilder);
                        _this.AddActivityCopy(subBuilder);
                        break;
                    }
                    case 18:
                    {
                        MissionInfo subBuilder = new MissionInfo();
                        input.ReadMessage(subBuilder);
                        _this.AddNormalCopy(subBuilder);
                        break;
                    }
                    default:
                    {
                        input.SkipField();
                        break;
                    }
                }
            }
            return _this;
        }
        public override bool IsInitialized()
        {
            // Returns true only if every nested entry reports itself valid. Empty lists count as
            // valid.
            foreach (CopyInfo element in activityCopyList)
            {
                if (!element.IsInitialized()) return false;
            }
            foreach (MissionInfo element in normalCopyList)
            {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
    }
}

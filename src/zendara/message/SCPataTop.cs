/*
 * Holds a repeated list of nested PataTop entries under field 1 and converts it to and from the
 * protocol buffer wire format. Entries can only be added through AddPataTop, which clears the
 * cached size. Callers read them through a read-only view, a count or an index. SerializedSize and
 * WriteTo walk the list in insertion order, and MergeFrom appends one entry per occurrence of tag
 * 10.
 */
namespace zendara.message
{
    #region Using

    using System.Collections.Generic;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;

    using UnityEngine;

    #endregion

    [System.Serializable]
    public class SCPataTop : PacketDistributed
    {
        #region TagNumber

        public const int pataTopFieldNumber = 1;

        /// <summary>
        /// The list is only appended to here; nothing in this class removes or replaces entries.
        /// </summary>
        private PopsicleList<PataTop> pataTop_ = new PopsicleList<PataTop>();

        #endregion

        #region Interfaces

        /// <summary>
        /// Returns a read-only wrapper around the internal list, so callers must use AddPataTop to
        /// add entries.
        /// </summary>
        public IList<PataTop> pataTopList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(pataTop_); }
        }

        public int pataTopCount
        {
            get { return pataTop_.Count; }
        }

        /// <summary>
        /// Indexes straight into the list, so an index outside 0 to pataTopCount - 1 throws.
        /// </summary>
        public PataTop GetPataTop(int index)
        {
            return pataTop_[index];
        }

        /// <summary>
        /// Each add clears the cached size so the next SerializedSize counts the new entry.
        /// </summary>
        public void AddPataTop(PataTop value)
        {
            memoizedSerializedSize = -1;
            pataTop_.Add(value);
        }

        #endregion

        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            // Each entry costs its own tag, length prefix and body. Two entries of 20 and 130
            // bytes give (1 + 1 + 20) + (1 + 2 + 130) = 155, and an empty list gives 0.
            foreach (PataTop element in pataTopList)
            {
                int elementSize = element.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(1)
                       + CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            SerializedSize();
            foreach (PataTop element in pataTopList)
            {
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) element.SerializedSize());
                element.WriteTo(output);
            }
        }

        /// <summary>
        /// Each tag 10 appends one entry, so entries keep their order on the wire. Reading ends at
        /// tag 0. Unknown tags have their values skipped.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            SCPataTop result = (SCPataTop) _base;

            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return result;
                        }
                    default:
                        {
                            input.SkipField();
                            break;
                        }
                    case 10:
                        {
                            PataTop subBuilder = new PataTop();
                            input.ReadMessage(subBuilder);
                            // Appending, rather than setting, is what keeps repeated entries as a
                            // list.
                            result.AddPataTop(subBuilder);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// An empty list passes; otherwise every entry must pass its own check.
        /// </summary>
        public override bool IsInitialized()
        {
            foreach (PataTop element in pataTopList)
            {
                if (!element.IsInitialized())
                    return false;
            }

            return true;
        }
    }
}

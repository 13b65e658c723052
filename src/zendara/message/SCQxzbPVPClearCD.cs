/*
 * Holds a single int32 result under field 1 and converts it to and from the protocol buffer wire
 * format. The setter marks presence and clears the cached size, which SerializedSize then refills.
 * WriteTo sends the field only when it is present. MergeFrom reads into an existing instance until
 * the end tag, and IsInitialized fails until the result has been set.
 */
namespace zendara.message
{
    #region Using

    using Google.ProtocolBuffers;

    using UnityEngine;

    #endregion

    [System.Serializable]
    public class SCQxzbPVPClearCD : PacketDistributed
    {
        #region TagNumber

        public const int resultFieldNumber = 1;

        /// <summary>
        /// Only SetResult or the Result property turns this on; nothing in the class turns it off.
        /// </summary>
        private bool hasResult;

        private int result_;

        #endregion

        #region Interfaces

        public bool HasResult
        {
            get { return hasResult; }
        }

        public int Result
        {
            get { return result_; }
            set { SetResult(value); }
        }

        /// <summary>
        /// Resets the size cache before storing. Any int32 is accepted, and negatives take ten
        /// varint bytes when written.
        /// </summary>
        public void SetResult(int value)
        {
            memoizedSerializedSize = -1;
            hasResult = true;
            result_ = value;
        }

        #endregion

        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            // -1 triggers the count below; once computed, the value is reused until the next
            // SetResult.
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            if (HasResult)
            {
                // Result = 200 costs 1 tag byte + 2 varint bytes = 3.
                size += CodedOutputStream.ComputeInt32Size(1, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Fills the cache before writing; the returned size is not used.
            SerializedSize();
            if (HasResult)
            {
                output.WriteInt32(1, Result);
            }
        }

        /// <summary>
        /// Tag 8 is field 1 as a varint. Reading ends at tag 0, and unknown tags have their values
        /// skipped.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // _base must be an SCQxzbPVPClearCD or the cast throws. A repeated field 1 leaves the
            // last value read.
            SCQxzbPVPClearCD result = (SCQxzbPVPClearCD) _base;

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
                    case 8:
                        {
                            result.Result = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Fails only when Result was never set; its value is not inspected.
        /// </summary>
        public override bool IsInitialized()
        {
            if (!hasResult)
                return false;

            return true;
        }
    }
}

/*
 * Encodes and decodes a two-field message, an int32 result and an optional nested base-data
 * message, in the protocol buffer wire format. Setters flag presence and clear the cached size.
 * SerializedSize, WriteTo and IsInitialized all act on those flags, and MergeFrom fills an
 * existing instance through the same setters.
 */
namespace zendara.message
{
    #region Using

    using Google.ProtocolBuffers;

    using UnityEngine;

    #endregion

    /// <summary>
    /// Field 1 is a varint and field 2 is length-delimited; only field 1 is required by
    /// IsInitialized.
    /// </summary>
    [System.Serializable]
    public class SCPataReStart : PacketDistributed
    {
        #region TagNumber

        public const int resultFieldNumber = 1;

        public const int baseDataFieldNumber = 2;

        /// <summary>
        /// The flag only becomes true through SetResult or the Result property, and nothing here
        /// clears it.
        /// </summary>
        private bool hasResult;

        private int result_;

        private bool hasBaseData;

        private PBUserBaseData baseData_ = new PBUserBaseData();

        #endregion

        #region Interfaces

        public bool HasResult
        {
            get { return hasResult; }
        }

        public bool HasBaseData
        {
            get { return hasBaseData; }
        }

        public int Result
        {
            get { return result_; }
            set { SetResult(value); }
        }

        public PBUserBaseData BaseData
        {
            get { return baseData_; }
            set { SetBaseData(value); }
        }

        /// <summary>
        /// Any int32 is taken, and a negative value costs ten varint bytes on the wire.
        /// </summary>
        public void SetResult(int value)
        {
            memoizedSerializedSize = -1;
            hasResult = true;
            result_ = value;
        }

        /// <summary>
        /// Value must not be null, since sizing and writing call into it once the flag is set.
        /// </summary>
        public void SetBaseData(PBUserBaseData value)
        {
            memoizedSerializedSize = -1;
            hasBaseData = true;
            baseData_ = value;
        }

        #endregion

        /// <summary>
        /// Size cache, with -1 meaning not computed. It is reset by the setters.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Result counts only when set. BaseData is counted with its tag and length prefix
        /// only when set.
        /// </summary>
        public override int SerializedSize()
        {
            // -1 forces a recount; any other stored size, even 0, is returned directly.
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            if (HasResult)
            {
                size += CodedOutputStream.ComputeInt32Size(1, Result);
            }
            if (HasBaseData)
            {
                int baseDataSize = BaseData.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(2)
                       + CodedOutputStream.ComputeRawVarint32Size((uint) baseDataSize) + baseDataSize;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Only fills the size cache; the result is discarded.
            SerializedSize();
            if (HasResult)
            {
                output.WriteInt32(1, Result);
            }
            if (HasBaseData)
            {
                // The length written here must match what BaseData.WriteTo emits next.
                output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) BaseData.SerializedSize());
                BaseData.WriteTo(output);
            }
        }

        /// <summary>
        /// Tag 8 is field 1 as a varint. Tag 18 = (2 &lt;&lt; 3) | 2 is the length-delimited base
        /// data. A 0 tag marks the end of the input. Unknown tags have their values skipped.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // The cast throws if _base is a different message type. The same object is filled and
            // returned.
            SCPataReStart result = (SCPataReStart) _base;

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
                    case 18:
                        {
                            // A later field 2 replaces an earlier one rather than merging into it.
                            PBUserBaseData subBuilder = new PBUserBaseData();
                            input.ReadMessage(subBuilder);
                            result.BaseData = subBuilder;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Result must be present; BaseData is checked only when set.
        /// </summary>
        public override bool IsInitialized()
        {
            if (!hasResult)
                return false;
            if (HasBaseData)
            {
                if (!BaseData.IsInitialized())
                    return false;
            }

            return true;
        }
    }
}

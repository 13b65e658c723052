/*
 * Carries a five-field message, four int32 values plus an optional nested base-data message, to
 * and from the protocol buffer wire format. Setters mark each field present and clear the cached
 * size. SerializedSize and WriteTo then include only the marked fields, in field-number order.
 * MergeFrom fills an existing instance through the same setters, and IsInitialized requires all
 * four ints but checks the nested message only when it was set.
 */
namespace zendara.message
{
    #region Using

    using Google.ProtocolBuffers;

    using UnityEngine;

    #endregion

    /// <summary>
    /// Field numbers here are 1 to 4 for the ints and 5 for BaseData, so the tag numbers differ
    /// from the other messages that carry a BaseData.
    /// </summary>
    [System.Serializable]
    public class SCPataBattleOver : PacketDistributed
    {
        #region TagNumber

        /// <summary>
        /// The methods below use the literal numbers, not these constants, so a renumbering must be
        /// changed in each of them.
        /// </summary>
        public const int moneynumFieldNumber = 1;

        public const int rubynumFieldNumber = 2;

        public const int startfloorFieldNumber = 3;

        public const int endfloorFieldNumber = 4;

        public const int baseDataFieldNumber = 5;

        /// <summary>
        /// Each value has a flag that only its setter sets. Reading the value of an unset field
        /// gives 0 with the flag still false.
        /// </summary>
        private bool hasMoneynum;

        private int moneynum_;

        private bool hasRubynum;

        private int rubynum_;

        private bool hasStartfloor;

        private int startfloor_;

        private bool hasEndfloor;

        private int endfloor_;

        private bool hasBaseData;

        /// <summary>
        /// Starts as an empty instance so the getter never returns null before assignment; it is
        /// still left out of the encoding until SetBaseData runs.
        /// </summary>
        private PBUserBaseData baseData_ = new PBUserBaseData();

        #endregion

        #region Interfaces

        public bool HasMoneynum
        {
            get { return hasMoneynum; }
        }

        public bool HasRubynum
        {
            get { return hasRubynum; }
        }

        public bool HasStartfloor
        {
            get { return hasStartfloor; }
        }

        public bool HasEndfloor
        {
            get { return hasEndfloor; }
        }

        public bool HasBaseData
        {
            get { return hasBaseData; }
        }

        public int Moneynum
        {
            get { return moneynum_; }
            set { SetMoneynum(value); }
        }

        public int Rubynum
        {
            get { return rubynum_; }
            set { SetRubynum(value); }
        }

        public int Startfloor
        {
            get { return startfloor_; }
            set { SetStartfloor(value); }
        }

        public int Endfloor
        {
            get { return endfloor_; }
            set { SetEndfloor(value); }
        }

        public PBUserBaseData BaseData
        {
            get { return baseData_; }
            set { SetBaseData(value); }
        }

        /// <summary>
        /// Clearing the cache before storing means a value changed after WriteTo is counted again
        /// on the next send.
        /// </summary>
        public void SetMoneynum(int value)
        {
            memoizedSerializedSize = -1;
            hasMoneynum = true;
            moneynum_ = value;
        }

        public void SetRubynum(int value)
        {
            memoizedSerializedSize = -1;
            hasRubynum = true;
            rubynum_ = value;
        }

        public void SetStartfloor(int value)
        {
            memoizedSerializedSize = -1;
            hasStartfloor = true;
            startfloor_ = value;
        }

        public void SetEndfloor(int value)
        {
            memoizedSerializedSize = -1;
            hasEndfloor = true;
            endfloor_ = value;
        }

        /// <summary>
        /// Value must not be null, since sizing, writing and IsInitialized call into it once the
        /// flag is set.
        /// </summary>
        public void SetBaseData(PBUserBaseData value)
        {
            memoizedSerializedSize = -1;
            hasBaseData = true;
            baseData_ = value;
        }

        #endregion

        /// <summary>
        /// Size cache, with -1 meaning not computed. Setting a field afterwards clears it.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// The four int fields count only when set. BaseData likewise counts only when
        /// set.
        /// </summary>
        public override int SerializedSize()
        {
            // A cached value other than -1 is returned as is, including 0 when nothing is set.
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            if (HasMoneynum)
            {
                // Tag and value together: Moneynum = 1000 costs 1 tag byte + 2 varint bytes = 3.
                size += CodedOutputStream.ComputeInt32Size(1, Moneynum);
            }
            if (HasRubynum)
            {
                size += CodedOutputStream.ComputeInt32Size(2, Rubynum);
            }
            if (HasStartfloor)
            {
                size += CodedOutputStream.ComputeInt32Size(3, Startfloor);
            }
            if (HasEndfloor)
            {
                size += CodedOutputStream.ComputeInt32Size(4, Endfloor);
            }
            if (HasBaseData)
            {
                // The nested size feeds both the length prefix and the body count. A 10-byte body
                // gives 1 + 1 + 10 = 12.
                int baseDataSize = BaseData.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(5)
                       + CodedOutputStream.ComputeRawVarint32Size((uint) baseDataSize) + baseDataSize;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Fills the cache; the returned value is not used.
            SerializedSize();
            if (HasMoneynum)
            {
                output.WriteInt32(1, Moneynum);
            }
            if (HasRubynum)
            {
                output.WriteInt32(2, Rubynum);
            }
            if (HasStartfloor)
            {
                output.WriteInt32(3, Startfloor);
            }
            if (HasEndfloor)
            {
                output.WriteInt32(4, Endfloor);
            }
            if (HasBaseData)
            {
                // The prefix written here must equal the body BaseData.WriteTo emits next, so
                // BaseData must not change between these calls.
                output.WriteTag(5, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) BaseData.SerializedSize());
                BaseData.WriteTo(output);
            }
        }

        /// <summary>
        /// Fills the instance passed in and stops when ReadTag returns 0 at the end of the input.
        /// Unknown tags have their values skipped. Tags 8 to 32 are varint fields 1 to 4; tag 42
        /// = (5 &lt;&lt; 3) | 2 is the base data.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // _base must be an SCPataBattleOver or the cast throws. Fields are set on it and it is
            // returned.
            SCPataBattleOver result = (SCPataBattleOver) _base;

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
                            result.Moneynum = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            result.Rubynum = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            result.Startfloor = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            result.Endfloor = input.ReadInt32();
                            break;
                        }
                    // A new instance is made for each occurrence, so a second field 5 replaces the
                    // first through the setter rather than merging into it.
                    case 42:
                        {
                            PBUserBaseData subBuilder = new PBUserBaseData();
                            input.ReadMessage(subBuilder);
                            result.BaseData = subBuilder;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// All four ints are required even though each is optional for sizing and writing; WriteTo
        /// itself never calls this check.
        /// </summary>
        public override bool IsInitialized()
        {
            if (!hasMoneynum)
                return false;
            if (!hasRubynum)
                return false;
            if (!hasStartfloor)
                return false;
            if (!hasEndfloor)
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

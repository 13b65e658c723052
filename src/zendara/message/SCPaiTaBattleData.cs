/*
 * Holds a server-to-client message of ten optional fields and converts it to and from the protocol
 * buffer wire format. Each field pairs a value with a has-flag that only its setter turns on. That
 * flag alone decides whether SerializedSize counts the field, WriteTo emits it and IsInitialized
 * checks it. SerializedSize caches its total in memoizedSerializedSize, and every setter clears
 * that cache; WriteTo sizes first, then writes the fields in ascending field number. MergeFrom
 * reads tags until the input ends and routes each known tag through the same setters, so parsed
 * fields are marked present just as assigned ones are.
 */
namespace zendara.message
{
    using Google.ProtocolBuffers;
    using UnityEngine;

    /// <summary>
    /// Fields 1, 8, 9 and 10 are nested messages sent length-delimited; fields 2 to 7 are int32
    /// varints. Nested fields start as fresh empty instances, so their getters return a non-null
    /// object even while the has-flag is false.
    /// </summary>
    [System.Serializable]
    public class SCPaiTaBattleData : PacketDistributed
    {
        #region TagNumber

        /// <summary>
        /// SerializedSize, WriteTo and MergeFrom use literal numbers rather than these constants,
        /// so renumbering a field means changing it in all four places.
        /// </summary>
        public const int battleFieldNumber = 1;

        public const int flagFieldNumber = 2;

        public const int moneynumFieldNumber = 3;

        public const int rubynumFieldNumber = 4;

        public const int numFieldNumber = 5;

        public const int nextmoneynumFieldNumber = 6;

        public const int nextrubynumFieldNumber = 7;

        public const int baseDataFieldNumber = 8;

        public const int bagDataFieldNumber = 9;

        public const int copyDataFieldNumber = 10;

        /// <summary>
        /// Has-flags start false and only the setters change them. Nothing in this class clears
        /// them, so once a field is set it stays present for sizing, writing and validation.
        /// </summary>
        private bool hasBattle;

        /// <summary>
        /// This default instance keeps Battle non-null before any assignment, but it is neither
        /// counted nor written until SetBattle marks it present.
        /// </summary>
        private DataBattle battle_ = new DataBattle();

        private bool hasFlag;

        private int flag_;

        private bool hasMoneynum;

        private int moneynum_;

        private bool hasRubynum;

        private int rubynum_;

        private bool hasNum;

        private int num_;

        private bool hasNextmoneynum;

        private int nextmoneynum_;

        private bool hasNextrubynum;

        private int nextrubynum_;

        private bool hasBaseData;

        private PBUserBaseData baseData_ = new PBUserBaseData();

        private bool hasBagData;

        private PBUserBagData bagData_ = new PBUserBagData();

        private bool hasCopyData;

        private PBUserCopyData copyData_ = new PBUserCopyData();

        #endregion

        #region Interfaces

        public bool HasBattle
        {
            get { return hasBattle; }
        }

        public bool HasFlag
        {
            get { return hasFlag; }
        }

        public bool HasMoneynum
        {
            get { return hasMoneynum; }
        }

        public bool HasRubynum
        {
            get { return hasRubynum; }
        }

        public bool HasNum
        {
            get { return hasNum; }
        }

        public bool HasNextmoneynum
        {
            get { return hasNextmoneynum; }
        }

        public bool HasNextrubynum
        {
            get { return hasNextrubynum; }
        }

        public bool HasBaseData
        {
            get { return hasBaseData; }
        }

        public bool HasBagData
        {
            get { return hasBagData; }
        }

        public bool HasCopyData
        {
            get { return hasCopyData; }
        }

        /// <summary>
        /// Assigning through this property calls SetBattle, so it marks the field present and
        /// resets the size cache. MergeFrom relies on this when it stores parsed values.
        /// </summary>
        public DataBattle Battle
        {
            get { return battle_; }
            set { SetBattle(value); }
        }

        public int Flag
        {
            get { return flag_; }
            set { SetFlag(value); }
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

        public int Num
        {
            get { return num_; }
            set { SetNum(value); }
        }

        public int Nextmoneynum
        {
            get { return nextmoneynum_; }
            set { SetNextmoneynum(value); }
        }

        public int Nextrubynum
        {
            get { return nextrubynum_; }
            set { SetNextrubynum(value); }
        }

        public PBUserBaseData BaseData
        {
            get { return baseData_; }
            set { SetBaseData(value); }
        }

        public PBUserBagData BagData
        {
            get { return bagData_; }
            set { SetBagData(value); }
        }

        public PBUserCopyData CopyData
        {
            get { return copyData_; }
            set { SetCopyData(value); }
        }

        /// <summary>
        /// The cached size is cleared before the value is stored, so the next SerializedSize
        /// recounts. Value must not be null: with the flag set, SerializedSize and WriteTo call
        /// into it.
        /// </summary>
        public void SetBattle(DataBattle value)
        {
            memoizedSerializedSize = -1;
            hasBattle = true;
            battle_ = value;
        }

        /// <summary>
        /// Any int32 is accepted. A negative value still counts, and under the library's int32
        /// encoding it takes ten varint bytes on the wire.
        /// </summary>
        public void SetFlag(int value)
        {
            memoizedSerializedSize = -1;
            hasFlag = true;
            flag_ = value;
        }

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

        public void SetNum(int value)
        {
            memoizedSerializedSize = -1;
            hasNum = true;
            num_ = value;
        }

        public void SetNextmoneynum(int value)
        {
            memoizedSerializedSize = -1;
            hasNextmoneynum = true;
            nextmoneynum_ = value;
        }

        public void SetNextrubynum(int value)
        {
            memoizedSerializedSize = -1;
            hasNextrubynum = true;
            nextrubynum_ = value;
        }

        public void SetBaseData(PBUserBaseData value)
        {
            memoizedSerializedSize = -1;
            hasBaseData = true;
            baseData_ = value;
        }

        public void SetBagData(PBUserBagData value)
        {
            memoizedSerializedSize = -1;
            hasBagData = true;
            bagData_ = value;
        }

        public void SetCopyData(PBUserCopyData value)
        {
            memoizedSerializedSize = -1;
            hasCopyData = true;
            copyData_ = value;
        }

        #endregion

        /// <summary>
        /// Caches the encoded size, with -1 meaning not yet computed. The setters reset it, so a
        /// field set after the first call to SerializedSize or WriteTo is counted again.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            // -1 means not yet computed. Any other value, including 0 for a message with nothing
            // set, is returned without recounting.
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            if (HasBattle)
            {
                // The nested size is used twice, for the varint length prefix and for the body.
                // For example, a 150-byte battle body costs 1 tag byte + 2 length bytes + 150 =
                // 153.
                int battleSize = Battle.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(1)
                    + CodedOutputStream.ComputeRawVarint32Size((uint) battleSize) + battleSize;
            }
            if (HasFlag)
            {
                // ComputeInt32Size includes the tag. Flag = 5 gives 1 + 1 = 2 bytes, and Flag =
                // 300 gives 1 + 2 = 3.
                size += CodedOutputStream.ComputeInt32Size(2, Flag);
            }
            if (HasMoneynum)
            {
                size += CodedOutputStream.ComputeInt32Size(3, Moneynum);
            }
            if (HasRubynum)
            {
                size += CodedOutputStream.ComputeInt32Size(4, Rubynum);
            }
            if (HasNum)
            {
                size += CodedOutputStream.ComputeInt32Size(5, Num);
            }
            if (HasNextmoneynum)
            {
                size += CodedOutputStream.ComputeInt32Size(6, Nextmoneynum);
            }
            if (HasNextrubynum)
            {
                size += CodedOutputStream.ComputeInt32Size(7, Nextrubynum);
            }
            // Fields 8 to 10 follow the same tag, length, body pattern as Battle, each counted
            // only when its flag is set.
            if (HasBaseData)
            {
                int baseDataSize = BaseData.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(8)
                    + CodedOutputStream.ComputeRawVarint32Size((uint) baseDataSize) + baseDataSize;
            }
            if (HasBagData)
            {
                int bagDataSize = BagData.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(9)
                    + CodedOutputStream.ComputeRawVarint32Size((uint) bagDataSize) + bagDataSize;
            }
            if (HasCopyData)
            {
                int copyDataSize = CopyData.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(10)
                    + CodedOutputStream.ComputeRawVarint32Size((uint) copyDataSize) + copyDataSize;
            }
            // Stored so that WriteTo and later calls skip the recount until a setter resets the
            // cache.
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Called only to fill the cache; the returned size is discarded here.
            SerializedSize();
            if (HasBattle)
            {
                // Length-delimited layout: the tag, then the nested byte count as a varint, then
                // the body. The prefix must equal what Battle.WriteTo emits next, so Battle must
                // not change between these two calls.
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) Battle.SerializedSize());
                Battle.WriteTo(output);
            }
            // Fields are written in ascending field number, the same order in which SerializedSize
            // counts them.
            if (HasFlag)
            {
                output.WriteInt32(2, Flag);
            }
            if (HasMoneynum)
            {
                output.WriteInt32(3, Moneynum);
            }
            if (HasRubynum)
            {
                output.WriteInt32(4, Rubynum);
            }
            if (HasNum)
            {
                output.WriteInt32(5, Num);
            }
            if (HasNextmoneynum)
            {
                output.WriteInt32(6, Nextmoneynum);
            }
            if (HasNextrubynum)
            {
                output.WriteInt32(7, Nextrubynum);
            }
            if (HasBaseData)
            {
                output.WriteTag(8, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) BaseData.SerializedSize());
                BaseData.WriteTo(output);
            }
            if (HasBagData)
            {
                output.WriteTag(9, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) BagData.SerializedSize());
                BagData.WriteTo(output);
            }
            if (HasCopyData)
            {
                output.WriteTag(10, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) CopyData.SerializedSize());
                CopyData.WriteTo(output);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // Parsed fields go into _base, which must be an SCPaiTaBattleData or the cast throws;
            // the same object is returned.
            SCPaiTaBattleData result = (SCPaiTaBattleData) _base;

            while (true)
            {
                // A tag is (field number << 3) | wire type, so varint field 2 reads as 16 and
                // length-delimited field 1 reads as 10.
                uint tag = input.ReadTag();
                switch (tag)
                {
                    // ReadTag yields 0 at the end of the input, which is the only way out of the
                    // loop.
                    case 0:
                        {
                            return result;
                        }
                    // Unknown tags have their payload skipped.
                    default:
                        {
                            // Skipping keeps the reader aligned past fields this class does not
                            // know. A known field number sent with another wire type also lands
                            // here, because its full tag differs from every case.
                            input.SkipField();
                            break;
                        }
                    case 10:
                        {
                            // A fresh instance is made for each occurrence. If field 1 appears
                            // twice, the later message replaces the earlier one through the setter
                            // rather than merging into it.
                            DataBattle subBuilder = new DataBattle();
                            input.ReadMessage(subBuilder);
                            result.Battle = subBuilder;
                            break;
                        }
                    case 16:
                        {
                            // The setter marks Flag present. A repeated occurrence overwrites the
                            // value, so the last one read wins.
                            result.Flag = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            result.Moneynum = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            result.Rubynum = input.ReadInt32();
                            break;
                        }
                    case 40:
                        {
                            result.Num = input.ReadInt32();
                            break;
                        }
                    case 48:
                        {
                            result.Nextmoneynum = input.ReadInt32();
                            break;
                        }
                    case 56:
                        {
                            result.Nextrubynum = input.ReadInt32();
                            break;
                        }
                    // 66 = (8 << 3) | 2. Tags 74 and 82 are fields 9 and 10 built the same way.
                    case 66:
                        {
                            PBUserBaseData subBuilder = new PBUserBaseData();
                            input.ReadMessage(subBuilder);
                            result.BaseData = subBuilder;
                            break;
                        }
                    case 74:
                        {
                            PBUserBagData subBuilder = new PBUserBagData();
                            input.ReadMessage(subBuilder);
                            result.BagData = subBuilder;
                            break;
                        }
                    case 82:
                        {
                            PBUserCopyData subBuilder = new PBUserCopyData();
                            input.ReadMessage(subBuilder);
                            result.CopyData = subBuilder;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Fields 2 to 5 must have been set, while fields 6 and 7 may be absent. Nested messages
        /// are checked only when present, so an unset nested message never fails this test.
        /// </summary>
        public override bool IsInitialized()
        {
            if (HasBattle)
            {
                if (!Battle.IsInitialized())
                    return false;
            }
            // Reads the private flags directly; they hold the same values as HasFlag and the
            // matching properties.
            if (!hasFlag)
                return false;
            if (!hasMoneynum)
                return false;
            if (!hasRubynum)
                return false;
            if (!hasNum)
                return false;
            if (HasBaseData)
            {
                if (!BaseData.IsInitialized())
                    return false;
            }
            if (HasBagData)
            {
                if (!BagData.IsInitialized())
                    return false;
            }
            if (HasCopyData)
            {
                if (!CopyData.IsInitialized())
                    return false;
            }

            return true;
        }
    }
}

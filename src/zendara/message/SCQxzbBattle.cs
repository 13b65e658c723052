/*
 * Holds a server-to-client message of four optional nested messages and one int32, and converts it
 * to and from the protocol buffer wire format. Setters and property assignments mark each field
 * present and clear the cached size. SerializedSize and WriteTo handle only marked fields, in
 * field-number order. MergeFrom builds a fresh nested instance per length-delimited tag and stores
 * it through the setters. IsInitialized requires no field and only validates nested messages that
 * are present.
 */
namespace zendara.message
{
    #region Using

    using Google.ProtocolBuffers;

    using UnityEngine;

    #endregion

    /// <summary>
    /// Fields 1 to 4 are nested messages and field 5 is a varint, so Money is written last, after
    /// all the nested bodies.
    /// </summary>
    [System.Serializable]
    public class SCQxzbBattle : PacketDistributed
    {
        #region TagNumber

        /// <summary>
        /// The methods use literal numbers rather than these constants, so any renumbering must be
        /// changed in sizing, writing and parsing too.
        /// </summary>
        public const int battleFieldNumber = 1;

        public const int baseDataFieldNumber = 2;

        public const int bagDataFieldNumber = 3;

        public const int copyDataFieldNumber = 4;

        public const int moneyFieldNumber = 5;

        /// <summary>
        /// Flags start false, only setters set them, and nothing here clears them.
        /// </summary>
        private bool hasBattle;

        /// <summary>
        /// Starts as an empty instance, so the getter is non-null before assignment, but the field
        /// is not sent until SetBattle runs.
        /// </summary>
        private DataBattle battle_ = new DataBattle();

        private bool hasBaseData;

        private PBUserBaseData baseData_ = new PBUserBaseData();

        private bool hasBagData;

        private PBUserBagData bagData_ = new PBUserBagData();

        private bool hasCopyData;

        private PBUserCopyData copyData_ = new PBUserCopyData();

        private bool hasMoney;

        private int money_;

        #endregion

        #region Interfaces

        public bool HasBattle
        {
            get { return hasBattle; }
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

        public bool HasMoney
        {
            get { return hasMoney; }
        }

        public DataBattle Battle
        {
            get { return battle_; }
            set { SetBattle(value); }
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

        public int Money
        {
            get { return money_; }
            set { SetMoney(value); }
        }

        /// <summary>
        /// Value must not be null: once the flag is set, SerializedSize, WriteTo and IsInitialized
        /// call into it.
        /// </summary>
        public void SetBattle(DataBattle value)
        {
            memoizedSerializedSize = -1;
            hasBattle = true;
            battle_ = value;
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

        /// <summary>
        /// A negative Money is accepted and costs ten varint bytes under the library's int32
        /// encoding.
        /// </summary>
        public void SetMoney(int value)
        {
            memoizedSerializedSize = -1;
            hasMoney = true;
            money_ = value;
        }

        #endregion

        /// <summary>
        /// Size cache, with -1 meaning not computed. Setters reset it, so a field set after sizing
        /// is counted again.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// The four nested messages, like Money, count only when set. Each nested part costs a tag,
        /// a varint length, then its body; a 200-byte body takes a 2-byte length, so 1 + 2 + 200 =
        /// 203.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            if (HasBattle)
            {
                int battleSize = Battle.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(1)
                       + CodedOutputStream.ComputeRawVarint32Size((uint) battleSize) + battleSize;
            }
            if (HasBaseData)
            {
                int baseDataSize = BaseData.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(2)
                       + CodedOutputStream.ComputeRawVarint32Size((uint) baseDataSize) + baseDataSize;
            }
            if (HasBagData)
            {
                int bagDataSize = BagData.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(3)
                       + CodedOutputStream.ComputeRawVarint32Size((uint) bagDataSize) + bagDataSize;
            }
            if (HasCopyData)
            {
                int copyDataSize = CopyData.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(4)
                       + CodedOutputStream.ComputeRawVarint32Size((uint) copyDataSize) + copyDataSize;
            }
            // Money = 0 still counts when set: 1 tag byte + 1 value byte = 2.
            if (HasMoney)
            {
                size += CodedOutputStream.ComputeInt32Size(5, Money);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Fills the size cache; the return value is not used.
            SerializedSize();
            if (HasBattle)
            {
                // The varint length written here must match the bytes Battle.WriteTo emits next,
                // so Battle must not change in between. The same holds for the other three nested
                // fields.
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) Battle.SerializedSize());
                Battle.WriteTo(output);
            }
            if (HasBaseData)
            {
                output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) BaseData.SerializedSize());
                BaseData.WriteTo(output);
            }
            if (HasBagData)
            {
                output.WriteTag(3, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) BagData.SerializedSize());
                BagData.WriteTo(output);
            }
            if (HasCopyData)
            {
                output.WriteTag(4, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) CopyData.SerializedSize());
                CopyData.WriteTo(output);
            }
            // Written after the nested fields, matching the order used in SerializedSize.
            if (HasMoney)
            {
                output.WriteInt32(5, Money);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // _base must be an SCQxzbBattle or the cast throws; it is filled and returned.
            SCQxzbBattle result = (SCQxzbBattle) _base;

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
                            // Also catches a known field number sent with a different wire type,
                            // since its full tag matches no case.
                            input.SkipField();
                            break;
                        }
                    // 10, 18, 26 and 34 are fields 1 to 4 with wire type 2. A repeated occurrence
                    // replaces the earlier message rather than merging into it.
                    case 10:
                        {
                            DataBattle subBuilder = new DataBattle();
                            input.ReadMessage(subBuilder);
                            result.Battle = subBuilder;
                            break;
                        }
                    case 18:
                        {
                            PBUserBaseData subBuilder = new PBUserBaseData();
                            input.ReadMessage(subBuilder);
                            result.BaseData = subBuilder;
                            break;
                        }
                    case 26:
                        {
                            PBUserBagData subBuilder = new PBUserBagData();
                            input.ReadMessage(subBuilder);
                            result.BagData = subBuilder;
                            break;
                        }
                    case 34:
                        {
                            PBUserCopyData subBuilder = new PBUserCopyData();
                            input.ReadMessage(subBuilder);
                            result.CopyData = subBuilder;
                            break;
                        }
                    // 40 = (5 << 3) | 0. The last value read wins.
                    case 40:
                        {
                            result.Money = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// No field is required, so a message with nothing set passes. Money is never checked.
        /// </summary>
        public override bool IsInitialized()
        {
            if (HasBattle)
            {
                if (!Battle.IsInitialized())
                    return false;
            }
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

/*
 * Holds four fields and converts them to and from the protocol buffer wire format: integers in
 * fields 1 to 3 and a string in field 4. Each setter raises a presence flag and clears the cached
 * size. SerializedSize and WriteTo handle only flagged fields, in field-number order, and
 * MergeFrom feeds parsed values through the same setters. IsInitialized requires all four fields.
 */
using System;
using Google.ProtocolBuffers;

namespace zendara.message
{
    #region Messages and builders

    [Serializable]
    public class SC30039 : PacketDistributed
    {
        /// <summary>
        /// Each value pairs with a has-flag that only its setter raises. The flag decides output,
        /// so a Result of 0 that was set explicitly is still written.
        /// </summary>
        private bool hasResult;
        private int result_;
        public const int resultFieldNumber = 1;
        private bool hasGoodsId;
        private int goodsId_;
        public const int goodsIdFieldNumber = 2;
        private bool hasPlayerDollar;
        private int playerDollar_;
        public const int playerDollarFieldNumber = 3;
        private bool hasOrderId;
        /// <summary>
        /// Empty and unflagged until SetOrderId runs. While unflagged, it is neither written nor
        /// accepted by IsInitialized.
        /// </summary>
        private string orderId_ = string.Empty;
        public const int orderIdFieldNumber = 4;
        /// <summary>
        /// A value of -1 marks the size as not yet computed. It is reset whenever a setter runs.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public SC30039()
        {
        }

        public bool HasResult
        {
            get { return hasResult; }
        }
        /// <summary>
        /// Assignment calls SetResult, so the assignments in MergeFrom raise the flag just like
        /// direct calls do.
        /// </summary>
        public int Result
        {
            get { return result_; }
            set { SetResult(value); }
        }
        public void SetResult(int value)
        {
            memoizedSerializedSize = -1;
            hasResult = true;
            result_ = value;
        }

        public bool HasGoodsId
        {
            get { return hasGoodsId; }
        }
        public int GoodsId
        {
            get { return goodsId_; }
            set { SetGoodsId(value); }
        }
        public void SetGoodsId(int value)
        {
            memoizedSerializedSize = -1;
            hasGoodsId = true;
            goodsId_ = value;
        }

        public bool HasPlayerDollar
        {
            get { return hasPlayerDollar; }
        }
        public int PlayerDollar
        {
            get { return playerDollar_; }
            set { SetPlayerDollar(value); }
        }
        public void SetPlayerDollar(int value)
        {
            memoizedSerializedSize = -1;
            hasPlayerDollar = true;
            playerDollar_ = value;
        }

        public bool HasOrderId
        {
            get { return hasOrderId; }
        }
        public string OrderId
        {
            get { return orderId_; }
            set { SetOrderId(value); }
        }
        public void SetOrderId(string value)
        {
            memoizedSerializedSize = -1;
            hasOrderId = true;
            orderId_ = value;
        }

        /// <summary>
        /// Adds one tag byte plus the encoded value for each flagged field. PlayerDollar = 5000
        /// costs 1 + 2 = 3, and a negative int32 costs 1 + 10 = 11. An OrderId of 12 ASCII
        /// characters costs 1 + 1 + 12 = 14.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // Returns the cached size, which every setter clears.
            if (size != -1) return size;

            size = 0;
            if (HasResult)
            {
                size += CodedOutputStream.ComputeInt32Size(1, Result);
            }
            if (HasGoodsId)
            {
                size += CodedOutputStream.ComputeInt32Size(2, GoodsId);
            }
            if (HasPlayerDollar)
            {
                size += CodedOutputStream.ComputeInt32Size(3, PlayerDollar);
            }
            if (HasOrderId)
            {
                size += CodedOutputStream.ComputeStringSize(4, OrderId);
            }

            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            SerializedSize();
            {
                // Uses the same fields, order and flag tests as SerializedSize, so the cached
                // total matches the bytes emitted.
                if (HasResult)
                {
                    output.WriteInt32(1, Result);
                }
                if (HasGoodsId)
                {
                    output.WriteInt32(2, GoodsId);
                }
                if (HasPlayerDollar)
                {
                    output.WriteInt32(3, PlayerDollar);
                }
                if (HasOrderId)
                {
                    output.WriteString(4, OrderId);
                }
            }
        }

        /// <summary>
        /// Fills _base and returns it, leaving this unchanged. _base must be an SC30039 or the cast
        /// throws. Stops when ReadTag returns 0, and fields absent from the input keep their
        /// earlier values.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            SC30039 _this = (SC30039)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // A repeated tag overwrites the earlier value. Tags not listed here have
                    // their values skipped.
                    case 8:
                        {
                            _this.Result = input.ReadInt32();
                            break;
                        }
                    // Tags 8, 16 and 24 are fields 1 to 3 with wire type 0. Tag 34 = (4<<3)|2 is
                    // the length-delimited OrderId.
                    case 16:
                        {
                            _this.GoodsId = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _this.PlayerDollar = input.ReadInt32();
                            break;
                        }
                    case 34:
                        {
                            _this.OrderId = input.ReadString();
                            break;
                        }
                    // Any other tag, including a known field sent with a different wire type, is
                    // skipped and not stored.
                    default:
                        {
                            input.SkipField();
                            break;
                        }
                }
            }
            return _this;
        }
        /// <summary>
        /// Returns false at the first unset flag in field order. A newly constructed instance fails
        /// until all four setters have run.
        /// </summary>
        public override bool IsInitialized()
        {
            if (!hasResult)
            {
                return false;
            }
            if (!hasGoodsId)
            {
                return false;
            }
            if (!hasPlayerDollar)
            {
                return false;
            }
            if (!hasOrderId)
            {
                return false;
            }
            return true;
        }
    }
    #endregion
}

/*
 * Holds seven fields and converts them to and from the protocol buffer wire format: integers in
 * fields 1 and 4, and strings in fields 2, 3, 5, 6 and 7. Each setter raises a presence flag and
 * clears the cached size. SerializedSize and WriteTo visit only flagged fields in field-number
 * order, and MergeFrom routes each parsed value through the matching setter. IsInitialized
 * requires six of the fields and leaves GoodDec optional. SC30038 nests these messages as
 * length-prefixed entries, which relies on SerializedSize matching WriteTo.
 */
using System;
using Google.ProtocolBuffers;

namespace zendara.message
{
    #region Messages and builders
    [Serializable]
    public class ProductInfo : PacketDistributed
    {

        /// <summary>
        /// Each value pairs with a has-flag that only its setter sets. Flagged fields are written
        /// even when the value is 0 or empty.
        /// </summary>
        private bool hasGoodsId;
        private int goodsId_;
        public const int goodsIdFieldNumber = 1;

        private bool hasProductId;
        private string productId_ = string.Empty;
        public const int productIdFieldNumber = 2;

        private bool hasGoodsIcon;
        private string goodsIcon_ = string.Empty;
        public const int goodsIconFieldNumber = 3;

        private bool hasGoodsNumber;
        private int goodsNumber_;
        public const int goodsNumberFieldNumber = 4;

        private bool hasGoodsPrice;
        /// <summary>
        /// GoodsPrice is carried as a string, so its wire cost depends on the length of its text,
        /// not on its magnitude.
        /// </summary>
        private string goodsPrice_ = string.Empty;
        public const int goodsPriceFieldNumber = 5;

        private bool hasGoodsName;
        private string goodsName_ = string.Empty;
        public const int goodsNameFieldNumber = 6;

        private bool hasGoodDec;
        private string goodDec_ = string.Empty;
        public const int goodDecFieldNumber = 7;
        /// <summary>
        /// A value of -1 means the size has not been computed. Every setter invalidates it.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Every flag starts false, so a new instance fails IsInitialized until the six required
        /// setters have run.
        /// </summary>
        public ProductInfo() { }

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

        public bool HasProductId
        {
            get { return hasProductId; }
        }
        public string ProductId
        {
            get { return productId_; }
            set { SetProductId(value); }
        }
        /// <summary>
        /// Stores the reference as given. An empty string still sets the flag and costs 2 bytes
        /// when written: tag 18 and length 0.
        /// </summary>
        public void SetProductId(string value)
        {
            memoizedSerializedSize = -1;
            hasProductId = true;
            productId_ = value;
        }

        public bool HasGoodsIcon
        {
            get { return hasGoodsIcon; }
        }
        public string GoodsIcon
        {
            get { return goodsIcon_; }
            set { SetGoodsIcon(value); }
        }
        public void SetGoodsIcon(string value)
        {
            memoizedSerializedSize = -1;
            hasGoodsIcon = true;
            goodsIcon_ = value;
        }

        public bool HasGoodsNumber
        {
            get { return hasGoodsNumber; }
        }
        public int GoodsNumber
        {
            get { return goodsNumber_; }
            set { SetGoodsNumber(value); }
        }
        public void SetGoodsNumber(int value)
        {
            memoizedSerializedSize = -1;
            hasGoodsNumber = true;
            goodsNumber_ = value;
        }

        public bool HasGoodsPrice
        {
            get { return hasGoodsPrice; }
        }
        public string GoodsPrice
        {
            get { return goodsPrice_; }
            set { SetGoodsPrice(value); }
        }
        public void SetGoodsPrice(string value)
        {
            memoizedSerializedSize = -1;
            hasGoodsPrice = true;
            goodsPrice_ = value;
        }

        public bool HasGoodsName
        {
            get { return hasGoodsName; }
        }
        public string GoodsName
        {
            get { return goodsName_; }
            set { SetGoodsName(value); }
        }
        public void SetGoodsName(string value)
        {
            memoizedSerializedSize = -1;
            hasGoodsName = true;
            goodsName_ = value;
        }

        public bool HasGoodDec
        {
            get { return hasGoodDec; }
        }
        public string GoodDec
        {
            get { return goodDec_; }
            set { SetGoodDec(value); }
        }
        public void SetGoodDec(string value)
        {
            memoizedSerializedSize = -1;
            hasGoodDec = true;
            goodDec_ = value;
        }

        /// <summary>
        /// Adds, for each flagged field, one tag byte plus the encoded value. Strings cost a length
        /// varint plus their UTF-8 bytes, so GoodsName = "Sword" gives 1 + 1 + 5 = 7. GoodsNumber =
        /// 1000 gives 1 + 2 = 3.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // Returns the cached size, which every setter clears.
            if (size != -1) return size;

            size = 0;
            if (HasGoodsId)
            {
                size += CodedOutputStream.ComputeInt32Size(1, GoodsId);
            }
            if (HasProductId)
            {
                size += CodedOutputStream.ComputeStringSize(2, ProductId);
            }
            if (HasGoodsIcon)
            {
                size += CodedOutputStream.ComputeStringSize(3, GoodsIcon);
            }
            if (HasGoodsNumber)
            {
                size += CodedOutputStream.ComputeInt32Size(4, GoodsNumber);
            }
            // A string longer than 127 UTF-8 bytes needs a 2-byte length prefix. For example, 200
            // bytes of price text cost 1 + 2 + 200 = 203.
            if (HasGoodsPrice)
            {
                size += CodedOutputStream.ComputeStringSize(5, GoodsPrice);
            }
            if (HasGoodsName)
            {
                size += CodedOutputStream.ComputeStringSize(6, GoodsName);
            }
            if (HasGoodDec)
            {
                size += CodedOutputStream.ComputeStringSize(7, GoodDec);
            }

            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // This call fills the size cache. The returned value is not read.
            SerializedSize();
            {
                // Fields go out in ascending field number under the same flag tests as
                // SerializedSize, so the cached total equals the bytes written.
                if (HasGoodsId)
                {
                    output.WriteInt32(1, GoodsId);
                }
                if (HasProductId)
                {
                    output.WriteString(2, ProductId);
                }
                if (HasGoodsIcon)
                {
                    output.WriteString(3, GoodsIcon);
                }
                if (HasGoodsNumber)
                {
                    output.WriteInt32(4, GoodsNumber);
                }
                if (HasGoodsPrice)
                {
                    output.WriteString(5, GoodsPrice);
                }
                if (HasGoodsName)
                {
                    output.WriteString(6, GoodsName);
                }
                if (HasGoodDec)
                {
                    output.WriteString(7, GoodDec);
                }
            }
        }

        /// <summary>
        /// Reads into _base and returns that same object, leaving this untouched. _base must be a
        /// ProductInfo or the cast throws. Reading ends when ReadTag returns 0, either at the end
        /// of the input or at the length limit of an enclosing message.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            ProductInfo _this = (ProductInfo)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Tags not listed here have their values skipped. A repeated tag replaces the earlier value.
                    case 8:
                        {
                            _this.GoodsId = input.ReadInt32();
                            break;
                        }
                    // Tag 18 = (2<<3)|2 is a length-delimited string. The integer fields use wire
                    // type 0, so GoodsId is tag 8 and GoodsNumber is tag 32.
                    case 18:
                        {
                            _this.ProductId = input.ReadString();
                            break;
                        }
                    // Fields 3, 5, 6 and 7 are strings too, giving tags 26, 42, 50 and 58 (each
                    // field<<3 plus 2).
                    case 26:
                        {
                            _this.GoodsIcon = input.ReadString();
                            break;
                        }
                    case 32:
                        {
                            _this.GoodsNumber = input.ReadInt32();
                            break;
                        }
                    case 42:
                        {
                            _this.GoodsPrice = input.ReadString();
                            break;
                        }
                    case 50:
                        {
                            _this.GoodsName = input.ReadString();
                            break;
                        }
                    case 58:
                        {
                            _this.GoodDec = input.ReadString();
                            break;
                        }
                    // Unrecognised tags, and known fields sent with another wire type, are skipped
                    // and not kept.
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
        /// Returns false at the first missing flag among fields 1 to 6. GoodDec is never checked,
        /// so an object without it still passes. A set value of 0 or an empty string counts as
        /// present.
        /// </summary>
        public override bool IsInitialized()
        {
            if (!hasGoodsId)
            {
                return false;
            }
            if (!hasProductId)
            {
                return false;
            }
            if (!hasGoodsIcon)
            {
                return false;
            }
            if (!hasGoodsNumber)
            {
                return false;
            }
            if (!hasGoodsPrice)
            {
                return false;
            }
            if (!hasGoodsName)
            {
                return false;
            }
            return true;
        }
    }
    #endregion
}

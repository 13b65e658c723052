/*
 * Encodes and decodes a message with an int32 under field 1 and a repeated list of ProductInfo
 * entries under field 2, in the protocol buffer wire format. SetIsFirst and AddProduct clear the
 * cached size. SerializedSize and WriteTo emit the int first, then the entries in insertion order.
 * MergeFrom sets the int and appends one entry per tag 18, while IsInitialized requires the int
 * and a valid entry for every list item.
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
    public class SCProductList : PacketDistributed
    {
        #region TagNumber

        public const int isFirstFieldNumber = 1;

        public const int productFieldNumber = 2;

        /// <summary>
        /// Set only by SetIsFirst, so IsFirst reads as 0 with this flag false until a value
        /// arrives.
        /// </summary>
        private bool hasIsFirst;

        private int isFirst_;

        /// <summary>
        /// The list is only appended to; there is no method here to remove or clear entries.
        /// </summary>
        private PopsicleList<ProductInfo> product_ = new PopsicleList<ProductInfo>();

        #endregion

        #region Interfaces

        public bool HasIsFirst
        {
            get { return hasIsFirst; }
        }

        public int IsFirst
        {
            get { return isFirst_; }
            set { SetIsFirst(value); }
        }

        /// <summary>
        /// The read-only wrapper means entries are added only through AddProduct.
        /// </summary>
        public IList<ProductInfo> productList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(product_); }
        }

        public int productCount
        {
            get { return product_.Count; }
        }

        /// <summary>
        /// Throws for an index outside 0 to productCount - 1.
        /// </summary>
        public ProductInfo GetProduct(int index)
        {
            return product_[index];
        }

        public void SetIsFirst(int value)
        {
            memoizedSerializedSize = -1;
            hasIsFirst = true;
            isFirst_ = value;
        }

        /// <summary>
        /// Clears the cached size so the new entry is counted on the next sizing.
        /// </summary>
        public void AddProduct(ProductInfo value)
        {
            memoizedSerializedSize = -1;
            product_.Add(value);
        }

        #endregion

        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            if (HasIsFirst)
            {
                size += CodedOutputStream.ComputeInt32Size(1, IsFirst);
            }
            // Each product is sent as tag, length, body. An empty list adds nothing, so a message
            // with only IsFirst = 1 is 2 bytes.
            foreach (ProductInfo element in productList)
            {
                int elementSize = element.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(2)
                       + CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            SerializedSize();
            if (HasIsFirst)
            {
                output.WriteInt32(1, IsFirst);
            }
            foreach (ProductInfo element in productList)
            {
                output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) element.SerializedSize());
                element.WriteTo(output);
            }
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            // The cast throws if _base is a different message type. The filled object is returned.
            SCProductList result = (SCProductList) _base;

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
                            result.IsFirst = input.ReadInt32();
                            break;
                        }
                    // 18 = (2 << 3) | 2. Each occurrence adds one entry, so wire order becomes
                    // list order.
                    case 18:
                        {
                            ProductInfo subBuilder = new ProductInfo();
                            input.ReadMessage(subBuilder);
                            result.AddProduct(subBuilder);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// IsFirst is required; an empty product list still passes.
        /// </summary>
        public override bool IsInitialized()
        {
            if (!hasIsFirst)
                return false;
            foreach (ProductInfo element in productList)
            {
                if (!element.IsInitialized())
                    return false;
            }

            return true;
        }
    }
}

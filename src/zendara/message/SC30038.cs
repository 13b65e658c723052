/*
 * Wraps a repeated list of ProductInfo messages under field 1 and converts it to and from the
 * protocol buffer wire format. Products enter only through AddProduct, called directly or from
 * MergeFrom, and each add clears the cached size. WriteTo caches sizes first, then writes each
 * product as a tag, a length prefix and its bytes.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace zendara.message
{
    [Serializable]
    public class SC30038 : PacketDistributed
    {
        private PopsicleList<ProductInfo> product_ = new PopsicleList<ProductInfo>();
        public const int productFieldNumber = 1;
        /// <summary>
        /// A value of -1 means not yet computed. AddProduct resets the cached size.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public SC30038()
        {
        }

        /// <summary>
        /// Returns a read-only view over the backing list. Additions must go through AddProduct so
        /// that the size cache is reset.
        /// </summary>
        public IList<ProductInfo> productList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(product_); }
        }
        public int productCount
        {
            get { return product_.Count; }
        }
        public ProductInfo GetProduct(int index)
        {
            return product_[index];
        }
        /// <summary>
        /// There is no null or duplicate check, so a ProductInfo added twice is written twice.
        /// </summary>
        public void AddProduct(ProductInfo value)
        {
            memoizedSerializedSize = -1;
            this.product_.Add(value);
        }

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;

            // Each product costs 1 tag byte, a varint length and its body. A 20-byte product adds
            // 1 + 1 + 20 = 22, and an empty list gives 0.
            foreach (ProductInfo element in productList)
            {
                int elementSize = element.SerializedSize();
                size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
            }

            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            SerializedSize();
            {
                foreach (ProductInfo element in productList)
                {
                    output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                    // The length prefix reuses the size cached by the SerializedSize call above,
                    // so it matches what element.WriteTo emits.
                    output.WriteRawVarint32((uint)element.SerializedSize());
                    element.WriteTo(output);
                }
            }
        }

        /// <summary>
        /// Appends to the products already in _base instead of replacing them. _base must be an
        /// SC30038 or the cast throws.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            SC30038 _this = (SC30038)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Tag 10 is field 1, length-delimited. Products are appended in the order they
                    // arrive. Other tags are skipped.
                    case 10:
                        {
                            ProductInfo subBuilder = new ProductInfo();
                            input.ReadMessage(subBuilder);
                            _this.AddProduct(subBuilder);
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
        /// <summary>
        /// Returns true when every product passes its own check. One product missing a required
        /// field fails the whole list, and an empty list passes.
        /// </summary>
        public override bool IsInitialized()
        {
            foreach (ProductInfo element in productList)
            {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
    }
}

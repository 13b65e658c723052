/*
 * Carries five protobuf fields numbered 1 to 5, each with a has-flag raised by its setter. The
 * flag decides whether a field is sized, written and counted as present. WriteTo caches the size,
 * then writes flagged fields in number order, and MergeFrom decodes tags into the object passed as
 * _base through the setters. Unlike CSCYouPayVerifyCharge, IsInitialized here requires every
 * field. The two messages share names but not numbers or types: Payway is an int at field 3 here,
 * while PayWay is a string at field 6 there.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {
	[global::System.Serializable]
	public class CSCYouVerifyCharge : global::com.google.protobuf.PacketDistributed {
		#region Nested Types

		#endregion

		#region Constants

		/// <summary>
		/// With goodsId at 1 and orderId at 4, this numbering differs from CSCYouPayVerifyCharge,
		/// so bytes written by one message do not decode field for field into the other.
		/// </summary>
		public const int goodsIdFieldNumber = 1;
		public const int productIdFieldNumber = 2;
		public const int paywayFieldNumber = 3;
		public const int orderIdFieldNumber = 4;
		public const int goodPriceFieldNumber = 5;

		#endregion

		#region Static Constructors

		#endregion

		#region Fields

		private bool hasGoodsId;
		private int goodsId_ = 0;
		private bool hasProductId;
		private string productId_ = string.Empty;
		private bool hasPayway;
		/// <summary>
		/// Encoded as an int32 varint under tag 3*8+0 = 24.
		/// </summary>
		private int payway_ = 0;
		private bool hasOrderId;
		private string orderId_ = string.Empty;
		private bool hasGoodPrice;
		private int goodPrice_ = 0;

		#endregion

		#region Constructors & Deconstructors

		public CSCYouVerifyCharge () {}

		#endregion
		#region Properties

		public bool HasGoodsId {
			get { return hasGoodsId; }
		}

		public int GoodsId
		{
			get { return goodsId_; }
			set { SetGoodsId(value); }
		}
		public void SetGoodsId (int value) {
			hasGoodsId = true;
			goodsId_ = value;
		}

		public bool HasProductId {
			get { return hasProductId; }
		}

		public string ProductId
		{
			get { return productId_; }
			set { SetProductId(value); }
		}
		public void SetProductId (string value) {
			hasProductId = true;
			productId_ = value;
		}

		public bool HasPayway {
			get { return hasPayway; }
		}

		public int Payway
		{
			get { return payway_; }
			set { SetPayway(value); }
		}
		public void SetPayway (int value) {
			hasPayway = true;
			payway_ = value;
		}

		public bool HasOrderId {
			get { return hasOrderId; }
		}

		public string OrderId
		{
			get { return orderId_; }
			set { SetOrderId(value); }
		}
		public void SetOrderId (string value) {
			hasOrderId = true;
			orderId_ = value;
		}

		public bool HasGoodPrice {
			get { return hasGoodPrice; }
		}

		public int GoodPrice
		{
			get { return goodPrice_; }
			set { SetGoodPrice(value); }
		}
		public void SetGoodPrice (int value) {
			hasGoodPrice = true;
			goodPrice_ = value;
		}

		#endregion


		#region Methods
		#endregion
		private int memoizedSerializedSize = -1;

		public override int SerializedSize ()
		{
			// After the first computation this cached total is returned even if setters run later.
			int size = memoizedSerializedSize;
			if (size != -1) {
				return size;
			}

			size = 0;
			if (HasGoodsId) {
				// GoodsId 1001 needs a 2-byte varint, so this adds 1 tag byte + 2 = 3.
				size += CodedOutputStream.ComputeInt32Size (1, GoodsId);
			}
			if (HasProductId) {
				size += CodedOutputStream.ComputeStringSize (2, ProductId);
			}
			if (HasPayway) {
				size += CodedOutputStream.ComputeInt32Size (3, Payway);
			}
			if (HasOrderId) {
				size += CodedOutputStream.ComputeStringSize (4, OrderId);
			}
			if (HasGoodPrice) {
				size += CodedOutputStream.ComputeInt32Size (5, GoodPrice);
			}

			memoizedSerializedSize = size;

			return size;
		}

		public override void WriteTo (CodedOutputStream output)
		{
			SerializedSize ();
			if (HasGoodsId) {
				output.WriteInt32 (1, GoodsId);
			}
			if (HasProductId) {
				output.WriteString (2, ProductId);
			}
			if (HasPayway) {
				output.WriteInt32 (3, Payway);
			}
			if (HasOrderId) {
				output.WriteString (4, OrderId);
			}
			if (HasGoodPrice) {
				output.WriteInt32 (5, GoodPrice);
			}
		}


		public override global::com.google.protobuf.PacketDistributed
			MergeFrom(
				CodedInputStream input,
				global::com.google.protobuf.PacketDistributed _base)
		{
			// The cast requires _base to be this type. Repeated scalar tags overwrite, so the last
			// occurrence in the stream wins.
			CSCYouVerifyCharge _this = (CSCYouVerifyCharge)_base;

			while (true) {
				uint tag = input.ReadTag ();

				switch(tag) {
				case 0: {
					return _this;
				} 
				default: {
					break;
				}

				// Tag 8 is field 1 as a varint (1*8+0), and tag 18 is field 2 as a
				// length-delimited string (2*8+2).
				case 8: {
					_this.GoodsId = input.ReadInt32 ();
					break;
				}
				case 18: {
					_this.ProductId = input.ReadString ();
					break;
				}
				case 24: {
					_this.Payway = input.ReadInt32 ();
					break;
				}
				case 34: {
					_this.OrderId = input.ReadString ();
					break;
				}
				case 40: {
					_this.GoodPrice = input.ReadInt32 ();
					break;
				}
				}

			}
		}

		public override bool IsInitialized ()
		{
			// Checks the flags in field order and returns false at the first one that is missing.
			// A stream that omits, say, field 5 decodes through MergeFrom without complaint but
			// then fails here.
			if (!hasGoodsId) {
				return false;
			}
			if (!hasProductId) {
				return false;
			}
			if (!hasPayway) {
				return false;
			}
			if (!hasOrderId) {
				return false;
			}
			if (!hasGoodPrice) {
				return false;
			}
			return true;
		}

	}

}

/*
 * Holds six optional protobuf fields and converts them to and from the wire format, using field
 * numbers 1 to 6. Each field pairs a value with a has-flag that only its setter raises.
 * SerializedSize, WriteTo and MergeFrom act only on flagged fields, in ascending field number.
 * WriteTo computes and caches the size before writing. MergeFrom decodes into the object passed as
 * _base through the same setters, so every decoded field ends up flagged. IsInitialized accepts
 * any combination of fields, including none.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {
	[global::System.Serializable]
	public class CSCYouPayVerifyCharge : global::com.google.protobuf.PacketDistributed {
		#region Nested Types

		#endregion

		#region Constants

		/// <summary>
		/// These numbers must match the ones used in SerializedSize and WriteTo and the tags in
		/// MergeFrom. A tag is number * 8 + wire type, so orderId, a length-delimited string, is
		/// read under tag 1*8+2 = 10.
		/// </summary>
		public const int orderIdFieldNumber = 1;
		public const int goodsIdFieldNumber = 2;
		public const int goodPriceFieldNumber = 3;
		public const int productIdFieldNumber = 4;
		public const int channelIdFieldNumber = 5;
		public const int payWayFieldNumber = 6;

		#endregion

		#region Static Constructors

		#endregion

		#region Fields

		/// <summary>
		/// Each flag starts false and only its setter sets it. The flag alone decides whether a
		/// field is sized and written, so a field set to 0 or to an empty string is still sent,
		/// while a field never set is left out.
		/// </summary>
		private bool hasOrderId;
		private string orderId_ = string.Empty;
		private bool hasGoodsId;
		private int goodsId_ = 0;
		private bool hasGoodPrice;
		private int goodPrice_ = 0;
		private bool hasProductId;
		private string productId_ = string.Empty;
		private bool hasChannelId;
		private int channelId_ = 0;
		private bool hasPayWay;
		private string payWay_ = string.Empty;

		#endregion

		#region Constructors & Deconstructors

		public CSCYouPayVerifyCharge () {}

		#endregion
		#region Properties

		public bool HasOrderId {
			get { return hasOrderId; }
		}

		public string OrderId
		{
			get { return orderId_; }
			set { SetOrderId(value); }
		}
		/// <summary>
		/// Raises the flag even when value equals the default, so an empty OrderId is still
		/// encoded.
		/// </summary>
		public void SetOrderId (string value) {
			hasOrderId = true;
			orderId_ = value;
		}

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

		public bool HasChannelId {
			get { return hasChannelId; }
		}

		public int ChannelId
		{
			get { return channelId_; }
			set { SetChannelId(value); }
		}
		public void SetChannelId (int value) {
			hasChannelId = true;
			channelId_ = value;
		}

		public bool HasPayWay {
			get { return hasPayWay; }
		}

		public string PayWay
		{
			get { return payWay_; }
			set { SetPayWay(value); }
		}
		public void SetPayWay (string value) {
			hasPayWay = true;
			payWay_ = value;
		}

		#endregion


		#region Methods

		#endregion
		/// <summary>
		/// Cache of the encoded size, -1 meaning not yet computed. Every setter resets it, so a
		/// field set after the first size call is counted again.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public override int SerializedSize ()
		{
			// Once a value other than -1 is cached, it is returned as is and the flags are not
			// rechecked. No setter in this class resets memoizedSerializedSize.
			int size = memoizedSerializedSize;
			if (size != -1) {
				return size;
			}

			size = 0;
			if (HasOrderId) {
				// A string costs a tag byte, a varint length and the UTF-8 bytes. A 10-character
				// ASCII OrderId gives 1 + 1 + 10 = 12.
				size += CodedOutputStream.ComputeStringSize (1, OrderId);
			}
			if (HasGoodsId) {
				// Int32 values are varints: GoodsId 5 takes 1 tag byte + 1 = 2. A negative value
				// is sign-extended to 10 bytes, 11 with the tag.
				size += CodedOutputStream.ComputeInt32Size (2, GoodsId);
			}
			if (HasGoodPrice) {
				size += CodedOutputStream.ComputeInt32Size (3, GoodPrice);
			}
			if (HasProductId) {
				size += CodedOutputStream.ComputeStringSize (4, ProductId);
			}
			if (HasChannelId) {
				size += CodedOutputStream.ComputeInt32Size (5, ChannelId);
			}
			if (HasPayWay) {
				size += CodedOutputStream.ComputeStringSize (6, PayWay);
			}

			memoizedSerializedSize = size;

			return size;
		}

		public override void WriteTo (CodedOutputStream output)
		{
			// Called for its side effect of filling the size cache; the result is not used
			// here.
			SerializedSize ();
			// Writes fields in the same ascending order that SerializedSize counts them.
			if (HasOrderId) {
				output.WriteString (1, OrderId);
			}
			if (HasGoodsId) {
				output.WriteInt32 (2, GoodsId);
			}
			if (HasGoodPrice) {
				output.WriteInt32 (3, GoodPrice);
			}
			if (HasProductId) {
				output.WriteString (4, ProductId);
			}
			if (HasChannelId) {
				output.WriteInt32 (5, ChannelId);
			}
			if (HasPayWay) {
				output.WriteString (6, PayWay);
			}
		}


		public override global::com.google.protobuf.PacketDistributed
			MergeFrom(
				CodedInputStream input,
				global::com.google.protobuf.PacketDistributed _base)
		{
			// Fields are stored on _base, not on this, and a _base of another type fails the cast.
			// Fields already set on _base keep their values unless the stream carries them again,
			// in which case the later value replaces them.
			CSCYouPayVerifyCharge _this = (CSCYouPayVerifyCharge)_base;

			while (true) {
				// Each tag is field number * 8 + wire type. So 16 is field 2 as a varint (2*8+0),
				// and 50 is field 6 as a length-delimited string (6*8+2).
				uint tag = input.ReadTag ();

				switch(tag) {
				// Tag 0 is the only way out of the loop; it returns the filled _base.
				case 0: {
					return _this;
				} 
				// An unknown tag has its value bytes skipped.
				default: {
					break;
				}

				case 10: {
					// Assigning through the property calls the setter, so HasOrderId becomes true
					// even for an empty string.
					_this.OrderId = input.ReadString ();
					break;
				}
				case 16: {
					_this.GoodsId = input.ReadInt32 ();
					break;
				}
				case 24: {
					_this.GoodPrice = input.ReadInt32 ();
					break;
				}
				case 34: {
					_this.ProductId = input.ReadString ();
					break;
				}
				case 40: {
					_this.ChannelId = input.ReadInt32 ();
					break;
				}
				case 50: {
					_this.PayWay = input.ReadString ();
					break;
				}
				}

			}
		}

		public override bool IsInitialized ()
		{
			// No field is required, so a message with nothing set passes.
			return true;
		}

	}

}

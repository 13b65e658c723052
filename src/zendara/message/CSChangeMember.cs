/*
 * Holds a single repeated int64 list, field 1, with no scalar fields. SerializedSize sums each
 * element's varint size plus one tag byte per element and caches the total. WriteTo writes each
 * element under its own tag, and MergeFrom appends one element per tag 8 to the object passed as
 * _base. IsInitialized always passes, even with an empty list.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {

	[global::System.Serializable]
	public class CSChangeMember : global::com.google.protobuf.PacketDistributed {
		#region Nested Types

		#endregion

		#region Constants

		public const int cardguidListFieldNumber = 1;

		#endregion

		#region Static Constructors

		#endregion

		#region Fields

		/// <summary>
		/// Grows only by AddCardguidList, in insertion order.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<long> cardguidList_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

		#endregion

		#region Constructors & Deconstructors

		public CSChangeMember () {}

		#endregion
		#region Properties

		public global::System.Collections.Generic.IList<long> cardguidListList {
			get {
				return Google.ProtocolBuffers.Collections.Lists.AsReadOnly (cardguidList_);
			}
		}
		public int cardguidListCount {
			get { return cardguidList_.Count; }
		}
		/// <summary>
		/// index runs from 0 to cardguidListCount - 1.
		/// </summary>
		public long GetCardguidList (int index) {
			return cardguidList_ [index];
		}
		public void AddCardguidList (long value) {
			cardguidList_.Add (value);
		}

		#endregion


		#region Methods
		#endregion
		private int memoizedSerializedSize = -1;

		public override int SerializedSize ()
		{
			int size = memoizedSerializedSize;
			if (size != -1) {
				return size;
			}

			size = 0;
			{
				// Two elements, 10 and 100000, give 1 + 3 data bytes plus 2 tag bytes = 6. An
				// empty list sizes to 0.
				int dataSize = 0;
				foreach (long element in cardguidListList) {
					dataSize += CodedOutputStream.ComputeInt64SizeNoTag (element);
				}
				size += dataSize;
				size += 1 * cardguidList_.Count;
			}

			memoizedSerializedSize = size;

			return size;
		}

		public override void WriteTo (CodedOutputStream output)
		{
			SerializedSize ();
			// The Count check keeps an empty list from writing anything.
			if (cardguidList_.Count > 0) {
				foreach (long element in cardguidListList) {
					output.WriteInt64 (1, element);
				}
			}
		}


		public override global::com.google.protobuf.PacketDistributed
			MergeFrom(
				CodedInputStream input,
				global::com.google.protobuf.PacketDistributed _base)
		{
			CSChangeMember _this = (CSChangeMember)_base;

			while (true) {
				uint tag = input.ReadTag ();

				switch(tag) {
				case 0: {
					return _this;
				} 
				default: {
					break;
				}

				case 8: {
					// Tag 8 is field 1 as a varint (1*8+0). Each occurrence adds one element to
					// those already on _base.
					_this.AddCardguidList (input.ReadInt64 ());
					break;
				}
				}

			}
		}

		public override bool IsInitialized ()
		{
			// No field is required, so an empty list is accepted.
			return true;
		}

	}

}

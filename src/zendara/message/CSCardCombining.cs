/*
 * Pairs a single int64 in field 1 with a repeated int64 list in field 2, and converts both to and
 * from protobuf wire format. The single value has a has-flag set by its setter. The list has no
 * flag and is encoded only when it has elements. Sizing, writing and decoding all handle the list
 * one tagged element at a time, and IsInitialized requires only field 1.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {

	[global::System.Serializable]
	public class CSCardCombining : global::com.google.protobuf.PacketDistributed {
		#region Nested Types

		#endregion

		#region Constants

		public const int hero_cardguidFieldNumber = 1;
		public const int swallowed_cardguidFieldNumber = 2;

		#endregion

		#region Static Constructors

		#endregion

		#region Fields

		private bool hasHero_cardguid;
		private long hero_cardguid_ = 0;
		/// <summary>
		/// Grows only through AddSwallowed_cardguid, keeping insertion order. Readers use the list
		/// view, the count or the index getter.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<long> swallowed_cardguid_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

		#endregion

		#region Constructors & Deconstructors

		public CSCardCombining () {}

		#endregion
		#region Properties

		public bool HasHero_cardguid {
			get { return hasHero_cardguid; }
		}

		public long Hero_cardguid
		{
			get { return hero_cardguid_; }
			set { SetHero_cardguid(value); }
		}
		public void SetHero_cardguid (long value) {
			hasHero_cardguid = true;
			hero_cardguid_ = value;
		}

		public global::System.Collections.Generic.IList<long> swallowed_cardguidList {
			get {
				return Google.ProtocolBuffers.Collections.Lists.AsReadOnly (swallowed_cardguid_);
			}
		}
		public int swallowed_cardguidCount {
			get { return swallowed_cardguid_.Count; }
		}
		/// <summary>
		/// index must lie in 0 to swallowed_cardguidCount - 1.
		/// </summary>
		public long GetSwallowed_cardguid (int index) {
			return swallowed_cardguid_ [index];
		}
		public void AddSwallowed_cardguid (long value) {
			swallowed_cardguid_.Add (value);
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
			if (HasHero_cardguid) {
				size += CodedOutputStream.ComputeInt64Size (1, Hero_cardguid);
			}
			{
				// Sums the bare varint size of each element, then adds one tag byte per element,
				// since tag 16 fits in one byte. Elements 5 and 300 give 1 + 2 data bytes plus 2
				// tag bytes = 5.
				int dataSize = 0;
				foreach (long element in swallowed_cardguidList) {
					dataSize += CodedOutputStream.ComputeInt64SizeNoTag (element);
				}
				size += dataSize;
				size += 1 * swallowed_cardguid_.Count;
			}

			memoizedSerializedSize = size;

			return size;
		}

		public override void WriteTo (CodedOutputStream output)
		{
			SerializedSize ();
			if (HasHero_cardguid) {
				output.WriteInt64 (1, Hero_cardguid);
			}
			// Writes each element under tag 16 in insertion order; an empty list writes nothing.
			if (swallowed_cardguid_.Count > 0) {
				foreach (long element in swallowed_cardguidList) {
					output.WriteInt64 (2, element);
				}
			}
		}


		public override global::com.google.protobuf.PacketDistributed
			MergeFrom(
				CodedInputStream input,
				global::com.google.protobuf.PacketDistributed _base)
		{
			CSCardCombining _this = (CSCardCombining)_base;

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
					_this.Hero_cardguid = input.ReadInt64 ();
					break;
				}
				case 16: {
					// Each tag-16 entry appends, so decoding into an object that already has
					// elements adds to them. Only the one-tag-per-element form is matched here.
					_this.AddSwallowed_cardguid (input.ReadInt64 ());
					break;
				}
				}

			}
		}

		public override bool IsInitialized ()
		{
			// Only field 1 is required; an empty list still passes.
			if (!hasHero_cardguid) {
				return false;
			}
			return true;
		}

	}

}

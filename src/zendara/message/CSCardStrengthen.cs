/*
 * Carries one int64 and two int32 protobuf fields, numbered 1 to 3, each with a has-flag that only
 * its setter raises. SerializedSize counts only flagged fields and caches the total. WriteTo fills
 * that cache and then writes the same fields in number order. MergeFrom reads tags 8, 16 and 24
 * into the object passed as _base through the setters. IsInitialized requires fields 1 and 2, but
 * not field 3.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {
	[global::System.Serializable]
	public class CSCardStrengthen : global::com.google.protobuf.PacketDistributed {
		#region Nested Types

		#endregion

		#region Constants

		public const int streng_cardguidFieldNumber = 1;
		public const int streng_typeFieldNumber = 2;
		public const int streng_timesFieldNumber = 3;

		#endregion

		#region Static Constructors

		#endregion

		#region Fields

		/// <summary>
		/// This flag and the other two decide which values reach the wire; an unset field costs no
		/// bytes at all.
		/// </summary>
		private bool hasStreng_cardguid;
		private long streng_cardguid_ = 0;
		private bool hasStreng_type;
		private int streng_type_ = 0;
		private bool hasStreng_times;
		private int streng_times_ = 0;

		#endregion

		#region Constructors & Deconstructors

		public CSCardStrengthen () {}

		#endregion
		#region Properties

		public bool HasStreng_cardguid {
			get { return hasStreng_cardguid; }
		}

		public long Streng_cardguid
		{
			get { return streng_cardguid_; }
			set { SetStreng_cardguid(value); }
		}
		public void SetStreng_cardguid (long value) {
			hasStreng_cardguid = true;
			streng_cardguid_ = value;
		}

		public bool HasStreng_type {
			get { return hasStreng_type; }
		}

		public int Streng_type
		{
			get { return streng_type_; }
			set { SetStreng_type(value); }
		}
		public void SetStreng_type (int value) {
			hasStreng_type = true;
			streng_type_ = value;
		}

		public bool HasStreng_times {
			get { return hasStreng_times; }
		}

		public int Streng_times
		{
			get { return streng_times_; }
			set { SetStreng_times(value); }
		}
		public void SetStreng_times (int value) {
			hasStreng_times = true;
			streng_times_ = value;
		}

		#endregion


		#region Methods
		#endregion
		private int memoizedSerializedSize = -1;

		public override int SerializedSize ()
		{
			int size = memoizedSerializedSize;
			// A cached total is reused without looking at the flags again.
			if (size != -1) {
				return size;
			}

			size = 0;
			if (HasStreng_cardguid) {
				// An int64 varint takes 7 bits per byte, so 2^40 needs 6 bytes, 7 with the tag.
				size += CodedOutputStream.ComputeInt64Size (1, Streng_cardguid);
			}
			if (HasStreng_type) {
				size += CodedOutputStream.ComputeInt32Size (2, Streng_type);
			}
			if (HasStreng_times) {
				size += CodedOutputStream.ComputeInt32Size (3, Streng_times);
			}

			memoizedSerializedSize = size;

			return size;
		}

		public override void WriteTo (CodedOutputStream output)
		{
			SerializedSize ();
			if (HasStreng_cardguid) {
				output.WriteInt64 (1, Streng_cardguid);
			}
			if (HasStreng_type) {
				output.WriteInt32 (2, Streng_type);
			}
			if (HasStreng_times) {
				output.WriteInt32 (3, Streng_times);
			}
		}


		public override global::com.google.protobuf.PacketDistributed
			MergeFrom(
				CodedInputStream input,
				global::com.google.protobuf.PacketDistributed _base)
		{
			CSCardStrengthen _this = (CSCardStrengthen)_base;

			while (true) {
				// Tags are number * 8 + 0 for these varint fields: 8, 16 and 24 for fields 1, 2
				// and 3.
				uint tag = input.ReadTag ();

				switch(tag) {
				case 0: {
					// Reached only on tag 0, which is the loop's sole exit.
					return _this;
				} 
				default: {
					break;
				}

				case 8: {
					_this.Streng_cardguid = input.ReadInt64 ();
					break;
				}
				case 16: {
					_this.Streng_type = input.ReadInt32 ();
					break;
				}
				case 24: {
					_this.Streng_times = input.ReadInt32 ();
					break;
				}
				}

			}
		}

		public override bool IsInitialized ()
		{
			// Fields 1 and 2 are required. Streng_times may be absent, and a message with only the
			// first two set passes.
			if (!hasStreng_cardguid) {
				return false;
			}
			if (!hasStreng_type) {
				return false;
			}
			return true;
		}

	}

}

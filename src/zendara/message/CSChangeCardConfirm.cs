/*
 * Carries two int32 fields, 1 and 2, and three repeated int64 lists, 3 to 5, in protobuf wire
 * format. The scalars have has-flags raised by their setters. The lists are present only when
 * non-empty and grow only through their Add methods. SerializedSize sums flagged scalars and
 * per-element list sizes, then caches the result. WriteTo fills the cache and writes fields in
 * number order, one tag per list element. MergeFrom decodes into the object passed as _base,
 * overwriting scalars and appending to lists. IsInitialized requires the two scalars and allows
 * every list to be empty.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {

	[global::System.Serializable]
	public class CSChangeCardConfirm : global::com.google.protobuf.PacketDistributed {
		#region Nested Types

		#endregion

		#region Constants

		/// <summary>
		/// Tags follow number * 8 + 0, since every field here is a varint: 8, 16, 24, 32 and 40 for
		/// fields 1 to 5.
		/// </summary>
		public const int changeCardInfoIDFieldNumber = 1;
		public const int HaveCardflagFieldNumber = 2;
		public const int info_1FieldNumber = 3;
		public const int info_2FieldNumber = 4;
		public const int info_3FieldNumber = 5;

		#endregion

		#region Static Constructors

		#endregion

		#region Fields

		private bool hasChangeCardInfoID;
		private int changeCardInfoID_ = 0;
		private bool hasHaveCardflag;
		/// <summary>
		/// Backing value for HaveCardflag, counted as present only once hasHaveCardflag is set.
		/// </summary>
		private int HaveCardflag_ = 0;
		/// <summary>
		/// The three lists are kept apart by field number alone: elements of info_1 go out under
		/// tag 24, info_2 under 32 and info_3 under 40.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<long> info_1_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();
		private Google.ProtocolBuffers.Collections.PopsicleList<long> info_2_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();
		private Google.ProtocolBuffers.Collections.PopsicleList<long> info_3_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

		#endregion

		#region Constructors & Deconstructors

		public CSChangeCardConfirm () {}

		#endregion
		#region Properties

		public bool HasChangeCardInfoID {
			get { return hasChangeCardInfoID; }
		}

		public int ChangeCardInfoID
		{
			get { return changeCardInfoID_; }
			set { SetChangeCardInfoID(value); }
		}
		public void SetChangeCardInfoID (int value) {
			hasChangeCardInfoID = true;
			changeCardInfoID_ = value;
		}

		public bool HasHaveCardflag {
			get { return hasHaveCardflag; }
		}

		public int HaveCardflag
		{
			get { return HaveCardflag_; }
			set { SetHaveCardflag(value); }
		}
		public void SetHaveCardflag (int value) {
			hasHaveCardflag = true;
			HaveCardflag_ = value;
		}

		public global::System.Collections.Generic.IList<long> info_1List {
			get {
				return Google.ProtocolBuffers.Collections.Lists.AsReadOnly (info_1_);
			}
		}
		public int info_1Count {
			get { return info_1_.Count; }
		}
		/// <summary>
		/// index must be below info_1Count; the same holds for GetInfo_2 and GetInfo_3.
		/// </summary>
		public long GetInfo_1 (int index) {
			return info_1_ [index];
		}
		public void AddInfo_1 (long value) {
			info_1_.Add (value);
		}

		public global::System.Collections.Generic.IList<long> info_2List {
			get {
				return Google.ProtocolBuffers.Collections.Lists.AsReadOnly (info_2_);
			}
		}
		public int info_2Count {
			get { return info_2_.Count; }
		}
		public long GetInfo_2 (int index) {
			return info_2_ [index];
		}
		public void AddInfo_2 (long value) {
			info_2_.Add (value);
		}

		public global::System.Collections.Generic.IList<long> info_3List {
			get {
				return Google.ProtocolBuffers.Collections.Lists.AsReadOnly (info_3_);
			}
		}
		public int info_3Count {
			get { return info_3_.Count; }
		}
		public long GetInfo_3 (int index) {
			return info_3_ [index];
		}
		public void AddInfo_3 (long value) {
			info_3_.Add (value);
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
			if (HasChangeCardInfoID) {
				size += CodedOutputStream.ComputeInt32Size (1, ChangeCardInfoID);
			}
			// HaveCardflag 1 costs 2 bytes with its tag. Setting it to 0 still costs 2, because
			// the flag, not the value, decides.
			if (HasHaveCardflag) {
				size += CodedOutputStream.ComputeInt32Size (2, HaveCardflag);
			}
			{
				// Each list adds its elements' bare varint sizes plus one tag byte each, since
				// tags 24, 32 and 40 fit in one byte. An info_1 holding 7 and 128 adds 1 + 2 + 2 =
				// 5.
				int dataSize = 0;
				foreach (long element in info_1List) {
					dataSize += CodedOutputStream.ComputeInt64SizeNoTag (element);
				}
				size += dataSize;
				size += 1 * info_1_.Count;
			}
			{
				int dataSize = 0;
				foreach (long element in info_2List) {
					dataSize += CodedOutputStream.ComputeInt64SizeNoTag (element);
				}
				size += dataSize;
				size += 1 * info_2_.Count;
			}
			{
				int dataSize = 0;
				foreach (long element in info_3List) {
					dataSize += CodedOutputStream.ComputeInt64SizeNoTag (element);
				}
				size += dataSize;
				size += 1 * info_3_.Count;
			}

			memoizedSerializedSize = size;

			return size;
		}

		public override void WriteTo (CodedOutputStream output)
		{
			// Fills the size cache before any bytes are written.
			SerializedSize ();
			if (HasChangeCardInfoID) {
				output.WriteInt32 (1, ChangeCardInfoID);
			}
			if (HasHaveCardflag) {
				output.WriteInt32 (2, HaveCardflag);
			}
			// Each list element is written separately under its field number; an empty list writes
			// nothing.
			if (info_1_.Count > 0) {
				foreach (long element in info_1List) {
					output.WriteInt64 (3, element);
				}
			}
			if (info_2_.Count > 0) {
				foreach (long element in info_2List) {
					output.WriteInt64 (4, element);
				}
			}
			if (info_3_.Count > 0) {
				foreach (long element in info_3List) {
					output.WriteInt64 (5, element);
				}
			}
		}


		public override global::com.google.protobuf.PacketDistributed
			MergeFrom(
				CodedInputStream input,
				global::com.google.protobuf.PacketDistributed _base)
		{
			// Scalars take the last value seen in the stream. Lists append after whatever _base
			// already holds.
			CSChangeCardConfirm _this = (CSChangeCardConfirm)_base;

			while (true) {
				uint tag = input.ReadTag ();

				switch(tag) {
				// Tag 0 is the loop's only exit.
				case 0: {
					return _this;
				} 
				default: {
					break;
				}

				case 8: {
					_this.ChangeCardInfoID = input.ReadInt32 ();
					break;
				}
				case 16: {
					_this.HaveCardflag = input.ReadInt32 ();
					break;
				}
				case 24: {
					// Tag 24 (3*8+0) appends to info_1; tags 32 and 40 do the same for info_2 and
					// info_3.
					_this.AddInfo_1 (input.ReadInt64 ());
					break;
				}
				case 32: {
					_this.AddInfo_2 (input.ReadInt64 ());
					break;
				}
				case 40: {
					_this.AddInfo_3 (input.ReadInt64 ());
					break;
				}
				}

			}
		}

		public override bool IsInitialized ()
		{
			// Both scalars must be set; the three lists may all be empty.
			if (!hasChangeCardInfoID) {
				return false;
			}
			if (!hasHaveCardflag) {
				return false;
			}
			return true;
		}

	}

}

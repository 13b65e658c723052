/*
 * Holds two optional int32 protobuf fields, numbered 1 and 2, each flagged by its setter. Only
 * flagged fields are sized, cached, written and decoded. MergeFrom fills the object passed as
 * _base, and IsInitialized treats neither field as required.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {
	[global::System.Serializable]
	public class CSCardSurpass : global::com.google.protobuf.PacketDistributed {
		#region Nested Types

		#endregion

		#region Constants

		public const int srcCardIdFieldNumber = 1;
		public const int tarCardIdFieldNumber = 2;

		#endregion

		#region Static Constructors

		#endregion

		#region Fields

		/// <summary>
		/// Set only by SetSrcCardId, directly or through the SrcCardId property. Until then field 1
		/// is neither counted nor written.
		/// </summary>
		private bool hasSrcCardId;
		private int srcCardId_ = 0;
		private bool hasTarCardId;
		private int tarCardId_ = 0;

		#endregion

		#region Constructors & Deconstructors

		public CSCardSurpass () {}

		#endregion
		#region Properties

		public bool HasSrcCardId {
			get { return hasSrcCardId; }
		}

		public int SrcCardId
		{
			get { return srcCardId_; }
			set { SetSrcCardId(value); }
		}
		public void SetSrcCardId (int value) {
			hasSrcCardId = true;
			srcCardId_ = value;
		}

		public bool HasTarCardId {
			get { return hasTarCardId; }
		}

		public int TarCardId
		{
			get { return tarCardId_; }
			set { SetTarCardId(value); }
		}
		public void SetTarCardId (int value) {
			hasTarCardId = true;
			tarCardId_ = value;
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
			if (HasSrcCardId) {
				// SrcCardId 200 is a 2-byte varint, so field 1 adds 3 bytes with its tag.
				size += CodedOutputStream.ComputeInt32Size (1, SrcCardId);
			}
			if (HasTarCardId) {
				size += CodedOutputStream.ComputeInt32Size (2, TarCardId);
			}

			memoizedSerializedSize = size;

			return size;
		}

		public override void WriteTo (CodedOutputStream output)
		{
			SerializedSize ();
			// Writes field 1 before field 2, matching the order of the size count.
			if (HasSrcCardId) {
				output.WriteInt32 (1, SrcCardId);
			}
			if (HasTarCardId) {
				output.WriteInt32 (2, TarCardId);
			}
		}


		public override global::com.google.protobuf.PacketDistributed
			MergeFrom(
				CodedInputStream input,
				global::com.google.protobuf.PacketDistributed _base)
		{
			// The cast needs _base to be this type. A field repeated in the stream keeps its last
			// value.
			CSCardSurpass _this = (CSCardSurpass)_base;

			while (true) {
				uint tag = input.ReadTag ();

				switch(tag) {
				case 0: {
					return _this;
				} 
				default: {
					break;
				}

				// Tag 8 is field 1 (1*8+0), and tag 16 is field 2 (2*8+0).
				case 8: {
					_this.SrcCardId = input.ReadInt32 ();
					break;
				}
				case 16: {
					_this.TarCardId = input.ReadInt32 ();
					break;
				}
				}

			}
		}

		public override bool IsInitialized ()
		{
			// Neither field is required, so an empty message passes.
			return true;
		}

	}

}

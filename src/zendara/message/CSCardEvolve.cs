/*
 * Pairs one int64 in field 1 with a repeated int64 list in field 2, and converts both to and from
 * protobuf wire format. Field 1 carries a has-flag raised by its setter. The list is present
 * whenever it is non-empty. Each list element is sized, written and read under its own tag, in
 * insertion order. IsInitialized demands field 1 and nothing else.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

namespace zendara.message {

	[global::System.Serializable]
	public class CSCardEvolve : global::com.google.protobuf.PacketDistributed {
		#region Nested Types

		#endregion

		#region Constants

		public const int evolve_cardguidFieldNumber = 1;
		public const int material_cardguidFieldNumber = 2;

		#endregion

		#region Static Constructors

		#endregion

		#region Fields

		private bool hasEvolve_cardguid;
		private long evolve_cardguid_ = 0;
		/// <summary>
		/// Changed only by AddMaterial_cardguid, which appends. The public list property exposes it
		/// through Lists.AsReadOnly.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<long> material_cardguid_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

		#endregion

		#region Constructors & Deconstructors

		public CSCardEvolve () {}

		#endregion
		#region Properties

		public bool HasEvolve_cardguid {
			get { return hasEvolve_cardguid; }
		}

		public long Evolve_cardguid
		{
			get { return evolve_cardguid_; }
			set { SetEvolve_cardguid(value); }
		}
		public void SetEvolve_cardguid (long value) {
			hasEvolve_cardguid = true;
			evolve_cardguid_ = value;
		}

		public global::System.Collections.Generic.IList<long> material_cardguidList {
			get {
				return Google.ProtocolBuffers.Collections.Lists.AsReadOnly (material_cardguid_);
			}
		}
		public int material_cardguidCount {
			get { return material_cardguid_.Count; }
		}
		/// <summary>
		/// Valid for index 0 to material_cardguidCount - 1.
		/// </summary>
		public long GetMaterial_cardguid (int index) {
			return material_cardguid_ [index];
		}
		public void AddMaterial_cardguid (long value) {
			material_cardguid_.Add (value);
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
			if (HasEvolve_cardguid) {
				size += CodedOutputStream.ComputeInt64Size (1, Evolve_cardguid);
			}
			{
				// Each element's bare varint size is summed, plus one tag byte per element. Three
				// elements of value 1 give 3 + 3 = 6 bytes. A negative element alone takes 10 data
				// bytes.
				int dataSize = 0;
				foreach (long element in material_cardguidList) {
					dataSize += CodedOutputStream.ComputeInt64SizeNoTag (element);
				}
				size += dataSize;
				size += 1 * material_cardguid_.Count;
			}

			memoizedSerializedSize = size;

			return size;
		}

		public override void WriteTo (CodedOutputStream output)
		{
			SerializedSize ();
			if (HasEvolve_cardguid) {
				output.WriteInt64 (1, Evolve_cardguid);
			}
			// One WriteInt64 per element under field 2, so the list repeats its tag rather than
			// being packed.
			if (material_cardguid_.Count > 0) {
				foreach (long element in material_cardguidList) {
					output.WriteInt64 (2, element);
				}
			}
		}


		public override global::com.google.protobuf.PacketDistributed
			MergeFrom(
				CodedInputStream input,
				global::com.google.protobuf.PacketDistributed _base)
		{
			CSCardEvolve _this = (CSCardEvolve)_base;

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
					_this.Evolve_cardguid = input.ReadInt64 ();
					break;
				}
				case 16: {
					// Appends one element per tag 16 (2*8+0). Elements already on _base are kept
					// in front of the decoded ones.
					_this.AddMaterial_cardguid (input.ReadInt64 ());
					break;
				}
				}

			}
		}

		public override bool IsInitialized ()
		{
			// Field 1 must be set; the list may be empty.
			if (!hasEvolve_cardguid) {
				return false;
			}
			return true;
		}

	}

}

/*
 * Holds a message with two repeated nested-message fields and one optional int32 field, and
 * converts it to and from protocol buffer wire format. Callers fill it through the Add and Set
 * methods, each of which clears the cached size. SerializedSize computes and caches the encoded
 * length, and WriteTo emits fields in field-number order using that cache. MergeFrom reads tags
 * until the end of input, appending list entries and overwriting the scalar. IsInitialized checks
 * that the star count was set and that every nested entry reports itself initialized.
 */
namespace zendara.message
{
    [System.Serializable]
    public class FengshuiInfo : PacketDistributed
    {
        #region Fields

        public const int wuxingInfoFieldNumber = 1;
        /// <summary>
        /// Repeated field 1; only AddWuxingInfo and MergeFrom append to it, and callers read it
        /// through a read-only list.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<WuxingInfo> wuxingInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<WuxingInfo>();
        public const int suipianInfoFieldNumber = 2;
        private Google.ProtocolBuffers.Collections.PopsicleList<SuipianInfo> suipianInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<SuipianInfo>();
        public const int starNumFieldNumber = 3;
        /// <summary>
        /// Records whether StarNum was assigned, so an explicit 0 is still written and still
        /// satisfies IsInitialized, while an unset value is left out.
        /// </summary>
        private bool hasStarNum;
        private int starNum_;
        #endregion
        #region 构造函数
        public FengshuiInfo()
        {
        }

        #endregion
        #region 操作函数
        public System.Collections.Generic.IList<WuxingInfo> wuxingInfoList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(wuxingInfo_); }
        }

        public int wuxingInfoCount
        {
            get { return wuxingInfo_.Count; }
        }

        public WuxingInfo GetWuxingInfo(int index)
        {
            return wuxingInfo_[index];
        }

        public void AddWuxingInfo(WuxingInfo value)
        {
            memoizedSerializedSize = -1;
            wuxingInfo_.Add(value);
        }

        public System.Collections.Generic.IList<SuipianInfo> suipianInfoList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(suipianInfo_); }
        }

        public int suipianInfoCount
        {
            get { return suipianInfo_.Count; }
        }

        public SuipianInfo GetSuipianInfo(int index)
        {
            return suipianInfo_[index];
        }

        public void AddSuipianInfo(SuipianInfo value)
        {
            memoizedSerializedSize = -1;
            suipianInfo_.Add(value);
        }

        public bool HasStarNum { get { return hasStarNum; } }
        public int StarNum
        {
            get { return starNum_; }
            set { SetStarNum(value); }
        }

        public void SetStarNum(int value)
        {
            memoizedSerializedSize = -1;
            hasStarNum = true;
            starNum_ = value;
        }
        #endregion

        #region 序列化

        /// <summary>
        /// Cached encoded length; -1 means stale, and every Add or Set resets it so the next
        /// SerializedSize recomputes.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            foreach (WuxingInfo element in wuxingInfoList) {
				int serializedSize = element.SerializedSize();
				// Each entry costs a one-byte tag, a varint length prefix and its own bytes, so an
				// entry of 5 bytes adds 1 + 1 + 5 = 7.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) serializedSize) + serializedSize;
            }
            foreach (SuipianInfo element in suipianInfoList) {
				int serializedSize = element.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) serializedSize) + serializedSize;
            }
			if (HasStarNum) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, StarNum);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			// Fills the size caches of this message and its entries before the length prefixes
			// below read them.
			SerializedSize();

			foreach (WuxingInfo element in wuxingInfoList) {
				output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (SuipianInfo element in suipianInfoList) {
				output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			if (HasStarNum) {
				output.WriteInt32(3, StarNum);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			FengshuiInfo _this = (FengshuiInfo) _base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
				{
					return _this;
				}
				// Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed nested
				// message; each occurrence adds a new entry, so merging into a filled message
				// appends rather than replaces.
				case 10:
				{
					WuxingInfo element = new WuxingInfo();
					input.ReadMessage(element);
					_this.AddWuxingInfo(element);
					break;
				}
				case 18:
				{
					SuipianInfo element = new SuipianInfo();
					input.ReadMessage(element);
					_this.AddSuipianInfo(element);
					break;
				}
				// Tag 24 is field 3 as a varint; a later occurrence overwrites an earlier one, and
				// field 3 arriving with another wire type falls to the default branch and is
				// skipped.
				case 24:
				{
					_this.StarNum = input.ReadInt32();
					break;
				}
				default:
				{
					input.SkipField();
					break;
				}
				}
			}
		}
		#endregion
		#region 错误码

		public override bool IsInitialized()
		{
			foreach (WuxingInfo element in wuxingInfoList) {
				if (!element.IsInitialized()) return false;
			}
			foreach (SuipianInfo element in suipianInfoList) {
				if (!element.IsInitialized()) return false;
			}
			if (!hasStarNum) return false;
			return true;
		}
        #endregion
    }
}

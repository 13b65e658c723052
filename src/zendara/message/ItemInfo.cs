/*
 * Holds a message of two optional int32 fields and reads and writes it in protocol buffer wire
 * format. Each setter marks its field present and clears the cached size. SerializedSize and
 * WriteTo include only present fields, and MergeFrom overwrites fields from tags 8 and 16 and
 * skips the rest. IsInitialized requires both fields to have been set.
 */
namespace zendara.message
{
    [System.Serializable]
    public class ItemInfo : PacketDistributed
    {
        #region Fields

        public const int itemIdFieldNumber = 1;
        private bool hasItemId;
        private int itemId_;
        public const int countFieldNumber = 2;
        private bool hasCount;
        private int count_;
        #endregion
        #region 构造函数
        public ItemInfo()
        {
        }

        #endregion
        #region 操作函数
        public bool HasItemId { get { return hasItemId; } }
        public int ItemId
        {
            get { return itemId_; }
            set { SetItemId(value); }
        }

        public void SetItemId(int value)
        {
            memoizedSerializedSize = -1;
            hasItemId = true;
            itemId_ = value;
        }

        public bool HasCount { get { return hasCount; } }
        public int Count
        {
            get { return count_; }
            set { SetCount(value); }
        }

        public void SetCount(int value)
        {
            memoizedSerializedSize = -1;
            hasCount = true;
            count_ = value;
        }
        #endregion

        #region 序列化

        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
			if (HasItemId) {
				// A present field costs a tag byte plus its varint value: ItemId 150 costs 1 + 2 =
				// 3 bytes, while a negative id costs 1 + 10 because int32 values are sign-extended
				// to 64 bits.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ItemId);
			}
			if (HasCount) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Count);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			SerializedSize();

			if (HasItemId) {
				output.WriteInt32(1, ItemId);
			}
			if (HasCount) {
				output.WriteInt32(2, Count);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			ItemInfo _this = (ItemInfo) _base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
				{
					return _this;
				}
				// Tag 8 is field 1 (1 << 3) with varint wire type; 16 is field 2 the same way.
				case 8:
				{
					_this.ItemId = input.ReadInt32();
					break;
				}
				case 16:
				{
					_this.Count = input.ReadInt32();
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
			// An item counts as complete only with both fields present, even when either holds 0.
			if (!hasItemId) return false;
			if (!hasCount) return false;
			return true;
		}
        #endregion
    }
}

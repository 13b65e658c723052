/*
 * Holds a reward entry of three optional int32 fields, used as the nested element of the card
 * message's reward list, and converts it to and from protocol buffer wire format. Setters record
 * presence and clear the cached size. SerializedSize and WriteTo cover only present fields, and
 * MergeFrom overwrites fields from tags 8, 16 and 24. IsInitialized requires only Type.
 */
namespace zendara.message
{
    [System.Serializable]
    public class MonthReward : PacketDistributed
    {
        #region Fields

        public const int typeFieldNumber = 1;
        private bool hasType;
        private int type_;
        public const int idFieldNumber = 2;
        private bool hasId;
        private int id_;
        public const int numFieldNumber = 3;
        private bool hasNum;
        private int num_;
        #endregion
        #region 构造函数
        public MonthReward()
        {
        }

        #endregion
        #region 操作函数
        public bool HasType { get { return hasType; } }
        public int Type
        {
            get { return type_; }
            set { SetType(value); }
        }

        public void SetType(int value)
        {
            memoizedSerializedSize = -1;
            hasType = true;
            type_ = value;
        }

        public bool HasId { get { return hasId; } }
        public int Id
        {
            get { return id_; }
            set { SetId(value); }
        }

        public void SetId(int value)
        {
            memoizedSerializedSize = -1;
            hasId = true;
            id_ = value;
        }

        public bool HasNum { get { return hasNum; } }
        public int Num
        {
            get { return num_; }
            set { SetNum(value); }
        }

        public void SetNum(int value)
        {
            memoizedSerializedSize = -1;
            hasNum = true;
            num_ = value;
        }
        #endregion

        #region 序列化

        /// <summary>
        /// -1 means not yet computed; the parent's size and its length prefix both read this value
        /// through SerializedSize, so every setter must reset it.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
			if (HasType) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
			}
			if (HasId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Id);
			}
			if (HasNum) {
				// A Num of 0 still costs 2 bytes once set, since presence, not value, decides
				// inclusion.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Num);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			SerializedSize();

			if (HasType) {
				output.WriteInt32(1, Type);
			}
			if (HasId) {
				output.WriteInt32(2, Id);
			}
			if (HasNum) {
				output.WriteInt32(3, Num);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			MonthReward _this = (MonthReward) _base;
			// Loops until ReadTag gives 0; inside a nested read that is the end of the reward's
			// length-limited slice, not of the whole stream.
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
				{
					return _this;
				}
				case 8:
				{
					_this.Type = input.ReadInt32();
					break;
				}
				case 16:
				{
					_this.Id = input.ReadInt32();
					break;
				}
				case 24:
				{
					_this.Num = input.ReadInt32();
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
			// Id and Num may be absent; a reward with only Type set passes.
			if (!hasType) return false;
			return true;
		}
        #endregion
    }
}

/*
 * Holds a message of three optional int32 fields and converts it to and from protocol buffer wire
 * format. Setters mark presence and invalidate the cached size, and SerializedSize and WriteTo
 * cover present fields in field-number order. MergeFrom applies tags 8, 16 and 24, keeping the
 * last value read for each and skipping other tags.
 */
namespace zendara.message
{
    [System.Serializable]
    public class MissionInfo : PacketDistributed
    {
        #region Fields

        public const int battleIdFieldNumber = 1;
        private bool hasBattleId;
        private int battleId_;
        public const int countFieldNumber = 2;
        private bool hasCount;
        private int count_;
        public const int maxStarHisFieldNumber = 3;
        private bool hasMaxStarHis;
        private int maxStarHis_;
        #endregion
        #region 构造函数
        public MissionInfo()
        {
        }

        #endregion
        #region 操作函数
        public bool HasBattleId { get { return hasBattleId; } }
        public int BattleId
        {
            get { return battleId_; }
            set { SetBattleId(value); }
        }

        public void SetBattleId(int value)
        {
            memoizedSerializedSize = -1;
            hasBattleId = true;
            battleId_ = value;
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

        public bool HasMaxStarHis { get { return hasMaxStarHis; } }
        public int MaxStarHis
        {
            get { return maxStarHis_; }
            set { SetMaxStarHis(value); }
        }

        public void SetMaxStarHis(int value)
        {
            memoizedSerializedSize = -1;
            hasMaxStarHis = true;
            maxStarHis_ = value;
        }
        #endregion

        #region 序列化

        /// <summary>
        /// -1 marks the cached length as stale; a real size is never negative, so the sentinel
        /// can't collide with a cached value, including 0 for an empty message.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
			if (HasBattleId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, BattleId);
			}
			if (HasCount) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Count);
			}
			if (HasMaxStarHis) {
				// Field 3 contributes only once set; an empty message sizes to 0 and writes
				// nothing.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, MaxStarHis);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			// Computed first so the cache matches what is written; for these scalar fields the
			// writes below don't depend on the result.
			SerializedSize();

			if (HasBattleId) {
				output.WriteInt32(1, BattleId);
			}
			if (HasCount) {
				output.WriteInt32(2, Count);
			}
			if (HasMaxStarHis) {
				output.WriteInt32(3, MaxStarHis);
			}
		}

		/// <summary>
		/// Fills _base, which must be a MissionInfo or the cast throws; existing field values stay
		/// unless the input carries them again.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			MissionInfo _this = (MissionInfo) _base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
				{
					return _this;
				}
				case 8:
				{
					_this.BattleId = input.ReadInt32();
					break;
				}
				case 16:
				{
					_this.Count = input.ReadInt32();
					break;
				}
				case 24:
				{
					_this.MaxStarHis = input.ReadInt32();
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
			// BattleId and Count are required and MaxStarHis is not, so a message with only the
			// first two fields set passes.
			if (!hasBattleId) return false;
			if (!hasCount) return false;
			return true;
		}
        #endregion
    }
}

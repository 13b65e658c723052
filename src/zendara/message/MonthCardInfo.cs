/*
 * Holds a message of six optional int32 fields and one repeated nested field of reward entries at
 * field 5, and reads and writes it in protocol buffer wire format. Setters and AddRewards clear
 * the cached size. SerializedSize sums tag, length and value bytes for present fields and every
 * reward, and WriteTo emits them in field-number order, so rewards fall between fields 4 and 6.
 * MergeFrom decodes tags until the end of input. IsInitialized requires no scalar field, only that
 * each reward passes its own check.
 */
namespace zendara.message
{
    [System.Serializable]
    public class MonthCardInfo : PacketDistributed
    {
        #region Fields

        public const int totalTimeFieldNumber = 1;
        private bool hasTotalTime;
        private int totalTime_;
        public const int remainTimeFieldNumber = 2;
        private bool hasRemainTime;
        private int remainTime_;
        public const int totalPurchaseFieldNumber = 3;
        private bool hasTotalPurchase;
        private int totalPurchase_;
        public const int currentPurchaseFieldNumber = 4;
        private bool hasCurrentPurchase;
        private int currentPurchase_;
        public const int rewardsFieldNumber = 5;
        /// <summary>
        /// Repeated field 5; entries are appended through AddRewards or MergeFrom and exposed
        /// read-only through rewardsList, so nothing here removes them.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<MonthReward> rewards_ = new Google.ProtocolBuffers.Collections.PopsicleList<MonthReward>();
        public const int monthCardStateFieldNumber = 6;
        private bool hasMonthCardState;
        private int monthCardState_;
        public const int rewardRemainDaysFieldNumber = 7;
        private bool hasRewardRemainDays;
        private int rewardRemainDays_;
        #endregion
        #region 构造函数
        public MonthCardInfo()
        {
        }

        #endregion
        #region 操作函数
        public bool HasTotalTime { get { return hasTotalTime; } }
        public int TotalTime
        {
            get { return totalTime_; }
            set { SetTotalTime(value); }
        }

        public void SetTotalTime(int value)
        {
            // Marking the size stale keeps SerializedSize and WriteTo from reusing a length
            // computed before this change.
            memoizedSerializedSize = -1;
            hasTotalTime = true;
            totalTime_ = value;
        }

        public bool HasRemainTime { get { return hasRemainTime; } }
        public int RemainTime
        {
            get { return remainTime_; }
            set { SetRemainTime(value); }
        }

        public void SetRemainTime(int value)
        {
            memoizedSerializedSize = -1;
            hasRemainTime = true;
            remainTime_ = value;
        }

        public bool HasTotalPurchase { get { return hasTotalPurchase; } }
        public int TotalPurchase
        {
            get { return totalPurchase_; }
            set { SetTotalPurchase(value); }
        }

        public void SetTotalPurchase(int value)
        {
            memoizedSerializedSize = -1;
            hasTotalPurchase = true;
            totalPurchase_ = value;
        }

        public bool HasCurrentPurchase { get { return hasCurrentPurchase; } }
        public int CurrentPurchase
        {
            get { return currentPurchase_; }
            set { SetCurrentPurchase(value); }
        }

        public void SetCurrentPurchase(int value)
        {
            memoizedSerializedSize = -1;
            hasCurrentPurchase = true;
            currentPurchase_ = value;
        }

        public System.Collections.Generic.IList<MonthReward> rewardsList
        {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(rewards_); }
        }

        public int rewardsCount
        {
            get { return rewards_.Count; }
        }

        /// <summary>
        /// index must lie in 0 to rewardsCount - 1.
        /// </summary>
        public MonthReward GetRewards(int index)
        {
            return rewards_[index];
        }

        public void AddRewards(MonthReward value)
        {
            memoizedSerializedSize = -1;
            rewards_.Add(value);
        }

        public bool HasMonthCardState { get { return hasMonthCardState; } }
        public int MonthCardState
        {
            get { return monthCardState_; }
            set { SetMonthCardState(value); }
        }

        public void SetMonthCardState(int value)
        {
            memoizedSerializedSize = -1;
            hasMonthCardState = true;
            monthCardState_ = value;
        }

        public bool HasRewardRemainDays { get { return hasRewardRemainDays; } }
        public int RewardRemainDays
        {
            get { return rewardRemainDays_; }
            set { SetRewardRemainDays(value); }
        }

        public void SetRewardRemainDays(int value)
        {
            memoizedSerializedSize = -1;
            hasRewardRemainDays = true;
            rewardRemainDays_ = value;
        }
        #endregion

        #region 序列化

        private int memoizedSerializedSize = -1;

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
			if (HasTotalTime) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, TotalTime);
			}
			if (HasRemainTime) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, RemainTime);
			}
			if (HasTotalPurchase) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, TotalPurchase);
			}
			if (HasCurrentPurchase) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, CurrentPurchase);
			}
            foreach (MonthReward element in rewardsList) {
				int serializedSize = element.SerializedSize();
				// Each reward is sized as tag + length varint + body; a reward with Type 1, Id 300
				// and Num 2 has a body of 2 + 3 + 2 = 7 bytes, so it adds 1 + 1 + 7 = 9.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(5) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) serializedSize) + serializedSize;
            }
			if (HasMonthCardState) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, MonthCardState);
			}
			if (HasRewardRemainDays) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, RewardRemainDays);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			// Refreshes the cached sizes so each reward's length prefix below matches the bytes
			// its WriteTo emits.
			SerializedSize();

			if (HasTotalTime) {
				output.WriteInt32(1, TotalTime);
			}
			if (HasRemainTime) {
				output.WriteInt32(2, RemainTime);
			}
			if (HasTotalPurchase) {
				output.WriteInt32(3, TotalPurchase);
			}
			if (HasCurrentPurchase) {
				output.WriteInt32(4, CurrentPurchase);
			}
			// Rewards go between fields 4 and 6 to keep output in field-number order, matching the
			// order SerializedSize counts them.
			foreach (MonthReward element in rewardsList) {
				output.WriteTag(5, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			if (HasMonthCardState) {
				output.WriteInt32(6, MonthCardState);
			}
			if (HasRewardRemainDays) {
				output.WriteInt32(7, RewardRemainDays);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			// The merge target is _base cast to MonthCardInfo; passing any other type throws
			// InvalidCastException before anything is read.
			MonthCardInfo _this = (MonthCardInfo) _base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
				{
					// ReadTag returns 0 when input runs out, so the merge stops only at the end
					// and returns the filled _base.
					return _this;
				}
				case 8:
				{
					_this.TotalTime = input.ReadInt32();
					break;
				}
				case 16:
				{
					_this.RemainTime = input.ReadInt32();
					break;
				}
				case 24:
				{
					_this.TotalPurchase = input.ReadInt32();
					break;
				}
				case 32:
				{
					_this.CurrentPurchase = input.ReadInt32();
					break;
				}
				// Tag 42 is field 5 with wire type 2 (5 << 3 | 2): a length-prefixed reward,
				// decoded into a new MonthReward and appended.
				case 42:
				{
					MonthReward element = new MonthReward();
					input.ReadMessage(element);
					_this.AddRewards(element);
					break;
				}
				// Tags 48 and 56 are fields 6 and 7 as varints (6 << 3 and 7 << 3).
				case 48:
				{
					_this.MonthCardState = input.ReadInt32();
					break;
				}
				case 56:
				{
					_this.RewardRemainDays = input.ReadInt32();
					break;
				}
				// Unknown tags, and known field numbers with an unexpected wire type such as 26
				// for field 3, are skipped, so such data is dropped instead of failing the merge.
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
			// Only nested rewards are checked; a card with no fields set and no rewards counts as
			// initialized.
			foreach (MonthReward element in rewardsList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
        #endregion
    }
}

/*
 * Holds one user's base data as a protocol buffer message and converts it to and from the wire
 * format. MergeFrom reads tags from a CodedInputStream and routes each value through the property
 * setters, which mark the field present and clear the cached size. SerializedSize adds up the
 * present fields and the repeated DropBag entries, then caches the total. WriteTo calls it first
 * and writes the same fields in rising field-number order, so the two must test the same
 * conditions. IsInitialized requires fields 2 through 10 and checks any nested messages that are
 * present.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace zendara.message
{
	/// <summary>
	/// Each scalar field is optional on the wire and tracked by a has-flag. Fields 17 and 28 are
	/// nested messages, and field 24 is a repeated list of nested messages. The
	/// memoizedSerializedSize cache ties the setters to SerializedSize and WriteTo.
	/// </summary>
	[Serializable]
	public class PBUserBaseData : PacketDistributed
	{
		/// <summary>
		/// Field numbers of the wire format. SerializedSize, WriteTo and MergeFrom use literal
		/// numbers rather than these constants, so a change here must be made in all four places. A
		/// tag is the field number shifted left by three bits, ORed with the wire type: for Name, 2
		/// &lt;&lt; 3 | 2 = 18, which is the case MergeFrom matches.
		/// </summary>
		public const int nameFieldNumber = 2;

		public const int mailFieldNumber = 3;

		public const int levelFieldNumber = 4;

		public const int expFieldNumber = 5;

		public const int moneyFieldNumber = 6;

		public const int dollarFieldNumber = 7;

		public const int powerFieldNumber = 8;

		public const int leadershipFieldNumber = 9;

		public const int friendpointFieldNumber = 10;

		public const int powertimeFieldNumber = 11;

		public const int luckyPointFieldNumber = 12;

		public const int friendNumMaxFieldNumber = 13;

		public const int bagCapacityFieldNumber = 14;

		public const int noReadMailFieldNumber = 15;

		public const int noGetQuestFieldNumber = 16;

		/// <summary>
		/// Field 17 is the first nested message. Its tag carries wire type 2 (length-delimited), so
		/// MergeFrom matches 17 &lt;&lt; 3 | 2 = 138.
		/// </summary>
		public const int lastBattleDataFieldNumber = 17;

		public const int ifFreeGambleFieldNumber = 18;

		public const int freeCDFieldNumber = 19;

		public const int pvptimesFieldNumber = 20;

		public const int purchaseDollarFieldNumber = 21;

		public const int daysAfterFirstLoginFieldNumber = 22;

		public const int finish_stepFieldNumber = 23;

		/// <summary>
		/// Field 24 is the only repeated field, so it has no has-flag; its entries are kept in
		/// beforeDrops_.
		/// </summary>
		public const int beforeDropsFieldNumber = 24;

		public const int buyMoneyTimesFieldNumber = 25;

		public const int buyPowerTimesFieldNumber = 26;

		public const int GGLTimesFieldNumber = 27;

		public const int fengshuiInfoFieldNumber = 28;

		public const int BBZTimesFieldNumber = 29;

		public const int BBZFlagFieldNumber = 30;

		public const int monthCardFlagFieldNumber = 31;

		public const int gglLastRewardIDFieldNumber = 32;

		public const int pataTimesFieldNumber = 33;

		public const int pataNumFieldNumber = 34;

		public const int vipLevFieldNumber = 35;

		public const int pataMaxNumFieldNumber = 36;

		/// <summary>
		/// Each optional field pairs a has-flag with a backing value. Only the setters change the
		/// flags, and only to true. Once set, a field stays present and is written by WriteTo, even
		/// if its value later equals the default.
		/// </summary>
		private bool hasName;

		/// <summary>
		/// Starts non-null so Name can be read before it is set. HasName, not this value, tells
		/// whether the field was received or assigned.
		/// </summary>
		private string name_ = string.Empty;

		private bool hasMail;

		private int mail_;

		private bool hasLevel;

		private int level_;

		private bool hasExp;

		private int exp_;

		private bool hasMoney;

		private int money_;

		private bool hasDollar;

		private int dollar_;

		private bool hasPower;

		private int power_;

		private bool hasLeadership;

		private int leadership_;

		private bool hasFriendpoint;

		private int friendpoint_;

		private bool hasPowertime;

		/// <summary>
		/// Held as a long and encoded with the int64 varint calls, unlike most fields here, which
		/// are int32.
		/// </summary>
		private long powertime_;

		private bool hasLuckyPoint;

		private int luckyPoint_;

		private bool hasFriendNumMax;

		private int friendNumMax_;

		private bool hasBagCapacity;

		private int bagCapacity_;

		private bool hasNoReadMail;

		private int noReadMail_;

		private bool hasNoGetQuest;

		private int noGetQuest_;

		/// <summary>
		/// Set only through SetLastBattleData or the LastBattleData setter. While it is false, the
		/// default instance in lastBattleData_ is neither sized, written nor checked by
		/// IsInitialized.
		/// </summary>
		private bool hasLastBattleData;

		/// <summary>
		/// Defaults to an empty instance instead of null, so reading it never gives null before it is
		/// set.
		/// </summary>
		private DataBattle lastBattleData_ = new DataBattle();

		private bool hasIfFreeGamble;

		private int ifFreeGamble_;

		private bool hasFreeCD;

		/// <summary>
		/// Like powertime_, held as a long and paired with the int64 calls for field 19.
		/// </summary>
		private long freeCD_;

		private bool hasPvptimes;

		private int pvptimes_;

		private bool hasPurchaseDollar;

		private int purchaseDollar_;

		private bool hasDaysAfterFirstLogin;

		private int daysAfterFirstLogin_;

		private bool hasFinish_step;

		private int finish_step_;

		/// <summary>
		/// Backing list for the repeated field 24. This class appends to it only through
		/// AddBeforeDrops, and readers get a read-only wrapper from beforeDropsList, so no change
		/// made through this class escapes the size cache.
		/// </summary>
		private PopsicleList<DropBag> beforeDrops_ = new PopsicleList<DropBag>();

		private bool hasBuyMoneyTimes;

		private int buyMoneyTimes_;

		private bool hasBuyPowerTimes;

		private int buyPowerTimes_;

		private bool hasGGLTimes;

		private int GGLTimes_;

		/// <summary>
		/// Plays the same role for field 28 that hasLastBattleData plays for field 17.
		/// </summary>
		private bool hasFengshuiInfo;

		/// <summary>
		/// Non-null default for the same reason as lastBattleData_: reading it never gives null
		/// before it is set.
		/// </summary>
		private FengshuiInfo fengshuiInfo_ = new FengshuiInfo();

		private bool hasBBZTimes;

		private int BBZTimes_;

		private bool hasBBZFlag;

		private int BBZFlag_;

		private bool hasMonthCardFlag;

		private int monthCardFlag_;

		private bool hasGglLastRewardID;

		private int gglLastRewardID_;

		private bool hasPataTimes;

		private int pataTimes_;

		private bool hasPataNum;

		private int pataNum_;

		private bool hasVipLev;

		private int vipLev_;

		private bool hasPataMaxNum;

		private int pataMaxNum_;

		/// <summary>
		/// Cached encoded size of the whole message, nested and repeated parts included. It is
		/// shared by every setter, AddBeforeDrops, SerializedSize and WriteTo, and is not
		/// serialized itself.
		/// </summary>
		private int memoizedSerializedSize = -1;

		/// <summary>
		/// Becomes true once SetName or the Name setter has run, whether from calling code or from
		/// MergeFrom. It decides whether field 2 is sized and written, and whether the message
		/// counts as initialized.
		/// </summary>
		public bool HasName
		{
			get
			{
				return this.hasName;
			}
		}

		/// <summary>
		/// The setter goes through SetName so the has-flag and the size cache change together with
		/// the value. Assigning the same value again still marks the field present.
		/// </summary>
		public string Name
		{
			get
			{
				return this.name_;
			}
			set
			{
				this.SetName(value);
			}
		}

		public bool HasMail
		{
			get
			{
				return this.hasMail;
			}
		}

		public int Mail
		{
			get
			{
				return this.mail_;
			}
			set
			{
				this.SetMail(value);
			}
		}

		public bool HasLevel
		{
			get
			{
				return this.hasLevel;
			}
		}

		public int Level
		{
			get
			{
				return this.level_;
			}
			set
			{
				this.SetLevel(value);
			}
		}

		public bool HasExp
		{
			get
			{
				return this.hasExp;
			}
		}

		public int Exp
		{
			get
			{
				return this.exp_;
			}
			set
			{
				this.SetExp(value);
			}
		}

		public bool HasMoney
		{
			get
			{
				return this.hasMoney;
			}
		}

		public int Money
		{
			get
			{
				return this.money_;
			}
			set
			{
				this.SetMoney(value);
			}
		}

		public bool HasDollar
		{
			get
			{
				return this.hasDollar;
			}
		}

		public int Dollar
		{
			get
			{
				return this.dollar_;
			}
			set
			{
				this.SetDollar(value);
			}
		}

		public bool HasPower
		{
			get
			{
				return this.hasPower;
			}
		}

		public int Power
		{
			get
			{
				return this.power_;
			}
			set
			{
				this.SetPower(value);
			}
		}

		public bool HasLeadership
		{
			get
			{
				return this.hasLeadership;
			}
		}

		public int Leadership
		{
			get
			{
				return this.leadership_;
			}
			set
			{
				this.SetLeadership(value);
			}
		}

		public bool HasFriendpoint
		{
			get
			{
				return this.hasFriendpoint;
			}
		}

		public int Friendpoint
		{
			get
			{
				return this.friendpoint_;
			}
			set
			{
				this.SetFriendpoint(value);
			}
		}

		public bool HasPowertime
		{
			get
			{
				return this.hasPowertime;
			}
		}

		public long Powertime
		{
			get
			{
				return this.powertime_;
			}
			set
			{
				this.SetPowertime(value);
			}
		}

		public bool HasLuckyPoint
		{
			get
			{
				return this.hasLuckyPoint;
			}
		}

		public int LuckyPoint
		{
			get
			{
				return this.luckyPoint_;
			}
			set
			{
				this.SetLuckyPoint(value);
			}
		}

		public bool HasFriendNumMax
		{
			get
			{
				return this.hasFriendNumMax;
			}
		}

		public int FriendNumMax
		{
			get
			{
				return this.friendNumMax_;
			}
			set
			{
				this.SetFriendNumMax(value);
			}
		}

		public bool HasBagCapacity
		{
			get
			{
				return this.hasBagCapacity;
			}
		}

		public int BagCapacity
		{
			get
			{
				return this.bagCapacity_;
			}
			set
			{
				this.SetBagCapacity(value);
			}
		}

		public bool HasNoReadMail
		{
			get
			{
				return this.hasNoReadMail;
			}
		}

		public int NoReadMail
		{
			get
			{
				return this.noReadMail_;
			}
			set
			{
				this.SetNoReadMail(value);
			}
		}

		public bool HasNoGetQuest
		{
			get
			{
				return this.hasNoGetQuest;
			}
		}

		public int NoGetQuest
		{
			get
			{
				return this.noGetQuest_;
			}
			set
			{
				this.SetNoGetQuest(value);
			}
		}

		public bool HasLastBattleData
		{
			get
			{
				return this.hasLastBattleData;
			}
		}

		/// <summary>
		/// The getter returns the stored instance itself, so a caller holding it and this message
		/// share one object.
		/// </summary>
		public DataBattle LastBattleData
		{
			get
			{
				return this.lastBattleData_;
			}
			set
			{
				this.SetLastBattleData(value);
			}
		}

		public bool HasIfFreeGamble
		{
			get
			{
				return this.hasIfFreeGamble;
			}
		}

		public int IfFreeGamble
		{
			get
			{
				return this.ifFreeGamble_;
			}
			set
			{
				this.SetIfFreeGamble(value);
			}
		}

		public bool HasFreeCD
		{
			get
			{
				return this.hasFreeCD;
			}
		}

		public long FreeCD
		{
			get
			{
				return this.freeCD_;
			}
			set
			{
				this.SetFreeCD(value);
			}
		}

		public bool HasPvptimes
		{
			get
			{
				return this.hasPvptimes;
			}
		}

		public int Pvptimes
		{
			get
			{
				return this.pvptimes_;
			}
			set
			{
				this.SetPvptimes(value);
			}
		}

		public bool HasPurchaseDollar
		{
			get
			{
				return this.hasPurchaseDollar;
			}
		}

		public int PurchaseDollar
		{
			get
			{
				return this.purchaseDollar_;
			}
			set
			{
				this.SetPurchaseDollar(value);
			}
		}

		public bool HasDaysAfterFirstLogin
		{
			get
			{
				return this.hasDaysAfterFirstLogin;
			}
		}

		public int DaysAfterFirstLogin
		{
			get
			{
				return this.daysAfterFirstLogin_;
			}
			set
			{
				this.SetDaysAfterFirstLogin(value);
			}
		}

		public bool HasFinish_step
		{
			get
			{
				return this.hasFinish_step;
			}
		}

		public int Finish_step
		{
			get
			{
				return this.finish_step_;
			}
			set
			{
				this.SetFinish_step(value);
			}
		}

		/// <summary>
		/// Wraps the list with the library's read-only view, so callers cannot add entries through
		/// it; AddBeforeDrops is the way to grow the list.
		/// </summary>
		public IList<DropBag> beforeDropsList
		{
			get
			{
				return Lists.AsReadOnly<DropBag>(this.beforeDrops_);
			}
		}

		/// <summary>
		/// Counts entries directly on the backing list, without building the read-only wrapper.
		/// </summary>
		public int beforeDropsCount
		{
			get
			{
				return this.beforeDrops_.Count;
			}
		}

		public bool HasBuyMoneyTimes
		{
			get
			{
				return this.hasBuyMoneyTimes;
			}
		}

		public int BuyMoneyTimes
		{
			get
			{
				return this.buyMoneyTimes_;
			}
			set
			{
				this.SetBuyMoneyTimes(value);
			}
		}

		public bool HasBuyPowerTimes
		{
			get
			{
				return this.hasBuyPowerTimes;
			}
		}

		public int BuyPowerTimes
		{
			get
			{
				return this.buyPowerTimes_;
			}
			set
			{
				this.SetBuyPowerTimes(value);
			}
		}

		public bool HasGGLTimes
		{
			get
			{
				return this.hasGGLTimes;
			}
		}

		public int GGLTimes
		{
			get
			{
				return this.GGLTimes_;
			}
			set
			{
				this.SetGGLTimes(value);
			}
		}

		public bool HasFengshuiInfo
		{
			get
			{
				return this.hasFengshuiInfo;
			}
		}

		public FengshuiInfo FengshuiInfo
		{
			get
			{
				return this.fengshuiInfo_;
			}
			set
			{
				this.SetFengshuiInfo(value);
			}
		}

		public bool HasBBZTimes
		{
			get
			{
				return this.hasBBZTimes;
			}
		}

		public int BBZTimes
		{
			get
			{
				return this.BBZTimes_;
			}
			set
			{
				this.SetBBZTimes(value);
			}
		}

		public bool HasBBZFlag
		{
			get
			{
				return this.hasBBZFlag;
			}
		}

		public int BBZFlag
		{
			get
			{
				return this.BBZFlag_;
			}
			set
			{
				this.SetBBZFlag(value);
			}
		}

		public bool HasMonthCardFlag
		{
			get
			{
				return this.hasMonthCardFlag;
			}
		}

		public int MonthCardFlag
		{
			get
			{
				return this.monthCardFlag_;
			}
			set
			{
				this.SetMonthCardFlag(value);
			}
		}

		public bool HasGglLastRewardID
		{
			get
			{
				return this.hasGglLastRewardID;
			}
		}

		public int GglLastRewardID
		{
			get
			{
				return this.gglLastRewardID_;
			}
			set
			{
				this.SetGglLastRewardID(value);
			}
		}

		public bool HasPataTimes
		{
			get
			{
				return this.hasPataTimes;
			}
		}

		public int PataTimes
		{
			get
			{
				return this.pataTimes_;
			}
			set
			{
				this.SetPataTimes(value);
			}
		}

		public bool HasPataNum
		{
			get
			{
				return this.hasPataNum;
			}
		}

		public int PataNum
		{
			get
			{
				return this.pataNum_;
			}
			set
			{
				this.SetPataNum(value);
			}
		}

		public bool HasVipLev
		{
			get
			{
				return this.hasVipLev;
			}
		}

		public int VipLev
		{
			get
			{
				return this.vipLev_;
			}
			set
			{
				this.SetVipLev(value);
			}
		}

		public bool HasPataMaxNum
		{
			get
			{
				return this.hasPataMaxNum;
			}
		}

		public int PataMaxNum
		{
			get
			{
				return this.pataMaxNum_;
			}
			set
			{
				this.SetPataMaxNum(value);
			}
		}

		/// <summary>
		/// Every setter follows these three steps: clear the cached size, raise the has-flag, store
		/// the value. Clearing the cache makes the next SerializedSize or WriteTo recount. A setter
		/// that skipped this step would leave stale sizes, and the length prefix an enclosing
		/// message writes would then be wrong.
		/// </summary>
		public void SetName(string value)
		{
			this.memoizedSerializedSize = -1;
			this.hasName = true;
			this.name_ = value;
		}

		public void SetMail(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasMail = true;
			this.mail_ = value;
		}

		public void SetLevel(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasLevel = true;
			this.level_ = value;
		}

		public void SetExp(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasExp = true;
			this.exp_ = value;
		}

		public void SetMoney(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasMoney = true;
			this.money_ = value;
		}

		public void SetDollar(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasDollar = true;
			this.dollar_ = value;
		}

		public void SetPower(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasPower = true;
			this.power_ = value;
		}

		public void SetLeadership(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasLeadership = true;
			this.leadership_ = value;
		}

		public void SetFriendpoint(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasFriendpoint = true;
			this.friendpoint_ = value;
		}

		/// <summary>
		/// Stores a 64-bit value. SerializedSize and WriteTo pair it with the int64 calls for field
		/// 11, and MergeFrom reads it with ReadInt64.
		/// </summary>
		public void SetPowertime(long value)
		{
			this.memoizedSerializedSize = -1;
			this.hasPowertime = true;
			this.powertime_ = value;
		}

		public void SetLuckyPoint(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasLuckyPoint = true;
			this.luckyPoint_ = value;
		}

		public void SetFriendNumMax(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasFriendNumMax = true;
			this.friendNumMax_ = value;
		}

		public void SetBagCapacity(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasBagCapacity = true;
			this.bagCapacity_ = value;
		}

		public void SetNoReadMail(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasNoReadMail = true;
			this.noReadMail_ = value;
		}

		public void SetNoGetQuest(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasNoGetQuest = true;
			this.noGetQuest_ = value;
		}

		/// <summary>
		/// A null value is stored as given and would fail in SerializedSize and WriteTo, which call
		/// into it once it is set.
		/// </summary>
		public void SetLastBattleData(DataBattle value)
		{
			this.memoizedSerializedSize = -1;
			this.hasLastBattleData = true;
			this.lastBattleData_ = value;
		}

		public void SetIfFreeGamble(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasIfFreeGamble = true;
			this.ifFreeGamble_ = value;
		}

		public void SetFreeCD(long value)
		{
			this.memoizedSerializedSize = -1;
			this.hasFreeCD = true;
			this.freeCD_ = value;
		}

		public void SetPvptimes(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasPvptimes = true;
			this.pvptimes_ = value;
		}

		public void SetPurchaseDollar(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasPurchaseDollar = true;
			this.purchaseDollar_ = value;
		}

		public void SetDaysAfterFirstLogin(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasDaysAfterFirstLogin = true;
			this.daysAfterFirstLogin_ = value;
		}

		public void SetFinish_step(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasFinish_step = true;
			this.finish_step_ = value;
		}

		/// <summary>
		/// Returns the entry at a zero-based index, which must lie below beforeDropsCount.
		/// </summary>
		public DropBag GetBeforeDrops(int index)
		{
			return this.beforeDrops_[index];
		}

		/// <summary>
		/// Appends in order and allows duplicates; the list order is the order in which WriteTo
		/// emits the field 24 entries. It clears the cached size like the setters, but has no
		/// has-flag to raise.
		/// </summary>
		public void AddBeforeDrops(DropBag value)
		{
			this.memoizedSerializedSize = -1;
			this.beforeDrops_.Add(value);
		}

		public void SetBuyMoneyTimes(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasBuyMoneyTimes = true;
			this.buyMoneyTimes_ = value;
		}

		public void SetBuyPowerTimes(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasBuyPowerTimes = true;
			this.buyPowerTimes_ = value;
		}

		public void SetGGLTimes(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasGGLTimes = true;
			this.GGLTimes_ = value;
		}

		/// <summary>
		/// Stores the reference given, replacing the default instance. MergeFrom reaches this
		/// through the FengshuiInfo property with a freshly read message.
		/// </summary>
		public void SetFengshuiInfo(FengshuiInfo value)
		{
			this.memoizedSerializedSize = -1;
			this.hasFengshuiInfo = true;
			this.fengshuiInfo_ = value;
		}

		public void SetBBZTimes(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasBBZTimes = true;
			this.BBZTimes_ = value;
		}

		public void SetBBZFlag(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasBBZFlag = true;
			this.BBZFlag_ = value;
		}

		public void SetMonthCardFlag(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasMonthCardFlag = true;
			this.monthCardFlag_ = value;
		}

		public void SetGglLastRewardID(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasGglLastRewardID = true;
			this.gglLastRewardID_ = value;
		}

		public void SetPataTimes(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasPataTimes = true;
			this.pataTimes_ = value;
		}

		public void SetPataNum(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasPataNum = true;
			this.pataNum_ = value;
		}

		public void SetVipLev(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasVipLev = true;
			this.vipLev_ = value;
		}

		public void SetPataMaxNum(int value)
		{
			this.memoizedSerializedSize = -1;
			this.hasPataMaxNum = true;
			this.pataMaxNum_ = value;
		}

		/// <summary>
		/// Returns the encoded byte count and caches it until a setter clears it. Optional scalars add to
		/// the total only when their has-flag is set.
		/// </summary>
		public override int SerializedSize()
		{
			int size = this.memoizedSerializedSize;
			int result;
			// -1 marks "not yet computed". The setters and AddBeforeDrops reset the cached size,
			// so a change made after the first call is counted again.
			if (size != -1)
			{
				result = size;
			}
			else
			{
				size = 0;
				// A string field costs its tag, a length prefix and the UTF-8 bytes. A two-letter
				// ASCII name gives 1 + 1 + 2 = 4 bytes.
				if (this.HasName)
				{
					size += CodedOutputStream.ComputeStringSize(2, this.Name);
				}
				if (this.HasMail)
				{
					// An int32 field costs its tag plus the varint of the value, and tags of
					// fields 1 to 15 take one byte. Mail = 300 gives 1 + 2 = 3 bytes. A negative
					// value is sign-extended to a 10-byte varint.
					size += CodedOutputStream.ComputeInt32Size(3, this.Mail);
				}
				if (this.HasLevel)
				{
					size += CodedOutputStream.ComputeInt32Size(4, this.Level);
				}
				if (this.HasExp)
				{
					size += CodedOutputStream.ComputeInt32Size(5, this.Exp);
				}
				if (this.HasMoney)
				{
					size += CodedOutputStream.ComputeInt32Size(6, this.Money);
				}
				if (this.HasDollar)
				{
					size += CodedOutputStream.ComputeInt32Size(7, this.Dollar);
				}
				if (this.HasPower)
				{
					size += CodedOutputStream.ComputeInt32Size(8, this.Power);
				}
				if (this.HasLeadership)
				{
					size += CodedOutputStream.ComputeInt32Size(9, this.Leadership);
				}
				if (this.HasFriendpoint)
				{
					size += CodedOutputStream.ComputeInt32Size(10, this.Friendpoint);
				}
				if (this.HasPowertime)
				{
					// Field 11 is sized as int64, so the same varint rule applies to the full
					// 64-bit value.
					size += CodedOutputStream.ComputeInt64Size(11, this.Powertime);
				}
				if (this.HasLuckyPoint)
				{
					size += CodedOutputStream.ComputeInt32Size(12, this.LuckyPoint);
				}
				if (this.HasFriendNumMax)
				{
					size += CodedOutputStream.ComputeInt32Size(13, this.FriendNumMax);
				}
				if (this.HasBagCapacity)
				{
					size += CodedOutputStream.ComputeInt32Size(14, this.BagCapacity);
				}
				if (this.HasNoReadMail)
				{
					size += CodedOutputStream.ComputeInt32Size(15, this.NoReadMail);
				}
				if (this.HasNoGetQuest)
				{
					// From field 16 on, the tag value is 128 or more and needs two varint bytes.
					// NoGetQuest = 5 gives 2 + 1 = 3 bytes.
					size += CodedOutputStream.ComputeInt32Size(16, this.NoGetQuest);
				}
				// LastBattleData is sized only when HasLastBattleData is true, because WriteTo
				// emits field 17 only then; sizing and writing must stay in step or the memoized
				// total will not match the bytes written.
				if (this.HasLastBattleData)
				{
					// A nested message costs its tag, a length varint and its body. A 10-byte
					// DataBattle gives 2 + 1 + 10 = 13 bytes, because the tag of field 17 takes
					// two bytes.
					int lastBattleDataSize = this.LastBattleData.SerializedSize();
					size += CodedOutputStream.ComputeTagSize(17) + CodedOutputStream.ComputeRawVarint32Size((uint)lastBattleDataSize) + lastBattleDataSize;
				}
				if (this.HasIfFreeGamble)
				{
					size += CodedOutputStream.ComputeInt32Size(18, this.IfFreeGamble);
				}
				if (this.HasFreeCD)
				{
					size += CodedOutputStream.ComputeInt64Size(19, this.FreeCD);
				}
				if (this.HasPvptimes)
				{
					size += CodedOutputStream.ComputeInt32Size(20, this.Pvptimes);
				}
				if (this.HasPurchaseDollar)
				{
					size += CodedOutputStream.ComputeInt32Size(21, this.PurchaseDollar);
				}
				if (this.HasDaysAfterFirstLogin)
				{
					size += CodedOutputStream.ComputeInt32Size(22, this.DaysAfterFirstLogin);
				}
				if (this.HasFinish_step)
				{
					size += CodedOutputStream.ComputeInt32Size(23, this.Finish_step);
				}
				// Each DropBag is a separate field 24 entry with its own tag and length prefix; an
				// empty list adds nothing.
				foreach (DropBag current in this.beforeDropsList)
				{
					int dropBagSize = current.SerializedSize();
					size += CodedOutputStream.ComputeTagSize(24) + CodedOutputStream.ComputeRawVarint32Size((uint)dropBagSize) + dropBagSize;
				}
				if (this.HasBuyMoneyTimes)
				{
					size += CodedOutputStream.ComputeInt32Size(25, this.BuyMoneyTimes);
				}
				if (this.HasBuyPowerTimes)
				{
					size += CodedOutputStream.ComputeInt32Size(26, this.BuyPowerTimes);
				}
				if (this.HasGGLTimes)
				{
					size += CodedOutputStream.ComputeInt32Size(27, this.GGLTimes);
				}
				// FengshuiInfo, like LastBattleData, is counted only when its has-flag is set,
				// matching the write of field 28.
				if (this.HasFengshuiInfo)
				{
					int fengshuiInfoSize = this.FengshuiInfo.SerializedSize();
					size += CodedOutputStream.ComputeTagSize(28) + CodedOutputStream.ComputeRawVarint32Size((uint)fengshuiInfoSize) + fengshuiInfoSize;
				}
				if (this.HasBBZTimes)
				{
					size += CodedOutputStream.ComputeInt32Size(29, this.BBZTimes);
				}
				if (this.HasBBZFlag)
				{
					size += CodedOutputStream.ComputeInt32Size(30, this.BBZFlag);
				}
				if (this.HasMonthCardFlag)
				{
					size += CodedOutputStream.ComputeInt32Size(31, this.MonthCardFlag);
				}
				if (this.HasGglLastRewardID)
				{
					size += CodedOutputStream.ComputeInt32Size(32, this.GglLastRewardID);
				}
				if (this.HasPataTimes)
				{
					size += CodedOutputStream.ComputeInt32Size(33, this.PataTimes);
				}
				if (this.HasPataNum)
				{
					size += CodedOutputStream.ComputeInt32Size(34, this.PataNum);
				}
				if (this.HasVipLev)
				{
					size += CodedOutputStream.ComputeInt32Size(35, this.VipLev);
				}
				if (this.HasPataMaxNum)
				{
					size += CodedOutputStream.ComputeInt32Size(36, this.PataMaxNum);
				}
				// The total is cached before returning, so WriteTo and an enclosing message can
				// reuse it without another walk over the fields.
				this.memoizedSerializedSize = size;
				result = size;
			}
			return result;
		}

		/// <summary>
		/// Writes the present fields in rising field-number order, under the same conditions
		/// SerializedSize uses. No length for this message itself is written here, so an enclosing
		/// writer must prefix it using SerializedSize.
		/// </summary>
		public override void WriteTo(CodedOutputStream output)
		{
			// SerializedSize is called first so the cached sizes are filled before any nested
			// message writes its length prefix; the value itself is not used.
			this.SerializedSize();
			if (this.HasName)
			{
				output.WriteString(2, this.Name);
			}
			if (this.HasMail)
			{
				output.WriteInt32(3, this.Mail);
			}
			if (this.HasLevel)
			{
				output.WriteInt32(4, this.Level);
			}
			if (this.HasExp)
			{
				output.WriteInt32(5, this.Exp);
			}
			if (this.HasMoney)
			{
				output.WriteInt32(6, this.Money);
			}
			if (this.HasDollar)
			{
				output.WriteInt32(7, this.Dollar);
			}
			if (this.HasPower)
			{
				output.WriteInt32(8, this.Power);
			}
			if (this.HasLeadership)
			{
				output.WriteInt32(9, this.Leadership);
			}
			if (this.HasFriendpoint)
			{
				output.WriteInt32(10, this.Friendpoint);
			}
			if (this.HasPowertime)
			{
				// Field 11 uses WriteInt64, matching ComputeInt64Size in SerializedSize and
				// ReadInt64 in MergeFrom.
				output.WriteInt64(11, this.Powertime);
			}
			if (this.HasLuckyPoint)
			{
				output.WriteInt32(12, this.LuckyPoint);
			}
			if (this.HasFriendNumMax)
			{
				output.WriteInt32(13, this.FriendNumMax);
			}
			if (this.HasBagCapacity)
			{
				output.WriteInt32(14, this.BagCapacity);
			}
			if (this.HasNoReadMail)
			{
				output.WriteInt32(15, this.NoReadMail);
			}
			if (this.HasNoGetQuest)
			{
				output.WriteInt32(16, this.NoGetQuest);
			}
			// Field 17 is written only when it was set, so a reader sees HasLastBattleData as the
			// sender had it.
			if (this.HasLastBattleData)
			{
				output.WriteTag(17, WireFormat.WireType.LengthDelimited);
				// The length prefix comes from the nested SerializedSize. It must equal the bytes
				// the next call writes, or a reader would misplace every later field.
				output.WriteRawVarint32((uint)this.LastBattleData.SerializedSize());
				this.LastBattleData.WriteTo(output);
			}
			if (this.HasIfFreeGamble)
			{
				output.WriteInt32(18, this.IfFreeGamble);
			}
			if (this.HasFreeCD)
			{
				output.WriteInt64(19, this.FreeCD);
			}
			if (this.HasPvptimes)
			{
				output.WriteInt32(20, this.Pvptimes);
			}
			if (this.HasPurchaseDollar)
			{
				output.WriteInt32(21, this.PurchaseDollar);
			}
			if (this.HasDaysAfterFirstLogin)
			{
				output.WriteInt32(22, this.DaysAfterFirstLogin);
			}
			if (this.HasFinish_step)
			{
				output.WriteInt32(23, this.Finish_step);
			}
			// Each entry is written as its own tag, length and body, in list order; MergeFrom
			// appends them back in the order read.
			foreach (DropBag current in this.beforeDropsList)
			{
				output.WriteTag(24, WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)current.SerializedSize());
				current.WriteTo(output);
			}
			if (this.HasBuyMoneyTimes)
			{
				output.WriteInt32(25, this.BuyMoneyTimes);
			}
			if (this.HasBuyPowerTimes)
			{
				output.WriteInt32(26, this.BuyPowerTimes);
			}
			if (this.HasGGLTimes)
			{
				output.WriteInt32(27, this.GGLTimes);
			}
			// Field 28 is written only when set, like field 17, and must stay matched with the
			// sizing in SerializedSize.
			if (this.HasFengshuiInfo)
			{
				output.WriteTag(28, WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)this.FengshuiInfo.SerializedSize());
				this.FengshuiInfo.WriteTo(output);
			}
			if (this.HasBBZTimes)
			{
				output.WriteInt32(29, this.BBZTimes);
			}
			if (this.HasBBZFlag)
			{
				output.WriteInt32(30, this.BBZFlag);
			}
			if (this.HasMonthCardFlag)
			{
				output.WriteInt32(31, this.MonthCardFlag);
			}
			if (this.HasGglLastRewardID)
			{
				output.WriteInt32(32, this.GglLastRewardID);
			}
			if (this.HasPataTimes)
			{
				output.WriteInt32(33, this.PataTimes);
			}
			if (this.HasPataNum)
			{
				output.WriteInt32(34, this.PataNum);
			}
			if (this.HasVipLev)
			{
				output.WriteInt32(35, this.VipLev);
			}
			if (this.HasPataMaxNum)
			{
				output.WriteInt32(36, this.PataMaxNum);
			}
		}

		/// <summary>
		/// Reads fields from input into _base, not into this instance, and returns _base; the cast
		/// throws if _base is not a PBUserBaseData. Every scalar goes through its property setter,
		/// so a field read twice keeps the last value and every field read is marked present.
		/// Reading continues until ReadTag returns 0 at the end of input.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
		{
			PBUserBaseData _this = (PBUserBaseData)_base;
			while (true)
			{
				// Each case value is the field number shifted left by three, ORed with the wire
				// type: 0 for varints and 2 for length-delimited data.
				uint tag = input.ReadTag();
				switch (tag)
				{
				case 0u:
					return _this;
				// 18 = 2 << 3 | 2: field 2 as a length-delimited string.
				case 18u:
					_this.Name = input.ReadString();
					break;
				// 24 = 3 << 3 | 0: field 3 as a varint. Fields 4 to 16 follow in steps of 8.
				case 24u:
					_this.Mail = input.ReadInt32();
					break;
				case 32u:
					_this.Level = input.ReadInt32();
					break;
				case 40u:
					_this.Exp = input.ReadInt32();
					break;
				case 48u:
					_this.Money = input.ReadInt32();
					break;
				case 56u:
					_this.Dollar = input.ReadInt32();
					break;
				case 64u:
					_this.Power = input.ReadInt32();
					break;
				case 72u:
					_this.Leadership = input.ReadInt32();
					break;
				case 80u:
					_this.Friendpoint = input.ReadInt32();
					break;
				// 88 = 11 << 3: field 11, read as int64 to match the type of Powertime.
				case 88u:
					_this.Powertime = input.ReadInt64();
					break;
				case 96u:
					_this.LuckyPoint = input.ReadInt32();
					break;
				case 104u:
					_this.FriendNumMax = input.ReadInt32();
					break;
				case 112u:
					_this.BagCapacity = input.ReadInt32();
					break;
				case 120u:
					_this.NoReadMail = input.ReadInt32();
					break;
				// 128 = 16 << 3 is the first tag that takes two bytes on the wire. The switch
				// compares the decoded value, so that makes no difference here.
				case 128u:
					_this.NoGetQuest = input.ReadInt32();
					break;
				// 138 = 17 << 3 | 2. The nested message is read into a new DataBattle and then
				// assigned, so a second field 17 replaces the earlier one instead of merging into
				// it.
				case 138u:
				{
					DataBattle battleData = new DataBattle();
					input.ReadMessage(battleData);
					_this.LastBattleData = battleData;
					break;
				}
				case 144u:
					_this.IfFreeGamble = input.ReadInt32();
					break;
				case 152u:
					_this.FreeCD = input.ReadInt64();
					break;
				case 160u:
					_this.Pvptimes = input.ReadInt32();
					break;
				case 168u:
					_this.PurchaseDollar = input.ReadInt32();
					break;
				case 176u:
					_this.DaysAfterFirstLogin = input.ReadInt32();
					break;
				case 184u:
					_this.Finish_step = input.ReadInt32();
					break;
				// 194 = 24 << 3 | 2. Each occurrence appends one DropBag, so entries build up in
				// the order received, after any entries already in the list.
				case 194u:
				{
					DropBag dropBag = new DropBag();
					input.ReadMessage(dropBag);
					_this.AddBeforeDrops(dropBag);
					break;
				}
				case 200u:
					_this.BuyMoneyTimes = input.ReadInt32();
					break;
				case 208u:
					_this.BuyPowerTimes = input.ReadInt32();
					break;
				case 216u:
					_this.GGLTimes = input.ReadInt32();
					break;
				// 226 = 28 << 3 | 2. As with field 17, a later occurrence replaces the stored
				// FengshuiInfo.
				case 226u:
				{
					FengshuiInfo fengshui = new FengshuiInfo();
					input.ReadMessage(fengshui);
					_this.FengshuiInfo = fengshui;
					break;
				}
				// 232 = 29 << 3. Fields 30 to 36 follow in steps of 8, ending at 288 for field 36.
				case 232u:
					_this.BBZTimes = input.ReadInt32();
					break;
				case 240u:
					_this.BBZFlag = input.ReadInt32();
					break;
				case 248u:
					_this.MonthCardFlag = input.ReadInt32();
					break;
				case 256u:
					_this.GglLastRewardID = input.ReadInt32();
					break;
				case 264u:
					_this.PataTimes = input.ReadInt32();
					break;
				case 272u:
					_this.PataNum = input.ReadInt32();
					break;
				case 280u:
					_this.VipLev = input.ReadInt32();
					break;
				case 288u:
					_this.PataMaxNum = input.ReadInt32();
					break;
				// Unknown field numbers, and known numbers arriving with a different wire type,
				// fall here and are skipped rather than stored.
				default:
					input.SkipField();
					break;
				}
			}
		}

		/// <summary>
		/// Fields 2 through 10, Name to Friendpoint, must all be present; the others are optional.
		/// Nested messages are checked only when their has-flag is set, and every DropBag in the
		/// list must pass, so an empty list passes. The first failing check decides the result.
		/// </summary>
		public override bool IsInitialized()
		{
			bool result;
			if (!this.hasName)
			{
				result = false;
			}
			else if (!this.hasMail)
			{
				result = false;
			}
			else if (!this.hasLevel)
			{
				result = false;
			}
			else if (!this.hasExp)
			{
				result = false;
			}
			else if (!this.hasMoney)
			{
				result = false;
			}
			else if (!this.hasDollar)
			{
				result = false;
			}
			else if (!this.hasPower)
			{
				result = false;
			}
			else if (!this.hasLeadership)
			{
				result = false;
			}
			else if (!this.hasFriendpoint)
			{
				result = false;
			}
			else if (this.hasLastBattleData && !this.LastBattleData.IsInitialized())
			{
				result = false;
			}
			else
			{
				// The early return inside the using block still disposes the enumerator.
				using (IEnumerator<DropBag> enumerator = this.beforeDropsList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						DropBag current = enumerator.Current;
						if (!current.IsInitialized())
						{
							result = false;
							return result;
						}
					}
				}
				// Reached only after all required flags, field 17 and the whole list have passed.
				if (this.hasFengshuiInfo && !this.FengshuiInfo.IsInitialized())
				{
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}
	}
}

/*
 * Defines four message classes that serialize themselves in the Protocol Buffers wire format
 * through the Google.ProtocolBuffers coded streams: CardInfo and ChangeCardInfo hold only optional
 * scalar integers, while CopyInfo and DataAction also carry repeated nested messages. Each class
 * follows the same cycle, where setters or Add methods record a value and clear a cached byte
 * size, SerializedSize recomputes and caches that size, WriteTo emits the present fields in
 * field-number order, and MergeFrom reads tags until the stream ends and routes each one back
 * through those setters. IsInitialized reports whether the fields a class treats as required have
 * been set, and it recurses into nested messages where there are any.
 */
using System;
using System.Collections.Generic;

namespace zendara.message
{
	/// <summary>
	/// Carries fourteen optional integer fields, one int64 and thirteen int32, numbered 1 to 14.
	/// Each field is written only when its Has flag is true, so a field set to 0 is still sent,
	/// while a field never set is left out entirely.
	/// </summary>
	[Serializable]
	public class CardInfo : PacketDistributed
	{
		/// <summary>
		/// Field numbers on the wire; MergeFrom matches on number * 8, because scalar fields use
		/// varint wire type 0 and a tag is the field number shifted left three bits with the wire
		/// type in the low bits.
		/// </summary>
		public const int cardIdFieldNumber = 1;
		public const int templateIdFieldNumber = 2;
		public const int levelFieldNumber = 3;
		public const int skill_levelFieldNumber = 4;
		public const int add_quality_attFieldNumber = 5;
		public const int add_quality_hpFieldNumber = 6;
		public const int fightIndexFieldNumber = 7;
		public const int curLevExpFieldNumber = 8;
		public const int memberIDFieldNumber = 9;
		public const int studySkillIDFieldNumber = 10;
		public const int studySkillLevFieldNumber = 11;
		public const int studySkillcurLevExpFieldNumber = 12;
		public const int QxzbFightIndexFieldNumber = 13;
		public const int surpassLvFieldNumber = 14;
		/// <summary>
		/// Cached result of SerializedSize, where -1 means the size must be recomputed; every
		/// mutator resets it to -1 before changing data.
		/// </summary>
		private int memoizedSerializedSize = -1;

		/// <summary>
		/// Each value field is paired with a bool that records whether it was ever assigned,
		/// because the value alone cannot tell "unset" apart from "set to 0".
		/// </summary>
		private bool hasCardId;
		private long cardId_;
		private bool hasTemplateId;
		private int templateId_;
		private bool hasLevel;
		private int level_;
		private bool hasSkill_level;
		private int skill_level_;
		private bool hasAdd_quality_att;
		private int add_quality_att_;
		private bool hasAdd_quality_hp;
		private int add_quality_hp_;
		private bool hasFightIndex;
		private int fightIndex_;
		private bool hasCurLevExp;
		private int curLevExp_;
		private bool hasMemberID;
		private int memberID_;
		private bool hasStudySkillID;
		private int studySkillID_;
		private bool hasStudySkillLev;
		private int studySkillLev_;
		private bool hasStudySkillcurLevExp;
		private int studySkillcurLevExp_;
		private bool hasQxzbFightIndex;
		private int QxzbFightIndex_;
		private bool hasSurpassLv;
		private int surpassLv_;

		public bool HasCardId { get { return hasCardId; } }
		public long CardId { get { return cardId_; } set { SetCardId(value); } }

		/// <summary>
		/// Every setter follows this shape: clear the cached size, mark the field present, and
		/// store the value; the property setter and MergeFrom both go through here, so the cache is
		/// cleared on every path that changes data.
		/// </summary>
		public void SetCardId(long value)
		{
			memoizedSerializedSize = -1;
			hasCardId = true; cardId_ = value; }

		public bool HasTemplateId { get { return hasTemplateId; } }
		public int TemplateId { get { return templateId_; } set { SetTemplateId(value); } }

		public void SetTemplateId(int value)
		{
			memoizedSerializedSize = -1;
			hasTemplateId = true; templateId_ = value; }

		public bool HasLevel { get { return hasLevel; } }
		public int Level { get { return level_; } set { SetLevel(value); } }

		public void SetLevel(int value)
		{
			memoizedSerializedSize = -1;
			hasLevel = true; level_ = value; }

		public bool HasSkill_level { get { return hasSkill_level; } }
		public int Skill_level { get { return skill_level_; } set { SetSkill_level(value); } }

		public void SetSkill_level(int value)
		{
			memoizedSerializedSize = -1;
			hasSkill_level = true; skill_level_ = value; }

		public bool HasAdd_quality_att { get { return hasAdd_quality_att; } }
		public int Add_quality_att { get { return add_quality_att_; } set { SetAdd_quality_att(value); } }

		public void SetAdd_quality_att(int value)
		{
			memoizedSerializedSize = -1;
			hasAdd_quality_att = true; add_quality_att_ = value; }

		public bool HasAdd_quality_hp { get { return hasAdd_quality_hp; } }
		public int Add_quality_hp { get { return add_quality_hp_; } set { SetAdd_quality_hp(value); } }

		public void SetAdd_quality_hp(int value)
		{
			memoizedSerializedSize = -1;
			hasAdd_quality_hp = true; add_quality_hp_ = value; }

		public bool HasFightIndex { get { return hasFightIndex; } }
		public int FightIndex { get { return fightIndex_; } set { SetFightIndex(value); } }

		public void SetFightIndex(int value)
		{
			memoizedSerializedSize = -1;
			hasFightIndex = true; fightIndex_ = value; }

		public bool HasCurLevExp { get { return hasCurLevExp; } }
		public int CurLevExp { get { return curLevExp_; } set { SetCurLevExp(value); } }

		public void SetCurLevExp(int value)
		{
			memoizedSerializedSize = -1;
			hasCurLevExp = true; curLevExp_ = value; }

		public bool HasMemberID { get { return hasMemberID; } }
		public int MemberID { get { return memberID_; } set { SetMemberID(value); } }

		public void SetMemberID(int value)
		{
			memoizedSerializedSize = -1;
			hasMemberID = true; memberID_ = value; }

		public bool HasStudySkillID { get { return hasStudySkillID; } }
		public int StudySkillID { get { return studySkillID_; } set { SetStudySkillID(value); } }

		public void SetStudySkillID(int value)
		{
			memoizedSerializedSize = -1;
			hasStudySkillID = true; studySkillID_ = value; }

		public bool HasStudySkillLev { get { return hasStudySkillLev; } }
		public int StudySkillLev { get { return studySkillLev_; } set { SetStudySkillLev(value); } }

		public void SetStudySkillLev(int value)
		{
			memoizedSerializedSize = -1;
			hasStudySkillLev = true; studySkillLev_ = value; }

		public bool HasStudySkillcurLevExp { get { return hasStudySkillcurLevExp; } }
		public int StudySkillcurLevExp { get { return studySkillcurLevExp_; } set { SetStudySkillcurLevExp(value); } }

		public void SetStudySkillcurLevExp(int value)
		{
			memoizedSerializedSize = -1;
			hasStudySkillcurLevExp = true; studySkillcurLevExp_ = value; }

		public bool HasQxzbFightIndex { get { return hasQxzbFightIndex; } }
		public int QxzbFightIndex { get { return QxzbFightIndex_; } set { SetQxzbFightIndex(value); } }

		public void SetQxzbFightIndex(int value)
		{
			memoizedSerializedSize = -1;
			hasQxzbFightIndex = true; QxzbFightIndex_ = value; }

		public bool HasSurpassLv { get { return hasSurpassLv; } }
		public int SurpassLv { get { return surpassLv_; } set { SetSurpassLv(value); } }

		public void SetSurpassLv(int value)
		{
			memoizedSerializedSize = -1;
			hasSurpassLv = true; surpassLv_ = value; }

		/// <summary>
		/// Returns the total bytes WriteTo will emit by adding the size of each present field; the
		/// per-field helpers count the tag plus the varint. For example, field 3 with value 300
		/// costs 1 tag byte plus 2 varint bytes, which is 3; a negative int32 costs 10 varint bytes
		/// because it is sign-extended to 64 bits.
		/// </summary>
		public override int SerializedSize()
		{
			int _memoizedSerializedSize = memoizedSerializedSize;
			if (_memoizedSerializedSize != -1)
				return _memoizedSerializedSize;

			int size = 0;
			if (HasCardId) {
				// CardId is the only 64-bit field, so its size and its write use the Int64
				// variants; the tag it pairs with in MergeFrom is still 8, since int32 and int64
				// share wire type 0.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, CardId);
			}
			if (HasTemplateId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, TemplateId);
			}
			if (HasLevel) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Level);
			}
			if (HasSkill_level) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Skill_level);
			}
			if (HasAdd_quality_att) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Add_quality_att);
			}
			if (HasAdd_quality_hp) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Add_quality_hp);
			}
			if (HasFightIndex) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, FightIndex);
			}
			if (HasCurLevExp) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, CurLevExp);
			}
			if (HasMemberID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, MemberID);
			}
			if (HasStudySkillID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(studySkillIDFieldNumber, StudySkillID);
			}
			if (HasStudySkillLev) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(studySkillLevFieldNumber, StudySkillLev);
			}
			if (HasStudySkillcurLevExp) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(studySkillcurLevExpFieldNumber, StudySkillcurLevExp);
			}
			if (HasQxzbFightIndex) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(QxzbFightIndexFieldNumber, QxzbFightIndex);
			}
			if (HasSurpassLv) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(surpassLvFieldNumber, SurpassLv);
			}
			// The cache is written only here, so every later call returns this value until a setter
			// clears it.
			memoizedSerializedSize = size;
			return size;
		}

		/// <summary>
		/// Writes the present fields in ascending field-number order, with no length prefix for the
		/// message itself; a caller that nests this message must write that prefix, as CopyInfo and
		/// DataAction do for their elements.
		/// </summary>
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			// The return value is discarded; the call only fills the size cache before writing, so
			// a container that asks this message for its length prefix gets the cached number
			// instead of a fresh computation.
			SerializedSize();
			if (HasCardId) {
				output.WriteInt64(1, CardId);
			}
			if (HasTemplateId) {
				output.WriteInt32(2, TemplateId);
			}
			if (HasLevel) {
				output.WriteInt32(3, Level);
			}
			if (HasSkill_level) {
				output.WriteInt32(4, Skill_level);
			}
			if (HasAdd_quality_att) {
				output.WriteInt32(5, Add_quality_att);
			}
			if (HasAdd_quality_hp) {
				output.WriteInt32(6, Add_quality_hp);
			}
			if (HasFightIndex) {
				output.WriteInt32(7, FightIndex);
			}
			if (HasCurLevExp) {
				output.WriteInt32(8, CurLevExp);
			}
			if (HasMemberID) {
				output.WriteInt32(9, MemberID);
			}
			if (HasStudySkillID) {
				output.WriteInt32(studySkillIDFieldNumber, StudySkillID);
			}
			if (HasStudySkillLev) {
				output.WriteInt32(studySkillLevFieldNumber, StudySkillLev);
			}
			if (HasStudySkillcurLevExp) {
				output.WriteInt32(studySkillcurLevExpFieldNumber, StudySkillcurLevExp);
			}
			if (HasQxzbFightIndex) {
				output.WriteInt32(QxzbFightIndexFieldNumber, QxzbFightIndex);
			}
			if (HasSurpassLv) {
				output.WriteInt32(surpassLvFieldNumber, SurpassLv);
			}
		}

		/// <summary>
		/// Reads fields from input into _base and returns that same object, so an existing message
		/// can be extended in place; _base must be a CardInfo, otherwise the cast throws
		/// InvalidCastException. If a field appears more than once, the later value overwrites the
		/// earlier one, because each case simply calls the setter again.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			CardInfo _this = (CardInfo)_base;
			while (true) {
				// ReadTag yields the combined field number and wire type, or 0 when the input has
				// no more data.
				uint tag = input.ReadTag();
				switch (tag) {
					// Tag 0 is the only way out of the loop, so parsing stops at the end of the
					// input rather than at any particular field.
					case 0:
						{
							return _this;
						}
					default:
						{
							// Tags not listed, including a known field number that arrives with an
							// unexpected wire type, are skipped rather than rejected, so data from
							// a sender with more fields still parses.
							input.SkipField();
							break;
						}
					case 8:
						{
							// 8 is field 1 with wire type 0 (1 << 3 | 0); the other cases follow
							// the same rule, so 16 is field 2 and 24 is field 3.
							_this.CardId = input.ReadInt64();
							break;
						}
					case 16:
						{
							_this.TemplateId = input.ReadInt32();
							break;
						}
					case 24:
						{
							_this.Level = input.ReadInt32();
							break;
						}
					case 32:
						{
							_this.Skill_level = input.ReadInt32();
							break;
						}
					case 40:
						{
							_this.Add_quality_att = input.ReadInt32();
							break;
						}
					case 48:
						{
							_this.Add_quality_hp = input.ReadInt32();
							break;
						}
					case 56:
						{
							_this.FightIndex = input.ReadInt32();
							break;
						}
					case 64:
						{
							_this.CurLevExp = input.ReadInt32();
							break;
						}
					case 72:
						{
							_this.MemberID = input.ReadInt32();
							break;
						}
					case 80:
						{
							_this.StudySkillID = input.ReadInt32();
							break;
						}
					case 88:
						{
							_this.StudySkillLev = input.ReadInt32();
							break;
						}
					case 96:
						{
							_this.StudySkillcurLevExp = input.ReadInt32();
							break;
						}
					case 104:
						{
							_this.QxzbFightIndex = input.ReadInt32();
							break;
						}
					case 112:
						{
							// 112 is field 14 (14 << 3); adding a field means adding both its case
							// here and its lines in SerializedSize and WriteTo.
							_this.SurpassLv = input.ReadInt32();
							break;
						}
				}
			}
		}

		/// <summary>
		/// Requires nine fields: CardId, TemplateId, Level, Skill_level, CurLevExp, MemberID,
		/// StudySkillID, StudySkillLev and StudySkillcurLevExp. Add_quality_att, Add_quality_hp,
		/// FightIndex, QxzbFightIndex and SurpassLv may be absent. The check reads the private
		/// flags, which only the setters raise.
		/// </summary>
		public override bool IsInitialized()
		{
			if (!hasCardId)
				return false;
			if (!hasTemplateId)
				return false;
			if (!hasLevel)
				return false;
			if (!hasSkill_level)
				return false;
			if (!hasCurLevExp)
				return false;
			if (!hasMemberID)
				return false;
			if (!hasStudySkillID)
				return false;
			if (!hasStudySkillLev)
				return false;
			if (!hasStudySkillcurLevExp)
				return false;
			return true;
		}

	}

	/// <summary>
	/// Nine optional int32 fields numbered 1 to 9, handled by the same setter, size, write and
	/// merge pattern as CardInfo; none of them is required.
	/// </summary>
	[Serializable]
	public class ChangeCardInfo : PacketDistributed
	{
		public const int changeType_1FieldNumber = 1;
		public const int changeNum_1FieldNumber = 2;
		public const int changeType_2FieldNumber = 3;
		public const int changeNum_2FieldNumber = 4;
		public const int changeType_3FieldNumber = 5;
		public const int changeNum_3FieldNumber = 6;
		public const int resultIDFieldNumber = 7;
		public const int cardInfoIDFieldNumber = 8;
		public const int timesFieldNumber = 9;
		/// <summary>
		/// Same -1 sentinel as in CardInfo; each of the nine setters below clears it.
		/// </summary>
		private int memoizedSerializedSize = -1;

		private bool hasChangeType_1;
		private int changeType_1_;
		private bool hasChangeNum_1;
		private int changeNum_1_;
		private bool hasChangeType_2;
		private int changeType_2_;
		private bool hasChangeNum_2;
		private int changeNum_2_;
		private bool hasChangeType_3;
		private int changeType_3_;
		private bool hasChangeNum_3;
		private int changeNum_3_;
		private bool hasResultID;
		private int resultID_;
		private bool hasCardInfoID;
		private int cardInfoID_;
		private bool hasTimes;
		private int times_;

		public bool HasChangeType_1 { get { return hasChangeType_1; } }
		public int ChangeType_1 { get { return changeType_1_; } set { SetChangeType_1(value); } }

		public void SetChangeType_1(int value)
		{
			memoizedSerializedSize = -1;
			hasChangeType_1 = true; changeType_1_ = value; }

		public bool HasChangeNum_1 { get { return hasChangeNum_1; } }
		public int ChangeNum_1 { get { return changeNum_1_; } set { SetChangeNum_1(value); } }

		public void SetChangeNum_1(int value)
		{
			memoizedSerializedSize = -1;
			hasChangeNum_1 = true; changeNum_1_ = value; }

		public bool HasChangeType_2 { get { return hasChangeType_2; } }
		public int ChangeType_2 { get { return changeType_2_; } set { SetChangeType_2(value); } }

		public void SetChangeType_2(int value)
		{
			memoizedSerializedSize = -1;
			hasChangeType_2 = true; changeType_2_ = value; }

		public bool HasChangeNum_2 { get { return hasChangeNum_2; } }
		public int ChangeNum_2 { get { return changeNum_2_; } set { SetChangeNum_2(value); } }

		public void SetChangeNum_2(int value)
		{
			memoizedSerializedSize = -1;
			hasChangeNum_2 = true; changeNum_2_ = value; }

		public bool HasChangeType_3 { get { return hasChangeType_3; } }
		public int ChangeType_3 { get { return changeType_3_; } set { SetChangeType_3(value); } }

		public void SetChangeType_3(int value)
		{
			memoizedSerializedSize = -1;
			hasChangeType_3 = true; changeType_3_ = value; }

		public bool HasChangeNum_3 { get { return hasChangeNum_3; } }
		public int ChangeNum_3 { get { return changeNum_3_; } set { SetChangeNum_3(value); } }

		public void SetChangeNum_3(int value)
		{
			memoizedSerializedSize = -1;
			hasChangeNum_3 = true; changeNum_3_ = value; }

		public bool HasResultID { get { return hasResultID; } }
		public int ResultID { get { return resultID_; } set { SetResultID(value); } }

		public void SetResultID(int value)
		{
			memoizedSerializedSize = -1;
			hasResultID = true; resultID_ = value; }

		public bool HasCardInfoID { get { return hasCardInfoID; } }
		public int CardInfoID { get { return cardInfoID_; } set { SetCardInfoID(value); } }

		public void SetCardInfoID(int value)
		{
			memoizedSerializedSize = -1;
			hasCardInfoID = true; cardInfoID_ = value; }

		public bool HasTimes { get { return hasTimes; } }
		public int Times { get { return times_; } set { SetTimes(value); } }

		public void SetTimes(int value)
		{
			memoizedSerializedSize = -1;
			hasTimes = true; times_ = value; }

		/// <summary>
		/// Every field is an int32 with a number below 16, so each present field costs one tag byte
		/// plus 1 to 10 varint bytes; for instance ChangeNum_1 = 5 and Times = 200 give (1 + 1) +
		/// (1 + 2) = 5 bytes.
		/// </summary>
		public override int SerializedSize()
		{
			int _memoizedSerializedSize = memoizedSerializedSize;
			if (_memoizedSerializedSize != -1)
				return _memoizedSerializedSize;

			int size = 0;
			if (HasChangeType_1) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ChangeType_1);
			}
			if (HasChangeNum_1) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, ChangeNum_1);
			}
			if (HasChangeType_2) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, ChangeType_2);
			}
			if (HasChangeNum_2) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, ChangeNum_2);
			}
			if (HasChangeType_3) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, ChangeType_3);
			}
			if (HasChangeNum_3) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, ChangeNum_3);
			}
			if (HasResultID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, ResultID);
			}
			if (HasCardInfoID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, CardInfoID);
			}
			if (HasTimes) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, Times);
			}
			memoizedSerializedSize = size;
			return size;
		}

		/// <summary>
		/// Emits fields 1 through 9 in order; the leading SerializedSize call only fills the cache,
		/// as in CardInfo.
		/// </summary>
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			SerializedSize();
			if (HasChangeType_1) {
				output.WriteInt32(1, ChangeType_1);
			}
			if (HasChangeNum_1) {
				output.WriteInt32(2, ChangeNum_1);
			}
			if (HasChangeType_2) {
				output.WriteInt32(3, ChangeType_2);
			}
			if (HasChangeNum_2) {
				output.WriteInt32(4, ChangeNum_2);
			}
			if (HasChangeType_3) {
				output.WriteInt32(5, ChangeType_3);
			}
			if (HasChangeNum_3) {
				output.WriteInt32(6, ChangeNum_3);
			}
			if (HasResultID) {
				output.WriteInt32(7, ResultID);
			}
			if (HasCardInfoID) {
				output.WriteInt32(8, CardInfoID);
			}
			if (HasTimes) {
				output.WriteInt32(9, Times);
			}
		}

		/// <summary>
		/// Tags 8 to 72 map to fields 1 to 9 in steps of 8; anything else is skipped, and the loop
		/// ends on tag 0. A repeated scalar tag overwrites the earlier value.
		/// </summary>
		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			ChangeCardInfo _this = (ChangeCardInfo)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						{
							return _this;
						}
					default:
						{
							input.SkipField();
							break;
						}
					case 8:
						{
							_this.ChangeType_1 = input.ReadInt32();
							break;
						}
					case 16:
						{
							_this.ChangeNum_1 = input.ReadInt32();
							break;
						}
					case 24:
						{
							_this.ChangeType_2 = input.ReadInt32();
							break;
						}
					case 32:
						{
							_this.ChangeNum_2 = input.ReadInt32();
							break;
						}
					case 40:
						{
							_this.ChangeType_3 = input.ReadInt32();
							break;
						}
					case 48:
						{
							_this.ChangeNum_3 = input.ReadInt32();
							break;
						}
					case 56:
						{
							_this.ResultID = input.ReadInt32();
							break;
						}
					case 64:
						{
							_this.CardInfoID = input.ReadInt32();
							break;
						}
					case 72:
						{
							_this.Times = input.ReadInt32();
							break;
						}
				}
			}
		}

		/// <summary>
		/// No field is required, so even an empty message counts as initialized.
		/// </summary>
		public override bool IsInitialized()
		{
			return true;
		}

	}

	/// <summary>
	/// Three optional int32 fields plus a repeated list of MissionInfo messages under field 4.
	/// Nested elements are written length-prefixed, and the list can only grow through AddSubcopys.
	/// </summary>
	[Serializable]
	public class CopyInfo : PacketDistributed
	{
		public const int copyIdFieldNumber = 1;
		public const int start_rest_timeFieldNumber = 2;
		public const int close_rest_timeFieldNumber = 3;
		public const int subcopysFieldNumber = 4;
		private int memoizedSerializedSize = -1;

		private bool hasCopyId;
		private int copyId_;
		private bool hasStart_rest_time;
		private int start_rest_time_;
		private bool hasClose_rest_time;
		private int close_rest_time_;
		/// <summary>
		/// Backing store for the repeated field; it starts empty, so a message with no subcopys
		/// writes nothing for field 4.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<zendara.message.MissionInfo> subcopys_ = new Google.ProtocolBuffers.Collections.PopsicleList<zendara.message.MissionInfo>();

		public bool HasCopyId { get { return hasCopyId; } }
		public int CopyId { get { return copyId_; } set { SetCopyId(value); } }

		public void SetCopyId(int value)
		{
			memoizedSerializedSize = -1;
			hasCopyId = true; copyId_ = value; }

		public bool HasStart_rest_time { get { return hasStart_rest_time; } }
		public int Start_rest_time { get { return start_rest_time_; } set { SetStart_rest_time(value); } }

		public void SetStart_rest_time(int value)
		{
			memoizedSerializedSize = -1;
			hasStart_rest_time = true; start_rest_time_ = value; }

		public bool HasClose_rest_time { get { return hasClose_rest_time; } }
		public int Close_rest_time { get { return close_rest_time_; } set { SetClose_rest_time(value); } }

		public void SetClose_rest_time(int value)
		{
			memoizedSerializedSize = -1;
			hasClose_rest_time = true; close_rest_time_ = value; }

		/// <summary>
		/// Callers get a read-only view of the list; changes must go through AddSubcopys so the
		/// cached size is cleared.
		/// </summary>
		public IList<zendara.message.MissionInfo> subcopysList { get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(subcopys_); } }
		public int subcopysCount { get { return subcopys_.Count; } }
		/// <summary>
		/// Indexes the backing list directly, so an index outside 0 to subcopysCount - 1 throws
		/// from the list.
		/// </summary>
		public zendara.message.MissionInfo GetSubcopys(int index)
		{
			return subcopys_[index];
		}

		/// <summary>
		/// Appends in call order, and WriteTo and MergeFrom keep that order on the wire; duplicates
		/// are kept as separate entries.
		/// </summary>
		public void AddSubcopys(zendara.message.MissionInfo value)
		{
			memoizedSerializedSize = -1;
			subcopys_.Add(value);
		}

		public override int SerializedSize()
		{
			int _memoizedSerializedSize = memoizedSerializedSize;
			if (_memoizedSerializedSize != -1)
				return _memoizedSerializedSize;

			int size = 0;
			if (HasCopyId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, CopyId);
			}
			if (HasStart_rest_time) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Start_rest_time);
			}
			if (HasClose_rest_time) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Close_rest_time);
			}
			// Each element costs its tag, a varint length, and its own bytes. For example, a
			// MissionInfo of 5 bytes adds 1 + 1 + 5 = 7, and one of 200 bytes adds 1 + 2 + 200 =
			// 203, because lengths of 128 or more need a second varint byte.
			foreach (zendara.message.MissionInfo element in subcopysList) {
				int elementSize = element.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			// Besides caching this message's size, the call runs SerializedSize on every element,
			// so the length prefixes written below come from those elements' caches.
			SerializedSize();
			if (HasCopyId) {
				output.WriteInt32(1, CopyId);
			}
			if (HasStart_rest_time) {
				output.WriteInt32(2, Start_rest_time);
			}
			if (HasClose_rest_time) {
				output.WriteInt32(3, Close_rest_time);
			}
			foreach (zendara.message.MissionInfo element in subcopysList) {
				// Each element is framed as tag 4 with wire type 2, then its byte length, then its
				// fields, so the reader knows where the nested message ends.
				output.WriteTag(4, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			CopyInfo _this = (CopyInfo)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						{
							return _this;
						}
					default:
						{
							input.SkipField();
							break;
						}
					case 8:
						{
							_this.CopyId = input.ReadInt32();
							break;
						}
					case 16:
						{
							_this.Start_rest_time = input.ReadInt32();
							break;
						}
					case 24:
						{
							_this.Close_rest_time = input.ReadInt32();
							break;
						}
					// 34 is field 4 with length-delimited wire type 2 (4 << 3 | 2).
					case 34:
						{
							// A fresh MissionInfo receives the nested bytes that ReadMessage
							// bounds by the length prefix, and is then appended, so each
							// occurrence of field 4 adds one element.
							zendara.message.MissionInfo subBuilder = new zendara.message.MissionInfo();
							input.ReadMessage(subBuilder);
							_this.AddSubcopys(subBuilder);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Only CopyId is required at this level, yet every nested MissionInfo must also pass its
		/// own check; the first failure returns false without looking at the rest.
		/// </summary>
		public override bool IsInitialized()
		{
			if (!hasCopyId)
				return false;

			foreach (zendara.message.MissionInfo element in subcopysList) {
			if (!element.IsInitialized())
				return false;
			}
			return true;
		}

	}

	/// <summary>
	/// Holds two independent repeated lists of DataSingleAction, under fields 1 and 2, with no
	/// scalar fields. Both lists are written as length-delimited nested messages and may be empty.
	/// </summary>
	[Serializable]
	public class DataAction : PacketDistributed
	{
		public const int attacker_actionsFieldNumber = 1;
		public const int be_attacker_actionsFieldNumber = 2;
		private int memoizedSerializedSize = -1;

		/// <summary>
		/// Both lists start empty and are exposed read-only; the matching Add methods are the only
		/// way to grow them, and each one clears the cached size.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<zendara.message.DataSingleAction> attacker_actions_ = new Google.ProtocolBuffers.Collections.PopsicleList<zendara.message.DataSingleAction>();
		private Google.ProtocolBuffers.Collections.PopsicleList<zendara.message.DataSingleAction> be_attacker_actions_ = new Google.ProtocolBuffers.Collections.PopsicleList<zendara.message.DataSingleAction>();

		public IList<zendara.message.DataSingleAction> attacker_actionsList { get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(attacker_actions_); } }
		public int attacker_actionsCount { get { return attacker_actions_.Count; } }
		public zendara.message.DataSingleAction GetAttacker_actions(int index)
		{
			return attacker_actions_[index];
		}

		public void AddAttacker_actions(zendara.message.DataSingleAction value)
		{
			memoizedSerializedSize = -1;
			attacker_actions_.Add(value);
		}

		public IList<zendara.message.DataSingleAction> be_attacker_actionsList { get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(be_attacker_actions_); } }
		public int be_attacker_actionsCount { get { return be_attacker_actions_.Count; } }
		public zendara.message.DataSingleAction GetBe_attacker_actions(int index)
		{
			return be_attacker_actions_[index];
		}

		public void AddBe_attacker_actions(zendara.message.DataSingleAction value)
		{
			memoizedSerializedSize = -1;
			be_attacker_actions_.Add(value);
		}

		public override int SerializedSize()
		{
			int _memoizedSerializedSize = memoizedSerializedSize;
			if (_memoizedSerializedSize != -1)
				return _memoizedSerializedSize;

			int size = 0;
			// Same per-element framing cost as in CopyInfo: tag byte, varint length, then the
			// element's bytes, summed over both lists.
			foreach (zendara.message.DataSingleAction element in attacker_actionsList) {
				int elementSize = element.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
			}
			foreach (zendara.message.DataSingleAction element in be_attacker_actionsList) {
				int elementSize = element.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)elementSize) + elementSize;
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
		{
			SerializedSize();
			// All elements of field 1 are written before any element of field 2; because MergeFrom
			// sorts elements by tag, the two lists stay apart even if a sender interleaves them.
			foreach (zendara.message.DataSingleAction element in attacker_actionsList) {
				output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (zendara.message.DataSingleAction element in be_attacker_actionsList) {
				output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}

		public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			DataAction _this = (DataAction)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						{
							return _this;
						}
					default:
						{
							input.SkipField();
							break;
						}
					// 10 is field 1 and 18 is field 2, both with wire type 2 (1 << 3 | 2 and 2 <<
					// 3 | 2); each occurrence parses one new DataSingleAction and appends it to
					// the matching list.
					case 10:
						{
							zendara.message.DataSingleAction subBuilder = new zendara.message.DataSingleAction();
							input.ReadMessage(subBuilder);
							_this.AddAttacker_actions(subBuilder);
							break;
						}
					case 18:
						{
							zendara.message.DataSingleAction subBuilder = new zendara.message.DataSingleAction();
							input.ReadMessage(subBuilder);
							_this.AddBe_attacker_actions(subBuilder);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Nothing is required at this level, so the result depends only on the elements: it
		/// returns true when both lists are empty or when every element reports itself initialized,
		/// and it stops at the first one that does not.
		/// </summary>
		public override bool IsInitialized()
		{

			foreach (zendara.message.DataSingleAction element in attacker_actionsList) {
			if (!element.IsInitialized())
				return false;
			}

			foreach (zendara.message.DataSingleAction element in be_attacker_actionsList) {
			if (!element.IsInitialized())
				return false;
			}
			return true;
		}

	}

}

/*
 * Defines three message types (mail, task and card-bag data) that the program sends and receives
 * in protocol buffer wire format, using the Google.ProtocolBuffers coded streams. Each field pairs
 * a value with a has-flag, and every setter marks the field present and clears a cached size.
 * SerializedSize adds up the encoded length of the present fields and caches it. WriteTo emits
 * those fields in field-number order, and MergeFrom reads tags until the input ends, routing known
 * tags to the setters and skipping the rest. IsInitialized reports whether the required fields are
 * present, and the bag type nests CardInfo and ItemInfo entries as length-prefixed sub-messages.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.Collections;
using System.Collections.Generic;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace zendara.message
{
	#region Messages

	// 邮件
	[global::System.SerializableAttribute]
	public class PBMail : PacketDistributed
	{
		#region Field Numbers
		/// <summary>
		/// Each number here serves two purposes: it is passed to the size and write calls, and
		/// MergeFrom's case labels hard-code tags derived from it as number times 8 plus the wire
		/// type. Changing a number therefore means changing the matching case label too, or
		/// incoming data for that field is skipped.
		/// </summary>
		public const int mail_idFieldNumber = 1;
		public const int typeFieldNumber = 2;
		public const int icon_idFieldNumber = 3;
		public const int fromFieldNumber = 4;
		public const int levelFieldNumber = 5;
		public const int friend_idFieldNumber = 6;
		public const int contentFieldNumber = 7;
		public const int from_timeFieldNumber = 8;
		public const int item_typeFieldNumber = 9;
		public const int item_valueFieldNumber = 10;
		public const int stateFieldNumber = 11;
		public const int assist_card_guidFieldNumber = 12;
		public const int assist_card_templet_idFieldNumber = 13;
		public const int assist_card_levelFieldNumber = 14;
		public const int assist_card_skill_idFieldNumber = 15;
		/// <summary>
		/// From field 16 on, the tag (16 × 8 = 128) no longer fits in one varint byte, so every tag
		/// from this field upward costs two bytes on the wire instead of one.
		/// </summary>
		public const int assist_card_att_timesFieldNumber = 16;
		public const int assist_card_hp_timesFieldNumber = 17;
		public const int assist_card_skill_levFieldNumber = 18;
		public const int last_online_hoursFieldNumber = 19;
		public const int item_numFieldNumber = 20;
		public const int studySkillLevFieldNumber = 21;
		public const int studySkillIDFieldNumber = 22;
		#endregion

		#region Private Members
		/// <summary>
		/// The has-flag is the only record of presence, because the value alone cannot tell an
		/// unset field from one set to 0. SerializedSize and WriteTo include a field only when its
		/// flag is true.
		/// </summary>
		private bool hasMail_id;
		private long mail_id_;
		private bool hasType;
		private int type_;
		private bool hasIcon_id;
		private int icon_id_;
		private bool hasFrom;
		/// <summary>
		/// Strings start out empty, so reading From before any set or merge returns an empty string
		/// while HasFrom stays false.
		/// </summary>
		private string from_ = string.Empty;
		private bool hasLevel;
		private int level_;
		private bool hasFriend_id;
		private long friend_id_;
		private bool hasContent;
		private string content_ = string.Empty;
		private bool hasFrom_time;
		private long from_time_;
		private bool hasItem_type;
		private int item_type_;
		private bool hasItem_value;
		private int item_value_;
		private bool hasState;
		private int state_;
		private bool hasAssist_card_guid;
		private long assist_card_guid_;
		private bool hasAssist_card_templet_id;
		private int assist_card_templet_id_;
		private bool hasAssist_card_level;
		private int assist_card_level_;
		private bool hasAssist_card_skill_id;
		private int assist_card_skill_id_;
		private bool hasAssist_card_att_times;
		private int assist_card_att_times_;
		private bool hasAssist_card_hp_times;
		private int assist_card_hp_times_;
		private bool hasAssist_card_skill_lev;
		private int assist_card_skill_lev_;
		private bool hasLast_online_hours;
		private int last_online_hours_;
		private bool hasItem_num;
		private int item_num_;
		private bool hasStudySkillLev;
		private int studySkillLev_;
		private bool hasStudySkillID;
		private int studySkillID_;
		/// <summary>
		/// -1 means "not yet computed", because 0 is a real size (a mail with no field set). Once
		/// computed, the value is returned as is until a setter clears it.
		/// </summary>
		private int memoizedSerializedSize = -1;
		#endregion

		public bool HasMail_id {
			get { return hasMail_id; }
		}

		/// <summary>
		/// The property setter goes through SetMail_id, so MergeFrom's plain assignments also mark
		/// the field present and clear the cached size.
		/// </summary>
		public long Mail_id {
			get { return mail_id_; }
			set { SetMail_id (value); }
		}

		/// <summary>
		/// Clearing the cache comes first so the next SerializedSize call recounts. Setting 0 still
		/// marks the field present, so it gets written as a two-byte entry (tag 8, value 0).
		/// </summary>
		public void SetMail_id(long value)
		{
			memoizedSerializedSize = -1;
			hasMail_id = true;
			mail_id_ = value;
		}

		public bool HasType {
			get { return hasType; }
		}

		public int Type {
			get { return type_; }
			set { SetType (value); }
		}

		public void SetType(int value)
		{
			memoizedSerializedSize = -1;
			hasType = true;
			type_ = value;
		}

		public bool HasIcon_id {
			get { return hasIcon_id; }
		}

		public int Icon_id {
			get { return icon_id_; }
			set { SetIcon_id (value); }
		}

		public void SetIcon_id(int value)
		{
			memoizedSerializedSize = -1;
			hasIcon_id = true;
			icon_id_ = value;
		}

		public bool HasFrom {
			get { return hasFrom; }
		}

		/// <summary>
		/// Assigning here marks the field present whatever the value, including an empty string,
		/// which is then written as a tag plus a zero length.
		/// </summary>
		public string From {
			get { return from_; }
			set { SetFrom (value); }
		}

		public void SetFrom(string value)
		{
			memoizedSerializedSize = -1;
			hasFrom = true;
			from_ = value;
		}

		public bool HasLevel {
			get { return hasLevel; }
		}

		public int Level {
			get { return level_; }
			set { SetLevel (value); }
		}

		public void SetLevel(int value)
		{
			memoizedSerializedSize = -1;
			hasLevel = true;
			level_ = value;
		}

		public bool HasFriend_id {
			get { return hasFriend_id; }
		}

		public long Friend_id {
			get { return friend_id_; }
			set { SetFriend_id (value); }
		}

		public void SetFriend_id(long value)
		{
			memoizedSerializedSize = -1;
			hasFriend_id = true;
			friend_id_ = value;
		}

		public bool HasContent {
			get { return hasContent; }
		}

		public string Content {
			get { return content_; }
			set { SetContent (value); }
		}

		public void SetContent(string value)
		{
			memoizedSerializedSize = -1;
			hasContent = true;
			content_ = value;
		}

		public bool HasFrom_time {
			get { return hasFrom_time; }
		}

		public long From_time {
			get { return from_time_; }
			set { SetFrom_time (value); }
		}

		public void SetFrom_time(long value)
		{
			memoizedSerializedSize = -1;
			hasFrom_time = true;
			from_time_ = value;
		}

		public bool HasItem_type {
			get { return hasItem_type; }
		}

		public int Item_type {
			get { return item_type_; }
			set { SetItem_type (value); }
		}

		public void SetItem_type(int value)
		{
			memoizedSerializedSize = -1;
			hasItem_type = true;
			item_type_ = value;
		}

		public bool HasItem_value {
			get { return hasItem_value; }
		}

		public int Item_value {
			get { return item_value_; }
			set { SetItem_value (value); }
		}

		public void SetItem_value(int value)
		{
			memoizedSerializedSize = -1;
			hasItem_value = true;
			item_value_ = value;
		}

		public bool HasState {
			get { return hasState; }
		}

		public int State {
			get { return state_; }
			set { SetState (value); }
		}

		public void SetState(int value)
		{
			memoizedSerializedSize = -1;
			hasState = true;
			state_ = value;
		}

		public bool HasAssist_card_guid {
			get { return hasAssist_card_guid; }
		}

		public long Assist_card_guid {
			get { return assist_card_guid_; }
			set { SetAssist_card_guid (value); }
		}

		public void SetAssist_card_guid(long value)
		{
			memoizedSerializedSize = -1;
			hasAssist_card_guid = true;
			assist_card_guid_ = value;
		}

		public bool HasAssist_card_templet_id {
			get { return hasAssist_card_templet_id; }
		}

		public int Assist_card_templet_id {
			get { return assist_card_templet_id_; }
			set { SetAssist_card_templet_id (value); }
		}

		public void SetAssist_card_templet_id(int value)
		{
			memoizedSerializedSize = -1;
			hasAssist_card_templet_id = true;
			assist_card_templet_id_ = value;
		}

		public bool HasAssist_card_level {
			get { return hasAssist_card_level; }
		}

		public int Assist_card_level {
			get { return assist_card_level_; }
			set { SetAssist_card_level (value); }
		}

		public void SetAssist_card_level(int value)
		{
			memoizedSerializedSize = -1;
			hasAssist_card_level = true;
			assist_card_level_ = value;
		}

		public bool HasAssist_card_skill_id {
			get { return hasAssist_card_skill_id; }
		}

		public int Assist_card_skill_id {
			get { return assist_card_skill_id_; }
			set { SetAssist_card_skill_id (value); }
		}

		public void SetAssist_card_skill_id(int value)
		{
			memoizedSerializedSize = -1;
			hasAssist_card_skill_id = true;
			assist_card_skill_id_ = value;
		}

		public bool HasAssist_card_att_times {
			get { return hasAssist_card_att_times; }
		}

		public int Assist_card_att_times {
			get { return assist_card_att_times_; }
			set { SetAssist_card_att_times (value); }
		}

		public void SetAssist_card_att_times(int value)
		{
			memoizedSerializedSize = -1;
			hasAssist_card_att_times = true;
			assist_card_att_times_ = value;
		}

		public bool HasAssist_card_hp_times {
			get { return hasAssist_card_hp_times; }
		}

		public int Assist_card_hp_times {
			get { return assist_card_hp_times_; }
			set { SetAssist_card_hp_times (value); }
		}

		public void SetAssist_card_hp_times(int value)
		{
			memoizedSerializedSize = -1;
			hasAssist_card_hp_times = true;
			assist_card_hp_times_ = value;
		}

		public bool HasAssist_card_skill_lev {
			get { return hasAssist_card_skill_lev; }
		}

		public int Assist_card_skill_lev {
			get { return assist_card_skill_lev_; }
			set { SetAssist_card_skill_lev (value); }
		}

		public void SetAssist_card_skill_lev(int value)
		{
			memoizedSerializedSize = -1;
			hasAssist_card_skill_lev = true;
			assist_card_skill_lev_ = value;
		}

		public bool HasLast_online_hours {
			get { return hasLast_online_hours; }
		}

		public int Last_online_hours {
			get { return last_online_hours_; }
			set { SetLast_online_hours (value); }
		}

		public void SetLast_online_hours(int value)
		{
			memoizedSerializedSize = -1;
			hasLast_online_hours = true;
			last_online_hours_ = value;
		}

		public bool HasItem_num {
			get { return hasItem_num; }
		}

		public int Item_num {
			get { return item_num_; }
			set { SetItem_num (value); }
		}

		public void SetItem_num(int value)
		{
			memoizedSerializedSize = -1;
			hasItem_num = true;
			item_num_ = value;
		}

		public bool HasStudySkillLev {
			get { return hasStudySkillLev; }
		}

		public int StudySkillLev {
			get { return studySkillLev_; }
			set { SetStudySkillLev (value); }
		}

		public void SetStudySkillLev(int value)
		{
			memoizedSerializedSize = -1;
			hasStudySkillLev = true;
			studySkillLev_ = value;
		}

		public bool HasStudySkillID {
			get { return hasStudySkillID; }
		}

		public int StudySkillID {
			get { return studySkillID_; }
			set { SetStudySkillID (value); }
		}

		public void SetStudySkillID(int value)
		{
			memoizedSerializedSize = -1;
			hasStudySkillID = true;
			studySkillID_ = value;
		}
		/// <summary>
		/// Returns the cached total when one exists. Otherwise it sums, for each present field, the
		/// tag bytes plus the encoded value. For example, with only Mail_id = 5 and Type = 300 set,
		/// the total is (1+1) + (1+2) = 5 bytes.
		/// </summary>
		public override int SerializedSize ()
		{
			int size = memoizedSerializedSize;
			// A cached value of 0 is a real answer for an empty mail and is returned here, which
			// is why -1 and not 0 marks the cache as empty.
			if (size != -1) return size;
			
			size = 0;
			if (HasMail_id) {
				// Int64 values are varints, so a small positive id costs one byte. Under the
				// protobuf encoding, a negative value costs ten.
				size += CodedOutputStream.ComputeInt64Size (mail_idFieldNumber, Mail_id);
			}
			if (HasType) {
				size += CodedOutputStream.ComputeInt32Size (typeFieldNumber, Type);
			}
			if (HasIcon_id) {
				size += CodedOutputStream.ComputeInt32Size (icon_idFieldNumber, Icon_id);
			}
			if (HasFrom) {
				// A string entry counts the tag, a varint length prefix, and the UTF-8 bytes. For
				// example, "abc" in field 4 gives 1 + 1 + 3 = 5.
				size += CodedOutputStream.ComputeStringSize (fromFieldNumber, From);
			}
			if (HasLevel) {
				size += CodedOutputStream.ComputeInt32Size (levelFieldNumber, Level);
			}
			if (HasFriend_id) {
				size += CodedOutputStream.ComputeInt64Size (friend_idFieldNumber, Friend_id);
			}
			if (HasContent) {
				size += CodedOutputStream.ComputeStringSize (contentFieldNumber, Content);
			}
			if (HasFrom_time) {
				size += CodedOutputStream.ComputeInt64Size (from_timeFieldNumber, From_time);
			}
			if (HasItem_type) {
				size += CodedOutputStream.ComputeInt32Size (item_typeFieldNumber, Item_type);
			}
			if (HasItem_value) {
				size += CodedOutputStream.ComputeInt32Size (item_valueFieldNumber, Item_value);
			}
			if (HasState) {
				size += CodedOutputStream.ComputeInt32Size (stateFieldNumber, State);
			}
			if (HasAssist_card_guid) {
				size += CodedOutputStream.ComputeInt64Size (assist_card_guidFieldNumber, Assist_card_guid);
			}
			if (HasAssist_card_templet_id) {
				size += CodedOutputStream.ComputeInt32Size (assist_card_templet_idFieldNumber, Assist_card_templet_id);
			}
			if (HasAssist_card_level) {
				size += CodedOutputStream.ComputeInt32Size (assist_card_levelFieldNumber, Assist_card_level);
			}
			if (HasAssist_card_skill_id) {
				size += CodedOutputStream.ComputeInt32Size (assist_card_skill_idFieldNumber, Assist_card_skill_id);
			}
			if (HasAssist_card_att_times) {
				size += CodedOutputStream.ComputeInt32Size (assist_card_att_timesFieldNumber, Assist_card_att_times);
			}
			if (HasAssist_card_hp_times) {
				size += CodedOutputStream.ComputeInt32Size (assist_card_hp_timesFieldNumber, Assist_card_hp_times);
			}
			if (HasAssist_card_skill_lev) {
				size += CodedOutputStream.ComputeInt32Size (assist_card_skill_levFieldNumber, Assist_card_skill_lev);
			}
			if (HasLast_online_hours) {
				// Int32 fields follow protobuf varint rules: values 0–127 take one byte and each
				// further 7 bits adds one. A negative int32 is sign-extended to ten bytes, so
				// negative counts here are costly.
				size += CodedOutputStream.ComputeInt32Size (last_online_hoursFieldNumber, Last_online_hours);
			}
			if (HasItem_num) {
				size += CodedOutputStream.ComputeInt32Size (item_numFieldNumber, Item_num);
			}
			if (HasStudySkillLev) {
				size += CodedOutputStream.ComputeInt32Size (studySkillLevFieldNumber, StudySkillLev);
			}
			if (HasStudySkillID) {
				size += CodedOutputStream.ComputeInt32Size (studySkillIDFieldNumber, StudySkillID);
			}
			// The total is cached only after every field has been counted. A setter called later
			// resets the cache to -1.
			memoizedSerializedSize = size;

			return size;
		}

		/// <summary>
		/// Writes each present field in ascending field-number order, the same set of fields
		/// SerializedSize counts. The bytes written therefore match the cached size as long as
		/// nothing changes between the two calls.
		/// </summary>
		public override void WriteTo(CodedOutputStream output)
		{
			// The return value is dropped. The call only leaves the size cache filled before any
			// bytes are written.
			SerializedSize ();
			if (HasMail_id) {
				output.WriteInt64 (mail_idFieldNumber, Mail_id);
			}
			if (HasType) {
				output.WriteInt32 (typeFieldNumber, Type);
			}
			if (HasIcon_id) {
				output.WriteInt32 (icon_idFieldNumber, Icon_id);
			}
			if (HasFrom) {
				output.WriteString (fromFieldNumber, From);
			}
			if (HasLevel) {
				output.WriteInt32 (levelFieldNumber, Level);
			}
			if (HasFriend_id) {
				output.WriteInt64 (friend_idFieldNumber, Friend_id);
			}
			if (HasContent) {
				output.WriteString (contentFieldNumber, Content);
			}
			if (HasFrom_time) {
				output.WriteInt64 (from_timeFieldNumber, From_time);
			}
			if (HasItem_type) {
				output.WriteInt32 (item_typeFieldNumber, Item_type);
			}
			if (HasItem_value) {
				output.WriteInt32 (item_valueFieldNumber, Item_value);
			}
			if (HasState) {
				output.WriteInt32 (stateFieldNumber, State);
			}
			if (HasAssist_card_guid) {
				output.WriteInt64 (assist_card_guidFieldNumber, Assist_card_guid);
			}
			if (HasAssist_card_templet_id) {
				output.WriteInt32 (assist_card_templet_idFieldNumber, Assist_card_templet_id);
			}
			if (HasAssist_card_level) {
				output.WriteInt32 (assist_card_levelFieldNumber, Assist_card_level);
			}
			if (HasAssist_card_skill_id) {
				output.WriteInt32 (assist_card_skill_idFieldNumber, Assist_card_skill_id);
			}
			if (HasAssist_card_att_times) {
				output.WriteInt32 (assist_card_att_timesFieldNumber, Assist_card_att_times);
			}
			if (HasAssist_card_hp_times) {
				output.WriteInt32 (assist_card_hp_timesFieldNumber, Assist_card_hp_times);
			}
			if (HasAssist_card_skill_lev) {
				output.WriteInt32 (assist_card_skill_levFieldNumber, Assist_card_skill_lev);
			}
			if (HasLast_online_hours) {
				output.WriteInt32 (last_online_hoursFieldNumber, Last_online_hours);
			}
			if (HasItem_num) {
				output.WriteInt32 (item_numFieldNumber, Item_num);
			}
			if (HasStudySkillLev) {
				output.WriteInt32 (studySkillLevFieldNumber, StudySkillLev);
			}
			if (HasStudySkillID) {
				output.WriteInt32 (studySkillIDFieldNumber, StudySkillID);
			}
		}

		/// <summary>
		/// Merges into the object passed as _base, not into this instance, and returns it. _base
		/// must be a PBMail, or the cast throws. Fields already set on _base keep their values
		/// unless the input carries them again.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
		{
			PBMail _this = (PBMail)_base;
			uint tag;
			while (true) {
				// The coded input returns tag 0 when the input is exhausted, which is the loop's
				// only exit. A stream that never reaches its end keeps the loop reading.
				tag = input.ReadTag ();
				switch (tag) {
				case 0:
					return _this;
				default: {
					// Unknown tags are skipped, and so is a known field number arriving with an
					// unexpected wire type. For example, field 1 sent length-delimited arrives as
					// tag 10 and does not match case 8.
					input.SkipField();
					break;
				}
				// Tag 8 is field 1 with wire type 0 (varint): 1 × 8 + 0. If the same field appears
				// twice, the later value overwrites the earlier one.
				case 8: {
					_this.Mail_id = input.ReadInt64 ();
					break;
				}
				case 16: {
					_this.Type = input.ReadInt32 ();
					break;
				}
				case 24: {
					_this.Icon_id = input.ReadInt32 ();
					break;
				}
				// Tag 34 is field 4 with wire type 2 (length-delimited): 4 × 8 + 2. The same rule
				// gives 58 for the content field 7.
				case 34: {
					_this.From = input.ReadString ();
					break;
				}
				case 40: {
					_this.Level = input.ReadInt32 ();
					break;
				}
				case 48: {
					_this.Friend_id = input.ReadInt64 ();
					break;
				}
				case 58: {
					_this.Content = input.ReadString ();
					break;
				}
				case 64: {
					_this.From_time = input.ReadInt64 ();
					break;
				}
				case 72: {
					_this.Item_type = input.ReadInt32 ();
					break;
				}
				case 80: {
					_this.Item_value = input.ReadInt32 ();
					break;
				}
				case 88: {
					_this.State = input.ReadInt32 ();
					break;
				}
				case 96: {
					_this.Assist_card_guid = input.ReadInt64 ();
					break;
				}
				case 104: {
					_this.Assist_card_templet_id = input.ReadInt32 ();
					break;
				}
				case 112: {
					_this.Assist_card_level = input.ReadInt32 ();
					break;
				}
				case 120: {
					_this.Assist_card_skill_id = input.ReadInt32 ();
					break;
				}
				// Tag 128 is field 16 as a varint. It is read as a two-byte tag, matching the size
				// counted in SerializedSize.
				case 128: {
					_this.Assist_card_att_times = input.ReadInt32 ();
					break;
				}
				case 136: {
					_this.Assist_card_hp_times = input.ReadInt32 ();
					break;
				}
				case 144: {
					_this.Assist_card_skill_lev = input.ReadInt32 ();
					break;
				}
				case 152: {
					_this.Last_online_hours = input.ReadInt32 ();
					break;
				}
				case 160: {
					_this.Item_num = input.ReadInt32 ();
					break;
				}
				case 168: {
					_this.StudySkillLev = input.ReadInt32 ();
					break;
				}
				case 176: {
					_this.StudySkillID = input.ReadInt32 ();
					break;
				}
				}
			}
		}
		/// <summary>
		/// Only mail_id, type, icon_id and state are required, and every other field may be absent.
		/// The WriteTo and MergeFrom shown here do not call this check, so a mail missing a
		/// required field is still written or accepted unless a caller tests it.
		/// </summary>
		public override bool IsInitialized ()
		{
			if (!hasMail_id) return false;
			if (!hasType) return false;
			if (!hasIcon_id) return false;
			if (!hasState) return false;
			return true;
		}
	}

	// 任务
	[global::System.SerializableAttribute]
	public class PBTask : PacketDistributed
	{
		#region Field Numbers
		/// <summary>
		/// As in the mail type, these numbers fix MergeFrom's case labels: templet_id → 8, process
		/// → 16, state → 24, all varints.
		/// </summary>
		public const int templet_idFieldNumber = 1;
		public const int processFieldNumber = 2;
		public const int stateFieldNumber = 3;
		#endregion

		#region Private Members
		/// <summary>
		/// Each field has its own has-flag, so a process of 0 that was set is written, while an
		/// unset one is left out.
		/// </summary>
		private bool hasTemplet_id;
		private int templet_id_;
		private bool hasProcess;
		private int process_;
		private bool hasState;
		private int state_;
		/// <summary>
		/// -1 means "not yet computed", since a task with nothing set has size 0. Every setter clears
		/// the cached value.
		/// </summary>
		private int memoizedSerializedSize = -1;
		#endregion

		public bool HasTemplet_id {
			get { return hasTemplet_id; }
		}

		public int Templet_id {
			get { return templet_id_; }
			set { SetTemplet_id (value); }
		}

		/// <summary>
		/// Every setter clears the cached size before storing, so the cache never reflects an older
		/// value.
		/// </summary>
		public void SetTemplet_id(int value)
		{
			memoizedSerializedSize = -1;
			hasTemplet_id = true;
			templet_id_ = value;
		}

		public bool HasProcess {
			get { return hasProcess; }
		}

		public int Process {
			get { return process_; }
			set { SetProcess (value); }
		}

		public void SetProcess(int value)
		{
			memoizedSerializedSize = -1;
			hasProcess = true;
			process_ = value;
		}

		public bool HasState {
			get { return hasState; }
		}

		public int State {
			get { return state_; }
			set { SetState (value); }
		}

		public void SetState(int value)
		{
			memoizedSerializedSize = -1;
			hasState = true;
			state_ = value;
		}
		/// <summary>
		/// For example, with Templet_id = 1001, Process = 3 and State = 1, the total is (1+2) +
		/// (1+1) + (1+1) = 7 bytes, since 1001 needs a two-byte varint.
		/// </summary>
		public override int SerializedSize ()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasTemplet_id) {
				size += CodedOutputStream.ComputeInt32Size (templet_idFieldNumber, Templet_id);
			}
			if (HasProcess) {
				size += CodedOutputStream.ComputeInt32Size (processFieldNumber, Process);
			}
			if (HasState) {
				size += CodedOutputStream.ComputeInt32Size (stateFieldNumber, State);
			}
			memoizedSerializedSize = size;

			return size;
		}

		/// <summary>
		/// Writes templet_id, process and state in that order, each only when present. The leading
		/// SerializedSize call just fills the cache.
		/// </summary>
		public override void WriteTo(CodedOutputStream output)
		{
			SerializedSize ();
			if (HasTemplet_id) {
				output.WriteInt32 (templet_idFieldNumber, Templet_id);
			}
			if (HasProcess) {
				output.WriteInt32 (processFieldNumber, Process);
			}
			if (HasState) {
				output.WriteInt32 (stateFieldNumber, State);
			}
		}

		/// <summary>
		/// Merges into _base and returns it. A repeated tag overwrites the earlier value, and any
		/// other tag is skipped.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
		{
			PBTask _this = (PBTask)_base;
			uint tag;
			while (true) {
				tag = input.ReadTag ();
				switch (tag) {
				// End of input ends the merge, so a partial task is returned without complaint.
				// IsInitialized is the check for whether all three fields arrived.
				case 0:
					return _this;
				default: {
					input.SkipField();
					break;
				}
				case 8: {
					_this.Templet_id = input.ReadInt32 ();
					break;
				}
				case 16: {
					_this.Process = input.ReadInt32 ();
					break;
				}
				case 24: {
					_this.State = input.ReadInt32 ();
					break;
				}
				}
			}
		}
		/// <summary>
		/// All three fields are required. A task counts as complete only after templet_id, process
		/// and state have each been set or merged at least once.
		/// </summary>
		public override bool IsInitialized ()
		{
			if (!hasTemplet_id) return false;
			if (!hasProcess) return false;
			if (!hasState) return false;
			return true;
		}
	}

	// 卡牌背包数据
	[global::System.SerializableAttribute]
	public class PBUserBagData : PacketDistributed
	{
		#region Field Numbers
		/// <summary>
		/// Field 1 is a varint (tag 8). Fields 2 and 3 are repeated sub-messages sent
		/// length-delimited, giving tags 18 and 26.
		/// </summary>
		public const int bagCapacityFieldNumber = 1;
		public const int cardInfoFieldNumber = 2;
		public const int itemInfoFieldNumber = 3;
		#endregion

		#region Private Members
		private bool hasBagCapacity;
		private int bagCapacity_;
		/// <summary>
		/// The lists start empty and are never replaced, so the count properties and enumeration
		/// always have a list to work on, even before any entry is added.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<global::zendara.message.CardInfo> cardInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::zendara.message.CardInfo>();
		private Google.ProtocolBuffers.Collections.PopsicleList<global::zendara.message.ItemInfo> itemInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::zendara.message.ItemInfo>();
		/// <summary>
		/// -1 means "not yet computed". AddCardInfo and AddItemInfo clear the cache, so an entry
		/// added after the first size or write call is counted.
		/// </summary>
		private int memoizedSerializedSize = -1;
		#endregion

		public bool HasBagCapacity {
			get { return hasBagCapacity; }
		}

		public int BagCapacity {
			get { return bagCapacity_; }
			set { SetBagCapacity (value); }
		}

		public void SetBagCapacity(int value)
		{
			memoizedSerializedSize = -1;
			hasBagCapacity = true;
			bagCapacity_ = value;
		}

		/// <summary>
		/// Callers get a read-only view, so the only way to add an entry is AddCardInfo, which also
		/// clears the cached size.
		/// </summary>
		public IList<CardInfo> cardInfoList {
			get { return pbc::Lists.AsReadOnly (cardInfo_); }
		}

		public int cardInfoCount {
			get { return cardInfo_.Count; }
		}

		/// <summary>
		/// Indexes are zero-based, in the order entries were added or merged.
		/// </summary>
		public CardInfo GetCardInfo(int index)
		{
			return cardInfo_ [index];
		}

		/// <summary>
		/// Appends rather than replaces, so calling it twice with the same object puts the entry in
		/// the list twice, and it is written twice.
		/// </summary>
		public void AddCardInfo(CardInfo value)
		{
			memoizedSerializedSize = -1;
			cardInfo_.Add (value);
		}

		public IList<ItemInfo> itemInfoList {
			get { return pbc::Lists.AsReadOnly (itemInfo_); }
		}

		public int itemInfoCount {
			get { return itemInfo_.Count; }
		}

		public ItemInfo GetItemInfo(int index)
		{
			return itemInfo_ [index];
		}

		public void AddItemInfo(ItemInfo value)
		{
			memoizedSerializedSize = -1;
			itemInfo_.Add (value);
		}

		/// <summary>
		/// Adds the bag capacity entry, then one entry per card and per item. Each entry costs its
		/// tag, a varint length prefix, and the element's own size.
		/// </summary>
		public override int SerializedSize ()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasBagCapacity) {
				size += CodedOutputStream.ComputeInt32Size (bagCapacityFieldNumber, BagCapacity);
			}
			// The element's own SerializedSize is asked for here. The bag's cache is cleared only
			// by its own setters and Add calls, so elements should be complete before the bag's
			// size is first taken.
			foreach (global::zendara.message.CardInfo element in cardInfoList) {
				int elementSize = element.SerializedSize ();
				// For example, a card body of 5 bytes costs 1 + 1 + 5 = 7. A body of 200 bytes
				// needs a two-byte length prefix, giving 1 + 2 + 200 = 203.
				size += CodedOutputStream.ComputeTagSize (cardInfoFieldNumber) + CodedOutputStream.ComputeRawVarint32Size ((uint)elementSize) + elementSize;
			}
			foreach (global::zendara.message.ItemInfo element in itemInfoList) {
				int elementSize = element.SerializedSize ();
				size += CodedOutputStream.ComputeTagSize (itemInfoFieldNumber) + CodedOutputStream.ComputeRawVarint32Size ((uint)elementSize) + elementSize;
			}
			memoizedSerializedSize = size;
			return size;
		}

		/// <summary>
		/// Writes the capacity, then all cards, then all items. Entries of one field stay grouped
		/// and keep list order.
		/// </summary>
		public override void WriteTo(CodedOutputStream output)
		{
			SerializedSize ();
			if (HasBagCapacity) {
				output.WriteInt32 (bagCapacityFieldNumber, BagCapacity);
			}
			foreach (global::zendara.message.CardInfo element in cardInfoList) {
				// Each element is framed as tag, length, body. The length comes from the same
				// SerializedSize the element uses for its own bytes, so a reader can find where
				// each element ends.
				output.WriteTag (cardInfoFieldNumber, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32 ((uint)element.SerializedSize ());
				element.WriteTo (output);
			}
			foreach (global::zendara.message.ItemInfo element in itemInfoList) {
				output.WriteTag (itemInfoFieldNumber, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32 ((uint)element.SerializedSize ());
				element.WriteTo (output);
			}
		}

		/// <summary>
		/// Merges into _base and returns it. The capacity overwrites any earlier value, while each
		/// card or item entry is appended, so merging into a bag that already holds entries adds to
		/// them.
		/// </summary>
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
		{
			PBUserBagData _this = (PBUserBagData)_base;
			uint tag;
			while (true) {
				tag = input.ReadTag ();
				switch (tag) {
				case 0:
					return _this;
				default: {
					input.SkipField();
					break;
				}
				case 8: {
					_this.BagCapacity = input.ReadInt32 ();
					break;
				}
				// Tag 18 is field 2 with wire type 2: 2 × 8 + 2. A fresh CardInfo is filled from
				// the length-prefixed body and then appended through AddCardInfo, which clears the
				// cached size.
				case 18: {
					global::zendara.message.CardInfo subMessage = new global::zendara.message.CardInfo ();
					input.ReadMessage (subMessage);
					_this.AddCardInfo (subMessage);
					break;
				}
				// Tag 26 is field 3 with wire type 2: 3 × 8 + 2. Each occurrence in the input
				// becomes a new entry at the end of the item list.
				case 26: {
					global::zendara.message.ItemInfo subMessage = new global::zendara.message.ItemInfo ();
					input.ReadMessage (subMessage);
					_this.AddItemInfo (subMessage);
					break;
				}
				}
			}
		}
		/// <summary>
		/// The bag capacity is required, and every nested card and item must also pass its own
		/// check. Empty lists pass, so a bag holding only a capacity counts as complete.
		/// </summary>
		public override bool IsInitialized ()
		{
			if (!hasBagCapacity) return false;
			foreach (CardInfo element in cardInfoList) {
				if (!element.IsInitialized ()) return false;
			}
			foreach (ItemInfo element in itemInfoList) {
				if (!element.IsInitialized ()) return false;
			}
			return true;
		}
	}


	#endregion
}

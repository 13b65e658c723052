/*
 * Holds one friend record as a protocol buffer message with twenty-two optional scalar fields,
 * each kept as a value plus a presence flag that its setter raises. SerializedSize adds up the
 * encoded size of the present fields and caches the total, and every setter drops that cache.
 * WriteTo emits the present fields in ascending field-number order through a CodedOutputStream.
 * MergeFrom reads tags from a CodedInputStream into an existing instance until the input ends.
 * IsInitialized reports whether guid, name and level have all been set; none of the other methods
 * checks this.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
namespace zendara.message
{    
      [System.Serializable]
      public class PBFriend :  PacketDistributed {
        
        #region Common MessageLite Methods

        /// <summary>
        /// Field numbers are the wire identifiers. The tag MergeFrom switches on is the number
        /// shifted left three bits, plus the wire type, so field 1 as a varint is 1 &lt;&lt; 3 | 0
        /// = 8. Fields 1 to 9 are written as literal numbers in SerializedSize, WriteTo and
        /// MergeFrom, so changing one of these constants alone does not change how that field is
        /// encoded.
        /// </summary>
        public const int guidFieldNumber = 1;
        /// <summary>
        /// Only SetGuid sets this. IsInitialized reads it directly and requires it.
        /// </summary>
        private bool hasGuid;
        private long guid_;
        public bool HasGuid {
          get { return hasGuid; }
        }
        /// <summary>
        /// When HasGuid is false the getter returns 0, so callers must check HasGuid to tell an
        /// unset guid from a guid of 0. The same holds for every other field's property.
        /// </summary>
        public long Guid {
          get { return guid_; }
          set { SetGuid(value); }
        }
        /// <summary>
        /// The cache is cleared because the new value can change the size: changing Guid from 1 to
        /// 1L &lt;&lt; 40 grows its varint from 1 to 6 bytes.
        /// </summary>
        public void SetGuid(long value) {
          memoizedSerializedSize = -1;
          hasGuid = true;
          guid_ = value;
        }

        public const int nameFieldNumber = 2;
        private bool hasName;
        /// <summary>
        /// Starts as the empty string, so Name does not read null before anything is set. SetName
        /// stores whatever it is given.
        /// </summary>
        private string name_ = string.Empty;
        public bool HasName {
          get { return hasName; }
        }
        public string Name {
          get { return name_; }
          set { SetName(value); }
        }
        public void SetName(string value) {
          memoizedSerializedSize = -1;
          hasName = true;
          name_ = value;
        }

        public const int levelFieldNumber = 3;
        private bool hasLevel;
        /// <summary>
        /// Level is one of the three fields IsInitialized requires, alongside guid and name.
        /// </summary>
        private int level_;
        public bool HasLevel {
          get { return hasLevel; }
        }
        public int Level {
          get { return level_; }
          set { SetLevel(value); }
        }
        public void SetLevel(int value) {
          memoizedSerializedSize = -1;
          hasLevel = true;
          level_ = value;
        }

        public const int last_online_hoursFieldNumber = 4;
        private bool hasLast_online_hours;
        private int last_online_hours_;
        public bool HasLast_online_hours {
          get { return hasLast_online_hours; }
        }
        public int Last_online_hours {
          get { return last_online_hours_; }
          set { SetLast_online_hours(value); }
        }
        public void SetLast_online_hours(int value) {
          memoizedSerializedSize = -1;
          hasLast_online_hours = true;
          last_online_hours_ = value;
        }

        public const int can_give_powerFieldNumber = 5;
        private bool hasCan_give_power;
        private int can_give_power_;
        public bool HasCan_give_power {
          get { return hasCan_give_power; }
        }
        public int Can_give_power {
          get { return can_give_power_; }
          set { SetCan_give_power(value); }
        }
        public void SetCan_give_power(int value) {
          memoizedSerializedSize = -1;
          hasCan_give_power = true;
          can_give_power_ = value;
        }

        public const int can_get_powerFieldNumber = 6;
        private bool hasCan_get_power;
        private int can_get_power_;
        public bool HasCan_get_power {
          get { return hasCan_get_power; }
        }
        public int Can_get_power {
          get { return can_get_power_; }
          set { SetCan_get_power(value); }
        }
        public void SetCan_get_power(int value) {
          memoizedSerializedSize = -1;
          hasCan_get_power = true;
          can_get_power_ = value;
        }

        public const int give_power_dayFieldNumber = 7;
        private bool hasGive_power_day;
        private int give_power_day_;
        public bool HasGive_power_day {
          get { return hasGive_power_day; }
        }
        public int Give_power_day {
          get { return give_power_day_; }
          set { SetGive_power_day(value); }
        }
        public void SetGive_power_day(int value) {
          memoizedSerializedSize = -1;
          hasGive_power_day = true;
          give_power_day_ = value;
        }

        public const int accept_power_dayFieldNumber = 8;
        private bool hasAccept_power_day;
        private int accept_power_day_;
        public bool HasAccept_power_day {
          get { return hasAccept_power_day; }
        }
        public int Accept_power_day {
          get { return accept_power_day_; }
          set { SetAccept_power_day(value); }
        }
        public void SetAccept_power_day(int value) {
          memoizedSerializedSize = -1;
          hasAccept_power_day = true;
          accept_power_day_ = value;
        }

        public const int assist_card_guidFieldNumber = 9;
        private bool hasAssist_card_guid;
        /// <summary>
        /// Stored and encoded as a 64-bit varint, like guid_, under tag 72 = 9 &lt;&lt; 3.
        /// </summary>
        private long assist_card_guid_;
        public bool HasAssist_card_guid {
          get { return hasAssist_card_guid; }
        }
        public long Assist_card_guid {
          get { return assist_card_guid_; }
          set { SetAssist_card_guid(value); }
        }
        public void SetAssist_card_guid(long value) {
          memoizedSerializedSize = -1;
          hasAssist_card_guid = true;
          assist_card_guid_ = value;
        }

        public const int assist_card_templet_idFieldNumber = 10;
        private bool hasAssist_card_templet_id;
        private int assist_card_templet_id_;
        public bool HasAssist_card_templet_id {
          get { return hasAssist_card_templet_id; }
        }
        public int Assist_card_templet_id {
          get { return assist_card_templet_id_; }
          set { SetAssist_card_templet_id(value); }
        }
        public void SetAssist_card_templet_id(int value) {
          memoizedSerializedSize = -1;
          hasAssist_card_templet_id = true;
          assist_card_templet_id_ = value;
        }

        public const int assist_card_levelFieldNumber = 11;
        private bool hasAssist_card_level;
        private int assist_card_level_;
        public bool HasAssist_card_level {
          get { return hasAssist_card_level; }
        }
        public int Assist_card_level {
          get { return assist_card_level_; }
          set { SetAssist_card_level(value); }
        }
        public void SetAssist_card_level(int value) {
          memoizedSerializedSize = -1;
          hasAssist_card_level = true;
          assist_card_level_ = value;
        }

        public const int assist_card_skill_idFieldNumber = 12;
        private bool hasAssist_card_skill_id;
        private int assist_card_skill_id_;
        public bool HasAssist_card_skill_id {
          get { return hasAssist_card_skill_id; }
        }
        public int Assist_card_skill_id {
          get { return assist_card_skill_id_; }
          set { SetAssist_card_skill_id(value); }
        }
        public void SetAssist_card_skill_id(int value) {
          memoizedSerializedSize = -1;
          hasAssist_card_skill_id = true;
          assist_card_skill_id_ = value;
        }

        public const int assist_card_att_timesFieldNumber = 13;
        private bool hasAssist_card_att_times;
        private int assist_card_att_times_;
        public bool HasAssist_card_att_times {
          get { return hasAssist_card_att_times; }
        }
        public int Assist_card_att_times {
          get { return assist_card_att_times_; }
          set { SetAssist_card_att_times(value); }
        }
        public void SetAssist_card_att_times(int value) {
          memoizedSerializedSize = -1;
          hasAssist_card_att_times = true;
          assist_card_att_times_ = value;
        }

        public const int assist_card_hp_timesFieldNumber = 14;
        private bool hasAssist_card_hp_times;
        private int assist_card_hp_times_;
        public bool HasAssist_card_hp_times {
          get { return hasAssist_card_hp_times; }
        }
        public int Assist_card_hp_times {
          get { return assist_card_hp_times_; }
          set { SetAssist_card_hp_times(value); }
        }
        public void SetAssist_card_hp_times(int value) {
          memoizedSerializedSize = -1;
          hasAssist_card_hp_times = true;
          assist_card_hp_times_ = value;
        }

        public const int assist_card_skill_levFieldNumber = 15;
        private bool hasAssist_card_skill_lev;
        private int assist_card_skill_lev_;
        public bool HasAssist_card_skill_lev {
          get { return hasAssist_card_skill_lev; }
        }
        public int Assist_card_skill_lev {
          get { return assist_card_skill_lev_; }
          set { SetAssist_card_skill_lev(value); }
        }
        public void SetAssist_card_skill_lev(int value) {
          memoizedSerializedSize = -1;
          hasAssist_card_skill_lev = true;
          assist_card_skill_lev_ = value;
        }

        /// <summary>
        /// From field 16 on, the tag no longer fits in one byte. 16 &lt;&lt; 3 = 128 needs a
        /// two-byte varint, so each present field from 16 to 22 costs one more byte in
        /// SerializedSize than a field below 16 with the same value.
        /// </summary>
        public const int assist_friendship_numFieldNumber = 16;
        private bool hasAssist_friendship_num;
        private int assist_friendship_num_;
        public bool HasAssist_friendship_num {
          get { return hasAssist_friendship_num; }
        }
        public int Assist_friendship_num {
          get { return assist_friendship_num_; }
          set { SetAssist_friendship_num(value); }
        }
        public void SetAssist_friendship_num(int value) {
          memoizedSerializedSize = -1;
          hasAssist_friendship_num = true;
          assist_friendship_num_ = value;
        }

        public const int assist_is_my_friendFieldNumber = 17;
        private bool hasAssist_is_my_friend;
        private int assist_is_my_friend_;
        public bool HasAssist_is_my_friend {
          get { return hasAssist_is_my_friend; }
        }
        public int Assist_is_my_friend {
          get { return assist_is_my_friend_; }
          set { SetAssist_is_my_friend(value); }
        }
        public void SetAssist_is_my_friend(int value) {
          memoizedSerializedSize = -1;
          hasAssist_is_my_friend = true;
          assist_is_my_friend_ = value;
        }

        public const int last_logout_hoursFieldNumber = 18;
        private bool hasLast_logout_hours;
        private int last_logout_hours_;
        public bool HasLast_logout_hours {
          get { return hasLast_logout_hours; }
        }
        public int Last_logout_hours {
          get { return last_logout_hours_; }
          set { SetLast_logout_hours(value); }
        }
        public void SetLast_logout_hours(int value) {
          memoizedSerializedSize = -1;
          hasLast_logout_hours = true;
          last_logout_hours_ = value;
        }

        public const int studySkillLevFieldNumber = 19;
        private bool hasStudySkillLev;
        private int studySkillLev_;
        public bool HasStudySkillLev {
          get { return hasStudySkillLev; }
        }
        public int StudySkillLev {
          get { return studySkillLev_; }
          set { SetStudySkillLev(value); }
        }
        public void SetStudySkillLev(int value) {
          memoizedSerializedSize = -1;
          hasStudySkillLev = true;
          studySkillLev_ = value;
        }

        public const int studySkillIDFieldNumber = 20;
        private bool hasStudySkillID;
        private int studySkillID_;
        public bool HasStudySkillID {
          get { return hasStudySkillID; }
        }
        public int StudySkillID {
          get { return studySkillID_; }
          set { SetStudySkillID(value); }
        }
        public void SetStudySkillID(int value) {
          memoizedSerializedSize = -1;
          hasStudySkillID = true;
          studySkillID_ = value;
        }

        public const int qxzbTopStarFieldNumber = 21;
        private bool hasQxzbTopStar;
        private int qxzbTopStar_;
        public bool HasQxzbTopStar {
          get { return hasQxzbTopStar; }
        }
        public int QxzbTopStar {
          get { return qxzbTopStar_; }
          set { SetQxzbTopStar(value); }
        }
        public void SetQxzbTopStar(int value) {
          memoizedSerializedSize = -1;
          hasQxzbTopStar = true;
          qxzbTopStar_ = value;
        }

        /// <summary>
        /// This is the highest field number handled. A new field also needs matching entries in
        /// SerializedSize, WriteTo and MergeFrom; without them its value is stored but never
        /// written or read.
        /// </summary>
        public const int surpassLvFieldNumber = 22;
        private bool hasSurpassLv;
        private int surpassLv_;
        public bool HasSurpassLv {
          get { return hasSurpassLv; }
        }
        public int SurpassLv {
          get { return surpassLv_; }
          set { SetSurpassLv(value); }
        }
        public void SetSurpassLv(int value) {
          memoizedSerializedSize = -1;
          hasSurpassLv = true;
          surpassLv_ = value;
        }
        
        #endregion

        /// <summary>
        /// -1 means the size has not been computed yet. Any other value is returned as is by
        /// SerializedSize, so the computed size is reused until a setter changes a field.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Leaves every flag false. A new instance therefore encodes to zero bytes and fails
        /// IsInitialized until guid, name and level are set.
        /// </summary>
        public PBFriend() {
        }
        
        /// <summary>
        /// For each present field, adds the tag size plus the encoded value size. It uses the same
        /// order and field numbers as WriteTo, so the total equals the number of bytes WriteTo
        /// writes.
        /// </summary>
        public override int SerializedSize()
        {
          int size = memoizedSerializedSize;
          // Returns the cached size, which every setter clears.
          if (size != -1) return size;

          // Recomputes from scratch. Absent fields add nothing, so a message with no fields set
          // has size 0.
          size = 0;
          if (HasGuid) {
            // Int64 values are varints. A Guid of 300 takes one tag byte and two value bytes, 3 in
            // total, while a negative Guid takes 10 value bytes.
            size += pb::CodedOutputStream.ComputeInt64Size(1, Guid);
          }
          if (HasName) {
            // A string costs its tag, a varint byte length and its UTF-8 bytes. For example, Name
            // "abc" adds 1 + 1 + 3 = 5.
            size += pb::CodedOutputStream.ComputeStringSize(2, Name);
          }
          if (HasLevel) {
            // Int32 uses the same varint encoding, and a negative int32 is sign-extended to 64
            // bits. So Level = 100 adds 2 bytes, but Level = -1 adds 11.
            size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
          }
          if (HasLast_online_hours) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, Last_online_hours);
          }
          if (HasCan_give_power) {
            size += pb::CodedOutputStream.ComputeInt32Size(5, Can_give_power);
          }
          if (HasCan_get_power) {
            size += pb::CodedOutputStream.ComputeInt32Size(6, Can_get_power);
          }
          if (HasGive_power_day) {
            size += pb::CodedOutputStream.ComputeInt32Size(7, Give_power_day);
          }
          if (HasAccept_power_day) {
            size += pb::CodedOutputStream.ComputeInt32Size(8, Accept_power_day);
          }
          if (HasAssist_card_guid) {
            size += pb::CodedOutputStream.ComputeInt64Size(9, Assist_card_guid);
          }
          if (HasAssist_card_templet_id) {
            // From here on, the field numbers come from the class constants rather than literals.
            // They equal 10 to 22, matching the tags MergeFrom expects.
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.assist_card_templet_idFieldNumber, Assist_card_templet_id);
          }
          if (HasAssist_card_level) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.assist_card_levelFieldNumber, Assist_card_level);
          }
          if (HasAssist_card_skill_id) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.assist_card_skill_idFieldNumber, Assist_card_skill_id);
          }
          if (HasAssist_card_att_times) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.assist_card_att_timesFieldNumber, Assist_card_att_times);
          }
          if (HasAssist_card_hp_times) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.assist_card_hp_timesFieldNumber, Assist_card_hp_times);
          }
          if (HasAssist_card_skill_lev) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.assist_card_skill_levFieldNumber, Assist_card_skill_lev);
          }
          if (HasAssist_friendship_num) {
            // Assist_friendship_num = 5 adds 3 bytes: a two-byte tag for field 16 and one value
            // byte.
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.assist_friendship_numFieldNumber, Assist_friendship_num);
          }
          if (HasAssist_is_my_friend) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.assist_is_my_friendFieldNumber, Assist_is_my_friend);
          }
          if (HasLast_logout_hours) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.last_logout_hoursFieldNumber, Last_logout_hours);
          }
          if (HasStudySkillLev) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.studySkillLevFieldNumber, StudySkillLev);
          }
          if (HasStudySkillID) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.studySkillIDFieldNumber, StudySkillID);
          }
          if (HasQxzbTopStar) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.qxzbTopStarFieldNumber, QxzbTopStar);
          }
          if (HasSurpassLv) {
            size += pb::CodedOutputStream.ComputeInt32Size(PBFriend.surpassLvFieldNumber, SurpassLv);
          }
          // A total of 0 is cached like any other value, since only -1 marks the cache empty.
          memoizedSerializedSize = size;
          
          return size;
        }

        /// <summary>
        /// Writes each present field as its tag followed by its value, in ascending field number.
        /// It never consults IsInitialized, so a message missing guid, name or level is still
        /// written.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output) {
          // The returned size is discarded. The call only makes sure memoizedSerializedSize holds
          // the size of the message being written.
          SerializedSize();
          if (HasGuid) {
            output.WriteInt64(1, Guid);
          }
          if (HasName) {
            // WriteString writes the tag, the byte length and then the UTF-8 bytes, which is the
            // layout ComputeStringSize counted above.
            output.WriteString(2, Name);
          }
          if (HasLevel) {
            output.WriteInt32(3, Level);
          }
          if (HasLast_online_hours) {
            output.WriteInt32(4, Last_online_hours);
          }
          if (HasCan_give_power) {
            output.WriteInt32(5, Can_give_power);
          }
          if (HasCan_get_power) {
            output.WriteInt32(6, Can_get_power);
          }
          if (HasGive_power_day) {
            output.WriteInt32(7, Give_power_day);
          }
          if (HasAccept_power_day) {
            output.WriteInt32(8, Accept_power_day);
          }
          if (HasAssist_card_guid) {
            // The long goes out with WriteInt64 under field 9, matching the ComputeInt64Size call
            // for this field.
            output.WriteInt64(9, Assist_card_guid);
          }
          if (HasAssist_card_templet_id) {
            output.WriteInt32(PBFriend.assist_card_templet_idFieldNumber, Assist_card_templet_id);
          }
          if (HasAssist_card_level) {
            output.WriteInt32(PBFriend.assist_card_levelFieldNumber, Assist_card_level);
          }
          if (HasAssist_card_skill_id) {
            output.WriteInt32(PBFriend.assist_card_skill_idFieldNumber, Assist_card_skill_id);
          }
          if (HasAssist_card_att_times) {
            output.WriteInt32(PBFriend.assist_card_att_timesFieldNumber, Assist_card_att_times);
          }
          if (HasAssist_card_hp_times) {
            output.WriteInt32(PBFriend.assist_card_hp_timesFieldNumber, Assist_card_hp_times);
          }
          if (HasAssist_card_skill_lev) {
            output.WriteInt32(PBFriend.assist_card_skill_levFieldNumber, Assist_card_skill_lev);
          }
          if (HasAssist_friendship_num) {
            output.WriteInt32(PBFriend.assist_friendship_numFieldNumber, Assist_friendship_num);
          }
          if (HasAssist_is_my_friend) {
            output.WriteInt32(PBFriend.assist_is_my_friendFieldNumber, Assist_is_my_friend);
          }
          if (HasLast_logout_hours) {
            output.WriteInt32(PBFriend.last_logout_hoursFieldNumber, Last_logout_hours);
          }
          if (HasStudySkillLev) {
            output.WriteInt32(PBFriend.studySkillLevFieldNumber, StudySkillLev);
          }
          if (HasStudySkillID) {
            output.WriteInt32(PBFriend.studySkillIDFieldNumber, StudySkillID);
          }
          if (HasQxzbTopStar) {
            output.WriteInt32(PBFriend.qxzbTopStarFieldNumber, QxzbTopStar);
          }
          if (HasSurpassLv) {
            output.WriteInt32(PBFriend.surpassLvFieldNumber, SurpassLv);
          }
        }
        
        /// <summary>
        /// Reads into the instance passed as _base, not into this, and returns that same instance.
        /// If _base is not a PBFriend, the cast throws InvalidCastException. Fields absent from the
        /// input keep their earlier values and flags, and a field that appears twice ends up with
        /// the last value read.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
          PBFriend _this = (PBFriend) _base;
          // Reads one tag at a time. Each recognised tag is (field number << 3) | wire type, and
          // every field here is a varint (wire type 0) except Name, which is length-delimited
          // (wire type 2).
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              // ReadTag returns 0 at the end of the input, and this case is the loop's only normal
              // exit.
              case 0: {
                return _this;
              }
              case 8: {
                // Assigning through the property calls SetGuid, so each decoded field also raises
                // its flag and clears the cached size.
                _this.Guid = input.ReadInt64();
                break;
              }
              case 18: {
                // 18 is field 2 with wire type 2, that is 2 << 3 | 2.
                _this.Name = input.ReadString();
                break;
              }
              case 24: {
                _this.Level = input.ReadInt32();
                break;
              }
              case 32: {
                _this.Last_online_hours = input.ReadInt32();
                break;
              }
              case 40: {
                _this.Can_give_power = input.ReadInt32();
                break;
              }
              case 48: {
                _this.Can_get_power = input.ReadInt32();
                break;
              }
              case 56: {
                _this.Give_power_day = input.ReadInt32();
                break;
              }
              case 64: {
                _this.Accept_power_day = input.ReadInt32();
                break;
              }
              case 72: {
                _this.Assist_card_guid = input.ReadInt64();
                break;
              }
              case 80: {
                _this.Assist_card_templet_id = input.ReadInt32();
                break;
              }
              case 88: {
                _this.Assist_card_level = input.ReadInt32();
                break;
              }
              case 96: {
                _this.Assist_card_skill_id = input.ReadInt32();
                break;
              }
              case 104: {
                _this.Assist_card_att_times = input.ReadInt32();
                break;
              }
              case 112: {
                _this.Assist_card_hp_times = input.ReadInt32();
                break;
              }
              case 120: {
                _this.Assist_card_skill_lev = input.ReadInt32();
                break;
              }
              case 128: {
                // 128 is 16 << 3. ReadTag returns the decoded varint, so the tag's two bytes on
                // the wire arrive here as one number.
                _this.Assist_friendship_num = input.ReadInt32();
                break;
              }
              case 136: {
                _this.Assist_is_my_friend = input.ReadInt32();
                break;
              }
              case 144: {
                _this.Last_logout_hours = input.ReadInt32();
                break;
              }
              case 152: {
                _this.StudySkillLev = input.ReadInt32();
                break;
              }
              case 160: {
                _this.StudySkillID = input.ReadInt32();
                break;
              }
              case 168: {
                _this.QxzbTopStar = input.ReadInt32();
                break;
              }
              case 176: {
                // 176 = 22 << 3 is the highest tag handled.
                _this.SurpassLv = input.ReadInt32();
                break;
              }
              default: {
                // Any other tag is skipped, including a known field sent with a different wire
                // type, such as 16 for field 2 as a varint. Its data is dropped rather than
                // stored, and the loop continues with the next tag.
                input.SkipField();
                break;
              }
            }
          }
        }
        
        /// <summary>
        /// Only guid, name and level are required; the other nineteen fields may be absent. A
        /// required field set to 0 or to the empty string still passes, because the check reads the
        /// presence flags, not the values.
        /// </summary>
        public override bool IsInitialized() {
          if (!hasGuid) return false;
          if (!hasName) return false;
          if (!hasLevel) return false;
          return true;
        }
      }
}

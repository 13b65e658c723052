/*
 * Carries twelve optional scalar fields and converts them to and from the protocol buffer wire
 * format: a 64-bit value in field 1, a string in field 2 and ten 32-bit integers in fields 3 to
 * 12. Each field pairs a value with a presence flag that only its setter raises. Only flagged
 * fields are sized or written. SerializedSize caches its total until the next setter call, and
 * WriteTo fills that cache before emitting fields in field-number order. MergeFrom maps each
 * incoming tag to the matching setter, so parsed fields are flagged the same way as assigned ones.
 */
using System;
using Google.ProtocolBuffers;

namespace zendara.message
{
    #region Messages and builders

    [Serializable]
    public class PVPUserBaseData : PacketDistributed
    {
        /// <summary>
        /// Every value below is paired with a has-flag. The flag starts false and only the value's
        /// setter sets it. Nothing clears it, so once a field is set it is always written, even
        /// when its value is 0.
        /// </summary>
        private bool hasNGuid;
        private long nGuid_;
        public const int nGuidFieldNumber = 1;
        private bool hasName;
        /// <summary>
        /// Starts empty but unflagged, so an unset Name is neither sized nor written until SetName
        /// runs.
        /// </summary>
        private string name_ = string.Empty;
        public const int nameFieldNumber = 2;
        private bool hasNTempleID;
        private int nTempleID_;
        public const int nTempleIDFieldNumber = 3;
        private bool hasNLevel;
        private int nLevel_;
        public const int nLevelFieldNumber = 4;
        private bool hasNRank;
        private int nRank_;
        public const int nRankFieldNumber = 5;
        private bool hasNFight;
        private int nFight_;
        public const int nFightFieldNumber = 6;
        private bool hasSkill_level;
        private int skill_level_;
        public const int skill_levelFieldNumber = 7;
        private bool hasAdd_quality_att;
        private int add_quality_att_;
        public const int add_quality_attFieldNumber = 8;
        private bool hasAdd_quality_hp;
        private int add_quality_hp_;
        public const int add_quality_hpFieldNumber = 9;
        private bool hasStudySkillLev;
        private int studySkillLev_;
        public const int studySkillLevFieldNumber = 10;
        private bool hasStudySkillID;
        private int studySkillID_;
        public const int studySkillIDFieldNumber = 11;
        private bool hasSurpassLv;
        private int surpassLv_;
        public const int surpassLvFieldNumber = 12;
        /// <summary>
        /// A value of -1 means not computed yet. Any setter called after the first
        /// SerializedSize resets the cached size.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public PVPUserBaseData()
        {
        }

        /// <summary>
        /// Tells a stored 0 apart from an absent field. Both read back as 0 through NGuid.
        /// </summary>
        public bool HasNGuid
        {
            get { return hasNGuid; }
        }
        /// <summary>
        /// The property setter routes through SetNGuid, so plain assignment also raises the
        /// presence flag and clears the cached size.
        /// </summary>
        public long NGuid
        {
            get { return nGuid_; }
            set { SetNGuid(value); }
        }
        /// <summary>
        /// A new value can take a different number of varint bytes, so the size must be counted
        /// again. For example, 100 takes 1 byte and 1000 takes 2.
        /// </summary>
        public void SetNGuid(long value)
        {
            memoizedSerializedSize = -1;
            hasNGuid = true;
            nGuid_ = value;
        }

        public bool HasName
        {
            get { return hasName; }
        }
        public string Name
        {
            get { return name_; }
            set { SetName(value); }
        }
        public void SetName(string value)
        {
            memoizedSerializedSize = -1;
            hasName = true;
            name_ = value;
        }

        public bool HasNTempleID
        {
            get { return hasNTempleID; }
        }
        public int NTempleID
        {
            get { return nTempleID_; }
            set { SetNTempleID(value); }
        }
        public void SetNTempleID(int value)
        {
            memoizedSerializedSize = -1;
            hasNTempleID = true;
            nTempleID_ = value;
        }

        public bool HasNLevel
        {
            get { return hasNLevel; }
        }
        public int NLevel
        {
            get { return nLevel_; }
            set { SetNLevel(value); }
        }
        /// <summary>
        /// SetNLevel(0) still raises the flag, so a level of 0 costs 2 bytes on the wire: tag 32,
        /// then value 0.
        /// </summary>
        public void SetNLevel(int value)
        {
            memoizedSerializedSize = -1;
            hasNLevel = true;
            nLevel_ = value;
        }

        public bool HasNRank
        {
            get { return hasNRank; }
        }
        public int NRank
        {
            get { return nRank_; }
            set { SetNRank(value); }
        }
        public void SetNRank(int value)
        {
            memoizedSerializedSize = -1;
            hasNRank = true;
            nRank_ = value;
        }

        public bool HasNFight
        {
            get { return hasNFight; }
        }
        public int NFight
        {
            get { return nFight_; }
            set { SetNFight(value); }
        }
        public void SetNFight(int value)
        {
            memoizedSerializedSize = -1;
            hasNFight = true;
            nFight_ = value;
        }

        public bool HasSkill_level
        {
            get { return hasSkill_level; }
        }
        public int Skill_level
        {
            get { return skill_level_; }
            set { SetSkill_level(value); }
        }
        public void SetSkill_level(int value)
        {
            memoizedSerializedSize = -1;
            hasSkill_level = true;
            skill_level_ = value;
        }

        public bool HasAdd_quality_att
        {
            get { return hasAdd_quality_att; }
        }
        public int Add_quality_att
        {
            get { return add_quality_att_; }
            set { SetAdd_quality_att(value); }
        }
        public void SetAdd_quality_att(int value)
        {
            memoizedSerializedSize = -1;
            hasAdd_quality_att = true;
            add_quality_att_ = value;
        }

        public bool HasAdd_quality_hp
        {
            get { return hasAdd_quality_hp; }
        }
        public int Add_quality_hp
        {
            get { return add_quality_hp_; }
            set { SetAdd_quality_hp(value); }
        }
        public void SetAdd_quality_hp(int value)
        {
            memoizedSerializedSize = -1;
            hasAdd_quality_hp = true;
            add_quality_hp_ = value;
        }

        public bool HasStudySkillLev
        {
            get { return hasStudySkillLev; }
        }
        public int StudySkillLev
        {
            get { return studySkillLev_; }
            set { SetStudySkillLev(value); }
        }
        public void SetStudySkillLev(int value)
        {
            memoizedSerializedSize = -1;
            hasStudySkillLev = true;
            studySkillLev_ = value;
        }

        public bool HasStudySkillID
        {
            get { return hasStudySkillID; }
        }
        public int StudySkillID
        {
            get { return studySkillID_; }
            set { SetStudySkillID(value); }
        }
        public void SetStudySkillID(int value)
        {
            memoizedSerializedSize = -1;
            hasStudySkillID = true;
            studySkillID_ = value;
        }

        public bool HasSurpassLv
        {
            get { return hasSurpassLv; }
        }
        public int SurpassLv
        {
            get { return surpassLv_; }
            set { SetSurpassLv(value); }
        }
        public void SetSurpassLv(int value)
        {
            memoizedSerializedSize = -1;
            hasSurpassLv = true;
            surpassLv_ = value;
        }

        /// <summary>
        /// Adds the tag and the encoded value for each flagged field. Fields 1 to 12 all have
        /// one-byte tags. For NLevel = 300 the cost is 1 tag byte + 2 varint bytes = 3. A negative
        /// int32 is sign-extended to ten varint bytes, so NRank = -1 costs 11.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasNGuid)
            {
                size += CodedOutputStream.ComputeInt64Size(1, NGuid);
            }
            // A string costs its tag, a length varint and its UTF-8 bytes. Name = "abc" gives 1 +
            // 1 + 3 = 5.
            if (HasName)
            {
                size += CodedOutputStream.ComputeStringSize(2, Name);
            }
            if (HasNTempleID)
            {
                size += CodedOutputStream.ComputeInt32Size(3, NTempleID);
            }
            if (HasNLevel)
            {
                size += CodedOutputStream.ComputeInt32Size(4, NLevel);
            }
            if (HasNRank)
            {
                size += CodedOutputStream.ComputeInt32Size(5, NRank);
            }
            if (HasNFight)
            {
                size += CodedOutputStream.ComputeInt32Size(6, NFight);
            }
            if (HasSkill_level)
            {
                size += CodedOutputStream.ComputeInt32Size(7, Skill_level);
            }
            if (HasAdd_quality_att)
            {
                size += CodedOutputStream.ComputeInt32Size(8, Add_quality_att);
            }
            if (HasAdd_quality_hp)
            {
                size += CodedOutputStream.ComputeInt32Size(9, Add_quality_hp);
            }
            // Fields 10 to 12 pass their field-number constants instead of literals. The numbers
            // are the same 10, 11 and 12 that WriteTo uses and that tags 80, 88 and 96 in
            // MergeFrom encode.
            if (HasStudySkillLev)
            {
                size += CodedOutputStream.ComputeInt32Size(studySkillLevFieldNumber, StudySkillLev);
            }
            if (HasStudySkillID)
            {
                size += CodedOutputStream.ComputeInt32Size(studySkillIDFieldNumber, StudySkillID);
            }
            if (HasSurpassLv)
            {
                size += CodedOutputStream.ComputeInt32Size(surpassLvFieldNumber, SurpassLv);
            }
            
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Computes and caches the size first. The return value is not used here, but any
            // caller that writes a length prefix for this message reads the same cached total.
            SerializedSize();
            {
                // Fields are emitted in ascending field number under the same presence checks that
                // SerializedSize uses. If the two diverge, the byte count no longer matches what
                // is written.
                if (HasNGuid)
                {
                    output.WriteInt64(1, NGuid);
                }
                if (HasName)
                {
                    output.WriteString(2, Name);
                }
                if (HasNTempleID)
                {
                    output.WriteInt32(3, NTempleID);
                }
                if (HasNLevel)
                {
                    output.WriteInt32(4, NLevel);
                }
                if (HasNRank)
                {
                    output.WriteInt32(5, NRank);
                }
                if (HasNFight)
                {
                    output.WriteInt32(6, NFight);
                }
                if (HasSkill_level)
                {
                    output.WriteInt32(7, Skill_level);
                }
                if (HasAdd_quality_att)
                {
                    output.WriteInt32(8, Add_quality_att);
                }
                if (HasAdd_quality_hp)
                {
                    output.WriteInt32(9, Add_quality_hp);
                }
                if (HasStudySkillLev)
                {
                    output.WriteInt32(studySkillLevFieldNumber, StudySkillLev);
                }
                if (HasStudySkillID)
                {
                    output.WriteInt32(studySkillIDFieldNumber, StudySkillID);
                }
                if (HasSurpassLv)
                {
                    output.WriteInt32(surpassLvFieldNumber, SurpassLv);
                }
            }
        }

        /// <summary>
        /// Writes into _base and returns it, leaving this untouched. _base must be a
        /// PVPUserBaseData or the cast throws. Reading stops when ReadTag returns 0 at the end of
        /// the input. Fields absent from the input keep their earlier values and flags.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            PVPUserBaseData _this = (PVPUserBaseData) _base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Tag 8 is field 1 with wire type 0 (1<<3 = 8). Each scalar case here expects
                    // wire type 0. If field 1 arrived length-delimited, its tag would be 10, which
                    // no case matches, so it would be skipped instead of read.
                    case 8:
                    {
                        // A repeated tag 8 calls the setter again, so the last occurrence wins.
                        _this.NGuid = input.ReadInt64();
                        break;
                    }
                    // Tag 18 = (2<<3)|2, which is field 2 as a length-delimited string.
                    case 18:
                    {
                        _this.Name = input.ReadString();
                        break;
                    }
                    case 24:
                    {
                        _this.NTempleID = input.ReadInt32();
                        break;
                    }
                    case 32:
                    {
                        _this.NLevel = input.ReadInt32();
                        break;
                    }
                    case 40:
                    {
                        _this.NRank = input.ReadInt32();
                        break;
                    }
                    case 48:
                    {
                        _this.NFight = input.ReadInt32();
                        break;
                    }
                    case 56:
                    {
                        _this.Skill_level = input.ReadInt32();
                        break;
                    }
                    case 64:
                    {
                        _this.Add_quality_att = input.ReadInt32();
                        break;
                    }
                    case 72:
                    {
                        _this.Add_quality_hp = input.ReadInt32();
                        break;
                    }
                    // Tags 80, 88 and 96 are fields 10, 11 and 12 shifted left by three, with wire
                    // type 0.
                    case 80:
                    {
                        _this.StudySkillLev = input.ReadInt32();
                        break;
                    }
                    case 88:
                    {
                        _this.StudySkillID = input.ReadInt32();
                        break;
                    }
                    case 96:
                    {
                        _this.SurpassLv = input.ReadInt32();
                        break;
                    }
                    // Unknown or mismatched tags are skipped, not stored, so writing this object
                    // back out drops them.
                    default:
                    {
                        input.SkipField();
                        break;
                    }
                }
            }
            return _this;
        }
        /// <summary>
        /// No field is required, so this returns true even for a newly constructed object with
        /// nothing set.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
    }
    #endregion
}

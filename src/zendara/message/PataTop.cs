/*
 * Holds seven scalar fields and converts them to and from the protocol buffer wire format: an
 * integer in field 1, a string in field 2 and integers in fields 3 to 7. Each setter raises a
 * presence flag for its field and clears the cached size. SerializedSize and WriteTo both visit
 * only flagged fields, in field-number order, and MergeFrom feeds parsed values through the same
 * setters. IsInitialized treats all seven fields as required, so an object is valid only once
 * every one of them has been set.
 */
using System;
using Google.ProtocolBuffers;

namespace zendara.message
{
    #region Messages and builders

    [Serializable]
    public class PataTop : PacketDistributed
    {


        /// <summary>
        /// Every field below pairs a value with a has-flag that its setter raises and nothing
        /// lowers. The flag, not the value, decides whether a field is written, so an explicit 0 is
        /// still sent.
        /// </summary>
        private bool hasPlayerId;
        private int playerId_;
        public const int playerIdFieldNumber = 1;

        private bool hasName;
        /// <summary>
        /// Empty until set, but not flagged, so it is neither written nor counted as present by
        /// IsInitialized.
        /// </summary>
        private string name_ = string.Empty;
        public const int nameFieldNumber = 2;

        private bool hasLevel;
        private int level_;
        public const int levelFieldNumber = 3;

        private bool hasCombatPower;
        private int combatPower_;
        public const int combatPowerFieldNumber = 4;

        private bool hasCardId;
        private int cardId_;
        public const int cardIdFieldNumber = 5;

        private bool hasFloor;
        private int floor_;
        public const int floorFieldNumber = 6;

        private bool hasRank;
        private int rank_;
        public const int rankFieldNumber = 7;
        /// <summary>
        /// A value of -1 marks the size as not yet computed. The cache is reset whenever a
        /// setter is called.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Every flag starts false, so a new instance fails IsInitialized until all seven setters
        /// have run.
        /// </summary>
        public PataTop() { }

        public bool HasPlayerId
        {
            get { return hasPlayerId; }
        }
        /// <summary>
        /// Assignment goes through SetPlayerId, which is what makes a parsed value count as
        /// present.
        /// </summary>
        public int PlayerId
        {
            get { return playerId_; }
            set { SetPlayerId(value); }
        }
        public void SetPlayerId(int value)
        {
            memoizedSerializedSize = -1;
            hasPlayerId = true;
            playerId_ = value;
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

        public bool HasLevel
        {
            get { return hasLevel; }
        }
        public int Level
        {
            get { return level_; }
            set { SetLevel(value); }
        }
        public void SetLevel(int value)
        {
            memoizedSerializedSize = -1;
            hasLevel = true;
            level_ = value;
        }

        public bool HasCombatPower
        {
            get { return hasCombatPower; }
        }
        public int CombatPower
        {
            get { return combatPower_; }
            set { SetCombatPower(value); }
        }
        public void SetCombatPower(int value)
        {
            memoizedSerializedSize = -1;
            hasCombatPower = true;
            combatPower_ = value;
        }

        public bool HasCardId
        {
            get { return hasCardId; }
        }
        public int CardId
        {
            get { return cardId_; }
            set { SetCardId(value); }
        }
        public void SetCardId(int value)
        {
            memoizedSerializedSize = -1;
            hasCardId = true;
            cardId_ = value;
        }

        public bool HasFloor
        {
            get { return hasFloor; }
        }
        public int Floor
        {
            get { return floor_; }
            set { SetFloor(value); }
        }
        public void SetFloor(int value)
        {
            memoizedSerializedSize = -1;
            hasFloor = true;
            floor_ = value;
        }

        public bool HasRank
        {
            get { return hasRank; }
        }
        public int Rank
        {
            get { return rank_; }
            set { SetRank(value); }
        }
        public void SetRank(int value)
        {
            memoizedSerializedSize = -1;
            hasRank = true;
            rank_ = value;
        }

        /// <summary>
        /// Adds the tag and the encoded value for each flagged field, and all tags fit in one byte.
        /// For Floor = 150 the cost is 1 + 2 = 3 bytes, since 150 exceeds 127. Negative int32
        /// values are sign-extended to ten bytes, so Rank = -5 costs 11.
        /// </summary>
        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // Returns the cached size, which every setter clears.
            if (size != -1) return size;

            size = 0;
            if (HasPlayerId)
            {
                size += CodedOutputStream.ComputeInt32Size(1, PlayerId);
            }
            if (HasName)
            {
                // Name costs 1 tag byte, a length varint and its UTF-8 bytes. A 4-character ASCII
                // name gives 1 + 1 + 4 = 6.
                size += CodedOutputStream.ComputeStringSize(2, Name);
            }
            if (HasLevel)
            {
                size += CodedOutputStream.ComputeInt32Size(3, Level);
            }
            if (HasCombatPower)
            {
                size += CodedOutputStream.ComputeInt32Size(4, CombatPower);
            }
            if (HasCardId)
            {
                size += CodedOutputStream.ComputeInt32Size(5, CardId);
            }
            if (HasFloor)
            {
                size += CodedOutputStream.ComputeInt32Size(6, Floor);
            }
            if (HasRank)
            {
                size += CodedOutputStream.ComputeInt32Size(7, Rank);
            }

            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(CodedOutputStream output)
        {
            // Fills the size cache before output. The result is not used inside this method.
            SerializedSize();
            {
                // Emits fields 1 to 7 in order under the same flag tests as SerializedSize, which
                // keeps the computed size equal to the bytes written.
                if (HasPlayerId)
                {
                    output.WriteInt32(1, PlayerId);
                }
                if (HasName)
                {
                    output.WriteString(2, Name);
                }
                if (HasLevel)
                {
                    output.WriteInt32(3, Level);
                }
                if (HasCombatPower)
                {
                    output.WriteInt32(4, CombatPower);
                }
                if (HasCardId)
                {
                    output.WriteInt32(5, CardId);
                }
                if (HasFloor)
                {
                    output.WriteInt32(6, Floor);
                }
                if (HasRank)
                {
                    output.WriteInt32(7, Rank);
                }
            }
        }

        /// <summary>
        /// Fills _base and returns it, leaving this unmodified. _base must be a PataTop or the cast
        /// throws. Parsing ends when ReadTag returns 0 at the end of the input, and fields missing
        /// from the input keep their prior values.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
            PataTop _this = (PataTop)_base;
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // A repeated tag overwrites the earlier value. Tags not listed here have
                    // their values skipped.
                    case 8:
                        {
                            _this.PlayerId = input.ReadInt32();
                            break;
                        }
                    // Tag 18 = (2<<3)|2 is the string field. The other cases are field<<3 with
                    // wire type 0, for example Rank's 7<<3 = 56.
                    case 18:
                        {
                            _this.Name = input.ReadString();
                            break;
                        }
                    case 24:
                        {
                            _this.Level = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            _this.CombatPower = input.ReadInt32();
                            break;
                        }
                    case 40:
                        {
                            _this.CardId = input.ReadInt32();
                            break;
                        }
                    case 48:
                        {
                            _this.Floor = input.ReadInt32();
                            break;
                        }
                    case 56:
                        {
                            _this.Rank = input.ReadInt32();
                            break;
                        }
                    // A known field sent with a different wire type gets a tag that no case lists,
                    // so it is skipped and the field stays unset.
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
        /// Checks the flags, not the values, in field order and returns false at the first unset
        /// one. A PlayerId of 0 that was set explicitly passes.
        /// </summary>
        public override bool IsInitialized()
        {
            if (!hasPlayerId)
            {
                return false;
            }
            if (!hasName)
            {
                return false;
            }
            if (!hasLevel)
            {
                return false;
            }
            if (!hasCombatPower)
            {
                return false;
            }
            if (!hasCardId)
            {
                return false;
            }
            if (!hasFloor)
            {
                return false;
            }
            if (!hasRank)
            {
                return false;
            }
            return true;
        }
    }
    #endregion
}

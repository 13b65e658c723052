/*
 * Carries a player id and a name in protocol buffer wire format. Each setter stores a value and
 * raises its presence flag. SerializedSize, WriteTo and MergeFrom act only on flagged fields, so
 * an unset field is neither counted nor written.
 */
using System;
using Google.ProtocolBuffers;
namespace zendara.message {
  [global::System.Serializable]
  public class CSChangeName : PacketDistributed {
    public const int player_guidFieldNumber = 1;
    private bool hasPlayer_guid;
    private int player_guid_;
    public bool HasPlayer_guid {
      get { return hasPlayer_guid; }
    }
    public int Player_guid {
      get { return player_guid_; }
      set { SetPlayer_guid(value); }
    }
    public  void SetPlayer_guid(int value) {
      hasPlayer_guid = true;
      player_guid_ = value;
    }
    
    public const int nameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Starts as "", so an unset Name reads as empty, and only HasName tells it apart from a name
    /// set to "".
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
      set { SetName(value); }
    }
    public  void SetName(string value) {
      hasName = true;
      name_ = value;
    }
    
    /// <summary>
    /// Minus one means not yet computed. Setting a field clears the cache, so the next
    /// SerializedSize call counts it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public   CSChangeName () {
    }
    
    /// <summary>
    /// Example: Player_guid 300 and Name "abc" give 1+2 plus 1+1+3, so 8 bytes. A negative id is
    /// encoded as a ten-byte varint, so Player_guid -1 alone costs 11.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if(HasPlayer_guid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Player_guid);
      }
      if (HasName) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Name);
      }
      memoizedSerializedSize = size;
      return size;
      
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Only fills memoizedSerializedSize; the returned number is not used here.
      SerializedSize();
      if (HasPlayer_guid) {
        output.WriteInt32(1, Player_guid);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CSChangeName _this = (CSChangeName) _base;
      // Tag 8 is field 1 as a varint and 18 is field 2 length-delimited. A field seen twice keeps
      // the later value, because each case calls the setter again.
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Unknown tags have their payload skipped.
          default: {
            input.SkipField();
            break;
          }
          case 8: {
            _this.Player_guid = input.ReadInt32();
            break;
          }
          case 18: {
            _this.Name = input.ReadString();
            break;
          }
        }
      }
      
    }
    
    public override bool IsInitialized() {
      // Both flags must be set, but values are not checked, so id 0 with an empty name still
      // passes.
      if (!hasPlayer_guid) return false;
      if (!hasName) return false;
      return true;
    }
  }
  
}

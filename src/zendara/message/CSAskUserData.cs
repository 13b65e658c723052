/*
 * Holds a request packet with a required int flag, an optional name string and two optional ints,
 * and converts it to and from the protocol-buffer wire format. Each setter stores the value, marks
 * the field present and clears the cached size. SerializedSize and WriteTo then handle only the
 * fields marked present, in field-number order. MergeFrom reads tagged values into an existing
 * instance. IsInitialized reports false until IsNewUser has been set.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
namespace zendara.message {
  [global::System.Serializable]
  public class CSAskUserData : PacketDistributed {

    public const int isNewUserFieldNumber = 1;
    /// <summary>
    /// Presence flag. It stays false until SetIsNewUser runs, even when the value is 0, and it
    /// gates both writing and IsInitialized.
    /// </summary>
    private bool hasIsNewUser;
    private int isNewUser_;
    public bool HasIsNewUser {
      get { return hasIsNewUser; }
    }
    public int IsNewUser {
      get { return isNewUser_; }
      set { SetIsNewUser(value); }
    }
    public void SetIsNewUser(int value) {
      memoizedSerializedSize = -1;
      hasIsNewUser = true;
      isNewUser_ = value;
    }

    public const int userNameFieldNumber = 2;
    private bool hasUserName;
    /// <summary>
    /// Starts as an empty string with HasUserName false, so an unset name is not written. Setting
    /// it to "" marks it present and costs 2 bytes on the wire: a tag and a zero length.
    /// </summary>
    private string userName_ = "";
    public bool HasUserName {
      get { return hasUserName; }
    }
    public string UserName {
      get { return userName_; }
      set { SetUserName(value); }
    }
    public void SetUserName(string value) {
      memoizedSerializedSize = -1;
      hasUserName = true;
      userName_ = value;
    }

    public const int cardTempletIdFieldNumber = 3;
    private bool hasCardTempletId;
    private int cardTempletId_;
    public bool HasCardTempletId {
      get { return hasCardTempletId; }
    }
    public int CardTempletId {
      get { return cardTempletId_; }
      set { SetCardTempletId(value); }
    }
    public void SetCardTempletId(int value) {
      memoizedSerializedSize = -1;
      hasCardTempletId = true;
      cardTempletId_ = value;
    }

    public const int finishehGuideStepFieldNumber = 4;
    private bool hasFinishehGuideStep;
    private int finishehGuideStep_;
    public bool HasFinishehGuideStep {
      get { return hasFinishehGuideStep; }
    }
    public int FinishehGuideStep {
      get { return finishehGuideStep_; }
      set { SetFinishehGuideStep(value); }
    }
    public void SetFinishehGuideStep(int value) {
      memoizedSerializedSize = -1;
      hasFinishehGuideStep = true;
      finishehGuideStep_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed yet. Every setter in this class resets it to -1 so
    /// the next SerializedSize call recounts.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Computes the encoded length once and caches it. Later calls return the cached value until a
    /// setter clears it.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      size = 0;
      if (HasIsNewUser) {
        // Tag plus varint: IsNewUser = 1 costs 1 + 1 = 2 bytes. A negative value is sign-extended
        // to a 10-byte varint, giving 11.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, IsNewUser);
      }
      if (HasUserName) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, UserName);
      }
      if (HasCardTempletId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, CardTempletId);
      }
      if (HasFinishehGuideStep) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, FinishehGuideStep);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      SerializedSize();
      if (HasIsNewUser) {
        output.WriteInt32(1, IsNewUser);
      }
      if (HasUserName) {
        output.WriteString(2, UserName);
      }
      if (HasCardTempletId) {
        output.WriteInt32(3, CardTempletId);
      }
      if (HasFinishehGuideStep) {
        output.WriteInt32(4, FinishehGuideStep);
      }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // Throws InvalidCastException if _base is another packet type.
      CSAskUserData _this = (CSAskUserData) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Each tag is the field number × 8 plus the wire type. 8, 24 and 32 are fields 1, 3 and 4
        // as varints, and 18 is field 2 as a length-delimited string. A known field arriving with
        // another wire type falls to default and is skipped.
        switch (tag) {
          case 0:
            // Tag 0 marks the end of input and is the loop's only exit. The instance that was
            // passed in is returned, not a new one.
            return _this;
          case 8: {
            // Goes through the setter, so a repeated field keeps the last value read and the
            // cached size is cleared.
            _this.IsNewUser = input.ReadInt32();
            break;
          }
          case 18: {
            _this.UserName = input.ReadString();
            break;
          }
          case 24: {
            _this.CardTempletId = input.ReadInt32();
            break;
          }
          case 32: {
            _this.FinishehGuideStep = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      if (!hasIsNewUser) return false;
      return true;
    }

  }
}

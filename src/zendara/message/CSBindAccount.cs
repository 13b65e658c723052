/*
 * Holds an account-binding request with two int fields and four string fields, and converts it to
 * and from the protocol-buffer wire format. Each setter stores a value, marks it present and
 * clears the cached size. SerializedSize and WriteTo cover only present fields, in field-number
 * order. MergeFrom fills an existing instance from tagged input until the input ends.
 * IsInitialized reports true only when all six fields have been set.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using zendara;
using scproto;
namespace zendara.message {
  [global::System.Serializable]
  public class CSBindAccount : PacketDistributed {

    public const int accountidFieldNumber = 1;
    private bool hasAccountid;
    private int accountid_;
    public bool HasAccountid {
      get { return hasAccountid; }
    }
    public int Accountid {
      get { return accountid_; }
      set { SetAccountid(value); }
    }
    public void SetAccountid(int value) {
      memoizedSerializedSize = -1;
      hasAccountid = true;
      accountid_ = value;
    }

    public const int usernameFieldNumber = 2;
    private bool hasUsername;
    /// <summary>
    /// String fields start as "" with their flag false, so an unset string is not written. A string
    /// set to "" is written as a tag and a zero length, 2 bytes.
    /// </summary>
    private string username_ = "";
    public bool HasUsername {
      get { return hasUsername; }
    }
    public string Username {
      get { return username_; }
      set { SetUsername(value); }
    }
    public void SetUsername(string value) {
      memoizedSerializedSize = -1;
      hasUsername = true;
      username_ = value;
    }

    public const int passwordFieldNumber = 3;
    private bool hasPassword;
    private string password_ = "";
    public bool HasPassword {
      get { return hasPassword; }
    }
    public string Password {
      get { return password_; }
      set { SetPassword(value); }
    }
    public void SetPassword(string value) {
      memoizedSerializedSize = -1;
      hasPassword = true;
      password_ = value;
    }

    public const int typeFieldNumber = 4;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      memoizedSerializedSize = -1;
      hasType = true;
      type_ = value;
    }

    public const int deviceSystemFieldNumber = 5;
    private bool hasDeviceSystem;
    private string deviceSystem_ = "";
    public bool HasDeviceSystem {
      get { return hasDeviceSystem; }
    }
    public string DeviceSystem {
      get { return deviceSystem_; }
      set { SetDeviceSystem(value); }
    }
    public void SetDeviceSystem(string value) {
      memoizedSerializedSize = -1;
      hasDeviceSystem = true;
      deviceSystem_ = value;
    }

    public const int downloadTypeFieldNumber = 6;
    private bool hasDownloadType;
    private string downloadType_ = "";
    public bool HasDownloadType {
      get { return hasDownloadType; }
    }
    public string DownloadType {
      get { return downloadType_; }
      set { SetDownloadType(value); }
    }
    public void SetDownloadType(string value) {
      memoizedSerializedSize = -1;
      hasDownloadType = true;
      downloadType_ = value;
    }

    /// <summary>
    /// -1 means the size has not been computed; each of the six setters resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
      {
        return size;
      }
      size = 0;
      if (HasAccountid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Accountid);
      }
      if (HasUsername) {
        // A string costs its tag, a varint of its UTF-8 byte length, and those bytes. A
        // 5-character ASCII name gives 1 + 1 + 5 = 7 bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Username);
      }
      if (HasPassword) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Password);
      }
      if (HasType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (HasDeviceSystem) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(5, DeviceSystem);
      }
      if (HasDownloadType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(6, DownloadType);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Computes and caches the total before writing; the returned value is not used.
      SerializedSize();
      if (HasAccountid) {
        output.WriteInt32(1, Accountid);
      }
      if (HasUsername) {
        output.WriteString(2, Username);
      }
      if (HasPassword) {
        output.WriteString(3, Password);
      }
      if (HasType) {
        output.WriteInt32(4, Type);
      }
      if (HasDeviceSystem) {
        output.WriteString(5, DeviceSystem);
      }
      if (HasDownloadType) {
        output.WriteString(6, DownloadType);
      }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // Throws InvalidCastException if _base is not a CSBindAccount.
      CSBindAccount _this = (CSBindAccount) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Each tag is the field number × 8 plus the wire type. 8 and 32 are fields 1 and 4 as
        // varints, and 18, 26, 42 and 50 are the length-delimited string fields 2, 3, 5 and 6. A
        // known field arriving with another wire type is skipped.
        switch (tag) {
          case 0:
            // End of input reads as tag 0, the loop's only exit. The instance that was passed in
            // is returned.
            return _this;
          case 8: {
            // Fields go through their setters, so a repeated tag keeps the last value and marks
            // the field present.
            _this.Accountid = input.ReadInt32();
            break;
          }
          case 18: {
            _this.Username = input.ReadString();
            break;
          }
          case 26: {
            _this.Password = input.ReadString();
            break;
          }
          case 32: {
            _this.Type = input.ReadInt32();
            break;
          }
          case 42: {
            _this.DeviceSystem = input.ReadString();
            break;
          }
          case 50: {
            _this.DownloadType = input.ReadString();
            break;
          }
          default: {
            input.SkipField();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Any one missing field makes the packet incomplete, and the checks stop at the first missing
    /// one.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasAccountid) return false;
      if (!hasUsername) return false;
      if (!hasPassword) return false;
      if (!hasType) return false;
      if (!hasDeviceSystem) return false;
      if (!hasDownloadType) return false;
      return true;
    }

  }
}

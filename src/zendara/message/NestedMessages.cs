using pb = global::Google.ProtocolBuffers;
namespace zendara.message {
  /// <summary>
  /// Activity data that SCAskActivity carries. The client reads none of its fields, so it carries none.
  /// </summary>
  [global::System.Serializable]
  public class ActivityInfo : PacketDistributed {
    public override int SerializedSize() {
      return 0;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      while (input.ReadTag() != 0) {
        input.SkipField();
      }
      return _base;
    }

    public override bool IsInitialized() {
      return true;
    }
  }

  /// <summary>
  /// A card taking part in a battle request. The client reads none of its fields, so it carries none.
  /// </summary>
  [global::System.Serializable]
  public class BattleCard : PacketDistributed {
    public override int SerializedSize() {
      return 0;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      while (input.ReadTag() != 0) {
        input.SkipField();
      }
      return _base;
    }

    public override bool IsInitialized() {
      return true;
    }
  }

  /// <summary>
  /// A fought battle as the server kept it. The client reads none of its fields, so it carries none.
  /// </summary>
  [global::System.Serializable]
  public class DataBattle : PacketDistributed {
    public override int SerializedSize() {
      return 0;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      while (input.ReadTag() != 0) {
        input.SkipField();
      }
      return _base;
    }

    public override bool IsInitialized() {
      return true;
    }
  }

  /// <summary>
  /// One attacker action inside a DataAction. The client reads none of its fields, so it carries none.
  /// </summary>
  [global::System.Serializable]
  public class DataSingleAction : PacketDistributed {
    public override int SerializedSize() {
      return 0;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      while (input.ReadTag() != 0) {
        input.SkipField();
      }
      return _base;
    }

    public override bool IsInitialized() {
      return true;
    }
  }

  /// <summary>
  /// One drop of a battle's rewards. The client reads none of its fields, so it carries none.
  /// </summary>
  [global::System.Serializable]
  public class DropBag : PacketDistributed {
    public override int SerializedSize() {
      return 0;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      while (input.ReadTag() != 0) {
        input.SkipField();
      }
      return _base;
    }

    public override bool IsInitialized() {
      return true;
    }
  }

}

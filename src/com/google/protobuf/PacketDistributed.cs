global using com.google.protobuf;
using Google.ProtocolBuffers;

namespace com.google.protobuf
{
    /// <summary>
    /// The base of every protocol message: each one sizes, writes, reads and checks itself.
    /// </summary>
    public abstract class PacketDistributed
    {
        public abstract int SerializedSize();
        public abstract void WriteTo(CodedOutputStream output);
        public abstract PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base);
        public abstract bool IsInitialized();
    }
}

namespace zendara
{
}

namespace scproto
{
}

// Stand-in for the Google.ProtocolBuffers runtime that the generated messages were built against
// (not served here). It keeps only the members the messages call and hands the varint, tag and
// string encoding to the served Google.Protobuf package.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using com.google.protobuf;

namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        public enum WireType : uint
        {
            Varint = 0,
            Fixed64 = 1,
            LengthDelimited = 2,
            StartGroup = 3,
            EndGroup = 4,
            Fixed32 = 5,
        }
    }

    public sealed class CodedOutputStream
    {
        private readonly Google.Protobuf.CodedOutputStream output;

        private CodedOutputStream(Google.Protobuf.CodedOutputStream output)
        {
            this.output = output;
        }

        public static CodedOutputStream CreateInstance(Stream stream)
        {
            return new CodedOutputStream(new Google.Protobuf.CodedOutputStream(stream, true));
        }

        public void Flush()
        {
            output.Flush();
        }

        public void WriteTag(int fieldNumber, WireFormat.WireType type)
        {
            output.WriteTag(fieldNumber, (Google.Protobuf.WireFormat.WireType)type);
        }

        public void WriteInt32(int fieldNumber, int value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.Varint);
            output.WriteInt32(value);
        }

        public void WriteInt64(int fieldNumber, long value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.Varint);
            output.WriteInt64(value);
        }

        public void WriteUInt64(int fieldNumber, ulong value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.Varint);
            output.WriteUInt64(value);
        }

        public void WriteString(int fieldNumber, string value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.LengthDelimited);
            output.WriteString(value);
        }

        public void WriteRawVarint32(uint value)
        {
            output.WriteUInt32(value);
        }

        public static int ComputeTagSize(int fieldNumber)
        {
            return Google.Protobuf.CodedOutputStream.ComputeTagSize(fieldNumber);
        }

        public static int ComputeRawVarint32Size(uint value)
        {
            return Google.Protobuf.CodedOutputStream.ComputeRawVarint32Size(value);
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return Google.Protobuf.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt64SizeNoTag(long value)
        {
            return Google.Protobuf.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return ComputeTagSize(fieldNumber) + ComputeInt32SizeNoTag(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return ComputeTagSize(fieldNumber) + ComputeInt64SizeNoTag(value);
        }

        public static int ComputeUInt64Size(int fieldNumber, ulong value)
        {
            return ComputeTagSize(fieldNumber) + Google.Protobuf.CodedOutputStream.ComputeUInt64Size(value);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return ComputeTagSize(fieldNumber) + Google.Protobuf.CodedOutputStream.ComputeStringSize(value);
        }
    }

    public sealed class CodedInputStream
    {
        private readonly Google.Protobuf.CodedInputStream input;

        private CodedInputStream(Google.Protobuf.CodedInputStream input)
        {
            this.input = input;
        }

        public static CodedInputStream CreateInstance(byte[] data)
        {
            return new CodedInputStream(new Google.Protobuf.CodedInputStream(data));
        }

        public uint ReadTag()
        {
            return input.ReadTag();
        }

        /// <summary>
        /// Reads past the value of the tag last read, whatever its wire type.
        /// </summary>
        public bool SkipField()
        {
            input.SkipLastField();
            // Always true in this stub, while the library's SkipField returns false when the last
            // tag read ends a group.
            return true;
        }

        public int ReadInt32()
        {
            return input.ReadInt32();
        }

        public long ReadInt64()
        {
            return input.ReadInt64();
        }

        public ulong ReadUInt64()
        {
            return input.ReadUInt64();
        }

        public string ReadString()
        {
            return input.ReadString();
        }

        /// <summary>
        /// Reads one length-prefixed sub-message into the given one; the outer stream goes on after
        /// its last byte.
        /// </summary>
        public void ReadMessage(PacketDistributed message)
        {
            message.MergeFrom(CreateInstance(input.ReadBytes().ToByteArray()), message);
        }
    }
}

namespace Google.ProtocolBuffers.Collections
{
    /// <summary>
    /// A plain List in this stub; the library's PopsicleList can be frozen with MakeReadOnly, after
    /// which changes throw, and nothing here ever freezes.
    /// </summary>
    public class PopsicleList<T> : List<T>
    {
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}

namespace Google.ProtocolBuffers.Descriptors
{
}

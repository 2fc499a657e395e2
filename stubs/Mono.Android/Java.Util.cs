// Stand-in for the Android runtime (Mono.Android): Java.Util.UUID — parse a UUID string and give its two 64-bit halves as Java does.
using System.Buffers.Binary;

namespace Java.Util
{
    public sealed class UUID
    {
        private readonly byte[] _bytes;

        private UUID(byte[] bigEndianBytes)
        {
            _bytes = bigEndianBytes;
        }

        public static UUID FromString(string name) => new UUID(Guid.Parse(name).ToByteArray(bigEndian: true));

        public long MostSignificantBits => BinaryPrimitives.ReadInt64BigEndian(_bytes.AsSpan(0, 8));

        public long LeastSignificantBits => BinaryPrimitives.ReadInt64BigEndian(_bytes.AsSpan(8, 8));
    }
}

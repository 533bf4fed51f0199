using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Licensing.Ipc
{
    /// <summary>
    /// Message framing on a stream: each message is a 4-byte little-endian length, then that many
    /// bytes.
    /// </summary>
    public static class StreamMessageExtensions
    {
        private const int k_PrefixLength = 4;

        /// <summary>
        /// Yields one buffer per message until the peer closes the stream between two messages. A
        /// stream closed inside a message throws <see cref="EndOfStreamException"/>.
        /// </summary>
        public static async IAsyncEnumerable<byte[]> GetMessagesAsync(this Stream stream,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var prefix = new byte[k_PrefixLength];
            while (true)
            {
                var read = await stream.ReadAtLeastAsync(prefix, k_PrefixLength, false, cancellationToken);
                if (read == 0)
                {
                    yield break;
                }

                if (read < k_PrefixLength)
                {
                    throw new EndOfStreamException("The stream ended inside a message length prefix");
                }

                var length = BinaryPrimitives.ReadInt32LittleEndian(prefix);
                if (length < 0)
                {
                    throw new InvalidDataException($"Invalid message length: {length}");
                }

                var message = new byte[length];
                await stream.ReadExactlyAsync(message, cancellationToken);
                yield return message;
            }
        }

        /// <summary>
        /// Writes count bytes of buffer from offset (all the rest when count is null) as one frame.
        /// </summary>
        public static void WriteMessage(this Stream stream, byte[] buffer, int offset = 0, int? count = null)
        {
            var frame = Frame(buffer, offset, count);
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
        }

        public static async Task WriteMessageAsync(this Stream stream, byte[] buffer, int offset = 0, int? count = null,
            CancellationToken cancellationToken = default)
        {
            var frame = Frame(buffer, offset, count);
            await stream.WriteAsync(frame, 0, frame.Length, cancellationToken);
            await stream.FlushAsync(cancellationToken);
        }

        // Prefix and bytes go out in one write, so frames of concurrent writers do not interleave.
        private static byte[] Frame(byte[] buffer, int offset, int? count)
        {
            var length = count ?? buffer.Length - offset;
            var frame = new byte[k_PrefixLength + length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, length);
            Buffer.BlockCopy(buffer, offset, frame, k_PrefixLength, length);
            return frame;
        }
    }
}

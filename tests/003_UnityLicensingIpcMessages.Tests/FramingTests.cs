/*
 * Checks message framing by writing several messages into one stream, including buffer slices and
 * an empty message. It reads them back through GetMessagesAsync from a stream that hands out at
 * most three bytes per read, so a reader that expects a whole frame per read would fail. Truncated
 * input must raise EndOfStreamException.
 */
using System.Text;
using Unity.Licensing.Ipc;

public class FramingTests
{
    // Hands out at most three bytes per read, as a pipe may.
    class TrickleStream : MemoryStream
    {
        public TrickleStream(byte[] bytes) : base(bytes) { }

        /// <summary>
        /// Slicing the caller's buffer to three bytes forces every frame to arrive across several
        /// reads.
        /// </summary>
        public override ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = default)
            => base.ReadAsync(buffer[..Math.Min(3, buffer.Length)], cancellationToken);
    }

    static async Task<List<string>> ReadAll(Stream stream)
    {
        var messages = new List<string>();
        await foreach (var message in stream.GetMessagesAsync(CancellationToken.None))
            messages.Add(Encoding.UTF8.GetString(message));
        return messages;
    }

    [Fact]
    public async Task Messages_ComeBackOneByOne_InSmallPieces_UntilTheStreamEnds()
    {
        var written = new MemoryStream();
        written.WriteMessage(Encoding.UTF8.GetBytes("first message"));
        // Offset 2 with count 6 takes "second" out of the padded bytes. An offset alone, as for
        // the third message, takes the rest of the buffer.
        await written.WriteMessageAsync(Encoding.UTF8.GetBytes("xxsecondyy"), 2, 6);
        written.WriteMessage(Array.Empty<byte>(), 0, null);
        await written.WriteMessageAsync(Encoding.UTF8.GetBytes("--third"), 2);
        var bytes = written.ToArray();

        Assert.Equal(new[] { "first message", "second", "", "third" }, await ReadAll(new TrickleStream(bytes)));

        // A peer that closes inside a frame is an error, not a shorter message.
        await Assert.ThrowsAsync<EndOfStreamException>(() => ReadAll(new TrickleStream(bytes[..^2])));
        // Cutting after two bytes leaves even the first frame incomplete.
        await Assert.ThrowsAsync<EndOfStreamException>(() => ReadAll(new TrickleStream(bytes[..2])));
    }
}

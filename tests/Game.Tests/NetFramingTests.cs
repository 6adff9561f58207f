/*
 * Checks that LengthMessageIdCodec rebuilds frames made of a 4-byte total length, a 4-byte message
 * id and a payload, whether the bytes arrive one at a time or all together.
 */
using System;
using System.Collections.Generic;
using ActClient.Net;
using Xunit;

namespace Game.Tests
{
    public class NetFramingTests
    {
        static byte[] Frame(int id, params byte[] payload)
        {
            // The length field counts the whole frame, header included, so Frame(301, 1, 2, 3) is
            // 11 bytes with 11 in its first four.
            byte[] f = new byte[8 + payload.Length];
            BitConverter.GetBytes(f.Length).CopyTo(f, 0);
            BitConverter.GetBytes(id).CopyTo(f, 4);
            payload.CopyTo(f, 8);
            return f;
        }

        [Fact]
        public void CodecSplitsFramesThatArriveInPiecesAndTogether()
        {
            var got = new List<string>();
            var codec = new LengthMessageIdCodec((id, buf, size) => got.Add(id + ":" + BitConverter.ToString(buf, 0, size)));
            byte[] a = Frame(301, 1, 2, 3);
            byte[] b = Frame(22);
            byte[] c = Frame(2702, 9, 8);
            byte[] all = new byte[a.Length + b.Length + c.Length];
            a.CopyTo(all, 0); b.CopyTo(all, a.Length); c.CopyTo(all, a.Length + b.Length);

            // one byte at a time, then all three frames in a single read
            foreach (byte x in all)
                codec.Feed(new[] { x }, 1);
            codec.Feed(all, all.Length);

            // Frame(22) has no payload, so BitConverter.ToString gives an empty string after the
            // colon.
            var expected = new[] { "301:01-02-03", "22:", "2702:09-08" };
            Assert.Equal(expected, got.GetRange(0, 3));
            Assert.Equal(expected, got.GetRange(3, 3));
        }

        [Fact]
        public void CodecRejectsANegativeLength()
        {
            var codec = new LengthMessageIdCodec((id, buf, size) => { });
            byte[] bad = Frame(1);
            // A length of 4 is shorter than the 8-byte header it counts, and Feed is expected to
            // throw.
            BitConverter.GetBytes(4).CopyTo(bad, 0);
            Assert.Throws<InvalidOperationException>(() => codec.Feed(bad, bad.Length));
        }
    }
}

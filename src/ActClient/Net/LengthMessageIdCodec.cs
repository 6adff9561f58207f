/*
 * Splits a TCP byte stream into frames with an 8-byte little-endian header: the total frame length
 * including the header, then the message id. Feed accepts chunks of any size. Bytes go into the
 * header buffer until it holds all 8, then into the payload buffer until it holds length minus 8
 * bytes. At that point the callback gets the id, the shared payload buffer and the payload size,
 * and the state resets. Leftover bytes are handled recursively, so a single chunk can finish
 * several frames.
 */
using System;

namespace ActClient.Net
{
	internal class LengthMessageIdCodec
	{
		static int HEADER_SIZE = 8;
		/// <summary>
		/// Caps the payload at 65536 bytes; both buffers are allocated once and reused for every
		/// frame.
		/// </summary>
		static int PAYLOAD_MAX_SIZE = UInt16.MaxValue + 1;

		public LengthMessageIdCodec(Action<int, byte[], int> callback)
		{
			this.headerBuffer = new byte[HEADER_SIZE];
			this.payloadBuffer = new byte[PAYLOAD_MAX_SIZE];
			this.callback = callback;
		}

		public void Feed(byte[] bytes, int size)
		{
			recursiveFeed(bytes, 0, size);
		}

		void recursiveFeed(byte[] bytes, int offset, int size)
		{
			int copySize = 0;
			if (headerBufferIndex < HEADER_SIZE)
			{
				copySize = Math.Min(size, HEADER_SIZE - headerBufferIndex);
				Array.Copy(bytes, offset, headerBuffer, headerBufferIndex, copySize);
				headerBufferIndex += copySize;
				// The recursion also runs when the header has just filled with no bytes left, so a
				// frame whose length is exactly 8 is delivered at once with a zero-size payload.
				if (size - copySize > 0 || headerBufferIndex == HEADER_SIZE)
				{
					recursiveFeed(bytes, (offset + copySize), size - copySize);
				}
			}
			else
			{
				int payloadSize = GetPayloadSize();
				// A declared length below 8 or above 65544 clears all state and throws, dropping
				// any bytes of this chunk not yet read.
				if (payloadSize < 0 || payloadSize > PAYLOAD_MAX_SIZE)
				{
					int packetSize = GetPacketSize();
					Reset();
					throw new InvalidOperationException(string.Format("invalid packet size = {0}", packetSize));
				}

				copySize = Math.Min(payloadSize - payloadBufferIndex, size);

				Array.Copy(bytes, offset, payloadBuffer, payloadBufferIndex, copySize);
				payloadBufferIndex += copySize;

				if (payloadBufferIndex == payloadSize)
				{
					// The callback receives the internal buffer, which the next line clears, so it
					// must copy the payload before it returns.
					callback(GetMessageId(), payloadBuffer, payloadSize);
					Reset();
				}

				if (size - copySize > 0)
				{
					// For example, if a 10-byte chunk holds a header declaring 12 bytes, 8 bytes
					// fill the header and 2 of the 4 payload bytes arrive now; the next chunk
					// supplies the remaining 2.
					recursiveFeed(bytes, (offset + copySize), size - copySize);
				}
			}
		}

		private int GetPacketSize()
		{
			return ToInt32(headerBuffer, 0);
		}

		private int GetPayloadSize()
		{
			return GetPacketSize() - HEADER_SIZE;
		}

		private int GetMessageId()
		{
			return ToInt32(headerBuffer, 4);
		}

		private int ToInt32(byte[] bytes, int startIndex)
		{
			return bytes[startIndex] | bytes[startIndex + 1] << 8 | bytes[startIndex + 2] << 16 | bytes[startIndex + 3] << 24;
		}

		public void Reset()
		{
			payloadBufferIndex = 0;
			headerBufferIndex = 0;

			System.Array.Clear(headerBuffer, 0, HEADER_SIZE);
			System.Array.Clear(payloadBuffer, 0, PAYLOAD_MAX_SIZE);
		}

		private byte[] headerBuffer;
		private int headerBufferIndex;
		private byte[] payloadBuffer;
		private int payloadBufferIndex;
		private Action<int, byte[], int> callback;
	}
}

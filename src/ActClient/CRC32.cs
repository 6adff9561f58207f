namespace ActClient
{
	/// <summary>
	/// Computes CRC32 data checksum of a data stream.
	/// The actual CRC32 algorithm is described in RFC 1952
	/// (GZIP file format specification version 4.3).
	/// </summary>
	public class CRC32
	{
		uint crc = 0;

		/// <summary>
		/// returns CRC32 data checksum computed so far.
		/// </summary>
		public uint getValue()
		{
			return crc & 0xffffffff;
		}

		/// <summary>
		/// returns (int) CRC32 data checksum computed so far.
		/// This value <i>should</i> be identical to <code>getValue</code>,
		///except for the width of the result.
		/// </summary>
		public int getIntValue()
		{
			return unchecked((int)getValue());
		}

		/// <summary>
		/// Resets the CRC32 data checksum as if no update was ever called.
		/// </summary>
		public void reset()
		{
			crc = 0;
		}

		/// <summary>
		/// Updates the checksum with the bytes taken from the array.
		/// </summary>
		/// <param name="buf">
		/// buffer an array of bytes
		/// </param>
		public void update(byte[] buf)
		{
			uint c = ~crc;
			int len = buf.Length;
			uint pos = 0;

			while (--len >= 0)
				c = crcTable[(c ^ buf[pos++]) & 0xffU] ^ (c >> 8);

			crc = ~c;
		}

		/// <summary>
		/// Adds the byte array to the data checksum.
		/// </summary>
		///<param name="buf">The buffer which contains the data
		///</param>
		///<param name="off">The offset in the buffer where the data starts
		///</param>
		///<param name="len">the length of the data
		///</param>
		public void update(byte[] buf, int off, int len)
		{
			uint c = ~crc;
			while (--len >= 0)
				c = crcTable[(c ^ buf[off++]) & 0xffU] ^ (c >> 8);
			crc = ~c;
		}

		static uint[] crcTable = makeCrcTable();
		static uint[] makeCrcTable()
		{
			uint[] crcTable = new uint[256];
			for (int oi = 0; oi < 256; oi++)
			{
				uint c = (uint)oi;
				int n = 8;
				while (--n >= 0)
				{
					if ((c & 1) != 0)
						c = (uint)(0xedb88320L ^ (c >> 1));
					else
						c = c >> 1;
				}
				crcTable[oi] = c;
			}
			return crcTable;
		}
	}
}

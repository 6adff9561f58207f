// Stands in for the LZ4 compression plug-in's LZ4 class, handing on to the K4os.Compression.LZ4 package.
// A buffer is an LZ4 block; with the size included it is preceded by the original length
// (4 bytes, little-endian).
using System;
using System.Buffers.Binary;
using K4os.Compression.LZ4;

public static class LZ4
{
    // level: 0-2 fast, 3-12 the slower, tighter modes (K4os LZ4Level)
    public static byte[] compressBuffer(byte[] inBuffer, int level, bool includeSize)
    {
        byte[] block = new byte[LZ4Codec.MaximumOutputSize(inBuffer.Length)];
        int n = LZ4Codec.Encode(inBuffer, 0, inBuffer.Length, block, 0, block.Length, (LZ4Level)level);
        int head = includeSize ? 4 : 0;
        byte[] outBuffer = new byte[head + n];
        if (includeSize) BinaryPrimitives.WriteInt32LittleEndian(outBuffer, inBuffer.Length);
        Buffer.BlockCopy(block, 0, outBuffer, head, n);
        return outBuffer;
    }

    // Without the size in the buffer, bufferSize gives the original length.
    public static byte[] decompressBuffer(byte[] inBuffer, bool hasSize, int bufferSize)
    {
        int head = hasSize ? 4 : 0;
        int size = hasSize ? BinaryPrimitives.ReadInt32LittleEndian(inBuffer) : bufferSize;
        byte[] outBuffer = new byte[size];
        int n = LZ4Codec.Decode(inBuffer, head, inBuffer.Length - head, outBuffer, 0, size);
        if (n != size) throw new InvalidOperationException("LZ4 data is damaged");
        return outBuffer;
    }
}

/*
 * Converts numbers between the host's byte order and a fixed big- or little-endian order. Each
 * GetBigEndian overload reverses the bytes only when BitConverter.IsLittleEndian is true. Each
 * GetLittleEndian overload reverses them only when it is false, so on any given host one of the
 * two directions returns the value unchanged. Integer overloads reverse the bytes with shifts and
 * masks. Floating-point values go through BitConverter byte arrays that are reversed and read
 * back. Applying the same conversion twice returns the original value.
 */
using UnityEngine;
using System;

namespace LuaFramework {
    /// <summary>
    /// Endianness器
    /// </summary>
    public class Converter {

        /// <summary>
        /// 获取BigEndian
        /// </summary>
        public static int GetBigEndian(int value) {
            if (BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// 获取BigEndian
        /// </summary>
        public static ushort GetBigEndian(ushort value) {
            if (BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// 获取BigEndian
        /// </summary>
        public static uint GetBigEndian(uint value) {
            if (BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// 获取BigEndian
        /// </summary>
        public static long GetBigEndian(long value) {
            if (BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// 获取BigEndian
        /// </summary>
        public static double GetBigEndian(double value) {
            if (BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// 获取BigEndian
        /// </summary>
        public static float GetBigEndian(float value) {
            if (BitConverter.IsLittleEndian) {
                // A float has no shift operators, so its four bytes are reversed as an array and
                // read back as a Single.
                byte[] fTmp = BitConverter.GetBytes(value);
                Array.Reverse(fTmp, 0, fTmp.Length);
                return BitConverter.ToSingle(fTmp, 0);
            }
            return value;
        }

        /// <summary>
        /// 获取LittleEndian
        /// </summary>
        public static int GetLittleEndian(int value)
        {
            if (!BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// 获取LittleEndian
        /// </summary>
        public static uint GetLittleEndian(uint value)
        {
            if (!BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// 获取LittleEndian
        /// </summary>
        public static ushort GetLittleEndian(ushort value)
        {
            if (!BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// 获取LittleEndian
        /// </summary>
        public static double GetLittleEndian(double value)
        {
            if (!BitConverter.IsLittleEndian) { return swapByteOrder(value); }
            return value;
        }

        /// <summary>
        /// swapByteOrder
        /// </summary>
        private static int swapByteOrder(int value) {
            // For example, 0x11223344 becomes 0x44332211; the masks drop the copies of the sign
            // bit that >> brings in for negative values.
            Int32 a = (Int32)((value >> 24 & 0xFF) |
                              (value >> 8 & 0xFF00) |
                              (value << 8 & 0xFF0000) |
                              (value << 24 & 0xFF000000));
            return a;
        }

        /// <summary>
        /// swapByteOrder
        /// </summary>
        private static long swapByteOrder(long value) {
            // Working in UInt64 makes >> a logical shift, so no sign bits enter the high bytes
            // before masking.
            UInt64 a = (UInt64)value;
            UInt64 b = (a >> 56 & 0xFF) |
                       (a >> 40 & 0xFF00) |
                       (a >> 24 & 0xFF0000) |
                       (a >> 8 & 0xFF000000) |
                       (a << 8 & 0xFF00000000) |
                       (a << 24 & 0xFF0000000000) |
                       (a << 40 & 0xFF000000000000) |
                       (a << 56 & 0xFF00000000000000);
            return (Int64)b;
        }

        /// <summary>
        /// swapByteOrder
        /// </summary>
        private static ushort swapByteOrder(ushort value) {
            // Swaps the two bytes, for example 0x1234 becomes 0x3412.
            return (UInt16)((value >> 8 & 0xFF) | (value << 8 & 0xFF00));
        }

        /// <summary>
        /// swapByteOrder
        /// </summary>
        private static uint swapByteOrder(uint value) {
            UInt32 a = (UInt32)((value >> 24 & 0xFF) |
                                (value >> 8 & 0xFF00) |
                                (value << 8 & 0xFF0000) |
                                (value << 24 & 0xFF000000));
            return a;
        }

        /// <summary>
        /// swapByteOrder
        /// </summary>
        static double swapByteOrder(double value) {
            // Reverses all 8 bytes of the double's binary form; the result is only meaningful
            // after the matching reverse on the other side.
            byte[] dTmp = BitConverter.GetBytes(value);
            Array.Reverse(dTmp, 0, dTmp.Length);
            return BitConverter.ToDouble(dTmp, 0);
        }
    }
}

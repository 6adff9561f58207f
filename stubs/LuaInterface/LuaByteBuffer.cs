// Stand-in for the tolua runtime's LuaByteBuffer (a byte array passed between Lua and C#) and the attribute that tags such fields.
using System;

namespace LuaInterface
{
    public class LuaByteBuffer
    {
        public byte[] buffer;
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.ReturnValue)]
    public sealed class LuaByteBufferAttribute : Attribute
    {
    }
}

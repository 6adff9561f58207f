// Stand-in for the tolua runtime's LuaTable: a Lua table that C# reads and writes (raw access, values as ToLua.ToObject gives them).
using KeraLua;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference) : base(state, reference)
        {
        }

        public object this[string key]
        {
            get
            {
                Lua lua = Push();
                lua.PushString(key);
                lua.RawGet(-2);
                return Take(lua);
            }
            set
            {
                Lua lua = Push();
                lua.PushString(key);
                ToLua.PushAny(state.L, value);
                lua.RawSet(-3);
                lua.Pop(1);
            }
        }

        /// <summary>
        /// This indexer is read-only in this stub, while tolua's LuaTable can also set a value at
        /// an integer key.
        /// </summary>
        public object this[int index]
        {
            get
            {
                Lua lua = Push();
                lua.RawGetInteger(-1, index);
                return Take(lua);
            }
        }

        public int Length
        {
            get
            {
                Lua lua = Push();
                int n = (int)lua.RawLen(-1);
                lua.Pop(1);
                return n;
            }
        }

        object Take(Lua lua)
        {
            object o = ToLua.ToObject(state.L, -1);
            lua.Pop(2);
            return o;
        }
    }
}

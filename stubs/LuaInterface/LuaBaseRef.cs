// Stand-in for the tolua runtime's LuaBaseRef: a Lua value (function or table) held by C# through a registry reference.
using System;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal LuaState state;
        internal int reference;

        internal LuaBaseRef(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        ~LuaBaseRef()
        {
            if (reference > 0)
                state.pendingUnref.Enqueue(reference);
        }

        public void Dispose()
        {
            if (reference > 0 && !state.IsClosed)
                state.lua.Unref(LuaRegistry.Index, reference);
            reference = 0;
            GC.SuppressFinalize(this);
        }

        // Pushes the referenced value on the main stack, failing when the reference is gone.
        internal Lua Push()
        {
            if (reference <= 0 || state.IsClosed)
                throw new LuaException("the Lua value was disposed");
            state.DrainUnrefs();
            state.PushRef(reference);
            return state.lua;
        }
    }
}

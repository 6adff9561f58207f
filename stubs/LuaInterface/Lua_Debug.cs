// Stand-in for the tolua runtime's Lua_Debug, the record that the LuaHook delegate (src/LuaInterface/LuaHook.cs)
// receives. No hook is ever set here, so nothing fills it and it carries no fields.
namespace LuaInterface
{
    public struct Lua_Debug
    {
    }
}

/*
 * Registers LuaConstructor for Lua with Call, Destroy and tostring. Each wrapper checks that slot
 * 1 is a LuaConstructor and turns exceptions into Lua errors via toluaL_exception.
 */
using System;
using LuaInterface;

public class LuaInterface_LuaConstructorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.LuaConstructor), typeof(System.Object));
		L.RegFunction("Call",new LuaCSFunction( Call));
		L.RegFunction("Destroy",new LuaCSFunction( Destroy));
		L.RegFunction("__tostring",new LuaCSFunction( ToLua.op_ToString));
		L.EndClass();
	}
	
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Call(IntPtr L)
	{
		try
		{
			LuaInterface.LuaConstructor self = (LuaInterface.LuaConstructor)ToLua.CheckObject(L, 1, typeof(LuaInterface.LuaConstructor));
			// self.Call reads the remaining arguments itself and returns how many results it
			// pushed.
			return	self.Call(L);
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			// Exactly one argument is required; obj.Destroy runs before ToLua.Destroy, and nothing
			// is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaConstructor obj = (LuaInterface.LuaConstructor)ToLua.CheckObject(L, 1, typeof(LuaInterface.LuaConstructor));
			obj.Destroy();
			ToLua.Destroy(L);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

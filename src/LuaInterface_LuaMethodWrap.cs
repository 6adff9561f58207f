/*
 * Registers LuaMethod for Lua with Destroy, Call and tostring; exceptions in either wrapper become
 * Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class LuaInterface_LuaMethodWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.LuaMethod), typeof(System.Object));
		L.RegFunction("Destroy",new LuaCSFunction( Destroy));
		L.RegFunction("Call",new LuaCSFunction( Call));
		L.RegFunction("__tostring",new LuaCSFunction( ToLua.op_ToString));
		L.EndClass();
	}
	
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			// Destroy accepts exactly one argument, the method object. It calls obj.Destroy, then
			// ToLua.Destroy, and returns no values.
			ToLua.CheckArgsCount(L, 1);
			LuaInterface.LuaMethod obj = (LuaInterface.LuaMethod)ToLua.CheckObject(L, 1, typeof(LuaInterface.LuaMethod));
			obj.Destroy();
			ToLua.Destroy(L);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Call(IntPtr L)
	{
		try
		{
			LuaInterface.LuaMethod self = (LuaInterface.LuaMethod)ToLua.CheckObject(L, 1, typeof(LuaInterface.LuaMethod));
			// Argument checking and result pushing are left to self.Call, whose return is the
			// result count.
			return	self.Call(L);
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Registers LuaField for Lua with Get, Set and tostring. Both wrappers only check that slot 1 is a
 * LuaField and hand the whole stack to it.
 */
using System;
using LuaInterface;

public class LuaInterface_LuaFieldWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.LuaField), typeof(System.Object));
		L.RegFunction("Get",new LuaCSFunction( Get));
		L.RegFunction("Set",new LuaCSFunction( Set));
		L.RegFunction("__tostring",new LuaCSFunction( ToLua.op_ToString));
		L.EndClass();
	}
	
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			LuaInterface.LuaField self = (LuaInterface.LuaField)ToLua.CheckObject(L, 1, typeof(LuaInterface.LuaField));
			// The returned count is the number of values Get pushed, which is what Lua receives.
			return	self.Get(L);
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			LuaInterface.LuaField self = (LuaInterface.LuaField)ToLua.CheckObject(L, 1, typeof(LuaInterface.LuaField));
			// self.Set reads its own value argument from the remaining stack.
			return	self.Set(L);
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/*
 * Registers LuaProperty for Lua with Get and Set, which verify that slot 1 is a LuaProperty and
 * pass the stack to its Get or Set.
 */
using System;
using LuaInterface;

public class LuaInterface_LuaPropertyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.LuaProperty), typeof(System.Object));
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
			LuaInterface.LuaProperty self = (LuaInterface.LuaProperty)ToLua.CheckObject(L, 1, typeof(LuaInterface.LuaProperty));
			// Get's return is the count of values it pushed, passed straight back to Lua.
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
			LuaInterface.LuaProperty self = (LuaInterface.LuaProperty)ToLua.CheckObject(L, 1, typeof(LuaInterface.LuaProperty));
			return	self.Set(L);
		}
		catch (Exception e)
		{
			// Exceptions are converted into a Lua error through toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

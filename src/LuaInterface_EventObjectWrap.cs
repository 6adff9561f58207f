/*
 * Exposes EventObject to Lua so scripts subscribe and unsubscribe by writing event + func or event
 * - func. Each operator records the Lua function and the operation on the object.
 */
using System;
using LuaInterface;

public class LuaInterface_EventObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.EventObject), typeof(System.Object));
		L.RegFunction("__add",new LuaCSFunction( op_Addition));
		L.RegFunction("__sub",new LuaCSFunction( op_Subtraction));
		L.RegFunction("__tostring",new LuaCSFunction( ToLua.op_ToString));
		L.EndClass();
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Subtraction(IntPtr L)
	{
		try
		{
			LuaInterface.EventObject obj = (LuaInterface.EventObject)ToLua.CheckObject(L, 1, typeof(LuaInterface.EventObject));
			obj.func = ToLua.CheckLuaFunction(L, 2);
			obj.op = EventOp.Sub;
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			// Any exception becomes a Lua error through toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Addition(IntPtr L)
	{
		try
		{
			LuaInterface.EventObject obj = (LuaInterface.EventObject)ToLua.CheckObject(L, 1, typeof(LuaInterface.EventObject));
			obj.func = ToLua.CheckLuaFunction(L, 2);
			obj.op = EventOp.Add;
			ToLua.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
}

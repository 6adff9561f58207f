/*
 * Binds Core.Objects.DiscussIdsZanData for Lua scripts. It offers a no-argument New, a static
 * Create that builds an instance from a Msg.PbDiscussIdsZanData, ToPb for the reverse direction,
 * InitDiscussZanData to fill an existing instance from such a message, calls that add or remove a
 * string id, and the DisZanIdsList member. Instance methods take the object at stack slot 1 and
 * their arguments from slot 2 on, so Lua calls them with colon syntax. Every failure is reported
 * to Lua as an error.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class Core_Objects_DiscussIdsZanDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Core.Objects.DiscussIdsZanData), typeof(System.Object), null);
		L.RegFunction("Create", Create);
		L.RegFunction("ToPb", ToPb);
		L.RegFunction("InitDiscussZanData", InitDiscussZanData);
		L.RegFunction("AddZanToList", AddZanToList);
		L.RegFunction("RemoveZanFromList", RemoveZanFromList);
		L.RegFunction("New", _CreateCore_Objects_DiscussIdsZanData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("DisZanIdsList", get_DisZanIdsList, set_DisZanIdsList);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCore_Objects_DiscussIdsZanData(IntPtr L)
	{
		try
		{
			// New accepts no arguments at all; any count above zero leads to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Core.Objects.DiscussIdsZanData obj = new Core.Objects.DiscussIdsZanData();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.DiscussIdsZanData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Create is static, so its one argument at slot 1 is the message itself, not an
			// instance; Lua calls it as DiscussIdsZanData.Create(msg).
			ToLua.CheckArgsCount(L, 1);
			Msg.PbDiscussIdsZanData arg0 = (Msg.PbDiscussIdsZanData)ToLua.CheckObject(L, 1, typeof(Msg.PbDiscussIdsZanData));
			Core.Objects.DiscussIdsZanData o = Core.Objects.DiscussIdsZanData.Create(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToPb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.DiscussIdsZanData obj = (Core.Objects.DiscussIdsZanData)ToLua.CheckObject(L, 1, typeof(Core.Objects.DiscussIdsZanData));
			Msg.PbDiscussIdsZanData o = obj.ToPb();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitDiscussZanData(IntPtr L)
	{
		try
		{
			// Two slots are required, the instance and then the message, as in
			// obj:InitDiscussZanData(msg). A missing message or an extra argument fails this check
			// before the object is touched.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.DiscussIdsZanData obj = (Core.Objects.DiscussIdsZanData)ToLua.CheckObject(L, 1, typeof(Core.Objects.DiscussIdsZanData));
			Msg.PbDiscussIdsZanData arg0 = (Msg.PbDiscussIdsZanData)ToLua.CheckObject(L, 2, typeof(Msg.PbDiscussIdsZanData));
			obj.InitDiscussZanData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddZanToList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.DiscussIdsZanData obj = (Core.Objects.DiscussIdsZanData)ToLua.CheckObject(L, 1, typeof(Core.Objects.DiscussIdsZanData));
			// The id must be a string at slot 2; it is passed unchanged to the object's own add
			// logic.
			string arg0 = ToLua.CheckString(L, 2);
			obj.AddZanToList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveZanFromList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.DiscussIdsZanData obj = (Core.Objects.DiscussIdsZanData)ToLua.CheckObject(L, 1, typeof(Core.Objects.DiscussIdsZanData));
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemoveZanFromList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DisZanIdsList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DiscussIdsZanData obj = (Core.Objects.DiscussIdsZanData)o;
			List<string> ret = obj.DisZanIdsList;
			// The list is pushed as a C# object, so Lua scripts reach its contents through its
			// bound members.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DisZanIdsList on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DisZanIdsList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DiscussIdsZanData obj = (Core.Objects.DiscussIdsZanData)o;
			// Slot 2 must hold a List<string> object, which then replaces the whole list in one
			// assignment.
			List<string> arg0 = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
			obj.DisZanIdsList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DisZanIdsList on a nil value" : e.Message);
		}
	}
}

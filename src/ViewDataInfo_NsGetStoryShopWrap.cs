/*
 * Makes the C# class ViewDataInfo.NsGetStoryShop usable from Lua through ToLua: scripts can create
 * it with New and read or assign eight of its members as fields. Register binds each member name
 * to a getter that pushes the C# value onto the Lua stack and a setter that checks and converts
 * stack slot 2 before assigning it. Every callback reads its receiver from slot 1 and catches C#
 * exceptions, returning them as Lua errors. Member types decide the conversion: Int32 values use
 * Lua numbers, Int64 uses ToLua's 64-bit helpers, BeginId is a string, Reset a boolean and Storys
 * a C# list.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ViewDataInfo_NsGetStoryShopWrap
{
	/// <summary>
	/// All bindings must sit between BeginClass and EndClass so they attach to the NsGetStoryShop
	/// class table; that table names System.Object as its base.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ViewDataInfo.NsGetStoryShop), typeof(System.Object));
		L.RegFunction("New", _CreateViewDataInfo_NsGetStoryShop);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter for reads and a setter for assignments;
		// the eight pairs cover Model, StoryType, Offset, Storys, ServerId, PlayerId, BeginId and
		// Reset.
		L.RegVar("Model", get_Model, set_Model);
		L.RegVar("StoryType", get_StoryType, set_StoryType);
		L.RegVar("Offset", get_Offset, set_Offset);
		L.RegVar("Storys", get_Storys, set_Storys);
		L.RegVar("ServerId", get_ServerId, set_ServerId);
		L.RegVar("PlayerId", get_PlayerId, set_PlayerId);
		L.RegVar("BeginId", get_BeginId, set_BeginId);
		L.RegVar("Reset", get_Reset, set_Reset);
		L.EndClass();
	}

	/// <summary>
	/// The constructor accepts only an empty argument list: lua_gettop counts the arguments, so
	/// New() pushes one fresh object and returns 1, and any call with arguments falls through to
	/// luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateViewDataInfo_NsGetStoryShop(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ViewDataInfo.NsGetStoryShop obj = new ViewDataInfo.NsGetStoryShop();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ViewDataInfo.NsGetStoryShop.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stack slot 1 holds the receiver; o stays outside the try so the catch can report a nil
	/// receiver as "attempt to index Model on a nil value", while a receiver of the wrong type
	/// fails the cast and its InvalidCastException message is passed on.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Model(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Int32 ret = obj.Model;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Model on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StoryType(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Int32 ret = obj.StoryType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Offset(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Int32 ret = obj.Offset;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Offset on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Storys(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Collections.Generic.List<ViewDataInfo.PbTGStoryInfo> ret = obj.Storys;
			// Storys goes to Lua as a pushed C# list object, not a Lua table, so scripts work with
			// it through its C# members.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Storys on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Int32 ret = obj.ServerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Int64 ret = obj.PlayerId;
			// PlayerId is Int64 and uses ToLua's 64-bit push rather than lua_pushinteger, which
			// this class uses for its Int32 members.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeginId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			// BeginId here is a String, unlike the Int64 BeginId in the race-list wrapper, so Lua
			// receives it through lua_pushstring.
			System.String ret = obj.BeginId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BeginId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reset(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Boolean ret = obj.Reset;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Reset on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setters read the receiver from slot 1 and the new value from slot 2, assign it, and return 0
	/// because nothing is pushed back; receiver failures are reported as in the getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Model(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			// luaL_checknumber raises a Lua error for arguments it cannot read as a number;
			// otherwise the double is cast to int, truncating toward zero, so 7.8 becomes 7.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Model = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Model on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StoryType(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StoryType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Offset(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Offset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Offset on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Storys(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			// CheckObject accepts argument 2 only if it is a List of PbTGStoryInfo, raising a Lua
			// error for any other type.
			System.Collections.Generic.List<ViewDataInfo.PbTGStoryInfo> arg0 = (System.Collections.Generic.List<ViewDataInfo.PbTGStoryInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ViewDataInfo.PbTGStoryInfo>));
			obj.Storys = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Storys on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ServerId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			// tolua_checkint64 converts argument 2 to a 64-bit value, matching the helper the
			// getter uses.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.PlayerId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeginId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			// CheckString reads argument 2 as a string, keeping BeginId's C# string type.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.BeginId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BeginId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reset(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetStoryShop obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetStoryShop)o;
			// luaL_checkboolean reads argument 2 as a boolean for Reset; its own checks decide
			// what happens with other Lua types.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Reset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Reset on a nil value" : e.Message);
		}
	}
}

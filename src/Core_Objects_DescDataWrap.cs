/*
 * Exposes Core.Objects.DescData to Lua through ToLua. Register declares the class with
 * System.Object as its base, then maps a zero-argument constructor, a ToPb conversion, string
 * conversion and seven read/write members onto the static callbacks below. Each callback reads its
 * arguments from the Lua stack handle it is given, acts on the C# object, and returns how many
 * values it pushed back onto that stack. An exception inside a callback is caught and turned into
 * a Lua error by toluaL_exception, so it does not escape into the native caller.
 */
using LuaInterface;
using System;

public class Core_Objects_DescDataWrap
{
	/// <summary>
	/// RegFunction entries become callable members of the Lua class. Each RegVar pairs a getter
	/// with a setter, so reading obj.id in Lua runs get_id and assigning obj.id runs set_id.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Core.Objects.DescData), typeof(System.Object), null);
		L.RegFunction("ToPb", ToPb);
		L.RegFunction("New", _CreateCore_Objects_DescData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("DescText", get_DescText, set_DescText);
		L.RegVar("VoiceUrl", get_VoiceUrl, set_VoiceUrl);
		L.RegVar("DescPlayTime", get_DescPlayTime, set_DescPlayTime);
		L.RegVar("RecordLength", get_RecordLength, set_RecordLength);
		L.RegVar("TexUrl", get_TexUrl, set_TexUrl);
		L.RegVar("IsUseTex", get_IsUseTex, set_IsUseTex);
		L.RegVar("id", get_id, set_id);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code can invoke, which
	/// ahead-of-time compiled builds need in order to call these functions.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCore_Objects_DescData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. DescData.New() gives 0 and
			// builds an object, while DescData.New(5) gives 1 and falls through to the error
			// below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Core.Objects.DescData obj = new Core.Objects.DescData();
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Any argument count other than zero raises a Lua error with this message instead of
			// building an object.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.DescData.New");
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
			// Exactly one argument is allowed, and it is the instance, so Lua must call obj:ToPb()
			// with a colon; obj.ToPb() with a dot passes nothing and fails here. CheckObject then
			// rejects a value that is not a DescData.
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)ToLua.CheckObject(L, 1, typeof(Core.Objects.DescData));
			Msg.PbDescData o = obj.ToPb();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DescText(IntPtr L)
	{
		// o is declared outside the try block so the catch block can tell a nil receiver apart
		// from other failures.
		object o = null;
		try
		{
			// ToObject does no type check. A nil receiver leaves o null, the cast still succeeds,
			// the property read throws, and the catch reports an index-on-nil message; a receiver
			// of another type fails at the cast and reports e.Message instead.
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			string ret = obj.DescText;
			LuaDLL.lua_pushstring(L, ret);
			// Returning 1 tells Lua that one value, the pushed string, is the result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DescText on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VoiceUrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			string ret = obj.VoiceUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VoiceUrl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DescPlayTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			int ret = obj.DescPlayTime;
			// The int is pushed as a Lua integer rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DescPlayTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RecordLength(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			int ret = obj.RecordLength;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RecordLength on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TexUrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			string ret = obj.TexUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TexUrl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUseTex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			bool ret = obj.IsUseTex;
			// The result arrives in Lua as a real boolean, not as 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsUseTex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			int ret = obj.id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DescText(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			// Slot 2 holds the value on the right of the assignment, and slot 1 holds the object
			// being assigned to.
			string arg0 = ToLua.CheckString(L, 2);
			obj.DescText = arg0;
			// Returning 0 means nothing is pushed, because an assignment has no result.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DescText on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VoiceUrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.VoiceUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VoiceUrl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DescPlayTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int drops
			// any fraction, so 2.9 becomes 2 and -2.9 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DescPlayTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DescPlayTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RecordLength(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RecordLength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RecordLength on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TexUrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.TexUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TexUrl on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsUseTex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			// A value that is not a boolean at slot 2 raises an error rather than being treated as
			// truthy.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsUseTex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsUseTex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DescData obj = (Core.Objects.DescData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index id on a nil value" : e.Message);
		}
	}
}

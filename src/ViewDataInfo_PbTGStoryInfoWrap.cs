/*
 * Exposes the story data class to Lua scripts as a class with a no-argument constructor, a string
 * conversion and nine read-write properties. Register builds the Lua class table and binds each
 * property name to a getter and setter pair. Every callback reads its arguments from the Lua
 * stack, converts them, works on the C# object, and returns how many values it pushed back.
 * Getters take the story object from stack slot 1 and push one value; setters take the object from
 * slot 1 and the new value from slot 2 and push nothing. Any C# exception becomes a Lua error
 * instead of escaping into native code.
 */
using System;

public class ViewDataInfo_PbTGStoryInfoWrap {
	/// <summary>
	/// Must run once per Lua state before scripts use the class; every registration sits between
	/// BeginClass and EndClass, which open and close the class table, with System.Object given as
	/// the base type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(ViewDataInfo.PbTGStoryInfo), typeof(System.Object));
		L.RegFunction("New", _CreateViewDataInfo_PbTGStoryInfo);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Id", get_Id, set_Id);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("StoryType", get_StoryType, set_StoryType);
		L.RegVar("TextureUrl", get_TextureUrl, set_TextureUrl);
		L.RegVar("SubmitTick", get_SubmitTick, set_SubmitTick);
		L.RegVar("Author", get_Author, set_Author);
		L.RegVar("StoryIntro", get_StoryIntro, set_StoryIntro);
		L.RegVar("Praise", get_Praise, set_Praise);
		L.RegVar("Negative", get_Negative, set_Negative);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback, which ahead-of-time compiled
	/// builds need so that Lua can call back into C#; every callback here carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateViewDataInfo_PbTGStoryInfo(IntPtr L) {
		try {
			// lua_gettop gives the number of arguments passed, so New() yields a fresh empty story
			// object, while New(x) or any other argument count raises a Lua error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				ViewDataInfo.PbTGStoryInfo obj = new ViewDataInfo.PbTGStoryInfo();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ViewDataInfo.PbTGStoryInfo.New");
			}
		}
		catch(Exception e) {
			// Exceptions from allocation or pushing are reported to Lua as an error rather than
			// propagating through the native call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(IntPtr L) {
		// o is declared outside the try so that the catch can tell a nil receiver from other
		// failures.
		object o = null;
		try {
			// ToObject returns null when slot 1 holds nil; the cast then passes, the property read
			// throws, and the catch reports attempt to index Id on a nil value. A non-story object
			// in slot 1 fails the cast instead, and that exception's own message is reported.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			string ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			// Returning 1 tells Lua that one result, the string, was pushed.
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Id on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Name on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryType(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			int ret = obj.StoryType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TextureUrl(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			string ret = obj.TextureUrl;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TextureUrl on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubmitTick(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			// SubmitTick is a long, so it goes through tolua's int64 push rather than the
			// lua_pushinteger path used for the int fields.
			long ret = obj.SubmitTick;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SubmitTick on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Author(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			ViewDataInfo.PbPlayer ret = obj.Author;
			// The author is pushed with PushObject as a C# object handle, not flattened into a Lua
			// table of fields.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Author on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryIntro(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			string ret = obj.StoryIntro;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryIntro on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Praise(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			int ret = obj.Praise;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Praise on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Negative(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			int ret = obj.Negative;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Negative on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Id(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			// The new value comes from slot 2 because Lua calls the setter with the object and the
			// assigned value; CheckString reads it as a string and raises a Lua error for values
			// it cannot accept.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Id = arg0;
			// Returning 0 means the setter pushes no results.
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Id on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Name on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryType(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			// luaL_checknumber raises an error for non-numbers, and the cast to int drops any
			// fraction toward zero, so assigning 2.9 stores 2; Praise and Negative take the same
			// path.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StoryType = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TextureUrl(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.TextureUrl = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TextureUrl on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SubmitTick(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, matching the int64 push used by
			// the getter.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.SubmitTick = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SubmitTick on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Author(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			// CheckObject requires slot 2 to hold a player object and raises an error for objects
			// of other types.
			ViewDataInfo.PbPlayer arg0 = (ViewDataInfo.PbPlayer)LuaInterface.ToLua.CheckObject(L, 2, typeof(ViewDataInfo.PbPlayer));
			obj.Author = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Author on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryIntro(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StoryIntro = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryIntro on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Praise(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Praise = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Praise on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Negative(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			ViewDataInfo.PbTGStoryInfo obj = (ViewDataInfo.PbTGStoryInfo)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Negative = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Negative on a nil value" : e.Message);
		}
	}
}

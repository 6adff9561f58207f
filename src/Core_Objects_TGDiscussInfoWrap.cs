/// <summary>
/// Exposes Core.Objects.TGDiscussInfo to Lua through the ToLua binding. Register builds a Lua class
/// whose New creates an instance, whose __tostring defers to ToLua, and whose fields each map to a
/// getter and setter pair. Every callback gets the raw Lua state pointer and reads the instance
/// from stack slot 1; setters also read the new value from slot 2. Each callback returns how many
/// values it left on the Lua stack: getters push one value and return 1, setters assign and return
/// 0. The class keeps no state of its own, since all data lives on the wrapped instance. Each
/// callback catches any exception and hands it to toluaL_exception so it is reported as a Lua
/// error.
/// </summary>
public class Core_Objects_TGDiscussInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for TGDiscussInfo with System.Object as its base. Every
		// RegFunction and RegVar below attaches to this open class, so they must stay between
		// BeginClass and EndClass.
		L.BeginClass(typeof(Core.Objects.TGDiscussInfo), typeof(System.Object), null);
		// New is the Lua-side constructor, backed by the zero-argument check in
		// _CreateCore_Objects_TGDiscussInfo.
		L.RegFunction("New", _CreateCore_Objects_TGDiscussInfo);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter. Reading obj.DiscussID in
		// Lua calls get_DiscussID, and assigning it calls set_DiscussID. The Lua names must match
		// what scripts use, including spellings such as NikeName and Badcnt.
		L.RegVar("DiscussID", get_DiscussID, set_DiscussID);
		L.RegVar("AccountID", get_AccountID, set_AccountID);
		L.RegVar("NikeName", get_NikeName, set_NikeName);
		L.RegVar("LogoImg", get_LogoImg, set_LogoImg);
		L.RegVar("Content", get_Content, set_Content);
		L.RegVar("StoryID", get_StoryID, set_StoryID);
		// ReplyCount, Badcnt, Goodcnt and FavorCnt are strings on the C# side, so Lua receives
		// strings for them, not numbers.
		L.RegVar("ReplyCount", get_ReplyCount, set_ReplyCount);
		L.RegVar("Badcnt", get_Badcnt, set_Badcnt);
		L.RegVar("Goodcnt", get_Goodcnt, set_Goodcnt);
		L.RegVar("FavorCnt", get_FavorCnt, set_FavorCnt);
		L.RegVar("CreateTime", get_CreateTime, set_CreateTime);
		L.RegVar("UpdateTime", get_UpdateTime, set_UpdateTime);
		L.RegVar("NowTime", get_NowTime, set_NowTime);
		L.RegVar("Operator", get_Operator, set_Operator);
		L.RegVar("RaccountId", get_RaccountId, set_RaccountId);
		// isRecommend and currentIsPraise are the only fields that are not strings: an int and a
		// bool, each marshalled with its own push and check calls.
		L.RegVar("isRecommend", get_isRecommend, set_isRecommend);
		L.RegVar("currentIsPraise", get_currentIsPraise, set_currentIsPraise);
		// Closes the class opened by BeginClass, completing the pair the two calls form.
		L.EndClass();
	}

	/// <summary>
	/// Marks the callback so ahead-of-time compiled platforms can call it from native Lua code as a
	/// LuaCSFunction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCore_Objects_TGDiscussInfo(System.IntPtr L)
	{
		try
		{
			// On entry lua_gettop gives the number of values on the stack, which is the number of
			// arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object: New() yields an instance, while
			// New(1) or New(x, y) falls through to the error branch.
			if (count == 0)
			{
				Core.Objects.TGDiscussInfo obj = new Core.Objects.TGDiscussInfo();
				// Pushes the new instance onto the Lua stack; returning 1 tells Lua that one
				// result is waiting there.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero is rejected with a message naming the
				// constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.TGDiscussInfo.New");
			}
		}
		catch(System.Exception e)
		{
			// An exception from construction or from pushing becomes a Lua error rather than
			// unwinding through native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DiscussID(System.IntPtr L)
	{
		// Declared outside the try so the catch block can see whether an instance was found when
		// it picks the error message.
		object o = null;
		
		try
		{
			// Stack slot 1 holds the object the field was read on.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The cast lets null through, so a missing instance fails at the property read below
			// with a NullReferenceException. An object of another type fails here with an
			// InvalidCastException.
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string ret = obj.DiscussID;
			// Pushes the string as the single result, which the return value of 1 counts.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// If o is null, the error reads as a nil index, matching plain Lua wording. Otherwise
			// the exception's own message is used, such as the invalid cast text.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DiscussID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AccountID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// Same pattern as get_DiscussID: read the instance from slot 1, push one string,
			// return 1.
			string ret = obj.AccountID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AccountID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NikeName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// NikeName is passed through unchanged, under the same spelling on the C# property and
			// the Lua field.
			string ret = obj.NikeName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NikeName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LogoImg(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// Returned exactly as stored in the property, with no conversion in this wrapper.
			string ret = obj.LogoImg;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LogoImg on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Content(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string ret = obj.Content;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Content on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// StoryID, like DiscussID, is a string, so Lua compares these IDs as strings.
			string ret = obj.StoryID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReplyCount(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// ReplyCount is typed string, so Lua gets a string. A script comparing it with <
			// against a number must call tonumber first, because Lua does not order a string
			// against a number.
			string ret = obj.ReplyCount;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ReplyCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Badcnt(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// As with ReplyCount, this count arrives in Lua as a string.
			string ret = obj.Badcnt;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Badcnt on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Goodcnt(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// Also a string count; Lua arithmetic on it relies on Lua's string-to-number coercion.
			string ret = obj.Goodcnt;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Goodcnt on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FavorCnt(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// FavorCnt follows the same string-count rule as ReplyCount.
			string ret = obj.FavorCnt;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FavorCnt on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CreateTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// Times are stored and returned as strings; the wrapper does no date parsing or
			// formatting.
			string ret = obj.CreateTime;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CreateTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpdateTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string ret = obj.UpdateTime;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UpdateTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NowTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string ret = obj.NowTime;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NowTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Operator(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// Operator is an ordinary property name on TGDiscussInfo, not a C# operator overload.
			string ret = obj.Operator;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Operator on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RaccountId(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string ret = obj.RaccountId;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RaccountId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isRecommend(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// isRecommend is an int, pushed with lua_pushinteger so Lua sees a number. In Lua, 0
			// is truthy, so scripts must test its value and not merely its presence.
			int ret = obj.isRecommend;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isRecommend on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentIsPraise(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// currentIsPraise is pushed as a real Lua boolean, so false tests false in Lua, unlike
			// an int 0.
			bool ret = obj.currentIsPraise;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentIsPraise on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DiscussID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// Slot 1 is the object being assigned to, and slot 2 is the new value from the Lua
			// assignment.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// CheckString reads slot 2 as a string. If it rejects the value, the assignment below
			// never runs and the property keeps its old value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.DiscussID = arg0;
			// Returning 0 means the setter leaves no results on the Lua stack.
			return 0;
		}
		catch(System.Exception e)
		{
			// A nil target is reported as a nil index. A bad value or a wrong target type is
			// reported with the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DiscussID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AccountID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Same shape as set_DiscussID: take the target from slot 1, check slot 2 as a string,
			// assign, return 0.
			obj.AccountID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AccountID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NikeName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Overwrites NikeName with whatever string CheckString accepted; the wrapper adds no
			// length or content rule.
			obj.NikeName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NikeName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LogoImg(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The stored value is replaced as given, with no check beyond CheckString.
			obj.LogoImg = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LogoImg on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Content(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Content is assigned verbatim; the wrapper does no trimming or escaping.
			obj.Content = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Content on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// StoryID stays a string here, so a numeric ID from Lua must first pass CheckString.
			obj.StoryID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryID on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReplyCount(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Count fields take a string, so a number assigned from Lua has to pass CheckString.
			// Whether numbers are accepted depends on CheckString, not on this wrapper.
			obj.ReplyCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ReplyCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Badcnt(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Same string-count rule as set_ReplyCount.
			obj.Badcnt = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Badcnt on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Goodcnt(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Same string-count rule as set_ReplyCount.
			obj.Goodcnt = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Goodcnt on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FavorCnt(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Same string-count rule as set_ReplyCount.
			obj.FavorCnt = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FavorCnt on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CreateTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The time string is stored as given, with no format check in this wrapper.
			obj.CreateTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CreateTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_UpdateTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Like CreateTime, stored as an unchecked string.
			obj.UpdateTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UpdateTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NowTime(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Like the other time fields, stored as an unchecked string.
			obj.NowTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NowTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Operator(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Assigns the Operator property from the string in slot 2.
			obj.Operator = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Operator on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RaccountId(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Assigns RaccountId from the string in slot 2, using the same pattern as AccountID.
			obj.RaccountId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RaccountId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isRecommend(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero: 2.9 becomes
			// 2, and -1.5 becomes -1. A value outside the int range has no defined result under
			// C#'s default unchecked cast.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.isRecommend = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isRecommend on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentIsPraise(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TGDiscussInfo obj = (Core.Objects.TGDiscussInfo)o;
			// luaL_checkboolean reads slot 2 as a boolean, and the result replaces currentIsPraise
			// directly.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.currentIsPraise = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentIsPraise on a nil value" : e.Message);
		}
	}
}

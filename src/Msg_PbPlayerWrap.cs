/*
 * Exposes Msg.PbPlayer to Lua through ToLua. Register builds a Lua class with a zero-argument
 * "New" constructor, a tostring hook and a getter/setter callback pair for each registered
 * property. Each callback reads the instance from Lua stack slot 1 and, for setters, the new value
 * from slot 2. It converts between Lua and CLR types and returns how many values it pushed. CLR
 * exceptions are turned into Lua errors. The PropertyChanged pair adds or removes a Lua function
 * as an event handler.
 */
using System;
using LuaInterface;

public class Msg_PbPlayerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction/RegVar between BeginClass and EndClass lands on the Msg.PbPlayer class
		// table, with System.Object registered as its base type.
		L.BeginClass(typeof(Msg.PbPlayer), typeof(System.Object));
		L.RegFunction("New", _CreateMsg_PbPlayer);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Id", get_Id, set_Id);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("ServerId", get_ServerId, set_ServerId);
		L.RegVar("CurServerId", get_CurServerId, set_CurServerId);
		L.RegVar("LadderLv", get_LadderLv, set_LadderLv);
		L.RegVar("LadderStar", get_LadderStar, set_LadderStar);
		L.RegVar("Avatar", get_Avatar, set_Avatar);
		L.RegVar("State", get_State, set_State);
		L.RegVar("NeedGuild", get_NeedGuild, set_NeedGuild);
		L.RegVar("Rank", get_Rank, set_Rank);
		L.RegVar("Model", get_Model, set_Model);
		L.RegVar("Nationality", get_Nationality, set_Nationality);
		// Avaters gets a null setter, so only a getter is registered for it here.
		L.RegVar("Avaters", get_Avaters, null);
		L.RegVar("Signature", get_Signature, set_Signature);
		// This pair does not hold a value: the getter returns an event marker, and the setter
		// performs handler addition or removal.
		L.RegVar("PropertyChanged", get_PropertyChanged, set_PropertyChanged);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMsg_PbPlayer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Msg.PbPlayer obj = new Msg.PbPlayer();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Msg.PbPlayer.New");
			}
		}
		catch(Exception e)
		{
			// Catching here turns a CLR exception into a Lua error, so it does not escape the
			// native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether the instance was read. While
		// it is still null, the error text becomes "attempt to index Id on a nil value". Otherwise
		// the exception's own message, such as a failed cast, is passed on.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Id;
			// Id is pushed with tolua_pushint64, so the full 64-bit long value reaches Lua. The
			// int fields below use lua_pushinteger instead.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Name;
			// Strings cross into Lua with lua_pushstring. Avatar and Signature follow the same
			// path.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Level;
			// Level and the other int fields use the same read, cast, push and return-1 sequence.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.ServerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ServerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurServerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.CurServerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CurServerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LadderLv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.LadderLv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LadderLv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LadderStar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.LadderStar;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LadderStar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Avatar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Avatar;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Avatar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.State;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index State on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeedGuild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.NeedGuild;
			// NeedGuild reaches Lua as a Lua boolean rather than a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index NeedGuild on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Rank;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Rank on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Model(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Model;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Model on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Nationality(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Nationality;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Nationality on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Avaters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Avaters;
			// Avaters goes through the generic ToLua.PushObject path instead of a typed primitive
			// push.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Avaters on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Signature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 var ret = obj.Signature;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Signature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PropertyChanged(IntPtr L)
	{
		// The instance is never read here. A new EventObject carrying only the event name is
		// pushed, so reading obj.PropertyChanged in Lua yields a marker for the += / -= syntax,
		// never the attached handlers.
		ToLua.Push(L, new EventObject("Msg.PbPlayer.PropertyChanged"));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 // tolua_checkint64 raises a Lua error if slot 2 cannot be read as a 64-bit integer.
			 // Setters return 0 because they push nothing.
			 long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.Id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 // CheckString rejects a slot-2 value that is not accepted as a string, and the error
			 // surfaces through the catch below.
			 string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 // luaL_checknumber returns a double, and the (int) cast truncates toward zero. For
			 // example, 3.7 stores 3 and -2.5 stores -2. The int setters that follow behave the
			 // same way.
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ServerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ServerId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ServerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurServerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CurServerId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index CurServerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LadderLv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LadderLv = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LadderLv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LadderStar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LadderStar = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index LadderStar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Avatar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 string arg0 = ToLua.CheckString(L, 2);
			obj.Avatar = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Avatar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_State(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.State = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index State on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NeedGuild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 // luaL_checkboolean requires a boolean in slot 2, so passing a number such as 1 is an
			 // error.
			 bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.NeedGuild = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index NeedGuild on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Rank = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Rank on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Model(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Model = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Model on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Nationality(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Nationality = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Nationality on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Signature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Msg.PbPlayer obj = (Msg.PbPlayer)o;
			 string arg0 = ToLua.CheckString(L, 2);
			obj.Signature = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Signature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PropertyChanged(IntPtr L)
	{
		try
		{
			// Unlike the property callbacks, the instance is fetched with CheckObject against
			// typeof(Msg.PbPlayer). That makes ToLua validate slot 1 itself instead of relying on
			// a cast.
			Msg.PbPlayer obj = (Msg.PbPlayer)ToLua.CheckObject(L, 1, typeof(Msg.PbPlayer));

			LuaDelegate func;
			EventObject dele = null;

			// The += / -= forms hand this setter an EventObject userdata. A plain assignment such
			// as obj.PropertyChanged = f passes a function instead, so it is refused with the
			// error below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// Any other userdata in slot 2 fails this cast, and the catch reports the error.
				dele = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'Msg.PbPlayer.PropertyChanged' can only appear on the left hand side of += or -= when used outside of the type 'Msg.PbPlayer'");
			}

			if (dele.op == EventOp.Add)
			{
				// For Add, DelegateFactory wraps the Lua function in a
				// PropertyChangedEventHandler, which is then subscribed to the instance's event.
				System.ComponentModel.PropertyChangedEventHandler ev = (System.ComponentModel.PropertyChangedEventHandler)DelegateFactory.CreateDelegate(typeof(System.ComponentModel.PropertyChangedEventHandler), dele.func);
				obj.PropertyChanged += ev;
			}
			else if (dele.op == EventOp.Sub)
			{
				// For Sub, the current combined handler is fetched by event name, and its
				// invocation list is searched for the wrapper built around the same Lua function.
				System.ComponentModel.PropertyChangedEventHandler ev = (System.ComponentModel.PropertyChangedEventHandler)LuaMisc.GetEventHandler(obj, typeof(Msg.PbPlayer), "PropertyChanged");
				Delegate[] ds = ev.GetInvocationList();
				LuaState state = LuaState.Get(L);

				for (int i = 0; i < ds.Length; i++)
				{
					ev = (System.ComponentModel.PropertyChangedEventHandler)ds[i];
					// Only handlers whose Target is a LuaDelegate are candidates. Handlers
					// attached from C# have some other target and are skipped.
					func = ev.Target as LuaDelegate;

					// The break removes only the first matching wrapper. A function added twice
					// therefore needs two -= calls to be fully detached.
					if (func != null && func.func == dele.func)
					{
						obj.PropertyChanged -= ev;
						// The removed wrapper's function reference is passed to the state for
						// delayed disposal rather than being disposed on the spot.
						state.DelayDispose(func.func);
						break;
					}
				}

				// The EventObject's own function reference is disposed after every Sub, whether or
				// not a matching handler was found.
				dele.func.Dispose();
			}

			// Adding or removing a handler leaves nothing on the Lua stack, so 0 is returned.
			return 0;
		}
		catch (Exception e)
		{
			// This catch has no nil-value message, because CheckObject already reports a bad slot
			// 1 itself.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

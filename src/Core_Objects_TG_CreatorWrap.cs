/*
 * Exposes the static factory methods of Core.Objects.TG_Creator and a zero-argument constructor to
 * Lua scripts through ToLua. Register binds each Lua-visible name to one of the private callbacks
 * below, inside one BeginClass/EndClass pair. Each callback reads its arguments from the Lua stack
 * by 1-based position, converts them, calls the C# method and pushes the returned object back as
 * its one result. A C# exception raised along the way is turned into a Lua error and does not
 * escape across the native boundary.
 */
using System;
using LuaInterface;

public class Core_Objects_TG_CreatorWrap
{
	public Core_Objects_TG_CreatorWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// BeginClass opens the class table that the RegFunction calls fill and EndClass closes it,
		// so every registration must stay between the two.
		L.BeginClass(typeof(Core.Objects.TG_Creator), typeof(Object));
		L.RegFunction("CreateItem", new LuaCSFunction(CreateItem));
		L.RegFunction("CreateButton", new LuaCSFunction(CreateButton));
		L.RegFunction("CreateIce", new LuaCSFunction(CreateIce));
		L.RegFunction("CreateMesh", new LuaCSFunction(CreateMesh));
		L.RegFunction("CreateCloud", new LuaCSFunction(CreateCloud));
		L.RegFunction("CreateRailing", new LuaCSFunction(CreateRailing));
		L.RegFunction("New", new LuaCSFunction(_CreateCore_Objects_TG_Creator));
		// This lets Lua's tostring print a wrapped instance through ToLua's shared helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native code invokes, which AOT-compiled
	/// platforms need in order to reach a static C# method from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateCore_Objects_TG_Creator(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, so New() yields an instance
			// while New(x) falls through to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Core.Objects.TG_Creator obj = new Core.Objects.TG_Creator();
				ToLua.PushObject(L, obj);
				// The returned int is the count of results left on the Lua stack.
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.TG_Creator.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateItem(IntPtr L)
	{
		try
		{
			// Exactly five arguments are required, and any other count raises a Lua error before
			// any conversion.
			ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9 from
			// Lua arrives as 2 and -1.5 as -1.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
			Core.Objects.TG_Item o = Core.Objects.TG_Creator.CreateItem(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateButton(IntPtr L)
	{
		try
		{
			// CreateButton, CreateIce, CreateMesh, CreateCloud and CreateRailing share this shape:
			// exactly three arguments (game, truncated number, Vec2) and one TG_Item result.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			Core.Objects.TG_Item o = Core.Objects.TG_Creator.CreateButton(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateIce(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			Core.Objects.TG_Item o = Core.Objects.TG_Creator.CreateIce(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateMesh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			Core.Objects.TG_Item o = Core.Objects.TG_Creator.CreateMesh(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateCloud(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			Core.Objects.TG_Item o = Core.Objects.TG_Creator.CreateCloud(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateRailing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			Core.Objects.TG_Item o = Core.Objects.TG_Creator.CreateRailing(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Catching here lets a failure inside CreateRailing reach Lua as an error and not
			// unwind through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

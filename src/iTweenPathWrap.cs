/*
 * Exposes the motion path component to Lua. It provides two static lookups that return a named
 * path's points forward or reversed, an equality operator, and read-write access to the path's
 * name, colour, node list, node count, visibility and setup fields. Register binds these to Lua
 * names under a class derived from MonoBehaviour, so the getters and setters run whenever a script
 * reads or assigns those fields. Instance accessors take the component from stack slot 1; the
 * paths registry is static and shared by every path, so its accessors never read an instance.
 * Failures are reported to Lua as errors.
 */
using System;

public class iTweenPathWrap {
	/// <summary>
	/// Registration happens between BeginClass and EndClass; __eq is mapped so that == between two
	/// path components in Lua uses the C# comparison in op_Equality.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(iTweenPath), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetPath", GetPath);
		L.RegFunction("GetPathReversed", GetPathReversed);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("pathName", get_pathName, set_pathName);
		L.RegVar("pathColor", get_pathColor, set_pathColor);
		L.RegVar("nodes", get_nodes, set_nodes);
		L.RegVar("nodeCount", get_nodeCount, set_nodeCount);
		L.RegVar("paths", get_paths, set_paths);
		L.RegVar("initialized", get_initialized, set_initialized);
		L.RegVar("initialName", get_initialName, set_initialName);
		L.RegVar("pathVisible", get_pathVisible, set_pathVisible);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPath(IntPtr L) {
		try {
			// GetPath is static, so scripts must call iTweenPath.GetPath(name) with a dot; a colon
			// call would pass two arguments and fail this exact count check of one.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The name is read from slot 1, and the resulting Vector3 array is pushed as a single
			// Lua result.
			UnityEngine.Vector3[] o = iTweenPath.GetPath(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPathReversed(IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Same steps as GetPath, but the points come from GetPathReversed.
			UnityEngine.Vector3[] o = iTweenPath.GetPathReversed(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are only cast to UnityEngine.Object; a non-Unity object in either slot
			// makes the cast throw, and Lua receives an error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator is used rather than plain reference equality, so a
			// destroyed component compares equal to null as Unity defines it, and two nils compare
			// equal.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pathName(IntPtr L) {
		object o = null;
		try {
			// As with every instance accessor, a nil in slot 1 gives a null object, the field
			// access throws, and the catch turns it into attempt to index pathName on a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			string ret = obj.pathName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pathName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pathColor(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			UnityEngine.Color ret = obj.pathColor;
			// ret is a copy of the Color struct, so changing the pushed colour in Lua does not
			// alter the path; assign pathColor to change it.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pathColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nodes(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> ret = obj.nodes;
			// nodes is pushed with PushObject as a C# object handle rather than a Lua table;
			// nodeCount is a separate field and is not derived from the list here.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nodes on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nodeCount(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			int ret = obj.nodeCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nodeCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_paths(IntPtr L) {
		try {
			// paths is static, so no object is read from the stack; every component shares this
			// one name-to-path dictionary.
			LuaInterface.ToLua.PushObject(L, iTweenPath.paths);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_initialized(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			bool ret = obj.initialized;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index initialized on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_initialName(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			string ret = obj.initialName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index initialName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pathVisible(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			bool ret = obj.pathVisible;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pathVisible on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pathName(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.pathName = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pathName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pathColor(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.pathColor = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pathColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nodes(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			// CheckObject requires a List of Vector3 in slot 2; the assignment makes the component
			// refer to the passed list instead of filling its previous one.
			System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj.nodes = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nodes on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nodeCount(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Assigning nodeCount changes only this field, and the nodes list keeps its length, so
			// keeping the two consistent is up to the caller; the value is truncated to int, so
			// 4.5 stores 4.
			obj.nodeCount = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nodeCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_paths(IntPtr L) {
		try {
			// The value is taken from slot 2 even for this static field, matching how Lua invokes
			// setters, and slot 1 is not read; assigning replaces the registry for every path at
			// once.
			System.Collections.Generic.Dictionary<string, iTweenPath> arg0 = (System.Collections.Generic.Dictionary<string, iTweenPath>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, iTweenPath>));
			iTweenPath.paths = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_initialized(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			// luaL_checkboolean reads slot 2 as a boolean; pathVisible uses the same check.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.initialized = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index initialized on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_initialName(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.initialName = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index initialName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pathVisible(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			iTweenPath obj = (iTweenPath)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.pathVisible = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index pathVisible on a nil value" : e.Message);
		}
	}
}

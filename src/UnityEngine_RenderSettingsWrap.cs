/// <summary>
/// Exposes Unity's global RenderSettings to Lua as a static library named RenderSettings, with an
/// equality operator and one getter/setter pair per property. Register opens the library, binds
/// each Lua-visible name to a static callback, then closes it. Each callback reads or writes a
/// RenderSettings property directly, so there is no state of its own; the shared state is Unity's
/// scene-wide render settings. Every callback runs inside try/catch and hands any .NET exception to
/// toluaL_exception, so exceptions are not thrown across the native Lua boundary, and it returns
/// the count of values it left on the Lua stack.
/// </summary>
public class UnityEngine_RenderSettingsWrap
{
	/// <summary>
	/// Must run once against a live LuaState before Lua code touches RenderSettings. Each RegVar
	/// pairs one getter with one setter, so adding a property means writing both callbacks and one
	/// line here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar below lands in the table opened here, so they must stay
		// between this call and EndStaticLibs.
		L.BeginStaticLibs("RenderSettings");
		// Registered under the metamethod name __eq, so Lua's == on two wrapped values routes to
		// op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegVar("fog", get_fog, set_fog);
		L.RegVar("fogMode", get_fogMode, set_fogMode);
		L.RegVar("fogColor", get_fogColor, set_fogColor);
		L.RegVar("fogDensity", get_fogDensity, set_fogDensity);
		L.RegVar("fogStartDistance", get_fogStartDistance, set_fogStartDistance);
		L.RegVar("fogEndDistance", get_fogEndDistance, set_fogEndDistance);
		L.RegVar("ambientLight", get_ambientLight, set_ambientLight);
		L.RegVar("haloStrength", get_haloStrength, set_haloStrength);
		L.RegVar("flareStrength", get_flareStrength, set_flareStrength);
		L.RegVar("flareFadeSpeed", get_flareFadeSpeed, set_flareFadeSpeed);
		L.RegVar("skybox", get_skybox, set_skybox);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable callback, which ahead-of-time
	/// targets need; every callback in this class carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly two operands are required, matching how Lua invokes __eq; any other count
			// fails before a cast is tried.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// A nil argument becomes null, but a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch block reports that to Lua.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which compares as Unity does; for example,
			// nil == nil gives true.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so Lua receives exactly one result.
			result = 1;
		}
		catch (System.Exception e)
		{
			// The returned value is passed back unchanged as this callback's result count.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fog(System.IntPtr L)
	{
		int result;
		try
		{
			// Getters take no arguments from the stack; they push the current value and report one
			// result.
			LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.RenderSettings.fog);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fogMode(System.IntPtr L)
	{
		int result;
		try
		{
			// fogMode is an enum, so it goes through the ToLua.Push overload for its type rather
			// than a raw LuaDLL push.
			LuaInterface.ToLua.Push(L, UnityEngine.RenderSettings.fogMode);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fogColor(System.IntPtr L)
	{
		int result;
		try
		{
			// Color has no raw Lua equivalent, so ToLua.Push converts it; the same holds for
			// ambientLight.
			LuaInterface.ToLua.Push(L, UnityEngine.RenderSettings.fogColor);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fogDensity(System.IntPtr L)
	{
		int result;
		try
		{
			// The float is widened to a Lua number, a double, so no precision is lost on the way
			// out.
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.RenderSettings.fogDensity);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fogStartDistance(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.RenderSettings.fogStartDistance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fogEndDistance(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.RenderSettings.fogEndDistance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ambientLight(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.Push(L, UnityEngine.RenderSettings.ambientLight);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_haloStrength(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.RenderSettings.haloStrength);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_flareStrength(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.RenderSettings.flareStrength);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_flareFadeSpeed(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.RenderSettings.flareFadeSpeed);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_skybox(System.IntPtr L)
	{
		int result;
		try
		{
			// The Material is pushed through ToLua.Push, the same path used for other Unity
			// objects.
			LuaInterface.ToLua.Push(L, UnityEngine.RenderSettings.skybox);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fog(System.IntPtr L)
	{
		int result;
		try
		{
			// The new value sits at stack index 2; index 1 is not read by any setter here. A
			// non-boolean raises a Lua argument error.
			bool fog = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.RenderSettings.fog = fog;
			// Zero results, because a setter pushes nothing back.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fogMode(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckObject validates the value against FogMode before the unboxing cast, so a value
			// of another type does not reach RenderSettings.
			UnityEngine.FogMode fogMode = (UnityEngine.FogMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.FogMode));
			UnityEngine.RenderSettings.fogMode = fogMode;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fogColor(System.IntPtr L)
	{
		int result;
		try
		{
			// The color is read with ToColor directly, unlike the numeric setters, which go
			// through a check call.
			UnityEngine.Color fogColor = LuaInterface.ToLua.ToColor(L, 2);
			UnityEngine.RenderSettings.fogColor = fogColor;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fogDensity(System.IntPtr L)
	{
		int result;
		try
		{
			// luaL_checknumber returns a double, which the cast narrows to float; for example, 0.1
			// is stored as the nearest float, about 0.100000001.
			float fogDensity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RenderSettings.fogDensity = fogDensity;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fogStartDistance(System.IntPtr L)
	{
		int result;
		try
		{
			float fogStartDistance = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RenderSettings.fogStartDistance = fogStartDistance;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fogEndDistance(System.IntPtr L)
	{
		int result;
		try
		{
			// Unlike the number setters above, this one does not compare against fogStartDistance;
			// each distance is written on its own.
			float fogEndDistance = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RenderSettings.fogEndDistance = fogEndDistance;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ambientLight(System.IntPtr L)
	{
		int result;
		try
		{
			// Same conversion path as set_fogColor, writing the scene ambient color instead.
			UnityEngine.Color ambientLight = LuaInterface.ToLua.ToColor(L, 2);
			UnityEngine.RenderSettings.ambientLight = ambientLight;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_haloStrength(System.IntPtr L)
	{
		int result;
		try
		{
			// Like the other float setters, the value is narrowed from double, and a non-number
			// raises a Lua argument error before RenderSettings is touched.
			float haloStrength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RenderSettings.haloStrength = haloStrength;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_flareStrength(System.IntPtr L)
	{
		int result;
		try
		{
			float flareStrength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RenderSettings.flareStrength = flareStrength;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_flareFadeSpeed(System.IntPtr L)
	{
		int result;
		try
		{
			// Same double-to-float narrowing as the other numeric setters.
			float flareFadeSpeed = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RenderSettings.flareFadeSpeed = flareFadeSpeed;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_skybox(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckUnityObject checks the argument against Material before the cast, so an object
			// of another Unity type is rejected here rather than assigned as the skybox.
			UnityEngine.Material skybox = (UnityEngine.Material)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Material));
			UnityEngine.RenderSettings.skybox = skybox;
			result = 0;
		}
		catch (System.Exception e)
		{
			// As in every callback here, a failed read or assignment becomes a Lua-side error, and
			// RenderSettings keeps its previous value when the throw happens before assignment.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}

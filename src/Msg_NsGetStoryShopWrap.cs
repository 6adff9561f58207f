/*
 * Exposes the message type Msg.NsGetStoryShop to Lua through tolua: a no-argument constructor, a
 * getter and setter pair for each field, and += / -= subscription to its PropertyChanged event.
 * Register must run before any Lua code touches the type, because it ties each Lua name to one of
 * the static callbacks below. Every callback reads the message object from Lua stack slot 1, and
 * every setter takes the new value from slot 2. Each callback returns the number of values it
 * pushed. Errors are caught and turned into Lua errors instead of escaping into native code.
 */
using System;
using LuaInterface;

public class Msg_NsGetStoryShopWrap
{
    public static void Register(LuaState L)
    {
        // The class is registered with System.Object as its base. Every RegVar between BeginClass
        // and EndClass pairs a Lua field name with its getter and setter.
        L.BeginClass(typeof(Msg.NsGetStoryShop), typeof(System.Object), null);
        L.RegFunction("New", _CreateMsg_NsGetStoryShop);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("Model", get_Model, set_Model);
        L.RegVar("StoryType", get_StoryType, set_StoryType);
        L.RegVar("Offset", get_Offset, set_Offset);
        // The setter is null, so Lua can read Storys but has no way to assign a new list to it.
        L.RegVar("Storys", get_Storys, null);
        L.RegVar("ServerId", get_ServerId, set_ServerId);
        L.RegVar("PlayerId", get_PlayerId, set_PlayerId);
        L.RegVar("BeginId", get_BeginId, set_BeginId);
        L.RegVar("Reset", get_Reset, set_Reset);
        L.RegVar("PropertyChanged", get_PropertyChanged, set_PropertyChanged);
        L.EndClass();
    }

    #region Register

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateMsg_NsGetStoryShop(IntPtr L)
    {
        try
        {
            // lua_gettop returns the number of arguments passed to New. Only a call with zero
            // arguments builds an object, so New(x) raises an error instead of ignoring x.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                Msg.NsGetStoryShop obj = new Msg.NsGetStoryShop();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Msg.NsGetStoryShop.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    #endregion

    #region Getter & Setter

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Model(IntPtr L)
    {
        // o is declared outside the try so the catch can see it. If slot 1 holds nil, o stays
        // null, the cast gives null, and reading obj.Model throws. The catch then reports the
        // nil-index message. A value of the wrong type makes the cast throw while o is non-null,
        // so the exception's own message is reported instead. The other field accessors follow the
        // same pattern.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            int ret = obj.Model;
            // The result is pushed as a Lua integer, and returning 1 tells Lua that one value was
            // produced.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Model on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_StoryType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            int ret = obj.StoryType;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index StoryType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Offset(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            int ret = obj.Offset;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Offset on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Storys(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            System.Collections.Generic.List<Msg.PbTGStoryInfo> ret = obj.Storys;
            // The list object is pushed as a userdata handle to the C# list, not converted into a
            // Lua table.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Storys on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ServerId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            int ret = obj.ServerId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ServerId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PlayerId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            long ret = obj.PlayerId;
            // PlayerId is a long, so it goes through tolua's int64 push instead of
            // lua_pushinteger, which the int fields use.
            LuaDLL.tolua_pushint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PlayerId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BeginId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            string ret = obj.BeginId;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index BeginId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Reset(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            bool ret = obj.Reset;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Reset on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PropertyChanged(IntPtr L)
    {
        // This never reads the message object. It returns a new EventObject that carries only the
        // event's name, giving Lua's += and -= a value to work with. The result of that operation
        // comes back through set_PropertyChanged.
        ToLua.Push(L, new EventObject("Msg.NsGetStoryShop.PropertyChanged"));
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Model(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            // luaL_checknumber raises a Lua error when slot 2 is not a number. The cast to int
            // drops any fraction toward zero, so 3.7 is stored as 3 and -3.7 as -3. StoryType,
            // Offset and ServerId are set the same way.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Model = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Model on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_StoryType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.StoryType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index StoryType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Offset(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Offset = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Offset on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ServerId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ServerId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index ServerId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_PlayerId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            // The value is read with tolua's int64 check, so a 64-bit PlayerId is taken as a long
            // rather than through a number-to-int cast.
            long arg0 = LuaDLL.tolua_checkint64(L, 2);
            obj.PlayerId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index PlayerId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BeginId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            // CheckString raises a Lua error when slot 2 holds something that is not a string.
            string arg0 = ToLua.CheckString(L, 2);
            obj.BeginId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index BeginId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Reset(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)o;
            // luaL_checkboolean raises a Lua error when slot 2 is not a boolean.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.Reset = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Reset on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_PropertyChanged(IntPtr L)
    {
        try
        {
            // Unlike the field accessors, this checks the object's type up front with CheckObject,
            // and its catch uses the plain exception form without a nil-specific message.
            Msg.NsGetStoryShop obj = (Msg.NsGetStoryShop)ToLua.CheckObject(L, 1, typeof(Msg.NsGetStoryShop));
            EventObject obj1 = null;

            // Only a userdata in slot 2, namely the EventObject produced by += or -=, is accepted.
            // Assigning a plain Lua function or any other value directly to PropertyChanged is
            // rejected with the error below.
            if (LuaDLL.lua_isuserdata(L, 2) != 0)
            {
                obj1 = (EventObject)ToLua.ToObject(L, 2);
            }
            else
            {
                return LuaDLL.luaL_throw(L, "The event 'Msg.NsGetStoryShop.PropertyChanged' can only appear on the left hand side of += or -= when used outside of the type 'Msg.NsGetStoryShop'");
            }

            // An EventObject that reaches here with neither Add nor Sub changes no subscription
            // and falls through to return 0.
            if (obj1.op == EventOp.Add)
            {
                // The Lua function is wrapped in a new delegate for each +=, so adding the same
                // function twice subscribes it twice and needs two -= to remove both.
                System.ComponentModel.PropertyChangedEventHandler fn = (System.ComponentModel.PropertyChangedEventHandler)DelegateFactory.CreateDelegate(typeof(System.ComponentModel.PropertyChangedEventHandler), obj1.func);
                obj.PropertyChanged += fn;
            }
            else if (obj1.op == EventOp.Sub)
            {
                // The current combined handler is fetched so its individual delegates can be
                // inspected, because a fresh wrapper made for -= would not match the stored
                // delegate.
                System.ComponentModel.PropertyChangedEventHandler fn = (System.ComponentModel.PropertyChangedEventHandler)LuaMisc.GetEventHandler(obj, typeof(Msg.NsGetStoryShop), "PropertyChanged");

                Delegate[] ds = fn.GetInvocationList();
                LuaState state = LuaState.Get(L);

                // The loop looks for the first delegate whose target is a LuaDelegate wrapping the
                // same Lua function, then removes only that one, so one -= undoes one +=. Handlers
                // not backed by Lua are never touched.
                for (int i = 0; i < ds.Length; i++)
                {
                    fn = (System.ComponentModel.PropertyChangedEventHandler)ds[i];
                    LuaDelegate ld = fn.Target as LuaDelegate;

                    if (ld != null && ld.func == obj1.func)
                    {
                        obj.PropertyChanged -= fn;
                        // The matched handler's Lua function reference is handed to DelayDispose
                        // instead of being released at once.
                        state.DelayDispose(ld.func);
                        break;
                    }
                }

                // The function carried by the EventObject is disposed whether or not a matching
                // handler was found.
                obj1.func.Dispose();
            }

            return 0;
        }
        catch (Exception e)
        {
            // This covers failures from the type check, the EventObject cast and the delegate
            // handling.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    #endregion
}

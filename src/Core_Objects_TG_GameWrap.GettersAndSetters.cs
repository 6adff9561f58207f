/*
 * Lets Lua scripts read and write members of Core.Objects.TG_Game through tolua. Each getter
 * pushes one member value onto the Lua stack and returns 1. Each setter reads the value from stack
 * slot 2, stores it and returns 0. Every instance accessor takes the TG_Game from slot 1 and casts
 * it, and any failure goes to toluaL_exception: a nil receiver gets an "attempt to index ... on a
 * nil value" message, and any other failure keeps the exception's own message. Version is the only
 * static member set here, and many setters come in A/B pairs that are handled the same way.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class Core_Objects_TG_GameWrap
{
    /// <summary>
    /// The attribute lets this static method be passed to the Lua runtime as a native callback. The
    /// int it returns is the count of values left on the Lua stack: 1 for every getter in this
    /// class part and 0 for every setter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Bonline(IntPtr L)
    {
        // Declared outside the try so the catch can tell a nil receiver from other failures. When
        // slot 1 holds nil, o stays null, the cast of null to TG_Game succeeds, and only the
        // member read on the next lines throws.
        object o = null;

        try
        {
            // Slot 1 is the receiver in Lua's obj.Bonline form, so each instance accessor reads
            // the TG_Game from index 1.
            o = ToLua.ToObject(L, 1);
            // A non-null object of some other type throws InvalidCastException here. Because o is
            // already set by then, the catch reports that exception's own message.
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            bool ret = obj.Bonline;
            // The bool is pushed as a native Lua boolean, so Lua sees true or false rather than 1
            // or 0.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Example: reading x.Bonline where x is nil leaves o null, so Lua gets "attempt to
            // index Bonline on a nil value". If x is a wrong-typed object, Lua gets the cast's
            // message instead.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Bonline on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_VictoryType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            Msg.VictoryType ret = obj.VictoryType;
            // The enum value goes through ToLua.Push rather than a raw lua_push call. The int
            // member mVictoryType, read further down, is a separate field that is pushed as a
            // plain integer.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VictoryType on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_m_Status(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            Msg.GameStatus ret = obj.m_Status;
            // Follows the same route as VictoryType: the Msg.GameStatus enum value is given to
            // ToLua.Push.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_Status on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AiLevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            Msg.AILevel ret = obj.AiLevel;
            // The Msg.AILevel value is also an enum, so it takes the ToLua.Push route and not
            // lua_pushinteger.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AiLevel on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_StageDate(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            Core.Objects.TG_Stage ret = obj.StageDate;
            // PushObject gives Lua the TG_Stage object as userdata rather than a primitive, so Lua
            // scripts can keep indexing into it.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StageDate on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RandomSeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            uint ret = obj.RandomSeed;
            // The uint becomes a Lua number, which is a double and holds every uint exactly. For
            // example, 4294967295 reaches Lua unchanged.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RandomSeed on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AI(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            Core.Objects.TG_Ai ret = obj.AI;
            // The TG_Ai object goes to Lua through PushObject, the same object route StageDate
            // uses.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AI on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LeaveStep(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            int ret = obj.LeaveStep;
            // lua_pushinteger keeps LeaveStep an integer on the Lua side, where RandomSeed above
            // goes out as a floating-point number.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LeaveStep on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mVictoryType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // This int member is separate from the VictoryType enum read earlier. It is pushed as
            // a plain integer, so Lua gets a number and not an enum value.
            int ret = obj.mVictoryType;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mVictoryType on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CantRandomAllItem(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            bool ret = obj.CantRandomAllItem;
            // Pushed as a native Lua boolean, the same way as Bonline.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CantRandomAllItem on a nil value" : e.Message);
        }
    }

    /// <summary>
    /// Setter for the static Version. With no instance to check, it never reads slot 1 and has no
    /// nil-receiver case.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Version(IntPtr L)
    {
        try
        {
            // The value to assign sits in slot 2 and slot 1 is skipped. luaL_checknumber raises a
            // Lua error for a non-number. The cast to int truncates toward zero, so 7.9 becomes 7
            // and -2.5 becomes -2, and no range check runs before the cast.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            // Version is static, so the new value applies to TG_Game as a type and not to any one
            // instance.
            Core.Objects.TG_Game.Version = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // No nil-receiver text applies here, so null is passed as the message.
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_logger(IntPtr L)
    {
        // The setters read the instance before they check slot 2. So a bad slot-2 value on a valid
        // instance is reported with the exception's message, not the nil-index text.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // CheckObject checks slot 2 against the ILog interface type. The cast then yields the
            // interface reference that is stored in logger.
            Core.Objects.ILog arg0 = (Core.Objects.ILog)ToLua.CheckObject(L, 2, typeof(Core.Objects.ILog));
            obj.logger = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // The nil-index text is chosen only by whether o is null. A failure in the slot-2
            // check therefore shows the exception message whenever slot 1 was a real object.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index logger on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_handle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Slot 2 must hold a TG_IHandle implementation. Its reference replaces whatever handle
            // the instance held before.
            Core.Objects.TG_IHandle arg0 = (Core.Objects.TG_IHandle)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_IHandle));
            obj.handle = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index handle on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Items(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The list from Lua replaces the Items collection as a whole. Assigning here does not
            // append to or merge with the previous list.
            List<Core.Objects.TG_Item> arg0 = (List<Core.Objects.TG_Item>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_Item>));
            obj.Items = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Items on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Buttons(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Buttons has the same List<TG_Item> type as Items, so any List<TG_Item> passes this
            // check. Nothing in this setter tells one kind of item list from another.
            List<Core.Objects.TG_Item> arg0 = (List<Core.Objects.TG_Item>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_Item>));
            obj.Buttons = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Buttons on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Ices(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Same element type and same whole-list replacement as Items and Buttons.
            List<Core.Objects.TG_Item> arg0 = (List<Core.Objects.TG_Item>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_Item>));
            obj.Ices = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Ices on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Meshs(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Meshs is handled exactly like the other TG_Item lists.
            List<Core.Objects.TG_Item> arg0 = (List<Core.Objects.TG_Item>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_Item>));
            obj.Meshs = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Meshs on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Clouds(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Clouds takes a List<TG_Item> as well, checked and assigned the same way.
            List<Core.Objects.TG_Item> arg0 = (List<Core.Objects.TG_Item>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_Item>));
            obj.Clouds = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Clouds on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Railings(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Railings is the last of the six TG_Item list setters and follows the same pattern.
            List<Core.Objects.TG_Item> arg0 = (List<Core.Objects.TG_Item>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_Item>));
            obj.Railings = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Railings on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Markeds(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The element type differs here: slot 2 must be a List<TG_Marked>. Passing a
            // List<TG_Item> fails the cast, and the catch reports that failure's message.
            List<Core.Objects.TG_Marked> arg0 = (List<Core.Objects.TG_Marked>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_Marked>));
            obj.Markeds = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Markeds on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_GameLogics(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Slot 2 must be a List<Msg.PbGameLogic>. The list from Lua becomes the instance's
            // GameLogics collection outright.
            List<Msg.PbGameLogic> arg0 = (List<Msg.PbGameLogic>)ToLua.CheckObject(L, 2, typeof(List<Msg.PbGameLogic>));
            obj.GameLogics = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index GameLogics on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AScore(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Uses the same number handling as Version: truncation toward zero, so a Lua value of
            // 12.6 is stored as 12.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AScore = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AScore on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BScore(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side mirror of AScore. The two scores are set independently, and nothing here
            // keeps them consistent with each other.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.BScore = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BScore on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AChuanran(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // A numeric setter like AScore. The value in slot 2 is truncated to int before it is
            // stored in AChuanran.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AChuanran = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChuanran on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BChuanran(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side counterpart of AChuanran, with the same truncating conversion.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.BChuanran = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChuanran on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AStepNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Slot 2 is converted with luaL_checknumber and truncated, so a Lua value of 5.0 or
            // 5.99 stores 5.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AStepNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AStepNum on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BStepNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side counterpart of AStepNum. No bound or sign check is applied, so negative
            // values are stored as given.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.BStepNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BStepNum on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AUsedStepNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Nothing here relates AUsedStepNum to AStepNum. A used count larger than the step
            // count is accepted as given.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AUsedStepNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AUsedStepNum on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BUsedStepNum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side mirror of AUsedStepNum, also stored without comparing it to BStepNum.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.BUsedStepNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BUsedStepNum on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AChoosePropTemp(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The cast requires slot 2 to hold a Dictionary<int, int>. That whole map replaces
            // AChoosePropTemp rather than being merged into it.
            Dictionary<int, int> arg0 = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
            obj.AChoosePropTemp = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChoosePropTemp on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BChoosePropTemp(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side counterpart of AChoosePropTemp, with the same type check and whole-map
            // replacement.
            Dictionary<int, int> arg0 = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
            obj.BChoosePropTemp = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChoosePropTemp on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AChoosePropIds(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Slot 2 must be a List<int>. Any duplicate ids in it are kept, since the list is
            // stored as is.
            List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
            obj.AChoosePropIds = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChoosePropIds on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BChoosePropIds(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side counterpart of AChoosePropIds, with the same List<int> requirement.
            List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
            obj.BChoosePropIds = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChoosePropIds on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AChoosedProp(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // luaL_checkboolean turns slot 2 into a C# bool before the assignment.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.AChoosedProp = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChoosedProp on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BChoosedProp(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side counterpart of AChoosedProp, converted the same way.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.BChoosedProp = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChoosedProp on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AFreeProps(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Another Dictionary<int, int> setter. The map in slot 2 replaces AFreeProps as a
            // whole.
            Dictionary<int, int> arg0 = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
            obj.AFreeProps = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AFreeProps on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BFreeProps(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side mirror of AFreeProps.
            Dictionary<int, int> arg0 = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
            obj.BFreeProps = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BFreeProps on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AChargeProps(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The AChargeProps map is replaced wholesale by the Dictionary<int, int> from slot 2.
            Dictionary<int, int> arg0 = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
            obj.AChargeProps = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChargeProps on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BChargeProps(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side mirror of AChargeProps.
            Dictionary<int, int> arg0 = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
            obj.BChargeProps = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChargeProps on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AsyncEffectParams(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Slot 2 must be a List<TG_ItemEffectParam>. This list has no B-named partner in this
            // set of setters.
            List<Core.Objects.TG_ItemEffectParam> arg0 = (List<Core.Objects.TG_ItemEffectParam>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_ItemEffectParam>));
            obj.AsyncEffectParams = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AsyncEffectParams on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ATaskTargets(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // Slot 2 must be a List<TG_TaskTarget>. The whole list replaces ATaskTargets.
            List<Core.Objects.TG_TaskTarget> arg0 = (List<Core.Objects.TG_TaskTarget>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_TaskTarget>));
            obj.ATaskTargets = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ATaskTargets on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BTaskTargets(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
            // The B-side counterpart of ATaskTargets, with the same list type requirement.
            List<Core.Objects.TG_TaskTarget> arg0 = (List<Core.Objects.TG_TaskTarget>)ToLua.CheckObject(L, 2, typeof(List<Core.Objects.TG_TaskTarget>));
            obj.BTaskTargets = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BTaskTargets on a nil value" : e.Message);
        }
    }
}

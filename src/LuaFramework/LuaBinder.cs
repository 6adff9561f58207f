/*
 * Registers every bound class of the program with the Lua state, so that Lua reaches them at their
 * namespace path (Core.Objects.TG_Game, LuaFramework.Util, ...). LuaManager.InitStart calls Bind once.
 */
using LuaInterface;

namespace LuaFramework {
    /// <summary>
    /// Holds only Bind, which must run on a LuaState before Lua code can reach any of the classes
    /// listed below.
    /// </summary>
    public static class LuaBinder {
        /// <summary>
        /// The calls run in the order listed, alphabetical by wrapper name, each registering one
        /// bound class on the state passed in.
        /// </summary>
        public static void Bind(LuaState L) {
            // Wrappers for Core.Objects types come first, and each wrapper name spells its type's
            // namespace path with underscores.
            Core_Objects_DescDataWrap.Register(L);
            Core_Objects_DiscussIdsZanDataWrap.Register(L);
            Core_Objects_DropBlockWrap.Register(L);
            Core_Objects_TGDiscussInfoWrap.Register(L);
            Core_Objects_TGStageInfoWrap.Register(L);
            Core_Objects_TG_AiWrap.Register(L);
            Core_Objects_TG_CaterpillarWrap.Register(L);
            Core_Objects_TG_CreatorWrap.Register(L);
            Core_Objects_TG_GameCenterWrap.Register(L);
            Core_Objects_TG_GameWrap.Register(L);
            Core_Objects_TG_ItemBirdWrap.Register(L);
            Core_Objects_TG_ItemBlackRayWrap.Register(L);
            Core_Objects_TG_ItemBlankWrap.Register(L);
            Core_Objects_TG_ItemEffectWrap.Register(L);
            Core_Objects_TG_ItemGemWrap.Register(L);
            Core_Objects_TG_ItemGiftWrap.Register(L);
            Core_Objects_TG_ItemIceWrap.Register(L);
            Core_Objects_TG_ItemToolBoxWrap.Register(L);
            Core_Objects_TG_ItemVenomWrap.Register(L);
            Core_Objects_TG_ItemWrap.Register(L);
            Core_Objects_TG_StageStoryWrap.Register(L);
            Core_Objects_TG_StageWrap.Register(L);
            EntryLoader_AvaterConfigEntryWrap.Register(L);
            EntryLoader_BaeConfigWrap.Register(L);
            EntryLoader_BattleChatConfigEntryWrap.Register(L);
            EntryLoader_BattleParameterConfigEntryWrap.Register(L);
            EntryLoader_OfficialMatchConfigEntryWrap.Register(L);
            // LuaFramework_UtilWrap registers the Util entry points such as CallMethod, Random and
            // GetLocalFilePath.
            LuaFramework_ResourceManagerWrap.Register(L);
            LuaFramework_UtilWrap.Register(L);
            LuaInterface_EventObjectWrap.Register(L);
            LuaInterface_LuaConstructorWrap.Register(L);
            LuaInterface_LuaFieldWrap.Register(L);
            LuaInterface_LuaMethodWrap.Register(L);
            LuaInterface_LuaPropertyWrap.Register(L);
            ManagerWrap.Register(L);
            Msg_NsGetStoryShopWrap.Register(L);
            Msg_PbPlayerWrap.Register(L);
            UnityEngine_RenderSettingsWrap.Register(L);
            ViewDataInfo_NsGetRaceListWrap.Register(L);
            ViewDataInfo_NsGetStoryShopWrap.Register(L);
            ViewDataInfo_PbItemListWrap.Register(L);
            ViewDataInfo_PbItemStringListWrap.Register(L);
            ViewDataInfo_PbItemWrap.Register(L);
            ViewDataInfo_PbTGStoryInfoWrap.Register(L);
            // iTweenPathWrap sorts after every capitalised name because lowercase letters come
            // after uppercase ones in ordinal order.
            iTweenPathWrap.Register(L);
        }
    }
}

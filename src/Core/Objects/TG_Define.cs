/*
 * Numeric ids shared by the game core: piece and cell kinds, infection colours, magic stone
 * directions, element edit categories, tool and avatar ids, and element layer ids. Every member
 * has an explicit value because the code compares these values with, or casts them from, numbers
 * carried in configuration and messages. Changing a value therefore breaks the match with that
 * data.
 */
namespace Core.Objects
{
    // 方块类型，与 Msg.TG_Item_Type 同值（TG_Creator 由配置的 itemType 转换而来）
    public enum NoteType
    {
        /// <summary>
        /// The values fall into bands of ten: 0 to 5 for cell kinds, 10 to 19 for pieces, then 30s,
        /// 41, 51 and 61 for layered kinds.
        /// </summary>
        NT_None = 0,
        NT_Null = 1,
        NT_Blank = 2,
        NT_Cross = 3,
        NT_Infect = 4,
        NT_PeaPit = 5,
        NT_Noraml = 10,
        NT_Effect = 11,
        NT_Gift = 12,
        NT_ToolBox = 13,
        NT_Nust = 14,
        NT_MagicStone = 15,
        NT_Egg = 16,
        NT_Pea = 17,
        NT_Gem = 18,
        NT_Venom = 19,
        NT_Ice = 30,
        NT_FlowIce = 31,
        NT_Mesh = 41,
        NT_Cloud = 51,
        NT_Railing = 61,
    }

    // 方块类型（各方块 Init 时写入 ItemType），与 Msg.TG_Item_Type 同值
    public enum Item_Type
    {
        /// <summary>
        /// Every member here has the same number as the NoteType member of the same kind, so a
        /// value can be cast between the two enums.
        /// </summary>
        IT_Infect = 4,
        IT_Gift = 12,
        IT_ToolBox = 13,
        IT_Nust = 14,
        IT_MagicStone = 15,
        IT_Egg = 16,
        IT_Pea = 17,
        IT_Gem = 18,
        IT_Venom = 19,
        IT_Ice = 30,
        IT_FlowIce = 31,
        IT_Mesh = 41,
        IT_Railing = 61,
    }

    // 感染色系：红 3（A 方），绿 4（B 方）；不大于 Infect_None 的值不算感染
    public static class InfectType
    {
        public const int Infect_None = 2;
        public const int Infect_A = 3;
        public const int Infect_B = 4;
    }

    // 感染按钮的色系（id 的个位）
    public enum ItemType
    {
        /// <summary>
        /// These equal InfectType.Infect_A and Infect_B, so a colour digit can be compared with
        /// either.
        /// </summary>
        RED_INFECT_3 = 3,
        RED_INFECT_4 = 4,
    }

    // 魔法石朝向
    public enum MagicStone_Orientation
    {
        /// <summary>
        /// The four directions use the values 0 to 3.
        /// </summary>
        MSO_Up = 0,
        MSO_Down = 1,
        MSO_Left = 2,
        MSO_Right = 3,
    }

    // 元素编辑类型（elementConfig 的 edittype）：1、5、7 为条件元素，4 为障碍元素
    public enum ElementEditType
    {
        ELEM_COLLECTION = 1,
        ELEM_BAR_OBSTRUCTION = 4,
        ELEM_BONUS_ADDSTEP = 5,
        ELEM_BONUS_CATERPILLAR = 7,
    }

    public static class Define
    {
        public enum EditType
        {
            /// <summary>
            /// This aliases the ElementEditType value, so both compare equal once cast to int.
            /// </summary>
            Bar_Obstruction = ElementEditType.ELEM_BAR_OBSTRUCTION,
        }

        // 道具 id，与 Msg.ToolType 同值
        public enum ToolType
        {
            FORCESWAPITEM = Msg.ToolType.TT_SWAP,
        }
    }

    // 头像 id，NONE 为未设置头像
    public enum AvatarId
    {
        NONE = 0,
    }

    // 元素 layerid（elementConfig 的 layerid）
    public enum ItemLayerId
    {
        COLLOCATION_BLACK = 1003,
        COLLOCATION_WHITE = 1004,
        COLLOCATION = 1006,
        ITEM_WHITE = 2009,
        CRATE_1 = 2101,
        CRATE_6 = 2106,
        OBSTRUCTION_INK = 2141,
        OBSTRUCTION_INK_TOWER = 2142,
        OBSTRUCTION_CATERPILLAR = 2151,
        EGG_RED = 2311,
        EGG_YELLOW = 2312,
        EGG_BLUE = 2313,
        EGG_GREEN = 2314,
        EGG_PURPLE = 2315,
        EGG_ORANGE = 2316,
        OBSTRUCTION_ICE_CYLINDER = 2401,
        OBSTRUCTION_ICE_TOWER = 2402,
        OBSTRUCTION_ICE_VASE_1 = 2403,
        OBSTRUCTION_ICE_VASE_2 = 2404,
        ICE_1 = 3001,
        CLOUD_1 = 5001,
        CLOUD_2 = 5002,
        BALLOON_1 = 7001,
        BALLOON_2 = 7002,
        VENONATA_1 = 7001,
        VENONATA_2 = 7002,
    }
}

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Msg
{

    /// <summary>
    /// Values run from 1 to 7 with no gaps and no zero member. default(RankBoardType) is therefore
    /// 0, a value with no name that no case over these members will match.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RankBoardType")]
    public enum RankBoardType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Level", Value = 1)]
        Level = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"FightingForce", Value = 2)]
        FightingForce = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"Gold", Value = 3)]
        Gold = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"Arena", Value = 4)]
        Arena = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"Tower", Value = 5)]
        Tower = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"MatchScore", Value = 6)]
        MatchScore = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"DailyQuest", Value = 7)]
        DailyQuest = 7
    }

    /// <summary>
    /// RelationStart and Friend are both 0, and Apply and RelationEnd are both 2. A loop from
    /// RelationStart to RelationEnd inclusive therefore visits exactly Friend, BlackList and Apply.
    /// Because the values are shared, a stored 0 or 2 cannot show which alias was meant, and
    /// turning it back into a name may give either one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RelationType")]
    public enum RelationType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"RelationStart", Value = 0)]
        RelationStart = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"Friend", Value = 0)]
        Friend = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"BlackList", Value = 1)]
        BlackList = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"Apply", Value = 2)]
        Apply = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"RelationEnd", Value = 2)]
        RelationEnd = 2
    }

    /// <summary>
    /// RT_Target is 0, so an unset field of this type reads as RT_Target.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RollTargetType")]
    public enum RollTargetType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"RT_Target", Value = 0)]
        RT_Target = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"RT_Auto", Value = 1)]
        RT_Auto = 1
    }

    /// <summary>
    /// RT_ALL takes 0, the value any unset field of this type holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RoomType")]
    public enum RoomType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"RT_ALL", Value = 0)]
        RT_ALL = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"RT_PUBLIC", Value = 1)]
        RT_PUBLIC = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"RT_FREE", Value = 2)]
        RT_FREE = 2
    }

    [global::ProtoBuf.ProtoContract(Name = @"RuleType")]
    public enum RuleType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"RT_Eliminate", Value = 0)]
        RT_Eliminate = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"RT_Collect", Value = 1)]
        RT_Collect = 1
    }

    /// <summary>
    /// Many members share a number: ST_CreateBird, ST_CreateHor and ST_CreateVel are all 10, and
    /// the three _Bird explosions are all 450. Likewise ST_ExplodeGG and ST_ExplodeBlackB are both
    /// 1500. Only the number travels, so a received 450 cannot tell its three names apart, and ==
    /// between two aliases is true. There is no zero member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ScoreType")]
    public enum ScoreType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ST_CreateBird", Value = 10)]
        ST_CreateBird = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_CreateHor", Value = 10)]
        ST_CreateHor = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_CreateVel", Value = 10)]
        ST_CreateVel = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_CreateGold", Value = 20)]
        ST_CreateGold = 20,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_CreateBlack", Value = 50)]
        ST_CreateBlack = 50,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeBB", Value = 400)]
        ST_ExplodeBB = 400,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeHor_Bird", Value = 450)]
        ST_ExplodeHor_Bird = 450,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeVel_Bird", Value = 450)]
        ST_ExplodeVel_Bird = 450,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeGold_Bird", Value = 450)]
        ST_ExplodeGold_Bird = 450,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeHV", Value = 500)]
        ST_ExplodeHV = 500,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeGHV", Value = 1000)]
        ST_ExplodeGHV = 1000,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeGG", Value = 1500)]
        ST_ExplodeGG = 1500,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeBlackB", Value = 1500)]
        ST_ExplodeBlackB = 1500,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeBlackHV", Value = 2000)]
        ST_ExplodeBlackHV = 2000,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeBlackG", Value = 2500)]
        ST_ExplodeBlackG = 2500,

        [global::ProtoBuf.ProtoEnum(Name = @"ST_ExplodeBlackBlack", Value = 5000)]
        ST_ExplodeBlackBlack = 5000,

        /// <summary>
        /// ST_STEPSCORE comes after ST_ExplodeBlackBlack (5000) but repeats the 2500 of
        /// ST_ExplodeBlackG. Sorting by value places it beside that member rather than at the end.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ST_STEPSCORE", Value = 2500)]
        ST_STEPSCORE = 2500
    }

    /// <summary>
    /// SSM_CreateDesc is 0, so an unset sort field means that member; the values 0 to 4 have no
    /// gaps.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"StageSortModel")]
    public enum StageSortModel
    {

        [global::ProtoBuf.ProtoEnum(Name = @"SSM_CreateDesc", Value = 0)]
        SSM_CreateDesc = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"SSM_CreateAesc", Value = 1)]
        SSM_CreateAesc = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"SSM_UpdateDesc", Value = 2)]
        SSM_UpdateDesc = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"SSM_MostDown", Value = 3)]
        SSM_MostDown = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"SSM_LessDown", Value = 4)]
        SSM_LessDown = 4
    }

    /// <summary>
    /// Values come in bands rather than a dense run: 0 to 5, 10 to 19, 30 and 31, then one value in
    /// each ten from 41 to 81. A range check such as value &lt;= 19 covers the first two bands
    /// only. Numbers inside the gaps, such as 6 or 40, have no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TG_Item_Type")]
    public enum TG_Item_Type
    {

        /// <summary>
        /// TG_ITEM_TYPE_NONE (0) and TG_ITEM_TYPE_NULL (1) are separate values, so a test for one
        /// never matches the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_NONE", Value = 0)]
        TG_ITEM_TYPE_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_NULL", Value = 1)]
        TG_ITEM_TYPE_NULL = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_BLANK", Value = 2)]
        TG_ITEM_TYPE_BLANK = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_CROSS", Value = 3)]
        TG_ITEM_TYPE_CROSS = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_INFECT", Value = 4)]
        TG_ITEM_TYPE_INFECT = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_PEAPIT", Value = 5)]
        TG_ITEM_TYPE_PEAPIT = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_NORMAL", Value = 10)]
        TG_ITEM_TYPE_NORMAL = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_EFFECT", Value = 11)]
        TG_ITEM_TYPE_EFFECT = 11,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_GIFT", Value = 12)]
        TG_ITEM_TYPE_GIFT = 12,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_TOOLBOX", Value = 13)]
        TG_ITEM_TYPE_TOOLBOX = 13,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_NUST", Value = 14)]
        TG_ITEM_TYPE_NUST = 14,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_MAGICSTONE", Value = 15)]
        TG_ITEM_TYPE_MAGICSTONE = 15,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_EGG", Value = 16)]
        TG_ITEM_TYPE_EGG = 16,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_PEA", Value = 17)]
        TG_ITEM_TYPE_PEA = 17,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_GEM", Value = 18)]
        TG_ITEM_TYPE_GEM = 18,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_VENOM", Value = 19)]
        TG_ITEM_TYPE_VENOM = 19,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_ICE", Value = 30)]
        TG_ITEM_TYPE_ICE = 30,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_FLOWICE", Value = 31)]
        TG_ITEM_TYPE_FLOWICE = 31,

        /// <summary>
        /// From MESH on, each member sits alone one above a multiple of ten (41, 51, 61, 71, 81),
        /// leaving unnamed values between them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_MESH", Value = 41)]
        TG_ITEM_TYPE_MESH = 41,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_CLOUD", Value = 51)]
        TG_ITEM_TYPE_CLOUD = 51,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_RAILING", Value = 61)]
        TG_ITEM_TYPE_RAILING = 61,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_VENONAT", Value = 71)]
        TG_ITEM_TYPE_VENONAT = 71,

        [global::ProtoBuf.ProtoEnum(Name = @"TG_ITEM_TYPE_CATERPILLAR", Value = 81)]
        TG_ITEM_TYPE_CATERPILLAR = 81
    }

    /// <summary>
    /// Numbered 1 to 8 with no zero member, so default(ToolType) is an unnamed 0. TT_ADDSTEP3 and
    /// TT_ADDSTEP5 are codes 7 and 8; the digits in their names are not their values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ToolType")]
    public enum ToolType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"TT_REFRESH", Value = 1)]
        TT_REFRESH = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"TT_PONG", Value = 2)]
        TT_PONG = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"TT_HOR", Value = 3)]
        TT_HOR = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"TT_VER", Value = 4)]
        TT_VER = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"TT_GOLD", Value = 5)]
        TT_GOLD = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"TT_SWAP", Value = 6)]
        TT_SWAP = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"TT_ADDSTEP3", Value = 7)]
        TT_ADDSTEP3 = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"TT_ADDSTEP5", Value = 8)]
        TT_ADDSTEP5 = 8
    }

    /// <summary>
    /// Six codes numbered 0 to 5 with no gaps. gt is 0, so an unset field of this type holds gt.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TriggerLogic")]
    public enum TriggerLogic
    {

        [global::ProtoBuf.ProtoEnum(Name = @"gt", Value = 0)]
        gt = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"lt", Value = 1)]
        lt = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"eq", Value = 2)]
        eq = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"gte", Value = 3)]
        gte = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"lte", Value = 4)]
        lte = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"ne", Value = 5)]
        ne = 5
    }

    /// <summary>
    /// VT_ScoreOnTime is 0 and VT_TargetOnTime is 1, so an unset value reads as VT_ScoreOnTime.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"VictoryType")]
    public enum VictoryType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"VT_ScoreOnTime", Value = 0)]
        VT_ScoreOnTime = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"VT_TargetOnTime", Value = 1)]
        VT_TargetOnTime = 1
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006

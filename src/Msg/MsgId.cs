/*
 * Defines the numeric message identifiers written by protobuf-net. Each member carries a ProtoEnum
 * attribute whose Value repeats the C# value, so the number on the wire matches the number that
 * code compares against. Members fall into numeric blocks by name, with gaps left between blocks,
 * such as 12 to 20 and 32 to 99, so new members can be added to a block without renumbering. Every
 * number here is shared with any peer built from this list, so changing one makes old and new
 * builds disagree about which message that number means.
 */
using ProtoBuf;

namespace Msg {
    /// <summary>
    /// The Name passed to ProtoContract is the name protobuf-net gives this enum in its schema. It
    /// is separate from the C# identifier, so renaming the type in C# alone leaves that schema name
    /// unchanged.
    /// </summary>
    [ProtoContract(Name = @"MsgId")]
    public enum MsgId {
        /// <summary>
        /// Zero is default(MsgId), so a MsgId field that is never assigned holds N_Error. A new
        /// member therefore cannot take 0 without being mistaken for an unset value.
        /// </summary>
        [ProtoEnum(Name = @"N_Error", Value = 0)]
        N_Error = 0,

        /// <summary>
        /// Protobuf writes an enum as a varint, and every number from 0 to 127 fits in one byte.
        /// Ids 1 to 11 therefore cost one byte plus the field tag.
        /// </summary>
        [ProtoEnum(Name = @"N_Login", Value = 1)]
        N_Login = 1,

        [ProtoEnum(Name = @"N_LogOut", Value = 2)]
        N_LogOut = 2,

        [ProtoEnum(Name = @"N_RequirePlayers", Value = 3)]
        N_RequirePlayers = 3,

        [ProtoEnum(Name = @"N_CreatePlayer", Value = 4)]
        N_CreatePlayer = 4,

        [ProtoEnum(Name = @"N_EnterWorld", Value = 5)]
        N_EnterWorld = 5,

        [ProtoEnum(Name = @"N_Ping", Value = 6)]
        N_Ping = 6,

        /// <summary>
        /// Keep the ProtoEnum Value equal to the C# value when editing a member. The attribute
        /// decides the wire number and the C# value decides comparisons, so a mismatch would split
        /// the two.
        /// </summary>
        [ProtoEnum(Name = @"N_SyncTick", Value = 7)]
        N_SyncTick = 7,

        [ProtoEnum(Name = @"N_Gm", Value = 8)]
        N_Gm = 8,

        [ProtoEnum(Name = @"N_NewGayGuild", Value = 9)]
        N_NewGayGuild = 9,

        [ProtoEnum(Name = @"N_StartGuild", Value = 10)]
        N_StartGuild = 10,

        /// <summary>
        /// N_GetId at 11 ends the first run, and 12 through 20 have no member. In C#, casting such
        /// a number, for example 12, to MsgId gives a value equal to no member, so a switch over
        /// MsgId needs a default branch for it.
        /// </summary>
        [ProtoEnum(Name = @"N_GetId", Value = 11)]
        N_GetId = 11,

        /// <summary>
        /// The run from 21 to 31 has no holes, so a new member in this group takes 32 or higher.
        /// The next block starts at 100.
        /// </summary>
        [ProtoEnum(Name = @"N_GetMyStage", Value = 21)]
        N_GetMyStage = 21,

        [ProtoEnum(Name = @"N_AddStage", Value = 22)]
        N_AddStage = 22,

        [ProtoEnum(Name = @"N_RemoveStage", Value = 23)]
        N_RemoveStage = 23,

        [ProtoEnum(Name = @"N_UpdateStage", Value = 24)]
        N_UpdateStage = 24,

        [ProtoEnum(Name = @"N_AddStageLabel", Value = 25)]
        N_AddStageLabel = 25,

        [ProtoEnum(Name = @"N_RemoveStageLabel", Value = 26)]
        N_RemoveStageLabel = 26,

        [ProtoEnum(Name = @"N_ModifyStageLabel", Value = 27)]
        N_ModifyStageLabel = 27,

        [ProtoEnum(Name = @"N_AddStageToLabel", Value = 28)]
        N_AddStageToLabel = 28,

        [ProtoEnum(Name = @"N_RemoveStageToLabel", Value = 29)]
        N_RemoveStageToLabel = 29,

        [ProtoEnum(Name = @"N_InitMyStage", Value = 30)]
        N_InitMyStage = 30,

        [ProtoEnum(Name = @"N_GetMyUsableStage", Value = 31)]
        N_GetMyUsableStage = 31,

        /// <summary>
        /// The block from 100 to 111 is the last that fits in a single varint byte. The 201 block
        /// and every block after it need two bytes, since two bytes cover 128 through 16383.
        /// </summary>
        [ProtoEnum(Name = @"N_InitPlayerInfo", Value = 100)]
        N_InitPlayerInfo = 100,

        [ProtoEnum(Name = @"N_SetPlayerName", Value = 101)]
        N_SetPlayerName = 101,

        [ProtoEnum(Name = @"N_SetPlayerAge", Value = 102)]
        N_SetPlayerAge = 102,

        [ProtoEnum(Name = @"N_SetPlayerSex", Value = 103)]
        N_SetPlayerSex = 103,

        [ProtoEnum(Name = @"N_SetPlayerConstellation", Value = 104)]
        N_SetPlayerConstellation = 104,

        [ProtoEnum(Name = @"N_SetPlayerGeographPos", Value = 105)]
        N_SetPlayerGeographPos = 105,

        [ProtoEnum(Name = @"N_SetPlayerSignature", Value = 106)]
        N_SetPlayerSignature = 106,

        [ProtoEnum(Name = @"N_SetPlayerAvatar", Value = 107)]
        N_SetPlayerAvatar = 107,

        [ProtoEnum(Name = @"N_SetPlayerInfo", Value = 108)]
        N_SetPlayerInfo = 108,

        [ProtoEnum(Name = @"N_UseAvater", Value = 109)]
        N_UseAvater = 109,

        [ProtoEnum(Name = @"N_UnAvater", Value = 110)]
        N_UnAvater = 110,

        [ProtoEnum(Name = @"N_GetPlayerInfo", Value = 111)]
        N_GetPlayerInfo = 111,

        /// <summary>
        /// The block from 201 to 210 is the first in the two-byte range. Worked example: 201 = 73 +
        /// 128 × 1, so it encodes as 0xC9 0x01, where 0xC9 is 73 with the continuation bit set and
        /// 0x01 is the remaining 1.
        /// </summary>
        [ProtoEnum(Name = @"N_InitGame", Value = 201)]
        N_InitGame = 201,

        [ProtoEnum(Name = @"N_DoExchange", Value = 202)]
        N_DoExchange = 202,

        [ProtoEnum(Name = @"N_UseTools", Value = 203)]
        N_UseTools = 203,

        [ProtoEnum(Name = @"N_ChooseProp", Value = 204)]
        N_ChooseProp = 204,

        [ProtoEnum(Name = @"N_RetireRace", Value = 205)]
        N_RetireRace = 205,

        [ProtoEnum(Name = @"N_ForceVictory", Value = 206)]
        N_ForceVictory = 206,

        [ProtoEnum(Name = @"N_UseProps", Value = 207)]
        N_UseProps = 207,

        [ProtoEnum(Name = @"N_FinishRound", Value = 208)]
        N_FinishRound = 208,

        [ProtoEnum(Name = @"N_QuitGame", Value = 209)]
        N_QuitGame = 209,

        [ProtoEnum(Name = @"N_SyncGameLogic", Value = 210)]
        N_SyncGameLogic = 210,

        /// <summary>
        /// Members from 301 to 325 are contiguous. Each ProtoEnum Name string repeats its C#
        /// identifier exactly, so the schema and the source use one name for each number, and
        /// renaming one without the other would make them diverge.
        /// </summary>
        [ProtoEnum(Name = @"N_SubmitStory", Value = 301)]
        N_SubmitStory = 301,

        [ProtoEnum(Name = @"N_InitStroyShop", Value = 302)]
        N_InitStroyShop = 302,

        [ProtoEnum(Name = @"N_GetStroyShop", Value = 303)]
        N_GetStroyShop = 303,

        [ProtoEnum(Name = @"N_FindStory", Value = 304)]
        N_FindStory = 304,

        [ProtoEnum(Name = @"N_GetStory", Value = 305)]
        N_GetStory = 305,

        [ProtoEnum(Name = @"N_PraiseStory", Value = 306)]
        N_PraiseStory = 306,

        [ProtoEnum(Name = @"N_NegativeStory", Value = 307)]
        N_NegativeStory = 307,

        [ProtoEnum(Name = @"N_DownloadStory", Value = 308)]
        N_DownloadStory = 308,

        [ProtoEnum(Name = @"N_CancelStory", Value = 309)]
        N_CancelStory = 309,

        [ProtoEnum(Name = @"N_InitMySubmitStory", Value = 310)]
        N_InitMySubmitStory = 310,

        [ProtoEnum(Name = @"N_InitMyDownloadStory", Value = 311)]
        N_InitMyDownloadStory = 311,

        [ProtoEnum(Name = @"N_GetStorySubmitTick", Value = 312)]
        N_GetStorySubmitTick = 312,

        [ProtoEnum(Name = @"N_SaveStoryRecord", Value = 313)]
        N_SaveStoryRecord = 313,

        [ProtoEnum(Name = @"N_InitStoryRecord", Value = 314)]
        N_InitStoryRecord = 314,

        [ProtoEnum(Name = @"N_RemoveMyStory", Value = 315)]
        N_RemoveMyStory = 315,

        [ProtoEnum(Name = @"N_InitMyStory", Value = 316)]
        N_InitMyStory = 316,

        [ProtoEnum(Name = @"N_AddStoryRecordRank", Value = 317)]
        N_AddStoryRecordRank = 317,

        [ProtoEnum(Name = @"N_GetStoryRecordRank", Value = 318)]
        N_GetStoryRecordRank = 318,

        [ProtoEnum(Name = @"N_ChangeStoryTextureUrl", Value = 319)]
        N_ChangeStoryTextureUrl = 319,

        [ProtoEnum(Name = @"N_GetMyUsableStory", Value = 320)]
        N_GetMyUsableStory = 320,

        [ProtoEnum(Name = @"N_SaveStory", Value = 321)]
        N_SaveStory = 321,

        [ProtoEnum(Name = @"N_OpenStory", Value = 322)]
        N_OpenStory = 322,

        [ProtoEnum(Name = @"N_BuyStoryProp", Value = 323)]
        N_BuyStoryProp = 323,

        [ProtoEnum(Name = @"N_UseStoryProp", Value = 324)]
        N_UseStoryProp = 324,

        [ProtoEnum(Name = @"N_ResetStoryRecord", Value = 325)]
        N_ResetStoryRecord = 325,

        /// <summary>
        /// The Pk-named members fill 351 to 362 with no gaps, leaving 326 to 350 and 363 to 400
        /// unused on either side.
        /// </summary>
        [ProtoEnum(Name = @"N_SubmitPkStory", Value = 351)]
        N_SubmitPkStory = 351,

        [ProtoEnum(Name = @"N_DownloadPkStory", Value = 352)]
        N_DownloadPkStory = 352,

        [ProtoEnum(Name = @"N_CancelPkStory", Value = 353)]
        N_CancelPkStory = 353,

        [ProtoEnum(Name = @"N_OpenPkStory", Value = 354)]
        N_OpenPkStory = 354,

        [ProtoEnum(Name = @"N_GetPkStoryShop", Value = 355)]
        N_GetPkStoryShop = 355,

        [ProtoEnum(Name = @"N_FindPkStory", Value = 356)]
        N_FindPkStory = 356,

        [ProtoEnum(Name = @"N_PraisePkStory", Value = 357)]
        N_PraisePkStory = 357,

        [ProtoEnum(Name = @"N_NegativePkStory", Value = 358)]
        N_NegativePkStory = 358,

        [ProtoEnum(Name = @"N_GetPkStorySubmitTick", Value = 359)]
        N_GetPkStorySubmitTick = 359,

        [ProtoEnum(Name = @"N_InitMyDownloadPkStory", Value = 360)]
        N_InitMyDownloadPkStory = 360,

        [ProtoEnum(Name = @"N_TestUsePkStory", Value = 361)]
        N_TestUsePkStory = 361,

        [ProtoEnum(Name = @"N_GetPkStory", Value = 362)]
        N_GetPkStory = 362,

        /// <summary>
        /// N_InitGameRecord stands alone at 401. The mail members begin ten higher at 411, leaving
        /// 402 to 410 free.
        /// </summary>
        [ProtoEnum(Name = @"N_InitGameRecord", Value = 401)]
        N_InitGameRecord = 401,

        /// <summary>
        /// Mail members run from 411 to 415, then 416 to 420 are free before the item block at 421.
        /// </summary>
        [ProtoEnum(Name = @"N_InitMail", Value = 411)]
        N_InitMail = 411,

        [ProtoEnum(Name = @"N_AddMail", Value = 412)]
        N_AddMail = 412,

        [ProtoEnum(Name = @"N_ReadMail", Value = 413)]
        N_ReadMail = 413,

        [ProtoEnum(Name = @"N_ExtractMail", Value = 414)]
        N_ExtractMail = 414,

        [ProtoEnum(Name = @"N_DelMail", Value = 415)]
        N_DelMail = 415,

        /// <summary>
        /// Item members occupy 421 to 426 with no holes. The next member above them is N_Chat at
        /// 501.
        /// </summary>
        [ProtoEnum(Name = @"N_InitItem", Value = 421)]
        N_InitItem = 421,

        [ProtoEnum(Name = @"N_AddItem", Value = 422)]
        N_AddItem = 422,

        [ProtoEnum(Name = @"N_DecItem", Value = 423)]
        N_DecItem = 423,

        [ProtoEnum(Name = @"N_UseItem", Value = 424)]
        N_UseItem = 424,

        [ProtoEnum(Name = @"N_RemoveItem", Value = 425)]
        N_RemoveItem = 425,

        [ProtoEnum(Name = @"N_AddPrize", Value = 426)]
        N_AddPrize = 426,

        /// <summary>
        /// N_Chat and N_RoomChat at 501 and 502 are the only members between 427 and 510.
        /// </summary>
        [ProtoEnum(Name = @"N_Chat", Value = 501)]
        N_Chat = 501,

        [ProtoEnum(Name = @"N_RoomChat", Value = 502)]
        N_RoomChat = 502,

        /// <summary>
        /// Relation members run without gaps from 511 to 519. Nothing uses 520 to 550.
        /// </summary>
        [ProtoEnum(Name = @"N_PlayerInitRelation", Value = 511)]
        N_PlayerInitRelation = 511,

        [ProtoEnum(Name = @"N_InitFriendList", Value = 512)]
        N_InitFriendList = 512,

        [ProtoEnum(Name = @"N_InitBlackList", Value = 513)]
        N_InitBlackList = 513,

        [ProtoEnum(Name = @"N_InitApplyList", Value = 514)]
        N_InitApplyList = 514,

        [ProtoEnum(Name = @"N_AddRelation", Value = 515)]
        N_AddRelation = 515,

        [ProtoEnum(Name = @"N_RemoveRelation", Value = 516)]
        N_RemoveRelation = 516,

        [ProtoEnum(Name = @"N_AgreeOrRefuseApply", Value = 517)]
        N_AgreeOrRefuseApply = 517,

        [ProtoEnum(Name = @"N_FindPlayer", Value = 518)]
        N_FindPlayer = 518,

        [ProtoEnum(Name = @"N_RecommendFriend", Value = 519)]
        N_RecommendFriend = 519,

        /// <summary>
        /// Shop and recharge members fill 551 to 556. The widest gap in the enum, 557 to 1900,
        /// follows before the room block.
        /// </summary>
        [ProtoEnum(Name = @"N_InitShop", Value = 551)]
        N_InitShop = 551,

        [ProtoEnum(Name = @"N_BuyItemInfo", Value = 552)]
        N_BuyItemInfo = 552,

        [ProtoEnum(Name = @"N_BuyItem", Value = 553)]
        N_BuyItem = 553,

        [ProtoEnum(Name = @"N_Lottery", Value = 554)]
        N_Lottery = 554,

        [ProtoEnum(Name = @"N_RechargeResult", Value = 555)]
        N_RechargeResult = 555,

        [ProtoEnum(Name = @"N_InitRechargeInfo", Value = 556)]
        N_InitRechargeInfo = 556,

        /// <summary>
        /// Room members start at 1901 and run to 1918 without holes. The block ends with
        /// N_MatchRoomNotIn at 1920.
        /// </summary>
        [ProtoEnum(Name = @"N_CreateMatchRoom", Value = 1901)]
        N_CreateMatchRoom = 1901,

        [ProtoEnum(Name = @"N_GetMatchRoomList", Value = 1902)]
        N_GetMatchRoomList = 1902,

        [ProtoEnum(Name = @"N_GetMatchRoomDetailInfo", Value = 1903)]
        N_GetMatchRoomDetailInfo = 1903,

        [ProtoEnum(Name = @"N_JoinMatchRoom", Value = 1904)]
        N_JoinMatchRoom = 1904,

        [ProtoEnum(Name = @"N_LeaveMatchRoom", Value = 1905)]
        N_LeaveMatchRoom = 1905,

        [ProtoEnum(Name = @"N_ConfirmMatchRoom", Value = 1906)]
        N_ConfirmMatchRoom = 1906,

        [ProtoEnum(Name = @"N_CancelConfirmMatchRoom", Value = 1907)]
        N_CancelConfirmMatchRoom = 1907,

        [ProtoEnum(Name = @"N_FinishBattle", Value = 1908)]
        N_FinishBattle = 1908,

        [ProtoEnum(Name = @"N_EnterMatchArena", Value = 1909)]
        N_EnterMatchArena = 1909,

        [ProtoEnum(Name = @"N_BeginGameMatchRoom", Value = 1910)]
        N_BeginGameMatchRoom = 1910,

        [ProtoEnum(Name = @"N_AddRobotMatchRoom", Value = 1911)]
        N_AddRobotMatchRoom = 1911,

        [ProtoEnum(Name = @"N_KickMemberMatchRoom", Value = 1912)]
        N_KickMemberMatchRoom = 1912,

        [ProtoEnum(Name = @"N_SearchMatchRoom", Value = 1913)]
        N_SearchMatchRoom = 1913,

        [ProtoEnum(Name = @"N_UpdateMatchRoom", Value = 1914)]
        N_UpdateMatchRoom = 1914,

        [ProtoEnum(Name = @"N_GetMatchRoomStage", Value = 1915)]
        N_GetMatchRoomStage = 1915,

        [ProtoEnum(Name = @"N_MatchRoomDismiss", Value = 1916)]
        N_MatchRoomDismiss = 1916,

        [ProtoEnum(Name = @"N_MatchRoomInviteFriend", Value = 1917)]
        N_MatchRoomInviteFriend = 1917,

        [ProtoEnum(Name = @"N_MatchRoomInviteList", Value = 1918)]
        N_MatchRoomInviteList = 1918,

        /// <summary>
        /// 1919 has no member, so N_MatchRoomNotIn at 1920 is not adjacent to N_MatchRoomInviteList
        /// at 1918. Code that treats the room ids as one range from 1901 upward meets this hole.
        /// </summary>
        [ProtoEnum(Name = @"N_MatchRoomNotIn", Value = 1920)]
        N_MatchRoomNotIn = 1920,

        /// <summary>
        /// The ladder members fill 1951 to 1957, separate from the room block so each group can
        /// grow inside its own span.
        /// </summary>
        [ProtoEnum(Name = @"N_MatchLadder", Value = 1951)]
        N_MatchLadder = 1951,

        [ProtoEnum(Name = @"N_CancelMatchLadder", Value = 1952)]
        N_CancelMatchLadder = 1952,

        [ProtoEnum(Name = @"N_ConfirmMatchLadder", Value = 1953)]
        N_ConfirmMatchLadder = 1953,

        [ProtoEnum(Name = @"N_SyncMatchMember", Value = 1954)]
        N_SyncMatchMember = 1954,

        [ProtoEnum(Name = @"N_GetMatchTop", Value = 1955)]
        N_GetMatchTop = 1955,

        [ProtoEnum(Name = @"N_GetBattleIsExist", Value = 1956)]
        N_GetBattleIsExist = 1956,

        [ProtoEnum(Name = @"N_ReconnectBattle", Value = 1957)]
        N_ReconnectBattle = 1957,

        /// <summary>
        /// N_GetPlayerLadderInfo and N_GetPlayerLadderRank at 2001 and 2002 are the only members
        /// between 1958 and 2100.
        /// </summary>
        [ProtoEnum(Name = @"N_GetPlayerLadderInfo", Value = 2001)]
        N_GetPlayerLadderInfo = 2001,

        [ProtoEnum(Name = @"N_GetPlayerLadderRank", Value = 2002)]
        N_GetPlayerLadderRank = 2002,

        /// <summary>
        /// The match-battle members form a contiguous run from 2101 to 2120. All of them still
        /// encode as two varint bytes.
        /// </summary>
        [ProtoEnum(Name = @"N_GetMatchBattleList", Value = 2101)]
        N_GetMatchBattleList = 2101,

        [ProtoEnum(Name = @"N_GetMyMatchBattle", Value = 2102)]
        N_GetMyMatchBattle = 2102,

        [ProtoEnum(Name = @"N_FindMatchBattle", Value = 2103)]
        N_FindMatchBattle = 2103,

        [ProtoEnum(Name = @"N_CreateMatchBattle", Value = 2104)]
        N_CreateMatchBattle = 2104,

        [ProtoEnum(Name = @"N_GetMatchBattleDetail", Value = 2105)]
        N_GetMatchBattleDetail = 2105,

        [ProtoEnum(Name = @"N_SignUpMatchBattle", Value = 2106)]
        N_SignUpMatchBattle = 2106,

        [ProtoEnum(Name = @"N_GiveUpMatchBattle", Value = 2107)]
        N_GiveUpMatchBattle = 2107,

        [ProtoEnum(Name = @"N_MatchBattleWaitPage", Value = 2108)]
        N_MatchBattleWaitPage = 2108,

        [ProtoEnum(Name = @"N_MatchBattleSettlement", Value = 2109)]
        N_MatchBattleSettlement = 2109,

        [ProtoEnum(Name = @"N_SyncMatchBattleState", Value = 2110)]
        N_SyncMatchBattleState = 2110,

        [ProtoEnum(Name = @"N_MatchBattleEnterPage", Value = 2111)]
        N_MatchBattleEnterPage = 2111,

        [ProtoEnum(Name = @"N_GetMatchBattleSimple", Value = 2112)]
        N_GetMatchBattleSimple = 2112,

        [ProtoEnum(Name = @"N_RemoveMatchBattle", Value = 2113)]
        N_RemoveMatchBattle = 2113,

        [ProtoEnum(Name = @"N_CancelMatchBattle", Value = 2114)]
        N_CancelMatchBattle = 2114,

        [ProtoEnum(Name = @"N_NotifyMatchBeginInCombat", Value = 2115)]
        N_NotifyMatchBeginInCombat = 2115,

        [ProtoEnum(Name = @"N_NotifyMatchBegin", Value = 2116)]
        N_NotifyMatchBegin = 2116,

        [ProtoEnum(Name = @"N_NotifyConnectMatch", Value = 2117)]
        N_NotifyConnectMatch = 2117,

        [ProtoEnum(Name = @"N_ConnectMatchConfirm", Value = 2118)]
        N_ConnectMatchConfirm = 2118,

        [ProtoEnum(Name = @"N_GetMatchBattleStage", Value = 2119)]
        N_GetMatchBattleStage = 2119,

        [ProtoEnum(Name = @"N_MatchBattleEnter", Value = 2120)]
        N_MatchBattleEnter = 2120,

        /// <summary>
        /// The official-battle members fill 2201 to 2204. 2205 to 2300 are free.
        /// </summary>
        [ProtoEnum(Name = @"N_InitOfficialBattle", Value = 2201)]
        N_InitOfficialBattle = 2201,

        [ProtoEnum(Name = @"N_SignUpOfficialBattle", Value = 2202)]
        N_SignUpOfficialBattle = 2202,

        [ProtoEnum(Name = @"N_MatchOfficialBattle", Value = 2203)]
        N_MatchOfficialBattle = 2203,

        [ProtoEnum(Name = @"N_OfficialBattleSettlementPage", Value = 2204)]
        N_OfficialBattleSettlementPage = 2204,

        /// <summary>
        /// Story-battle members run from 2301 to 2319 with no holes. The block is the longest after
        /// the 1901 room block and the 2101 block.
        /// </summary>
        [ProtoEnum(Name = @"N_GetStoryBattleList", Value = 2301)]
        N_GetStoryBattleList = 2301,

        [ProtoEnum(Name = @"N_GetMyStoryBattle", Value = 2302)]
        N_GetMyStoryBattle = 2302,

        [ProtoEnum(Name = @"N_FindStoryBattle", Value = 2303)]
        N_FindStoryBattle = 2303,

        [ProtoEnum(Name = @"N_CreateStoryBattle", Value = 2304)]
        N_CreateStoryBattle = 2304,

        [ProtoEnum(Name = @"N_GetStoryBattle", Value = 2305)]
        N_GetStoryBattle = 2305,

        [ProtoEnum(Name = @"N_GetStoryBattleRank", Value = 2306)]
        N_GetStoryBattleRank = 2306,

        [ProtoEnum(Name = @"N_SignUpStoryBattle", Value = 2307)]
        N_SignUpStoryBattle = 2307,

        [ProtoEnum(Name = @"N_SyncStoryBattleBegin", Value = 2308)]
        N_SyncStoryBattleBegin = 2308,

        [ProtoEnum(Name = @"N_SubmitStoryBattleRecord", Value = 2309)]
        N_SubmitStoryBattleRecord = 2309,

        [ProtoEnum(Name = @"N_ResetStoryBattleProgress", Value = 2310)]
        N_ResetStoryBattleProgress = 2310,

        [ProtoEnum(Name = @"N_GiveUpStoryBattle", Value = 2311)]
        N_GiveUpStoryBattle = 2311,

        [ProtoEnum(Name = @"N_StoryBattleEnter", Value = 2312)]
        N_StoryBattleEnter = 2312,

        [ProtoEnum(Name = @"N_StoryBattleChildRank", Value = 2313)]
        N_StoryBattleChildRank = 2313,

        [ProtoEnum(Name = @"N_StoryBattleResult", Value = 2314)]
        N_StoryBattleResult = 2314,

        [ProtoEnum(Name = @"N_StoryBattleTreeChildRank", Value = 2315)]
        N_StoryBattleTreeChildRank = 2315,

        [ProtoEnum(Name = @"N_StoryBattleTreeResult", Value = 2316)]
        N_StoryBattleTreeResult = 2316,

        [ProtoEnum(Name = @"N_StoryBattleTreeMyChildRank", Value = 2317)]
        N_StoryBattleTreeMyChildRank = 2317,

        [ProtoEnum(Name = @"N_StoryBattleEnd", Value = 2318)]
        N_StoryBattleEnd = 2318,

        [ProtoEnum(Name = @"N_StoryBattleStageEnter", Value = 2319)]
        N_StoryBattleStageEnter = 2319,

        /// <summary>
        /// Official-story members start at 2401. Their run to 2408 is broken once, at 2405.
        /// </summary>
        [ProtoEnum(Name = @"N_InitOfficialStory", Value = 2401)]
        N_InitOfficialStory = 2401,

        [ProtoEnum(Name = @"N_GetOfficialStoryRank", Value = 2402)]
        N_GetOfficialStoryRank = 2402,

        [ProtoEnum(Name = @"N_SignUpOfficialStory", Value = 2403)]
        N_SignUpOfficialStory = 2403,

        [ProtoEnum(Name = @"N_GiveUpOfficialStory", Value = 2404)]
        N_GiveUpOfficialStory = 2404,

        /// <summary>
        /// 2405 has no member, so N_SubmitOfficialStoryRecord at 2406 directly follows
        /// N_GiveUpOfficialStory at 2404 in the source.
        /// </summary>
        [ProtoEnum(Name = @"N_SubmitOfficialStoryRecord", Value = 2406)]
        N_SubmitOfficialStoryRecord = 2406,

        [ProtoEnum(Name = @"N_GetMyOfficialStory", Value = 2407)]
        N_GetMyOfficialStory = 2407,

        [ProtoEnum(Name = @"N_ResetOfficialStoryProgress", Value = 2408)]
        N_ResetOfficialStoryProgress = 2408,

        /// <summary>
        /// Members from 2501 to 2509 form one contiguous block.
        /// </summary>
        [ProtoEnum(Name = @"N_MainBattle", Value = 2501)]
        N_MainBattle = 2501,

        [ProtoEnum(Name = @"N_GetRaceList", Value = 2502)]
        N_GetRaceList = 2502,

        [ProtoEnum(Name = @"N_GetMyRaceList", Value = 2503)]
        N_GetMyRaceList = 2503,

        [ProtoEnum(Name = @"N_MainStoryShop", Value = 2504)]
        N_MainStoryShop = 2504,

        [ProtoEnum(Name = @"N_MainBattleState", Value = 2505)]
        N_MainBattleState = 2505,

        [ProtoEnum(Name = @"N_MainStoryShopState", Value = 2506)]
        N_MainStoryShopState = 2506,

        [ProtoEnum(Name = @"N_FindRace", Value = 2507)]
        N_FindRace = 2507,

        [ProtoEnum(Name = @"N_GetBattleResult", Value = 2508)]
        N_GetBattleResult = 2508,

        [ProtoEnum(Name = @"N_ReconnectRetireRace", Value = 2509)]
        N_ReconnectRetireRace = 2509,

        /// <summary>
        /// Stage members fill 2601 to 2609, a separate range from the earlier stage ids 21 to 31.
        /// </summary>
        [ProtoEnum(Name = @"N_SubmitStage", Value = 2601)]
        N_SubmitStage = 2601,

        [ProtoEnum(Name = @"N_DownloadStage", Value = 2602)]
        N_DownloadStage = 2602,

        [ProtoEnum(Name = @"N_CancelStage", Value = 2603)]
        N_CancelStage = 2603,

        [ProtoEnum(Name = @"N_PraiseStage", Value = 2604)]
        N_PraiseStage = 2604,

        [ProtoEnum(Name = @"N_NegativeStage", Value = 2605)]
        N_NegativeStage = 2605,

        [ProtoEnum(Name = @"N_FindPkStageShop", Value = 2606)]
        N_FindPkStageShop = 2606,

        [ProtoEnum(Name = @"N_GetPkStageShop", Value = 2607)]
        N_GetPkStageShop = 2607,

        [ProtoEnum(Name = @"N_GetPkStage", Value = 2608)]
        N_GetPkStage = 2608,

        [ProtoEnum(Name = @"N_InitMyPkStage", Value = 2609)]
        N_InitMyPkStage = 2609,

        /// <summary>
        /// Motif members start at 2701 and run to 2705. 2706 to 2709 are left empty before the next
        /// motif run.
        /// </summary>
        [ProtoEnum(Name = @"N_InitMyMotif", Value = 2701)]
        N_InitMyMotif = 2701,

        [ProtoEnum(Name = @"N_AddMotif", Value = 2702)]
        N_AddMotif = 2702,

        [ProtoEnum(Name = @"N_RemoveMotif", Value = 2703)]
        N_RemoveMotif = 2703,

        [ProtoEnum(Name = @"N_UpdateMotif", Value = 2704)]
        N_UpdateMotif = 2704,

        [ProtoEnum(Name = @"N_InitDownloadMotif", Value = 2705)]
        N_InitDownloadMotif = 2705,

        /// <summary>
        /// The second motif run covers 2710 to 2714, the highest values before the jump to 20001.
        /// </summary>
        [ProtoEnum(Name = @"N_SubmitMotif", Value = 2710)]
        N_SubmitMotif = 2710,

        [ProtoEnum(Name = @"N_DownloadMotif", Value = 2711)]
        N_DownloadMotif = 2711,

        [ProtoEnum(Name = @"N_CancelMotif", Value = 2712)]
        N_CancelMotif = 2712,

        [ProtoEnum(Name = @"N_GetMotifShop", Value = 2713)]
        N_GetMotifShop = 2713,

        [ProtoEnum(Name = @"N_GetMotifDetailed", Value = 2714)]
        N_GetMotifDetailed = 2714,

        /// <summary>
        /// The last two members jump to 20001 and 20002, far above every other block. Numbers from
        /// 16384 to 2097151 need three varint bytes, so these two ids take one byte more on the
        /// wire than any id from 128 to 2714.
        /// </summary>
        [ProtoEnum(Name = @"N_EnterBattle", Value = 20001)]
        N_EnterBattle = 20001,

        /// <summary>
        /// N_LeaveBattle is the highest value. Because the enum's underlying type is int, any new
        /// member must stay at or below 2147483647.
        /// </summary>
        [ProtoEnum(Name = @"N_LeaveBattle", Value = 20002)]
        N_LeaveBattle = 20002,
    }
}

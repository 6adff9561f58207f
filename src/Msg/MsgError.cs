#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Msg
{

    /// <summary>
    /// The contract Name sets the enum's name in protobuf schema output, apart from the C#
    /// identifier. Binary data carries only numbers, so renaming the C# type or a member leaves
    /// stored or sent data readable. Changing any Value makes peers that use the old numbers decode
    /// the wrong member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MsgError")]
    public enum MsgError
    {
            
        /// <summary>
        /// This is the only negative member. Protobuf writes a negative int32 enum as a
        /// sign-extended varint, so -1 takes ten bytes on the wire where 1 takes one. It is not the
        /// C# default either, since default(MsgError) is 0.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Invalid", Value = -1)]
        Invalid = -1,
            
        /// <summary>
        /// Being zero, this is what default(MsgError) yields, so a field that was never assigned
        /// reads as Faild rather than Invalid. A caller that must tell an unset result from a
        /// failed one cannot do it with this value alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Faild", Value = 0)]
        Faild = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"Success", Value = 1)]
        Success = 1,
            
        /// <summary>
        /// The first band starts at 204, so 2 through 203 have no member. A cast such as
        /// (MsgError)203 still compiles and runs, and its ToString() returns "203". Enum.IsDefined
        /// is what tells a named code from an unknown number received from a peer.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"PasswordError", Value = 204)]
        PasswordError = 204,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RoomIsEmpty", Value = 205)]
        RoomIsEmpty = 205,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PasswordWrongful", Value = 206)]
        PasswordWrongful = 206,
            
        [global::ProtoBuf.ProtoEnum(Name = @"VersionError", Value = 207)]
        VersionError = 207,
            
        [global::ProtoBuf.ProtoEnum(Name = @"OtherDeviceLogin", Value = 208)]
        OtherDeviceLogin = 208,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RecvMsgTimeOut", Value = 209)]
        RecvMsgTimeOut = 209,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PingTimeOut", Value = 210)]
        PingTimeOut = 210,
            
        /// <summary>
        /// A second band starts here. As a varint, 10001 needs two bytes because it is below 2^14 =
        /// 16384, and 204 also needs two, as any value above 127 does.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ParamError", Value = 10001)]
        ParamError = 10001,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LoadCfgError", Value = 10002)]
        LoadCfgError = 10002,
            
        [global::ProtoBuf.ProtoEnum(Name = @"NotFindTheUser", Value = 10003)]
        NotFindTheUser = 10003,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ConditionLimit", Value = 10004)]
        ConditionLimit = 10004,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EnterWorldError", Value = 10005)]
        EnterWorldError = 10005,
            
        /// <summary>
        /// The numbering jumps from 10005 to 10008, so 10006 and 10007 have no member and decode as
        /// bare numbers, as shown for 203 above.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ServerPlayerCountFull", Value = 10008)]
        ServerPlayerCountFull = 10008,
            
        [global::ProtoBuf.ProtoEnum(Name = @"NotAcceptNewRequest", Value = 10009)]
        NotAcceptNewRequest = 10009,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IsInMatchLadder", Value = 10010)]
        IsInMatchLadder = 10010,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IsInMatchRoom", Value = 10011)]
        IsInMatchRoom = 10011,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IsInMatchBattle", Value = 10012)]
        IsInMatchBattle = 10012,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KickedOutOfRoom", Value = 10013)]
        KickedOutOfRoom = 10013,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CancelAccont", Value = 10014)]
        CancelAccont = 10014,
            
        [global::ProtoBuf.ProtoEnum(Name = @"DBError", Value = 10015)]
        DBError = 10015,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ExceptionError", Value = 10016)]
        ExceptionError = 10016,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PkStageSubmitError", Value = 10017)]
        PkStageSubmitError = 10017,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMIsInvaild", Value = 10018)]
        GMIsInvaild = 10018,
            
        [global::ProtoBuf.ProtoEnum(Name = @"JDCardIsInvaild", Value = 10019)]
        JDCardIsInvaild = 10019,
            
        [global::ProtoBuf.ProtoEnum(Name = @"PkStageSubmitTextureError", Value = 10020)]
        PkStageSubmitTextureError = 10020,
            
        [global::ProtoBuf.ProtoEnum(Name = @"FindObjectIsEmpty", Value = 10021)]
        FindObjectIsEmpty = 10021,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMAddStoryError", Value = 10022)]
        GMAddStoryError = 10022,
            
        /// <summary>
        /// From here on, members sit in bands that start at 10100, 10201, 10251, 10270, 10301,
        /// 10401, 10501, 10601 and 10701. The numbers between one band's last member and the next
        /// band's start are unnamed; for example, 10106 through 10200 have no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BagFull", Value = 10100)]
        BagFull = 10100,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ItemIsNotEnough", Value = 10101)]
        ItemIsNotEnough = 10101,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ItemIsEmpty", Value = 10102)]
        ItemIsEmpty = 10102,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ItemTypeLimit", Value = 10103)]
        ItemTypeLimit = 10103,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MaxBagNum", Value = 10104)]
        MaxBagNum = 10104,
            
        [global::ProtoBuf.ProtoEnum(Name = @"NotHasEnoughCost", Value = 10105)]
        NotHasEnoughCost = 10105,
            
        [global::ProtoBuf.ProtoEnum(Name = @"HasMatchRoom", Value = 10201)]
        HasMatchRoom = 10201,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchRoomFull", Value = 10202)]
        MatchRoomFull = 10202,
            
        [global::ProtoBuf.ProtoEnum(Name = @"InBattle", Value = 10203)]
        InBattle = 10203,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RelationExist", Value = 10251)]
        RelationExist = 10251,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SelfRelationCountLimit", Value = 10252)]
        SelfRelationCountLimit = 10252,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MySelfLimit", Value = 10253)]
        MySelfLimit = 10253,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ApplyAlreadySend", Value = 10254)]
        ApplyAlreadySend = 10254,
            
        /// <summary>
        /// This band follows the one ending at 10254 after only fifteen unnamed values, 10255
        /// through 10269.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NotEnoughMoney", Value = 10270)]
        NotEnoughMoney = 10270,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ItemBuyLimit", Value = 10271)]
        ItemBuyLimit = 10271,
            
        [global::ProtoBuf.ProtoEnum(Name = @"StoryNotExist", Value = 10272)]
        StoryNotExist = 10272,
            
        [global::ProtoBuf.ProtoEnum(Name = @"StageNotExist", Value = 10273)]
        StageNotExist = 10273,
            
        [global::ProtoBuf.ProtoEnum(Name = @"StoryBattleCreateTickError", Value = 10274)]
        StoryBattleCreateTickError = 10274,
            
        [global::ProtoBuf.ProtoEnum(Name = @"StoryIsNotMyDownload", Value = 10275)]
        StoryIsNotMyDownload = 10275,
            
        [global::ProtoBuf.ProtoEnum(Name = @"StoryIsNotHasRecord", Value = 10276)]
        StoryIsNotHasRecord = 10276,
            
        [global::ProtoBuf.ProtoEnum(Name = @"StoryIsNotSurvivalType", Value = 10277)]
        StoryIsNotSurvivalType = 10277,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattleIsNotExist", Value = 10301)]
        MatchBattleIsNotExist = 10301,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattleStateLess", Value = 10302)]
        MatchBattleStateLess = 10302,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattleContestantIsMax", Value = 10303)]
        MatchBattleContestantIsMax = 10303,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattlePlayerIsContains", Value = 10304)]
        MatchBattlePlayerIsContains = 10304,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattlePassWordError", Value = 10305)]
        MatchBattlePassWordError = 10305,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattlePlayerNotContains", Value = 10306)]
        MatchBattlePlayerNotContains = 10306,
            
        /// <summary>
        /// Declaration order carries no meaning here because every value is set explicitly.
        /// Reordering these lines changes nothing on the wire, while swapping two Value numbers
        /// would swap their meaning for any peer.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattleCancelError1", Value = 10307)]
        MatchBattleCancelError1 = 10307,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattleCancelError2", Value = 10308)]
        MatchBattleCancelError2 = 10308,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattleCancelError3", Value = 10309)]
        MatchBattleCancelError3 = 10309,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattleCreateTickError", Value = 10310)]
        MatchBattleCreateTickError = 10310,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MatchBattleSignUpTickError", Value = 10311)]
        MatchBattleSignUpTickError = 10311,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CreateBattleLimit", Value = 10312)]
        CreateBattleLimit = 10312,
            
        [global::ProtoBuf.ProtoEnum(Name = @"StoryBattleEnd", Value = 10313)]
        StoryBattleEnd = 10313,
            
        [global::ProtoBuf.ProtoEnum(Name = @"CoverEmpty", Value = 10314)]
        CoverEmpty = 10314,
            
        [global::ProtoBuf.ProtoEnum(Name = @"OfficialBattleNotOpen", Value = 10401)]
        OfficialBattleNotOpen = 10401,
            
        [global::ProtoBuf.ProtoEnum(Name = @"AlreadySignUp", Value = 10402)]
        AlreadySignUp = 10402,
            
        [global::ProtoBuf.ProtoEnum(Name = @"NotSignUp", Value = 10403)]
        NotSignUp = 10403,
            
        /// <summary>
        /// This band holds a single member, 10501.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ResetTimesLimit", Value = 10501)]
        ResetTimesLimit = 10501,
            
        /// <summary>
        /// This band runs without a gap from 10601 to 10606, and 10607 through 10700 are unnamed.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"IsNotLeader", Value = 10601)]
        IsNotLeader = 10601,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IsNotAllReady", Value = 10602)]
        IsNotAllReady = 10602,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KickRoomNotEnoughCost", Value = 10603)]
        KickRoomNotEnoughCost = 10603,
            
        [global::ProtoBuf.ProtoEnum(Name = @"UpdateRoomInfoError", Value = 10604)]
        UpdateRoomInfoError = 10604,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RoomNotExists", Value = 10605)]
        RoomNotExists = 10605,
            
        [global::ProtoBuf.ProtoEnum(Name = @"RoomNotIn", Value = 10606)]
        RoomNotIn = 10606,
            
        /// <summary>
        /// The last two members, 10701 and 10702, are distinct from Success (1). A comparison
        /// against MsgError.Success therefore does not match them, and a caller that accepts only
        /// Success as a good result would reject these too.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AddBlackListSucces", Value = 10701)]
        AddBlackListSucces = 10701,
            
        [global::ProtoBuf.ProtoEnum(Name = @"AddFrindSendSucces", Value = 10702)]
        AddFrindSendSucces = 10702,
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006

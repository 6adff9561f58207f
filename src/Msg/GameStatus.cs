/*
 * Protobuf-net enum of seven game states numbered 0 to 6 without gaps, with each wire value equal
 * to its C# value.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"GameStatus")]
  public enum GameStatus
  {
      
              /// <summary>
              /// GS_PARPER is 0, so it is also default(GameStatus) and the value a freshly declared
              /// GameStatus field holds.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"GS_PARPER", Value=0)]
              GS_PARPER = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"GS_ARound", Value=1)]
              GS_ARound = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"GS_BRound", Value=2)]
              GS_BRound = 2,
              /// <summary>
              /// GS_AVictory, GS_BVictory and GS_Draw take 3 to 5, after the two round values 1 and
              /// 2.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"GS_AVictory", Value=3)]
              GS_AVictory = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"GS_BVictory", Value=4)]
              GS_BVictory = 4,
              [global::ProtoBuf.ProtoEnum(Name=@"GS_Draw", Value=5)]
              GS_Draw = 5,
              [global::ProtoBuf.ProtoEnum(Name = @"GS_Destroy", Value = 6)]
              GS_Destroy = 6
  }
  
}

/*
 * Protobuf-net enum of seven logic kinds numbered 1 to 7 with matching wire values; none takes 0,
 * so default(LogicType) is unnamed.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"LogicType")]
  public enum LogicType
  {
      
              [global::ProtoBuf.ProtoEnum(Name=@"LT_DoExchange", Value=1)]
              LT_DoExchange = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"LT_UseTools", Value=2)]
              LT_UseTools = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"LT_RetireRace", Value=3)]
              LT_RetireRace = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"LT_ChangeRound", Value=4)]
              LT_ChangeRound = 4,
              [global::ProtoBuf.ProtoEnum(Name=@"LT_ForceVictory", Value=5)]
              LT_ForceVictory = 5,
              /// <summary>
              /// LT_UseProps (6) and LT_UseBagProps (7) follow LT_ForceVictory (5) with no gap.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name = @"LT_UseProps", Value = 6)]
              LT_UseProps = 6,
              [global::ProtoBuf.ProtoEnum(Name = @"LT_UseBagProps", Value = 7)]
              LT_UseBagProps = 7
  }
  
}

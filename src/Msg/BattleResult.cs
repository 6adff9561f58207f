/*
 * Protobuf-net enum of five battle outcomes numbered 1 to 5, with each wire value equal to its C#
 * value.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"BattleResult")]
  public enum BattleResult
  {
      
              /// <summary>
              /// No member has value 0, so default(BattleResult) names none of them.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"Win", Value=1)]
              Win = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"Lose", Value=2)]
              Lose = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"Draw", Value=3)]
              Draw = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"Bye", Value=4)]
              Bye = 4,
              [global::ProtoBuf.ProtoEnum(Name = @"Ing", Value = 5)]
              Ing = 5
  }
    
}

/*
 * Protobuf-net enum of seven match states numbered 0 to 6, with each wire value equal to its C#
 * value.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"MatchState")]
  public enum MatchState
  {
      
              /// <summary>
              /// StateLess is 0 and thus the default; MatchRoomState has its own 0 member,
              /// RoomState_StateLess, but the two enums are separate types.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"StateLess", Value=0)]
              StateLess = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"Wait", Value=1)]
              Wait = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"Match", Value=2)]
              Match = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"Confirm", Value=3)]
              Confirm = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"Ready", Value=4)]
              Ready = 4,
              [global::ProtoBuf.ProtoEnum(Name=@"Fight", Value=5)]
              Fight = 5,
              [global::ProtoBuf.ProtoEnum(Name = @"Finish", Value = 6)]
              Finish = 6
  }
  
}

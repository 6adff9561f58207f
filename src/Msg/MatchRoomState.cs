/*
 * Protobuf-net enum of four room states, RoomState_StateLess 0 through RoomState_End 3; the 0
 * member is also the C# default.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"MatchRoomState")]
  public enum MatchRoomState
  {
      
              [global::ProtoBuf.ProtoEnum(Name=@"RoomState_StateLess", Value=0)]
              RoomState_StateLess = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"RoomState_Ready", Value=1)]
              RoomState_Ready = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"RoomState_Play", Value=2)]
              RoomState_Play = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"RoomState_End", Value=3)]
              RoomState_End = 3
  }
  
}

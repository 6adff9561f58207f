/*
 * Protobuf-net enum of seven room operation kinds numbered 0 to 6, with each wire value equal to
 * its C# value.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"MatchRoomOpType")]
  public enum MatchRoomOpType
  {
      
              /// <summary>
              /// RoomOpType_Normal is 0, so it is what an unassigned MatchRoomOpType field holds.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"RoomOpType_Normal", Value=0)]
              RoomOpType_Normal = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"RoomOpType_Update", Value=1)]
              RoomOpType_Update = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"RoomOpType_Kick", Value=2)]
              RoomOpType_Kick = 2,
              /// <summary>
              /// RoomOpType_Reconnect through RoomOpType_Join (3 to 6) continue the sequence
              /// without gaps.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name = @"RoomOpType_Reconnect", Value = 3)]
              RoomOpType_Reconnect = 3,
              [global::ProtoBuf.ProtoEnum(Name = @"RoomOpType_Leave", Value = 4)]
              RoomOpType_Leave = 4,
              [global::ProtoBuf.ProtoEnum(Name = @"RoomOpType_Confirm", Value = 5)]
              RoomOpType_Confirm = 5,
              [global::ProtoBuf.ProtoEnum(Name = @"RoomOpType_Join", Value = 6)]
              RoomOpType_Join = 6
  }
  
}

/*
 * Protobuf-net enum of player (0) and robot (1) entries; PT_Player is default.
 */
using ProtoBuf;

namespace Msg {
    [ProtoContract(Name = @"PlayerType")]
    public enum PlayerType {
        [ProtoEnum(Name = @"PT_Player", Value = 0)]
        PT_Player = 0,

        [ProtoEnum(Name = @"PT_Robot", Value = 1)]
        PT_Robot = 1,
    }
}

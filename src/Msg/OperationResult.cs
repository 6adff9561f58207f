/*
 * Protobuf-net enum for outcomes 0, 1 and 2; ORFalse at 0 is default(OperationResult).
 */
using ProtoBuf;

namespace Msg {
    [ProtoContract(Name = @"OperationResult")]
    public enum OperationResult {
        [ProtoEnum(Name = @"ORFalse", Value = 0)]
        ORFalse = 0,

        [ProtoEnum(Name = @"ORTrue", Value = 1)]
        ORTrue = 1,

        [ProtoEnum(Name = @"OROther", Value = 2)]
        OROther = 2,
    }
}

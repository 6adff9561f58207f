/*
 * Protobuf-net enum of nine id kinds numbered 0 to 8 without gaps, with each wire value equal to
 * its C# value.
 */
using ProtoBuf;

namespace Msg {
  [global::ProtoBuf.ProtoContract(Name=@"IdType")]
  public enum IdType
  {
      
              [global::ProtoBuf.ProtoEnum(Name=@"Player", Value=0)]
              Player = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"Stage", Value=1)]
              Stage = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"Story", Value=2)]
              Story = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"Motif", Value=3)]
              Motif = 3,
              /// <summary>
              /// IdType.Item is 4 while GoodsType.Item is 1, so the two are not interchangeable as
              /// ints.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name = @"Item", Value = 4)]
              Item = 4,
              [global::ProtoBuf.ProtoEnum(Name = @"Record", Value = 5)]
              Record = 5,
              [global::ProtoBuf.ProtoEnum(Name = @"Mail", Value = 6)]
              Mail = 6,
              [global::ProtoBuf.ProtoEnum(Name = @"Png", Value = 7)]
              Png = 7, 
              /// <summary>
              /// Num is 8, equal to the count of the eight members before it (0 to 7).
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name = @"Num", Value = 8)]
              Num = 8
    
  }
}

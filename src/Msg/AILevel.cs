/*
 * Protobuf-net enum of three AI levels whose wire numbers 0, 1 and 2 equal their C# values, so a
 * cast to int gives the wire number.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"AILevel")]
  public enum AILevel
  {
      
              [global::ProtoBuf.ProtoEnum(Name=@"AI_Simple", Value=0)]
              AI_Simple = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"AI_Middle", Value=1)]
              AI_Middle = 1,
              [global::ProtoBuf.ProtoEnum(Name = @"AI_Difficult", Value = 2)]
              AI_Difficult = 2
  }
  
}

/*
 * Protobuf-net enum of four login states: LoginOn 0 and LoginOff 1, then BLoginOn 2 and BLoginOff
 * 3.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"LoginState")]
  public enum LoginState
  {
      
              [global::ProtoBuf.ProtoEnum(Name=@"LoginOn", Value=0)]
              LoginOn = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"LoginOff", Value=1)]
              LoginOff = 1,
              [global::ProtoBuf.ProtoEnum(Name = @"BLoginOn", Value = 2)]
              BLoginOn = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"BLoginOff", Value=3)]
              BLoginOff = 3
  }
  
}

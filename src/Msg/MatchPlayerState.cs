/*
 * Protobuf-net enum with MPS_UnSignUp as 0, which is the default, and MPS_SignUp as 1.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"MatchPlayerState")]
  public enum MatchPlayerState
  {
      
              [global::ProtoBuf.ProtoEnum(Name=@"MPS_UnSignUp", Value=0)]
              MPS_UnSignUp = 0,
              [global::ProtoBuf.ProtoEnum(Name = @"MPS_SignUp", Value = 1)]
              MPS_SignUp = 1
  }
  

}

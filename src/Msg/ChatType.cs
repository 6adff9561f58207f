/*
 * Protobuf-net enum of two chat kinds: World is 0 and Private is 1.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"ChatType")]
  public enum ChatType
  {
	  [global::ProtoBuf.ProtoEnum(Name=@"World", Value=0)]
		World = 0,
	  [global::ProtoBuf.ProtoEnum(Name=@"Private", Value=1)]
		Private = 1
  }
}

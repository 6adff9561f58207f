/*
 * Protobuf-net enum with ET_AddStep as 1 and ET_AddTime as 2; 0 is unnamed.
 */
using ProtoBuf;

namespace Msg
{
	/// <summary>
	/// 行动力还是步数
	/// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExtendType")]
  public enum ExtendType
  {

				[global::ProtoBuf.ProtoEnum(Name = @"ET_AddStep", Value = 1)]
				ET_AddStep = 1,
				[global::ProtoBuf.ProtoEnum(Name = @"ET_AddTime", Value = 2)]
				ET_AddTime = 2
	}
}

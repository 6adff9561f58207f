/*
 * Protobuf-net enum of goods kinds, Money through LootWeight numbered 0 to 5, bracketed by
 * GoodsStart and GoodsEnd.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"GoodsType")]
  public enum GoodsType
  {
			/// <summary>
			/// GoodsStart and Money share value 0, so they compare equal.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name = @"GoodsStart", Value=0)]
		  GoodsStart = 0,
	  [global::ProtoBuf.ProtoEnum(Name=@"Money", Value=0)]
		Money = 0,
	  [global::ProtoBuf.ProtoEnum(Name=@"Item", Value=1)]
		Item = 1,
	  [global::ProtoBuf.ProtoEnum(Name=@"Equip", Value=2)]
		Equip = 2,
	  [global::ProtoBuf.ProtoEnum(Name=@"RVal", Value=3)]
		RVal = 3,
	  [global::ProtoBuf.ProtoEnum(Name=@"Exp", Value=4)]
		Exp = 4,
	  [global::ProtoBuf.ProtoEnum(Name=@"LootWeight", Value=5)]
		LootWeight = 5,
			/// <summary>
			/// GoodsEnd is 6, one above LootWeight, the highest of the other values.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name = @"GoodsEnd", Value=6)]
		GoodsEnd = 6
  }
  
}

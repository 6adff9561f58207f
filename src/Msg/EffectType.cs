/*
 * Protobuf-net enum of effect kinds with sparse numbers 0, 1, 2, 5, 10, 20, 99 and 999, each the
 * same on the wire and in C#; TG_ItemEffectParam.Et and TG_IHandle.OnPlayEffect take it.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"EffectType")]
  public enum EffectType
  {
      
              [global::ProtoBuf.ProtoEnum(Name=@"ET_None", Value=0)]
              ET_None = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"ET_Hor", Value=1)]
              ET_Hor = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"ET_Vel", Value=2)]
              ET_Vel = 2,
              /// <summary>
              /// Values 3 and 4 belong to no member, so a cast such as (EffectType)3 yields an
              /// unnamed value.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name = @"ET_Gold", Value = 5)]
              ET_Gold = 5,
              [global::ProtoBuf.ProtoEnum(Name = @"ET_Black", Value = 10)]
              ET_Black = 10,
              [global::ProtoBuf.ProtoEnum(Name = @"ET_Bird", Value = 20)]
              ET_Bird = 20,
              [global::ProtoBuf.ProtoEnum(Name=@"ET_SecondBoom", Value=99)]
              ET_SecondBoom = 99,
              [global::ProtoBuf.ProtoEnum(Name = @"ET_SuperBoom", Value = 999)]
              ET_SuperBoom = 999
  }
  
}

/*
 * Protobuf-net enum of four modes, GMT_Recommend through GMT_MostDown, numbered 0 to 3 with
 * matching wire values.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"GetMotifShopModel")]
  public enum GetMotifShopModel
  {
      
              /// <summary>
              /// GMT_Recommend is 0 and is therefore also default(GetMotifShopModel).
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"GMT_Recommend", Value=0)]
              GMT_Recommend = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"GMT_Popularity", Value=1)]
              GMT_Popularity = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"GMT_Newest", Value=2)]
              GMT_Newest = 2,
              [global::ProtoBuf.ProtoEnum(Name = @"GMT_MostDown", Value = 3)]
              GMT_MostDown = 3
  }
  
}

/*
 * Protobuf-net enum of six modes numbered 0 to 5, with each wire value equal to its C# value.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"GetStoryModle")]
  public enum GetStoryModle
  {
              /// <summary>
              /// The first four mirror GetMotifShopModel's names and values 0 to 3 under a GST_
              /// prefix; 4 and 5 exist only here.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"GST_Recommend", Value=0)]
              GST_Recommend = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"GST_Popularity", Value=1)]
              GST_Popularity = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"GST_Newest", Value=2)]
              GST_Newest = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"GST_MostDown", Value=3)]
              GST_MostDown = 3,
              [global::ProtoBuf.ProtoEnum(Name = @"GST_FreeMode", Value = 4)]
              GST_FreeMode = 4,
              [global::ProtoBuf.ProtoEnum(Name = @"GST_SurvivalMode", Value = 5)]
              GST_SurvivalMode = 5
  }

}

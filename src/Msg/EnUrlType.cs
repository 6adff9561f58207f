/*
 * Protobuf-net enum of two URL kinds numbered 1 and 2; no member takes the default 0.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"EnUrlType")]
  public enum EnUrlType
  {
            [global::ProtoBuf.ProtoEnum(Name=@"UrlType_Story", Value=1)]
            UrlType_Story = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"UrlType_PKStoryShop", Value = 2)]
            UrlType_PKStoryShop = 2
  }
}

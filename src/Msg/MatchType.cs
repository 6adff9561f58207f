/*
 * Protobuf-net enum of twelve match kinds numbered 0 to 11 without gaps; each ProtoEnum Value
 * equals the C# value, so (int)MatchType.Ladder is 2 in both.
 */
using ProtoBuf;

namespace Msg
{
  [global::ProtoBuf.ProtoContract(Name=@"MatchType")]
  public enum MatchType
  {
      
              /// <summary>
              /// None is 0 and therefore the default for an unassigned MatchType.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
              None = 0,
              [global::ProtoBuf.ProtoEnum(Name=@"Room", Value=1)]
              Room = 1,
              [global::ProtoBuf.ProtoEnum(Name=@"Ladder", Value=2)]
              Ladder = 2,
              [global::ProtoBuf.ProtoEnum(Name=@"Battle", Value=3)]
              Battle = 3,
              [global::ProtoBuf.ProtoEnum(Name=@"Official", Value=4)]
              Official = 4,
              [global::ProtoBuf.ProtoEnum(Name=@"StoryBattle", Value=5)]
              StoryBattle = 5,
              [global::ProtoBuf.ProtoEnum(Name = @"OfficialStory", Value = 6)]
              OfficialStory = 6,
              [global::ProtoBuf.ProtoEnum(Name = @"DemoGame", Value = 7)]
              DemoGame = 7,
              [global::ProtoBuf.ProtoEnum(Name = @"DemoStoryBattle", Value = 8)]
              DemoStoryBattle = 8,
              [global::ProtoBuf.ProtoEnum(Name = @"StoryGatherBattle", Value = 9)]
              StoryGatherBattle = 9,
              [global::ProtoBuf.ProtoEnum(Name = @"GuideFight", Value = 10)]
              GuideFight = 10,
              /// <summary>
              /// PKStoryGatherBattle is 11, the highest value; a new member needs the same distinct
              /// number in both its ProtoEnum Value and its C# constant to keep the two matching.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name = @"PKStoryGatherBattle", Value = 11)]
              PKStoryGatherBattle = 11
  }
  
}

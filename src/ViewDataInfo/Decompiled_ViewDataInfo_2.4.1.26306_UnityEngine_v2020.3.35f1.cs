/*
 * Local match-state enums with implicit values counted from 0 in declaration order, so inserting
 * or reordering members shifts every later number.
 */
namespace ViewDataInfo
{
	public enum MatchPlayerState
	{
		MPS_UnSignUp,
		MPS_SignUp
	}

	public enum MatchType
	{
		None,
		Room,
		Ladder,
		Battle,
		Official,
		StoryBattle,
		OfficialStory,
		DemoGame,
		DemoStoryBattle,
		StoryGatherBattle,
		GuideFight
	}

	public enum MatchRoomState
	{
		RoomState_StateLess,
		RoomState_Ready,
		RoomState_Play,
		RoomState_End
	}

	public enum MatchState
	{
		StateLess,
		Wait,
		Match,
		Confirm,
		Ready,
		Fight
	}
}

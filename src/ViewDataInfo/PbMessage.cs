/*
 * Plain data holders for match race lists, match rooms, players, items and story shop listings,
 * with no behaviour of their own. Nested objects and lists are created at construction, so a fresh
 * instance can be filled or read without null checks.
 */
using System;

namespace ViewDataInfo {
    public class NsGetRaceList {
        public long BeginId;
        public int Repeat;
        public bool Reset;
        public System.Collections.Generic.List<PbBattleMain> Race = new System.Collections.Generic.List<PbBattleMain>();
        public long PlayerId;
        public int ServerId;
    }

    public class PbBattleMain {
        public long Id;
        public string RoomName;
        public long BeginTime;
        /// <summary>
        /// SignUpCost, ResetCost and Creater start as default instances rather than null, so their
        /// fields can be read on any new PbBattleMain.
        /// </summary>
        public PbItem SignUpCost = new PbItem();
        public long FinishTime;
        public int PlayerNum;
        public int MaxPlayerNum;
        public System.Collections.Generic.List<PbItem> Awards = new System.Collections.Generic.List<PbItem>();
        public bool NeedPass;
        public string StoryUrl;
        public int ResetNum;
        public PbItem ResetCost = new PbItem();
        public int CfgId;
        public MatchPlayerState PlayerState;
        public long CreaterId;
        public PbPlayer Creater = new PbPlayer();
        public MatchRoomState RoomState;
        public int RemainTime;
        public long LeaderId;
        public MatchType Type;
    }
    public class PbItem {
        public long Id;
        public long CfgId;
        public int Num;
        public string Smisc;
        /// <summary>
        /// Sets Smisc to an empty string so it is never null on a new item; the numeric fields
        /// would already be zero.
        /// </summary>
        public PbItem() {
            Id = 0;
            CfgId = 0;
            Num = 0;
            Smisc = string.Empty;
        }
    }

    public class PbPlayer {
        public long Id;
        public string Name;
        public int Level;
        public int ServerId;
        public System.Collections.Generic.List<int> Avaters = new System.Collections.Generic.List<int>();
        public int CurServerId;
        public int LadderLv;
        public int LadderStar;
        public string Avatar;
        public int State;
        public int Model;
        public bool needGuild;
        public int Nationality;
        public int Rank;
    }

    public class NsGetStoryShop {
        public int Model;
        public int StoryType;
        public int Offset;
        public int ServerId;
        public long PlayerId;
        /// <summary>
        /// BeginId is a string here, while NsGetRaceList uses a long.
        /// </summary>
        public string BeginId;
        public bool Reset;
        public System.Collections.Generic.List<PbTGStoryInfo> Storys = new System.Collections.Generic.List<PbTGStoryInfo>();
    }
    public class PbTGStoryInfo {
        public string Id;
        public string Name;
        public int StoryType;
        public string TextureUrl;
        public long SubmitTick;
        /// <summary>
        /// Author starts as an empty PbPlayer, so its Name and Avatar are null until filled.
        /// </summary>
        public PbPlayer Author = new PbPlayer();
        public string StoryIntro;
        public int Praise;
        public int Negative;
    }
    public class PbItemStringList {
        /// <summary>
        /// Holds two levels of lists: each PbItemList inside holds its own PbItem list, which its
        /// constructor creates.
        /// </summary>
        public System.Collections.Generic.List<PbItemList> ItemList;
        public PbItemStringList() {
            ItemList = new System.Collections.Generic.List<PbItemList>();
        }
    }
    public class PbItemList {
        public System.Collections.Generic.List<PbItem> Items;
        public PbItemList() {
            Items = new System.Collections.Generic.List<PbItem>();
        }
    }
}

/*
 * Message contracts for stages, stories, motifs, game logic records and the story and stage
 * requests. Field numbers run from 1 in the order the members are written here. List members are
 * created with the message and read only, so a reader appends to them.
 */
namespace Msg
{
    [global::ProtoBuf.ProtoContract(Name = @"PbPlayer")]
    public partial class PbPlayer : global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// PbPlayer is a protobuf-net contract that also implements INotifyPropertyChanged. Each
        /// scalar property writes its private backing field and then raises PropertyChanged with
        /// its own name, so a bound view sees every assignment. Only the ProtoMember tag (here 1)
        /// goes on the wire; the Name string does not. Renaming a C# property therefore leaves
        /// stored or sent bytes unchanged, while changing a tag does not. Id is a long, so it
        /// travels as a 64-bit varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public long Id
        {
            get { return _Id; }
            // The event fires on every set, even when the new value equals the old one, because no
            // comparison comes first. Assigning the same Id twice raises two notifications.
            set { _Id = value; NotifyPropertyChanged(@"Id"); }
        }
        private long _Id;

        [global::ProtoBuf.ProtoMember(2, Name = @"Name")]
        public string Name
        {
            get { return _Name; }
            // Name has no initializer, so a new PbPlayer holds null here until it is set. The
            // field is updated before the event is raised, so a handler that reads Name sees the
            // new value.
            set { _Name = value; NotifyPropertyChanged(@"Name"); }
        }
        private string _Name;

        [global::ProtoBuf.ProtoMember(3, Name = @"Level")]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; NotifyPropertyChanged(@"Level"); }
        }
        private int _Level;

        /// <summary>
        /// ServerId and CurServerId (tag 6) are two separate ints. Nothing in this class copies one
        /// into the other or keeps them equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"ServerId")]
        public int ServerId
        {
            get { return _ServerId; }
            set { _ServerId = value; NotifyPropertyChanged(@"ServerId"); }
        }
        private int _ServerId;

        /// <summary>
        /// Avaters is get-only, so it has no setter that could raise PropertyChanged. Adding to or
        /// clearing this list notifies nobody, unlike every scalar property of PbPlayer. It is also
        /// independent of the string Avatar at tag 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"Avaters")]
        public global::System.Collections.Generic.List<int> Avaters { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(6, Name = @"CurServerId")]
        public int CurServerId
        {
            get { return _CurServerId; }
            set { _CurServerId = value; NotifyPropertyChanged(@"CurServerId"); }
        }
        private int _CurServerId;

        /// <summary>
        /// LadderLv and LadderStar are plain ints with no range check. Any value, negative
        /// included, is stored and reported as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"LadderLv")]
        public int LadderLv
        {
            get { return _LadderLv; }
            set { _LadderLv = value; NotifyPropertyChanged(@"LadderLv"); }
        }
        private int _LadderLv;

        [global::ProtoBuf.ProtoMember(8, Name = @"LadderStar")]
        public int LadderStar
        {
            get { return _LadderStar; }
            set { _LadderStar = value; NotifyPropertyChanged(@"LadderStar"); }
        }
        private int _LadderStar;

        [global::ProtoBuf.ProtoMember(9, Name = @"Avatar")]
        public string Avatar
        {
            get { return _Avatar; }
            set { _Avatar = value; NotifyPropertyChanged(@"Avatar"); }
        }
        private string _Avatar;

        [global::ProtoBuf.ProtoMember(10, Name = @"State")]
        public int State
        {
            get { return _State; }
            set { _State = value; NotifyPropertyChanged(@"State"); }
        }
        private int _State;

        [global::ProtoBuf.ProtoMember(11, Name = @"Model")]
        public int Model
        {
            get { return _Model; }
            set { _Model = value; NotifyPropertyChanged(@"Model"); }
        }
        private int _Model;

        [global::ProtoBuf.ProtoMember(12, Name = @"NeedGuild")]
        public bool NeedGuild
        {
            get { return _NeedGuild; }
            set { _NeedGuild = value; NotifyPropertyChanged(@"NeedGuild"); }
        }
        private bool _NeedGuild;

        [global::ProtoBuf.ProtoMember(13, Name = @"Nationality")]
        public int Nationality
        {
            get { return _Nationality; }
            set { _Nationality = value; NotifyPropertyChanged(@"Nationality"); }
        }
        private int _Nationality;

        [global::ProtoBuf.ProtoMember(14, Name = @"Rank")]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; NotifyPropertyChanged(@"Rank"); }
        }
        private int _Rank;

        /// <summary>
        /// Signature, Name and Avatar are the only PbPlayer members that can be null. Every other
        /// property is a value type, and Avaters is created non-null and cannot be replaced.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name = @"Signature")]
        public string Signature
        {
            get { return _Signature; }
            set { _Signature = value; NotifyPropertyChanged(@"Signature"); }
        }
        private string _Signature;

        /// <summary>
        /// PropertyChanged is a field-like event, so this PbPlayer keeps a reference to each
        /// attached handler's target for as long as the handler stays subscribed.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter calls this single method. Because it is protected virtual, a derived type
        /// can override it to filter, batch or suppress notifications for all properties at once.
        /// </summary>
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // With no subscribers the call is skipped, so setting properties on a player nobody
            // listens to costs only the field write and the null test. The sender is this
            // instance, and the arguments carry only the property name, not the old or new value.
            if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NsGetStoryShop")]
    public partial class NsGetStoryShop : global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// NsGetStoryShop uses the same notify pattern as PbPlayer, with its own PropertyChanged
        /// and NotifyPropertyChanged. It holds scalar query fields together with the Storys list of
        /// PbTGStoryInfo. Model here and PbPlayer.Model are both ints at different tags (1 here, 11
        /// there).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Model")]
        public int Model
        {
            get { return _Model; }
            set { _Model = value; NotifyPropertyChanged(@"Model"); }
        }
        private int _Model;

        [global::ProtoBuf.ProtoMember(2, Name = @"StoryType")]
        public int StoryType
        {
            get { return _StoryType; }
            set { _StoryType = value; NotifyPropertyChanged(@"StoryType"); }
        }
        private int _StoryType;

        /// <summary>
        /// Offset is a signed int. protobuf-net's default int encoding writes a negative value as a
        /// ten-byte varint, while small non-negative values take one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"Offset")]
        public int Offset
        {
            get { return _Offset; }
            set { _Offset = value; NotifyPropertyChanged(@"Offset"); }
        }
        private int _Offset;

        [global::ProtoBuf.ProtoMember(4, Name = @"ServerId")]
        public int ServerId
        {
            get { return _ServerId; }
            set { _ServerId = value; NotifyPropertyChanged(@"ServerId"); }
        }
        private int _ServerId;

        /// <summary>
        /// PlayerId is a long, matching PbPlayer.Id, so a player's Id can be copied here without a
        /// cast.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"PlayerId")]
        public long PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; NotifyPropertyChanged(@"PlayerId"); }
        }
        private long _PlayerId;

        /// <summary>
        /// BeginId is a string, not a number. It matches the string type of PbTGStory.Id and
        /// PbStoryData.Id rather than the long StageId of the stage messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"BeginId")]
        public string BeginId
        {
            get { return _BeginId; }
            set { _BeginId = value; NotifyPropertyChanged(@"BeginId"); }
        }
        private string _BeginId;

        /// <summary>
        /// Reset is a bool and is false on a new instance. Setting it raises PropertyChanged like
        /// every other scalar setter in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"Reset")]
        public bool Reset
        {
            get { return _Reset; }
            set { _Reset = value; NotifyPropertyChanged(@"Reset"); }
        }
        private bool _Reset;

        /// <summary>
        /// Storys is get-only, so changes to its contents raise no PropertyChanged. Its elements
        /// are PbTGStoryInfo, not the fuller PbTGStory.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"Storys")]
        public global::System.Collections.Generic.List<PbTGStoryInfo> Storys { get; } = new global::System.Collections.Generic.List<PbTGStoryInfo>();

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is the same null-checked raise as in PbPlayer. The two classes share no base type,
        /// so any change to how notifications are raised has to be made in both.
        /// </summary>
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbTaskTarget")]
    public partial class PbTaskTarget
    {
        /// <summary>
        /// PbTaskTarget, like every contract after NsGetStoryShop, uses auto-properties with no
        /// change notification. Target, Num and Cur are independent ints, and nothing here bounds
        /// Cur by Num.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Target")]
        public int Target { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Num")]
        public int Num { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"Cur")]
        public int Cur { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbRollTarget")]
    public partial class PbRollTarget
    {
        /// <summary>
        /// PbRollTarget holds three ints and a flag, and nests its own list of PbTaskTarget at tag
        /// 5, so one roll target carries any number of task targets.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Type")]
        public int Type { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"SerchRow")]
        public int SerchRow { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"RollNum")]
        public int RollNum { get; set; }

        /// <summary>
        /// IsTargetAdd here (tag 4) and PbTGStage.IsAddTarget (tag 17) are separate flags in
        /// separate messages. Setting one never sets the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"IsTargetAdd")]
        public bool IsTargetAdd { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"Targets")]
        public global::System.Collections.Generic.List<PbTaskTarget> Targets { get; } = new global::System.Collections.Generic.List<PbTaskTarget>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbBlock")]
    public partial class PbBlock
    {
        /// <summary>
        /// PbBlock has exactly seven fixed int slots, Id1 to Id7, so each block carries at most
        /// seven values. Holding more would need a new member with a new tag, since reusing a tag
        /// changes how existing data is read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id1")]
        public int Id1 { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Id2")]
        public int Id2 { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"Id3")]
        public int Id3 { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"Id4")]
        public int Id4 { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"Id5")]
        public int Id5 { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"Id6")]
        public int Id6 { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"Id7")]
        public int Id7 { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbItemMotif")]
    public partial class PbItemMotif
    {
        /// <summary>
        /// PbItemMotif pairs an int Id with a Texture string. PbTGStage.ItemMotifs holds a list of
        /// them. Its Id is an int, while PbStageMotif.Id is a long.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public int Id { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Texture")]
        public string Texture { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbDropBlock")]
    public partial class PbDropBlock
    {
        /// <summary>
        /// PbDropBlock only wraps a list. Protobuf has no repeated-of-repeated field, so
        /// PbTGStage.DropBlocks expresses a list of int lists by repeating this message.
        /// PbCaterpillar and PbStoryPlotDatas have the same wrapper shape.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"DropIds")]
        public global::System.Collections.Generic.List<int> DropIds { get; } = new global::System.Collections.Generic.List<int>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbPropChest")]
    public partial class PbPropChest
    {
        /// <summary>
        /// Idx and HitTimes are plain ints, and GetByRamdom is a bool; none of them is
        /// range-checked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Idx")]
        public int Idx { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"HitTimes")]
        public int HitTimes { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"GetByRamdom")]
        public bool GetByRamdom { get; set; }

        /// <summary>
        /// PropIds, PropNums and PropWeights (tags 4 to 6) are three separate lists, and the class
        /// keeps no link between their lengths. Code that reads them side by side by index depends
        /// on the writer filling all three to the same count. For example, PropIds [5, 9] with
        /// PropNums [1] leaves index 1 without a count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"PropIds")]
        public global::System.Collections.Generic.List<int> PropIds { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(5, Name = @"PropNums")]
        public global::System.Collections.Generic.List<int> PropNums { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(6, Name = @"PropWeights")]
        public global::System.Collections.Generic.List<int> PropWeights { get; } = new global::System.Collections.Generic.List<int>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbCaterpillar")]
    public partial class PbCaterpillar
    {
        /// <summary>
        /// Protobuf writes repeated elements in list order and reads them back in that order, so
        /// Body[0] is still first after a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Body")]
        public global::System.Collections.Generic.List<int> Body { get; } = new global::System.Collections.Generic.List<int>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbTGStage")]
    public partial class PbTGStage
    {
        /// <summary>
        /// PbTGStage is the fullest stage record here, with scalar settings at tags 1 to 30 and
        /// lists at 31 to 43. PbTGStageInfo repeats several of its fields under different tags:
        /// Name is tag 3 here but tag 2 there, and TextureUrl is 6 here but 3 there. Converting
        /// between the two must go member by member, never by reusing bytes. StageId is a long.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"StageId")]
        public long StageId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"StageVictoryType")]
        public int StageVictoryType { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"Name")]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"Dec")]
        public string Dec { get; set; }

        /// <summary>
        /// Author is an embedded PbPlayer and starts null. protobuf-net writes a null member as no
        /// field at all. Setting Author raises nothing, because PbTGStage has no change
        /// notification, but the PbPlayer it points to still raises its own events.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"Author")]
        public PbPlayer Author { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"TextureUrl")]
        public string TextureUrl { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"MoneyType")]
        public int MoneyType { get; set; }

        [global::ProtoBuf.ProtoMember(8, Name = @"Cost")]
        public int Cost { get; set; }

        [global::ProtoBuf.ProtoMember(9, Name = @"VoiceTime")]
        public int VoiceTime { get; set; }

        [global::ProtoBuf.ProtoMember(10, Name = @"VoiceUrl")]
        public string VoiceUrl { get; set; }

        [global::ProtoBuf.ProtoMember(11, Name = @"Step")]
        public int Step { get; set; }

        [global::ProtoBuf.ProtoMember(12, Name = @"StoryType")]
        public int StoryType { get; set; }

        /// <summary>
        /// Time is a long, while VoiceTime (tag 9) and TimeLimitLength (tag 25) are ints. The three
        /// are separate values, and nothing here derives one from another.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name = @"Time")]
        public long Time { get; set; }

        [global::ProtoBuf.ProtoMember(14, Name = @"FishNum")]
        public int FishNum { get; set; }

        [global::ProtoBuf.ProtoMember(15, Name = @"LinkNum")]
        public int LinkNum { get; set; }

        [global::ProtoBuf.ProtoMember(16, Name = @"PropNum")]
        public int PropNum { get; set; }

        [global::ProtoBuf.ProtoMember(17, Name = @"IsAddTarget")]
        public bool IsAddTarget { get; set; }

        [global::ProtoBuf.ProtoMember(18, Name = @"SingelModel")]
        public bool SingelModel { get; set; }

        [global::ProtoBuf.ProtoMember(19, Name = @"DropModel")]
        public bool DropModel { get; set; }

        [global::ProtoBuf.ProtoMember(20, Name = @"CanCreateFish")]
        public bool CanCreateFish { get; set; }

        [global::ProtoBuf.ProtoMember(21, Name = @"IsCanUseProp")]
        public bool IsCanUseProp { get; set; }

        [global::ProtoBuf.ProtoMember(22, Name = @"IsUsePropInBag")]
        public bool IsUsePropInBag { get; set; }

        [global::ProtoBuf.ProtoMember(23, Name = @"IsChangeedDropStage")]
        public bool IsChangeedDropStage { get; set; }

        /// <summary>
        /// IsTimeLimit and TimeLimitLength are stored independently. The message neither clears
        /// TimeLimitLength when the flag is false nor requires a value when it is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, Name = @"IsTimeLimit")]
        public bool IsTimeLimit { get; set; }

        [global::ProtoBuf.ProtoMember(25, Name = @"TimeLimitLength")]
        public int TimeLimitLength { get; set; }

        /// <summary>
        /// RuleType is an int, not the RuleType enum, so any int is accepted here. StageRuleType
        /// converts enum values to ints for use with this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, Name = @"RuleType")]
        public int RuleType { get; set; }

        [global::ProtoBuf.ProtoMember(27, Name = @"IsDefaultMotif")]
        public bool IsDefaultMotif { get; set; }

        [global::ProtoBuf.ProtoMember(28, Name = @"IsOfficial")]
        public bool IsOfficial { get; set; }

        [global::ProtoBuf.ProtoMember(29, Name = @"IsAddInfectJudge")]
        public bool IsAddInfectJudge { get; set; }

        [global::ProtoBuf.ProtoMember(30, Name = @"RollVictory")]
        public bool RollVictory { get; set; }

        /// <summary>
        /// Targets1 and Targets2 share the PbTaskTarget element type, and only their tags (31 and
        /// 32) keep them apart on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, Name = @"Targets1")]
        public global::System.Collections.Generic.List<PbTaskTarget> Targets1 { get; } = new global::System.Collections.Generic.List<PbTaskTarget>();

        [global::ProtoBuf.ProtoMember(32, Name = @"Targets2")]
        public global::System.Collections.Generic.List<PbTaskTarget> Targets2 { get; } = new global::System.Collections.Generic.List<PbTaskTarget>();

        /// <summary>
        /// Blocks holds fixed seven-slot PbBlock records. Each DropBlocks element carries its own
        /// DropIds list, which makes DropBlocks a list of lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, Name = @"Blocks")]
        public global::System.Collections.Generic.List<PbBlock> Blocks { get; } = new global::System.Collections.Generic.List<PbBlock>();

        [global::ProtoBuf.ProtoMember(34, Name = @"DropBlocks")]
        public global::System.Collections.Generic.List<PbDropBlock> DropBlocks { get; } = new global::System.Collections.Generic.List<PbDropBlock>();

        /// <summary>
        /// Each PbPropChest element brings its own three prop lists, so their counts can differ
        /// from one chest to the next.
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, Name = @"PropChests")]
        public global::System.Collections.Generic.List<PbPropChest> PropChests { get; } = new global::System.Collections.Generic.List<PbPropChest>();

        [global::ProtoBuf.ProtoMember(36, Name = @"Caterpillars")]
        public global::System.Collections.Generic.List<PbCaterpillar> Caterpillars { get; } = new global::System.Collections.Generic.List<PbCaterpillar>();

        /// <summary>
        /// ItemIds and ItemNums are two separate int lists with no enforced equal length, just like
        /// PbPropChest's prop lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, Name = @"ItemIds")]
        public global::System.Collections.Generic.List<int> ItemIds { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(38, Name = @"ItemNums")]
        public global::System.Collections.Generic.List<int> ItemNums { get; } = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// ARollTargets, BRollTargets and AutoRollTargets all hold PbRollTarget, and each element
        /// nests its own PbTaskTarget list. Task targets are therefore reached three levels deep:
        /// stage, roll target, task target.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, Name = @"ARollTargets")]
        public global::System.Collections.Generic.List<PbRollTarget> ARollTargets { get; } = new global::System.Collections.Generic.List<PbRollTarget>();

        [global::ProtoBuf.ProtoMember(40, Name = @"BRollTargets")]
        public global::System.Collections.Generic.List<PbRollTarget> BRollTargets { get; } = new global::System.Collections.Generic.List<PbRollTarget>();

        [global::ProtoBuf.ProtoMember(41, Name = @"AutoRollTargets")]
        public global::System.Collections.Generic.List<PbRollTarget> AutoRollTargets { get; } = new global::System.Collections.Generic.List<PbRollTarget>();

        [global::ProtoBuf.ProtoMember(42, Name = @"SetColorNumElement")]
        public global::System.Collections.Generic.List<int> SetColorNumElement { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(43, Name = @"ItemMotifs")]
        public global::System.Collections.Generic.List<PbItemMotif> ItemMotifs { get; } = new global::System.Collections.Generic.List<PbItemMotif>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbTGStageInfo")]
    public partial class PbTGStageInfo
    {
        /// <summary>
        /// PbTGStageInfo is a short stage record whose StageId shares tag 1 with PbTGStage.
        /// StageVictoryType, SingelModel, IsOfficial and IsTimeLimit sit at tags 4, 6, 7 and 8
        /// here, but at 2, 18, 28 and 24 in PbTGStage.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"StageId")]
        public long StageId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Name")]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"TextureUrl")]
        public string TextureUrl { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"StageVictoryType")]
        public int StageVictoryType { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"WinType")]
        public int WinType { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"SingelModel")]
        public bool SingelModel { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"IsOfficial")]
        public bool IsOfficial { get; set; }

        [global::ProtoBuf.ProtoMember(8, Name = @"IsTimeLimit")]
        public bool IsTimeLimit { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbStageMotif")]
    public partial class PbStageMotif
    {
        /// <summary>
        /// PbStageMotif and PbMotifInfo agree on Id, Name and TextureUrl at tags 1 to 3. After that
        /// they differ: MoneyType and Cost are at 5 and 6 here but at 4 and 5 in PbMotifInfo,
        /// because MotifIntro takes tag 4 here. Copying between them has to go member by member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public long Id { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Name")]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"TextureUrl")]
        public string TextureUrl { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"MotifIntro")]
        public string MotifIntro { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"MoneyType")]
        public int MoneyType { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"Cost")]
        public int Cost { get; set; }

        /// <summary>
        /// Author is an embedded PbPlayer that starts null, as in PbTGStage. A null Author is
        /// simply absent from the encoded motif.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"Author")]
        public PbPlayer Author { get; set; }

        [global::ProtoBuf.ProtoMember(8, Name = @"Atlases")]
        public global::System.Collections.Generic.List<string> Atlases { get; } = new global::System.Collections.Generic.List<string>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbMotifInfo")]
    public partial class PbMotifInfo
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public long Id { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Name")]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"TextureUrl")]
        public string TextureUrl { get; set; }

        /// <summary>
        /// MoneyType and Cost sit at tags 4 and 5 here, one lower than in PbStageMotif.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"MoneyType")]
        public int MoneyType { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"Cost")]
        public int Cost { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbGameLogic")]
    public partial class PbGameLogic
    {
        /// <summary>
        /// Serial is an int, and PlayerId (tag 2) is a long like PbPlayer.Id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Serial")]
        public int Serial { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"PlayerId")]
        public long PlayerId { get; set; }

        /// <summary>
        /// LogicType is enum-typed, and protobuf-net writes it as the enum's underlying integer.
        /// Renaming an enum member leaves the bytes unchanged, but changing a member's numeric
        /// value alters what old data decodes to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"LogicType")]
        public LogicType LogicType { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"ToolType")]
        public int ToolType { get; set; }

        /// <summary>
        /// misc1 and misc2 are plain ints at tags 5 and 6, and their lower-case names are also the
        /// schema names given in ProtoMember.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"misc1")]
        public int misc1 { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"misc2")]
        public int misc2 { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbDescData")]
    public partial class PbDescData
    {
        /// <summary>
        /// DescText, VoiceUrl and TexUrl are strings that start null. IsUseTex (tag 5) is a
        /// separate bool, so a TexUrl can be present while IsUseTex is false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"DescText")]
        public string DescText { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"VoiceUrl")]
        public string VoiceUrl { get; set; }

        /// <summary>
        /// DescPlayTime and RecordLength are ints, and the type enforces no unit or range for
        /// either.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"DescPlayTime")]
        public int DescPlayTime { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"TexUrl")]
        public string TexUrl { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"IsUseTex")]
        public bool IsUseTex { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"RecordLength")]
        public int RecordLength { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"id")]
        public int id { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbStoryPlot")]
    public partial class PbStoryPlot
    {
        /// <summary>
        /// IsPlay and IsJumpOut are independent flags. IndexBeginPlay is an int that is not checked
        /// against the count of DescDatas: an index of 5 with three DescDatas is accepted as is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"IsPlay")]
        public bool IsPlay { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"IndexBeginPlay")]
        public int IndexBeginPlay { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"PlotName")]
        public string PlotName { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"IsJumpOut")]
        public bool IsJumpOut { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"PlotId")]
        public int PlotId { get; set; }

        /// <summary>
        /// DescDatas keeps its order through encoding, so positions used by IndexBeginPlay refer to
        /// the order the writer produced.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"DescDatas")]
        public global::System.Collections.Generic.List<PbDescData> DescDatas { get; } = new global::System.Collections.Generic.List<PbDescData>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbStoryPlotDatas")]
    public partial class PbStoryPlotDatas
    {
        /// <summary>
        /// PbStoryPlotDatas wraps a list of PbStoryPlot so that PbStoryData.PlotDatas can carry a
        /// list of lists, which protobuf cannot express directly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"StoryPlot")]
        public global::System.Collections.Generic.List<PbStoryPlot> StoryPlot { get; } = new global::System.Collections.Generic.List<PbStoryPlot>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbPropData")]
    public partial class PbPropData
    {
        /// <summary>
        /// Id, Num and Price are plain ints. PbStoryData.Props and PbTGStory.Props both use this
        /// type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public int Id { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Num")]
        public int Num { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"Price")]
        public int Price { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbStoryData")]
    public partial class PbStoryData
    {
        /// <summary>
        /// PbStoryData shares many members with PbTGStory but under different tags and sometimes
        /// different casing. ResUrl is tag 2 here and 3 there, Name is 3 here and 2 there, and
        /// IsSubmitPK here is IsSubmitPk there. Each value has to be copied by member, not by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public string Id { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"ResUrl")]
        public string ResUrl { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"Name")]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"TextureUrl")]
        public string TextureUrl { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"VoiceTime")]
        public int VoiceTime { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"VoiceUrl")]
        public string VoiceUrl { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"AuthorName")]
        public string AuthorName { get; set; }

        [global::ProtoBuf.ProtoMember(8, Name = @"StoryType")]
        public int StoryType { get; set; }

        /// <summary>
        /// StoryTarget, TargetNum and NowTargetNum are separate ints, and nothing keeps
        /// NowTargetNum within TargetNum.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"StoryTarget")]
        public int StoryTarget { get; set; }

        [global::ProtoBuf.ProtoMember(10, Name = @"TargetNum")]
        public int TargetNum { get; set; }

        [global::ProtoBuf.ProtoMember(11, Name = @"NowTargetNum")]
        public int NowTargetNum { get; set; }

        [global::ProtoBuf.ProtoMember(12, Name = @"AuditStatus")]
        public int AuditStatus { get; set; }

        [global::ProtoBuf.ProtoMember(13, Name = @"IsSubmit")]
        public bool IsSubmit { get; set; }

        [global::ProtoBuf.ProtoMember(14, Name = @"IsSubmitPK")]
        public bool IsSubmitPK { get; set; }

        [global::ProtoBuf.ProtoMember(15, Name = @"Cost")]
        public int Cost { get; set; }

        [global::ProtoBuf.ProtoMember(16, Name = @"MoneyType")]
        public int MoneyType { get; set; }

        /// <summary>
        /// isSubmitStoryShop and isSubmitPKShop use lower-case names, both in C# and as schema
        /// names. PbTGStory's matching flags are IsSubmitStoryShop and IsSubmitPKShop at tags 21
        /// and 22.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name = @"isSubmitStoryShop")]
        public bool isSubmitStoryShop { get; set; }

        [global::ProtoBuf.ProtoMember(18, Name = @"isSubmitPKShop")]
        public bool isSubmitPKShop { get; set; }

        /// <summary>
        /// SetIsOk is an int, not a bool, so it can hold more than two values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name = @"SetIsOk")]
        public int SetIsOk { get; set; }

        [global::ProtoBuf.ProtoMember(20, Name = @"TheLevel")]
        public int TheLevel { get; set; }

        [global::ProtoBuf.ProtoMember(21, Name = @"AllScore")]
        public int AllScore { get; set; }

        [global::ProtoBuf.ProtoMember(22, Name = @"StoryCostStep")]
        public int StoryCostStep { get; set; }

        [global::ProtoBuf.ProtoMember(23, Name = @"StoryCostTarget")]
        public int StoryCostTarget { get; set; }

        [global::ProtoBuf.ProtoMember(24, Name = @"IsWin")]
        public bool IsWin { get; set; }

        [global::ProtoBuf.ProtoMember(25, Name = @"PlayerId")]
        public long PlayerId { get; set; }

        [global::ProtoBuf.ProtoMember(26, Name = @"isCanCreateBattle")]
        public bool isCanCreateBattle { get; set; }

        [global::ProtoBuf.ProtoMember(27, Name = @"DefaultPropNum")]
        public int DefaultPropNum { get; set; }

        [global::ProtoBuf.ProtoMember(28, Name = @"IsSetDefaultProp")]
        public bool IsSetDefaultProp { get; set; }

        /// <summary>
        /// SubmitTick is a long, as in PbTGStory, where it sits at tag 15 instead of 29.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, Name = @"SubmitTick")]
        public long SubmitTick { get; set; }

        [global::ProtoBuf.ProtoMember(30, Name = @"isSetStoryIcon")]
        public bool isSetStoryIcon { get; set; }

        [global::ProtoBuf.ProtoMember(31, Name = @"BasdefaultPropNum")]
        public int BasdefaultPropNum { get; set; }

        /// <summary>
        /// IsCanPass is declared as an int despite its prefix, so it is stored and compared as an
        /// int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, Name = @"IsCanPass")]
        public int IsCanPass { get; set; }

        [global::ProtoBuf.ProtoMember(33, Name = @"IsPropcharge")]
        public bool IsPropcharge { get; set; }

        [global::ProtoBuf.ProtoMember(34, Name = @"StoryIntro")]
        public string StoryIntro { get; set; }

        [global::ProtoBuf.ProtoMember(35, Name = @"Downloads")]
        public int Downloads { get; set; }

        [global::ProtoBuf.ProtoMember(36, Name = @"IsPraised")]
        public bool IsPraised { get; set; }

        [global::ProtoBuf.ProtoMember(37, Name = @"IsNegatived")]
        public bool IsNegatived { get; set; }

        /// <summary>
        /// Stages holds PbTGStageInfo records, while NowStages (tag 45) holds full PbTGStage
        /// records. The two lists are filled and read independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, Name = @"Stages")]
        public global::System.Collections.Generic.List<PbTGStageInfo> Stages { get; } = new global::System.Collections.Generic.List<PbTGStageInfo>();

        /// <summary>
        /// LevelIndexs is an int list and LevelIds a long list. No equal length is enforced between
        /// them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, Name = @"LevelIndexs")]
        public global::System.Collections.Generic.List<int> LevelIndexs { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(40, Name = @"LevelIds")]
        public global::System.Collections.Generic.List<long> LevelIds { get; } = new global::System.Collections.Generic.List<long>();

        /// <summary>
        /// DefaultPropsID/DefaultPropsNum and BasDefaultPropsID/BasDefaultPropsNum are two pairs of
        /// int lists. The scalar counts DefaultPropNum and BasdefaultPropNum are stored on their
        /// own, not computed from list lengths: three DefaultPropsID entries with DefaultPropNum 0
        /// is accepted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(41, Name = @"DefaultPropsID")]
        public global::System.Collections.Generic.List<int> DefaultPropsID { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(42, Name = @"DefaultPropsNum")]
        public global::System.Collections.Generic.List<int> DefaultPropsNum { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(43, Name = @"BasDefaultPropsID")]
        public global::System.Collections.Generic.List<int> BasDefaultPropsID { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(44, Name = @"BasDefaultPropsNum")]
        public global::System.Collections.Generic.List<int> BasDefaultPropsNum { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(45, Name = @"NowStages")]
        public global::System.Collections.Generic.List<PbTGStage> NowStages { get; } = new global::System.Collections.Generic.List<PbTGStage>();

        /// <summary>
        /// StageIds holds ints, while PbTGStage.StageId is a long, so filling this list from
        /// StageId requires an explicit cast.
        /// </summary>
        [global::ProtoBuf.ProtoMember(46, Name = @"StageIds")]
        public global::System.Collections.Generic.List<int> StageIds { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(47, Name = @"Scores")]
        public global::System.Collections.Generic.List<int> Scores { get; } = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// PlotKeys and PlotDatas are two lists rather than a map. If they are read as key-to-value
        /// pairs, the key at index i has meaning only with PlotDatas[i], and the message does not
        /// check that the counts match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(48, Name = @"PlotKeys")]
        public global::System.Collections.Generic.List<int> PlotKeys { get; } = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(49, Name = @"PlotDatas")]
        public global::System.Collections.Generic.List<PbStoryPlotDatas> PlotDatas { get; } = new global::System.Collections.Generic.List<PbStoryPlotDatas>();

        [global::ProtoBuf.ProtoMember(50, Name = @"Props")]
        public global::System.Collections.Generic.List<PbPropData> Props { get; } = new global::System.Collections.Generic.List<PbPropData>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbTGStory")]
    public partial class PbTGStory
    {
        /// <summary>
        /// PbTGStory uses a string Id, as PbStoryData and NcDownloadStory do.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public string Id { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Name")]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"ResUrl")]
        public string ResUrl { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"TextureUrl")]
        public string TextureUrl { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"VoiceUrl")]
        public string VoiceUrl { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = @"VoiceTime")]
        public int VoiceTime { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"StoryType")]
        public int StoryType { get; set; }

        [global::ProtoBuf.ProtoMember(8, Name = @"TargetType")]
        public int TargetType { get; set; }

        [global::ProtoBuf.ProtoMember(9, Name = @"MoneyType")]
        public int MoneyType { get; set; }

        [global::ProtoBuf.ProtoMember(10, Name = @"Cost")]
        public int Cost { get; set; }

        [global::ProtoBuf.ProtoMember(11, Name = @"StoryIntro")]
        public string StoryIntro { get; set; }

        /// <summary>
        /// Praise and Negative are int counts that are not tied to the IsPraised and IsNegatived
        /// flags at tags 16 and 17. Each is set on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"Praise")]
        public int Praise { get; set; }

        [global::ProtoBuf.ProtoMember(13, Name = @"Negative")]
        public int Negative { get; set; }

        [global::ProtoBuf.ProtoMember(14, Name = @"Downloads")]
        public int Downloads { get; set; }

        [global::ProtoBuf.ProtoMember(15, Name = @"SubmitTick")]
        public long SubmitTick { get; set; }

        [global::ProtoBuf.ProtoMember(16, Name = @"IsPraised")]
        public bool IsPraised { get; set; }

        [global::ProtoBuf.ProtoMember(17, Name = @"IsNegatived")]
        public bool IsNegatived { get; set; }

        [global::ProtoBuf.ProtoMember(18, Name = @"AuditStatus")]
        public int AuditStatus { get; set; }

        [global::ProtoBuf.ProtoMember(19, Name = @"IsSubmit")]
        public bool IsSubmit { get; set; }

        [global::ProtoBuf.ProtoMember(20, Name = @"IsSubmitPk")]
        public bool IsSubmitPk { get; set; }

        [global::ProtoBuf.ProtoMember(21, Name = @"IsSubmitStoryShop")]
        public bool IsSubmitStoryShop { get; set; }

        [global::ProtoBuf.ProtoMember(22, Name = @"IsSubmitPKShop")]
        public bool IsSubmitPKShop { get; set; }

        [global::ProtoBuf.ProtoMember(23, Name = @"IsCanCreateBattle")]
        public bool IsCanCreateBattle { get; set; }

        /// <summary>
        /// Props holds PbPropData at tag 24, while PbStoryData keeps its Props at tag 50.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, Name = @"Props")]
        public global::System.Collections.Generic.List<PbPropData> Props { get; } = new global::System.Collections.Generic.List<PbPropData>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbStoryRecord")]
    public partial class PbStoryRecord
    {
        /// <summary>
        /// PbStoryRecord pairs a string story Id with an int Progress, and nothing bounds Progress.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public string Id { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Progress")]
        public int Progress { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbDiscussIdsZanData")]
    public partial class PbDiscussIdsZanData
    {
        /// <summary>
        /// This class only wraps a list of strings, so a list of these records can form a list of
        /// string lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"DisZanIds")]
        public global::System.Collections.Generic.List<string> DisZanIds { get; } = new global::System.Collections.Generic.List<string>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"PbTGStoryInfo")]
    public partial class PbTGStoryInfo
    {
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcSubmitStory")]
    public partial class NcSubmitStory
    {
        /// <summary>
        /// NcSubmitStory, NcSubmitPkStory and NcSaveStory have the same shape: one PbTGStory at tag
        /// 1. The contract name is not written to the wire, so the same story encodes to identical
        /// bytes in all three, and the receiver must learn which operation is meant from outside
        /// the payload. A null Strory produces an empty message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Strory")]
        public PbTGStory Strory { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcSubmitPkStory")]
    public partial class NcSubmitPkStory
    {
        /// <summary>
        /// This has the same encoding as NcSubmitStory.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Strory")]
        public PbTGStory Strory { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcSaveStory")]
    public partial class NcSaveStory
    {
        /// <summary>
        /// This has the same encoding as NcSubmitStory and NcSubmitPkStory.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Strory")]
        public PbTGStory Strory { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcAddStageToLabel")]
    public partial class NcAddStageToLabel
    {
        /// <summary>
        /// Label is a string. StageIds holds longs, matching PbTGStage.StageId without a cast,
        /// unlike PbStoryData.StageIds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Label")]
        public string Label { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"StageIds")]
        public global::System.Collections.Generic.List<long> StageIds { get; } = new global::System.Collections.Generic.List<long>();
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcSaveStoryRecord")]
    public partial class NcSaveStoryRecord
    {
        /// <summary>
        /// A null Record encodes as an empty message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Record")]
        public PbStoryRecord Record { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcAddStage")]
    public partial class NcAddStage
    {
        /// <summary>
        /// NcAddStage and NcUpdateStage both carry one PbTGStage at tag 1, so they encode
        /// identically for the same stage.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Stage")]
        public PbTGStage Stage { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcUpdateStage")]
    public partial class NcUpdateStage
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"Stage")]
        public PbTGStage Stage { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcAddMotif")]
    public partial class NcAddMotif
    {
        /// <summary>
        /// NcAddMotif, NcUpdateMotif and NcSubmitMotif each carry a PbStageMotif at tag 1.
        /// NcSubmitMotif names its member Motif rather than PbMotif, yet all three encode alike for
        /// the same motif.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"PbMotif")]
        public PbStageMotif PbMotif { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcUpdateMotif")]
    public partial class NcUpdateMotif
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"PbMotif")]
        public PbStageMotif PbMotif { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcSubmitMotif")]
    public partial class NcSubmitMotif
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"Motif")]
        public PbStageMotif Motif { get; set; }
    }

    [global::ProtoBuf.ProtoContract(Name = @"NcDownloadStory")]
    public partial class NcDownloadStory
    {
        /// <summary>
        /// Id is a string story id. Page is an int with no range check, so negative values are
        /// accepted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Id")]
        public string Id { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"Page")]
        public int Page { get; set; }
    }

    /// <summary>
    /// Stage rule numbers as TG_Stage.RuleType holds them (an int), in the order of RuleType.
    /// </summary>
    public static class StageRuleType
    {
        /// <summary>
        /// The cast turns an enum member into a compile-time constant. Consts are inlined into the
        /// code that uses them, so another assembly keeps the old number until it is rebuilt after
        /// RuleType changes.
        /// </summary>
        public const int SRT_ELEMINATE = (int)RuleType.RT_Eliminate;
        /// <summary>
        /// SRT_SCORE takes the value of RuleType.RT_Collect. There is no enum member named for
        /// score in this mapping.
        /// </summary>
        public const int SRT_SCORE = (int)RuleType.RT_Collect;
    }
}

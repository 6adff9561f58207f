/*
 * Loads the game's configuration tables and keeps them in memory for lookup. StartParse starts the
 * ParseMain coroutine, which calls ParseEntry once per table in a fixed order and yields about 0.1
 * s between tables so the loading screen can redraw. For each table, LoadXml reads a per-platform
 * asset bundle, writes its XML text to a temporary file and returns the root element. ParseEntry
 * then passes each non-comment child to a Parse*ConfigEntry method, and that method uses the
 * Attribute* helpers to fill a typed entry and store it in a private dictionary or list. The
 * getters are only useful once isParseOver is true, and most of them return null for an unknown
 * key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using ActClient;
using Core.Objects;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Every table has its own private dictionary or list, filled only by its Parse* method and read by
/// its getters. Many parsers store entries with Dictionary.Add, which throws ArgumentException on a
/// repeated id. Nothing here clears the collections, so one instance expects a single parse run.
/// </summary>
public class EntryLoader : Manager
{

	#region 私有变量

	/// <summary>
	/// Divisor for loading progress. ParseMain makes exactly 33 ParseEntry calls, so the last table
	/// reports 33 / 33 = 1.0.
	/// </summary>
	private const float xmlCount = 33f;
	/// <summary>
	/// Keyed by the row's id attribute. A row with no id is stored under -1, which is
	/// AttributeInt's default.
	/// </summary>
	private Dictionary<int, CommodityConfigEntry> _commodityConfigDic = new Dictionary<int, CommodityConfigEntry>();

    #endregion
	#region 公共数据

	/// <summary>
	/// These ids, 32 to 35, are the values that InitTimeDefine passes over between battle
	/// parameters 31 and 36.
	/// </summary>
	public const int IntegralParameterID = 32;
	public const int OneStarParameter = 33;
	public const int TwoStarParameter = 34;
	public const int ThreeStarParameter = 35;

	/// <summary>
	/// Keys into the UrlConfig table, read through GetUrl. Several ranges, such as 17–32 and 53–64,
	/// have no constant here.
	/// </summary>
	public const int LocalDownloadUrl = 1;
	public const int InternetDownloadUrl = 2;
	public const int OldLocalDownloadUrl = 3;
	public const int OldInternetLocalDownloadUrl = 4;
	public const int LocalUploadUrl = 5;
	public const int InternetUploadUrl = 6;
	public const int OldLocalUploadUrl = 7;
	public const int OldInternetUploadUrl = 8;
	public const int LocalPCUpdataResUrl = 9;
	public const int InternetPCUpdataResUrl = 10;
	public const int InternetAndroidUpdataResUrl = 11;
	public const int InternetIOSUpdataResUrl = 12;
	public const int LocalHomePageRecommendUrl = 13;
	public const int InternetHomePageRecommendUrl = 14;
	public const int LocalNoticesUrl = 15;
	public const int InternetNoticesUrl = 16;

	public const int LocalRegisterVerifiUrl = 33;
	public const int InternetRegisterVerifiUrl = 34;
	public const int LocalFindPasswordUrl = 35;
	public const int InternetFindPasswordUrl = 36;
	public const int LocalRigisterWithoutInvitUrl = 37;
	public const int InternetRigisterWithoutInvitUrl = 38;
	public const int LocalRigisterUrl = 39;
	public const int InternetRigisterUrl = 40;
	public const int LocalLoginUrl = 41;
	public const int InternetLoginUrl = 42;
	public const int LocalVerifyAccountUrl = 43;
	public const int InternetVerifyAccountUrl = 44;
	public const int LocalCheckVerificationUrl = 45;
	public const int InternetCheckVerificationUrl = 46;
	public const int LocalRetrievePasswordUrl = 47;
	public const int InternetRetrievePasswordUrl = 48;
	public const int LocalVisitorBindingUrl = 49;
	public const int InternetVisitorBindingUrl = 50;
	public const int LocalVisitorLoginUrl = 51;
	public const int InternetVisitorLoginUrl = 52;

	public const int InternetPayUrl = 65;
	public const int AliyunDownloadTextureUrl = 66;
	public const int AliyunDownloadRecodUrl = 67;
	public const int AliyunDownloadStoryUrl = 68;
	public const int RequestUUIDFromPlatformUrl = 69;
	public const int RequestTokenUrl = 70;
	public const int LocalReportStoryUrl = 71;
	public const int InternetReportStoryUrl = 72;
	public const int LocalGetStoryCommentListUrl = 73;
	public const int InternetGetStoryCommentListUrl = 74;
	public const int LocalAddStoryCommentListUrl = 75;
	public const int InternetAddStoryCommentListUrl = 76;
	public const int LocalStoryCommentLikeUrl = 77;
	public const int InternetStoryCommentLikeUrl = 78;
	public const int LocalGetStoryCommentReplyListUrl = 79;
	public const int InternetGetStoryCommentReplyListUrl = 80;
	public const int LocalAddStoryCommentReplyUrl = 81;
	public const int InternetAddStoryCommentReplyUrl = 82;
	public const int LocalStoryLikeOrDislikeUrl = 83;
	public const int InternetStoryLikeOrDislikeUrl = 84;
	public const int LocalVerifyFindPassCodeUrl = 85;
	public const int InternetVerifyFindPassCodeUrl = 86;
	public const int LocalChangeAccountPasswordUrl = 87;
	public const int InternetChangeAccountPasswordUrl = 88;
	public const int ALiYunBucket = 89;
	public const int ALiYunEndPoint = 90;
	public const int StoryPlayerZanOrCaiUrl = 91;
	public const int internetStoryPlayerZanOrCaiUrl = 92;
	public const int LocalDownloadMotifUrl = 93;
	public const int InternetDownloadMotifUrl = 94;
	public const int UpFileUpdateUrl = 95;
	public const int AliyunDownloadStoryShopUrl = 96;
	public const int AliyunDownloadPKStoryShopUrl = 97;
	public const int LocalGetUpFileUUIDUrl = 98;
	public const int LocalGetUpFileUrl = 99;
	public const int LocalGetDownLoadFileUrl = 100;
	public const int AliyunDownloadStoryBattlesUrl = 102;
    public const int GoToTieBaURL = 103;

	public const int StoryOrStageIconSize = 8;
	public const int HeadIconSize = 6;
	public const int BattleIconSize = 7;
	public const int PlotIconSize = 9;

	#endregion

	/// <summary>
	/// Configs
	/// </summary>
	private Dictionary<int, CaterpillarConfigEntry> caterpillarConfigDic = new Dictionary<int, CaterpillarConfigEntry>();
	private Dictionary<int, EditTypeConfig> _editConfigDic = new Dictionary<int, EditTypeConfig>();
	private Dictionary<int, ElementConfigEntry> _elementConfigDic = new Dictionary<int, ElementConfigEntry>();
	/// <summary>
	/// Maps an edittype to its elements in file order. The editor list getters read it, and rows
	/// with id -1 are removed from it.
	/// </summary>
	private Dictionary<int, List<ElementConfigEntry>> _elementListDic = new Dictionary<int, List<ElementConfigEntry>>();
	/// <summary>
	/// This dictionary and the seven after it are keyed by layerid, not id. ParseElementConfigEntry
	/// decides which one receives each element. On a repeated layerid it keeps the first entry and
	/// logs an error.
	/// </summary>
	private Dictionary<int, ElementConfigEntry> _buttonDic = new Dictionary<int, ElementConfigEntry>();
	private Dictionary<int, ElementConfigEntry> _itemDic = new Dictionary<int, ElementConfigEntry>();
	private Dictionary<int, ElementConfigEntry> _iceDic = new Dictionary<int, ElementConfigEntry>();
	private Dictionary<int, ElementConfigEntry> _meshDic = new Dictionary<int, ElementConfigEntry>();
	private Dictionary<int, ElementConfigEntry> _cloudDic = new Dictionary<int, ElementConfigEntry>();
	private Dictionary<int, ElementConfigEntry> _handrailDic = new Dictionary<int, ElementConfigEntry>();
	private Dictionary<int, ElementConfigEntry> _venonatDic = new Dictionary<int, ElementConfigEntry>();
	private Dictionary<int, ElementConfigEntry> _caterpillarDic = new Dictionary<int, ElementConfigEntry>();
	private Dictionary<int, KnockoutConfigEntry> _knockoutConfigDic = new Dictionary<int, KnockoutConfigEntry>();
    private Dictionary<int, GuideStepInfoConfigEntry> _guideStepInfoDic = new Dictionary<int, GuideStepInfoConfigEntry>();  
	private Dictionary<int, LadderConfigEntry> _ladderConfigDic = new Dictionary<int, LadderConfigEntry>();
	private Dictionary<int, LadderMapConfigEntry> _ladderMapConfigDic = new Dictionary<int, LadderMapConfigEntry>();
	private Dictionary<int, LootConfigEntry> _lootConfigDic = new Dictionary<int, LootConfigEntry>();
	private Dictionary<int, MapConfigEntry> _mapConfigDic = new Dictionary<int, MapConfigEntry>();
	private Dictionary<int, MessageConfigEntry> _messageConfigDic = new Dictionary<int, MessageConfigEntry>();
	private Dictionary<int, NationalityConfigEntry> _nationalityConfigDic = new Dictionary<int, NationalityConfigEntry>();
	private Dictionary<int, OfficialMatchConfigEntry> _officialMatchConfigDic = new Dictionary<int, OfficialMatchConfigEntry>();
	private Dictionary<int, OfficialStoryConfigEntry> _officialStoryConfigDic = new Dictionary<int, OfficialStoryConfigEntry>();
	private Dictionary<int, PropsConfigEntry> _propsConfigDic = new Dictionary<int, PropsConfigEntry>();
	/// <summary>
	/// Holds the same PropsConfigEntry objects as _battlePropsConfigDic, meaning the props whose
	/// itemingame is 1, but in file order.
	/// </summary>
	private Dictionary<int, PropsConfigEntry> _battlePropsConfigDic = new Dictionary<int, PropsConfigEntry>();
	private List<PropsConfigEntry> _battlePropsList = new List<PropsConfigEntry>();
	/// <summary>
	/// Name parts chosen by ParseRandomNameConfigEntry from the id. GetPlayerName joins one random
	/// pick from each of the three lists.
	/// </summary>
	private List<RandomNameConfig> _preNameList = new List<RandomNameConfig>();
	private List<RandomNameConfig> _middleNameList = new List<RandomNameConfig>();
	private List<RandomNameConfig> _behindNameList = new List<RandomNameConfig>();
	/// <summary>
	/// On Android and iPhone, ParseSeverIPConfigEntry keeps only server rows whose name equals one
	/// of these two strings. On other platforms it keeps every row.
	/// </summary>
	private string severName = "外网";
	private string testSeverName = "外网测试服";
	private List<SeverIPConfig> _ipConfigList = new List<SeverIPConfig>();
	/// <summary>
	/// Cursor into _ipConfigList, shared by GetOneSeverIP and GetCurrSeverIP. It starts at 0, and
	/// GetOneSeverIP advances it before reading.
	/// </summary>
	private int index;
	private Dictionary<int, ShirldingCharactersEntry> _shirldingCharactersDic = new Dictionary<int, ShirldingCharactersEntry>();
	private Dictionary<int, ShopConfigEntry> _shopConfigDic = new Dictionary<int, ShopConfigEntry>();
	private List<StoryBackGround> _storyBackList = new List<StoryBackGround>();
	private Dictionary<int, SysHeadConfigEntry> _sysHeadConfigDic = new Dictionary<int, SysHeadConfigEntry>();
	private Dictionary<int, TransLateConfigEntry> _transLateConfigDic = new Dictionary<int, TransLateConfigEntry>();
	private Dictionary<int, UrlConfigEntry> urlConfigDic = new Dictionary<int, UrlConfigEntry>();
	private Dictionary<int, LotteryDrawConfigEntry> _lotteryDrawDic = new Dictionary<int, LotteryDrawConfigEntry>();
	private Dictionary<int, SystemParamsConfigEntry> _systemParamsDic = new Dictionary<int, SystemParamsConfigEntry>();
	private Dictionary<int, UserAgreementConfigEntry> _userAgreementDic = new Dictionary<int, UserAgreementConfigEntry>();
	private Dictionary<int, AvaterConfigEntry> _avaterConfigDic = new Dictionary<int, AvaterConfigEntry>();

	private Dictionary<int, RobotConfigEntry> _robotConfigDic = new Dictionary<int, RobotConfigEntry>();
    private Dictionary<int, AIConfigEntry> _aiConfigDic = new Dictionary<int, AIConfigEntry>();
    private Dictionary<int, AudioConfigEntry> audioConfigDic = new Dictionary<int, AudioConfigEntry>();
    private Dictionary<int, BattleChatConfigEntry> _battleChatConfigDic = new Dictionary<int, BattleChatConfigEntry>();
    private Dictionary<int, BattleParameterConfigEntry> _paramConfigDic = new Dictionary<int, BattleParameterConfigEntry>();
    private Dictionary<int, CostConfigEntry> _costConfigDic = new Dictionary<int, CostConfigEntry>();

    /// <summary>
    /// Optional numeric columns default to 0 and text columns to an empty string. Only id falls
    /// back to -1 when it is missing.
    /// </summary>
    public bool ParseCommodityConfigEntry(XmlNode xmlNode)
    {
	    CommodityConfigEntry entry = new CommodityConfigEntry();
	    entry.id = AttributeInt(xmlNode, "id");
	    entry.item = AttributeInt(xmlNode, "item", 0);
	    entry.firstReward = AttributeInt(xmlNode, "firstReward", 0);
	    entry.cost = AttributeInt(xmlNode, "cost", 0);
	    entry.tradeName = AttributeString(xmlNode, "tradeName", string.Empty);
	    entry.notice = AttributeString(xmlNode, "notice", string.Empty);
	    entry.icon = AttributeString(xmlNode, "icon", string.Empty);
	    _commodityConfigDic.Add(entry.id, entry);
	    return true;
    }

    /// <summary>
    /// Returns null for an unknown id. The other single-table lookups below follow the same
    /// ContainsKey-then-indexer pattern.
    /// </summary>
    public CommodityConfigEntry GetCommodityConfigEntry(int id)
    {
	    if (_commodityConfigDic.ContainsKey(id))
	    {
		    return _commodityConfigDic[id];
	    }
	    return null;
    }

    public int GetCommodityConfigGoodsCount()
    {
	    return _commodityConfigDic.Count;
    }

    /// <summary>
    /// Copies the commodity entries in dictionary enumeration order. CommodityConfigEntry does not
    /// override Equals, so Contains compares references, and each parsed row is a separate object.
    /// </summary>
    public CommodityConfigEntry[] GetCommoditysGoods()
	{
		List<CommodityConfigEntry> lsCommodityGoods = new List<CommodityConfigEntry>();
		foreach (CommodityConfigEntry temp in _commodityConfigDic.Values)
		{
			if (!lsCommodityGoods.Contains(temp))
				lsCommodityGoods.Add(temp);
		}
		return lsCommodityGoods.ToArray();
	}

	/// <summary>
	/// Resets the loading UI and captures the data path before the coroutine starts. curXmlIndex
	/// and the table collections are not reset, so this is meant to run once.
	/// </summary>
	public void StartParse()
	{
		UILoading.Instance.SetLoadingInfo("正在加载配置表");
	    ParsingConfigProgress = 0f;
	    ACTDebug.Log("开始解析配置文件0" + LuaFramework.Util.DataPath);
		isParseOver = false;

		dataPath = LuaFramework.Util.DataPath;
		UILoading.Instance.SetLoadingInfo("正在加载配置表");
		UILoading.Instance.SetProgress(0F);

		// Parsing runs as a coroutine, so StartParse returns at once. Callers wait for isParseOver
		// instead.
		StartCoroutine(ParseMain());
	}
	/// <summary>
	/// ParseMain fills the {0} slot with a group label. Setting ParsingConfigName changes only that
	/// label and has no effect on which tables are read.
	/// </summary>
	private string parsingConfigStr = "正在解析{0}配置";
	/// <summary>
	/// The group labels are display text only. The order of the ParseEntry calls sets the order in
	/// which progress advances and in which GuideManager receives guide data.
	/// </summary>
	IEnumerator ParseMain()
	{
		ACTDebug.Log("开始解析配置文件");

		// One WaitForSeconds instance is reused for every pause, so the coroutine allocates no new
		// wait objects per table.
		WaitForSeconds wait = new WaitForSeconds(0.1f);

		ParsingConfigName = string.Format(parsingConfigStr, "战斗相关");

		// elementConfig is parsed into this class's dictionaries here. InitTGEntry later reloads
		// the same bundle separately for TG_Entry.
		ParseEntry<ElementConfigEntry>("main.elementConfig", ParseElementConfigEntry);
		yield return wait;
		ParseEntry<EditTypeConfig>("main.editTypeConfig", ParseEditConfigEntry);
		yield return wait;
		ParseEntry<RandomNameConfig>("main.randomNameConfig", ParseRandomNameConfigEntry);
		yield return wait;
		// ParseSeverIPConfigEntry checks the runtime platform while it parses, so the server list
		// depends on the device this runs on.
		ParseEntry<SeverIPConfig>("main.ServerIPConfig", ParseSeverIPConfigEntry);
		yield return wait;
		ParseEntry<BattleParameterConfigEntry>("main.BattleParameter", ParseBattleParameterConfigEntry);
		yield return wait;
		ParseEntry<BattleChatConfigEntry>("main.battleChatConfig", ParseBattleChatConfigEntry);
		yield return wait;
		ParseEntry<CaterpillarConfigEntry>("main.caterpillarConfig", ParseCaterpillarConfigEntry);

		ParsingConfigName = string.Format(parsingConfigStr, "商品");
		yield return wait;
		ParseEntry<PropsConfigEntry>("main.itemConfig", ParsePropsConfigEntry);
		yield return wait;
		ParseEntry<ShopConfigEntry>("main.shopConfig", ParseShopConfigEntry);
		yield return wait;
		ParseEntry<CommodityConfigEntry>("main.commodityConfig", ParseCommodityConfigEntry);

		ParsingConfigName = string.Format(parsingConfigStr, "天梯");
		yield return wait;
		ParseEntry<LadderConfigEntry>("main.LadderConfig", ParseLadderConfigEntry);
		yield return wait;
		ParseEntry<LadderMapConfigEntry>("main.LadderMapConfig", ParseLadderMapConfigEntry);
		yield return wait;
		ParseEntry<MapConfigEntry>("main.MapConfig", ParseMapConfigEntry);

        ParsingConfigName = string.Format(parsingConfigStr, "系统");
        yield return wait;
        ParseEntry<MessageConfigEntry>("main.messageConfig", ParseMessageConfigEntry);
        yield return wait;
		ParseEntry<SysHeadConfigEntry>("main.sysHeadConfig", ParseSysHeadConfigEntry);
		yield return wait;
		ParseEntry<ShirldingCharactersEntry>("main.ShirldingCharacters", ParseShirldingCharactersEntry);
		yield return wait;
		ParseEntry<KnockoutConfigEntry>("main.Knockout", ParseKnockoutConfigEntry);

		ParsingConfigName = string.Format(parsingConfigStr, "AI");
		yield return wait;
		ParseEntry<RobotConfigEntry>("main.RobotConfig", ParseRobotConfigEntry);
		yield return wait;
        ParseEntry<AIConfigEntry>("main.AIsystem", ParseAIConfigEntry);


		ParsingConfigName = string.Format(parsingConfigStr, "关卡集");
		yield return wait;
		ParseEntry<OfficialMatchConfigEntry>("main.officialMatchConfig", ParseOfficalMatchConfigEntry);
		yield return wait;
		ParseEntry<OfficialStoryConfigEntry>("main.officialStoryConfig", ParseOfficialStoryConfigEntry);
		yield return wait;
		ParseEntry<LootConfigEntry>("main.lootConfig", ParseLootConfigEntry);


		ParsingConfigName = string.Format(parsingConfigStr, "锦标赛");
		yield return wait;
		ParseEntry<CostConfigEntry>("main.costConfig", ParseCostConfigEntry);
		yield return wait;
		// ParseGuideConfigEntry also pushes each row into LuaFramework.GuideManager, so that
		// manager's instance must be available when this table is reached.
		ParseEntry<GuideStepInfoConfigEntry>("main.GuideConfig", ParseGuideConfigEntry);
		yield return wait;
		ParseEntry<TransLateConfigEntry>("main.TranslateConfig", ParseTransLateConfigEntry);

        ParsingConfigName = string.Format(parsingConfigStr, "音效");
        yield return wait;
        ParseEntry<AudioConfigEntry>("main.AudioConfig", ParseAudioConfigEntry);

        yield return wait;
		ParseEntry<NationalityConfigEntry>("main.NationalityConfig", ParseNationalityConfigEntry);

		ParsingConfigName = string.Format(parsingConfigStr, "换装");
		yield return wait;
		ParseEntry<AvaterConfigEntry>("main.Avater", ParseAvaterConfigEntry);

		yield return wait;
		ParseEntry<LotteryDrawConfigEntry>("main.lotteryDrawConfig", ParseLotteryDrawConfigEntry);
		yield return wait;
		ParseEntry<StoryBackGround>("main.storyBackGround", ParseStoryBackGroundEntry);

		ParsingConfigName = string.Format(parsingConfigStr, "游戏常量");
		yield return wait;
		ParseEntry<SystemParamsConfigEntry>("main.systemParamsConfig", ParseSystemParamsConfigEntry);

		yield return wait;
		ParseEntry<UrlConfigEntry>("main.UrlConfig", ParseUrlConfigEntry);

		ParsingConfigName = string.Format(parsingConfigStr, "用户协议");
		yield return wait;
		ParseEntry<UserAgreementConfigEntry>("main.UserAgreementConfig", ParseUserAgreementConfigEntry);

		//战斗接口数据留下
		InitTGEntry();

		// Set only after all 33 tables and InitTGEntry have finished. An exception thrown by any
		// parser ends the Unity coroutine first, and this flag then stays false.
		isParseOver = true;
	}
    /// <summary>
    /// Public status that other code reads while loading. StartParse zeroes the progress value; the
    /// bar itself is driven through UILoading.SetProgress in ParseEntry.
    /// </summary>
    public float ParsingConfigProgress;
    public string ParsingConfigName = string.Empty;
    private string dataPath = string.Empty;
    /// <summary>
    /// False from StartParse until ParseMain completes. Callers poll it before using any getter.
    /// </summary>
    public bool isParseOver;
	/// <summary>
	/// Parses the entry.
	/// </summary>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
	/// <param name="fileName">File name.</param>
	/// <param name="parser">Parser.</param>
	void ParseEntry<T>(string fileName, Func<XmlNode, T> parser, string childNodeName = null)
	{
		// When LoadXml returns null because the bundle could not be created, the table is skipped
		// without advancing curXmlIndex. Later tables then report a smaller fraction, and the bar
		// ends below 1.0.
		XmlNode rootNode = LoadXml(fileName, childNodeName);
		if (rootNode == null)
		{
			return;
		}

		// Only comment nodes are filtered out. Every other child node is handed to the parser, and
		// the parser's bool result is ignored.
		for (int i = 0; i < rootNode.ChildNodes.Count ; i++)
		{
			if (rootNode.ChildNodes[i].NodeType == XmlNodeType.Comment)
			{
				continue;
			}
			parser(rootNode.ChildNodes[i]);
		}
		// curXmlIndex starts at 1, so the first table reports 1 / 33 ≈ 0.03 and the 33rd reports
		// 1.0. The value is read before it is incremented, which is why the count starts at 1.
		float _progress = curXmlIndex / xmlCount;
		UILoading.Instance.SetProgress(_progress);

		curXmlIndex++;
	}
    /// <summary>
    /// Counts completed tables across the whole run, starting at 1. ParseEntry is its only writer.
    /// </summary>
    float curXmlIndex = 1;
    /// <summary>
    /// Reads one bundle from disk, extracts its XML text and returns the root element, or a named
    /// child of the root when childNodeName is given. It returns null only when the bundle cannot
    /// be created. A missing bundle file makes File.ReadAllBytes throw before that check is
    /// reached.
    /// </summary>
    XmlNode LoadXml(string fileName, string childNodeName)
    {

        // The bundle file is named without the "main." prefix, but the asset inside it is loaded
        // by the full name. For example, "main.shopConfig" is read from shopConfig.unity3d, and
        // asset "main.shopConfig" is loaded from it.
        string abName = fileName.Replace("main.", string.Empty);
        // Builds the path persistentDataPath/luaframework/<current platform>/<name>.unity3d. The
        // folder name is lowered at run time.
        string path = string.Format("{0}/{1}/{2}/{3}.unity3d", Application.persistentDataPath, "LuaFramework".ToLower(), LuaFramework.Util.GetCurPlatform(), abName);

        var data = File.ReadAllBytes(path);

        // The whole file is loaded into memory first, and the bundle is then created synchronously
        // from those bytes.
        var bundle = AssetBundle.CreateFromMemoryImmediate(data);
        if (bundle == null)
        {
            ACTDebug.Log(string.Format("加载资源失败====  {0}", path));
            return null;
        }

        TextAsset ta = bundle.Load(fileName, typeof(TextAsset)) as TextAsset;

        // The text is written as UTF-8 to a temporary file under persistentDataPath, named after
        // the full table name, and XmlDocument reads it back from there. The file is overwritten
        // on each call and deleted before return.
        string newPath = string.Format("{0}/{1}.xml", Application.persistentDataPath, fileName);
        StreamWriter sw = new StreamWriter(newPath, false, Encoding.UTF8);
        sw.Write(ta.text);
        sw.Close();
        sw.Dispose();

        XmlDocument doc = new XmlDocument();
        // A null resolver stops XmlDocument from fetching external DTDs or entities referenced by
        // the file.
        doc.XmlResolver = null;

        doc.Load(newPath);

	    // Unload(false) releases the bundle but keeps assets already loaded from it. The TextAsset
	    // is no longer needed after doc.Load.
	    bundle.Unload(false);


        File.Delete(newPath);
        // Skips the document's first node and returns the one after it. This expects each file to
        // begin with an XML declaration followed by the root element; a file without the
        // declaration would return the wrong node.
        XmlNode node = doc.FirstChild.NextSibling;
	    // The indexer returns the first child element with that name, or null when there is none.
	    // In that case ParseEntry skips the table.
	    if (!string.IsNullOrEmpty(childNodeName)) node = node[childNodeName];
        return node;
    }

#region 入口
	/// <summary>
	/// Returns defaultValue, -1 unless given, when the attribute is missing, empty or not an
	/// integer. Only the last case logs an error naming the key. For example, "12" gives 12, ""
	/// gives -1 and "1.5" logs and gives -1.
	/// </summary>
	public int AttributeInt(XmlNode node, string key, int defaultValue = -1)
	{
		XmlAttribute attr = node.Attributes[key];
		if (attr == null)
		{
			return defaultValue;
		}

		string value = attr.Value;
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		// The initial value is overwritten by TryParse whether it succeeds or fails, so the
		// failure branch returns defaultValue explicitly.
		int ret = defaultValue;
		if (!Int32.TryParse(value, out ret))
		{
			ACTDebug.LogError(string.Format("Parse attribute {0} failed!", key));
			return defaultValue;
		}

		return ret;
	}

	/// <summary>
	/// Same rules as AttributeInt but for 64-bit values. No parser in this class calls it.
	/// </summary>
	public long AttributeLong(XmlNode node, string key, long defaultValue = -1)
	{
		XmlAttribute attr = node.Attributes[key];
		if (attr == null)
		{
			return defaultValue;
		}

		string value = attr.Value;
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		long ret = defaultValue;
		if (!Int64.TryParse(value, out ret))
		{
			ACTDebug.LogError(string.Format("Parse attribute {0} failed!", key));
			return defaultValue;
		}

		return ret;
	}

	/// <summary>
	/// Parses with the invariant culture, so "0.5" reads as one half even on devices whose locale
	/// uses a comma as the decimal mark. Missing, empty or invalid values give defaultValue, 0
	/// unless given.
	/// </summary>
	public float AttributeFloat(XmlNode node, string key, float defaultValue = 0)
	{

		XmlAttribute attr = node.Attributes[key];
		if (attr == null)
		{
			return defaultValue;
		}

		string value = attr.Value;
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		float ret = defaultValue;
		if (!float.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out ret))
		{
			ACTDebug.LogError(string.Format("Parse attribute {0} failed!", key));
			return defaultValue;
		}

		return ret;
	}

	/// <summary>
	/// A present but empty attribute is treated like a missing one, so callers cannot tell the two
	/// apart. Both give defaultValue, which is "" unless given.
	/// </summary>
	public string AttributeString(XmlNode node, string key, string defaultValue = "")
	{
		XmlAttribute attr = node.Attributes[key];
		if (attr == null)
		{
			return defaultValue;
		}

		string value = attr.Value;
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		return value;
	}

	// Parses a color value
	public Color AttributeColor(XmlNode node, string key, Color defaultValue)
	{
		// Reads a comma-separated list of 0–255 integers into the colour's channels in r, g, b, a
		// order. "255,128,0" gives (1, 0.502, 0) with the default's alpha kept. Fewer than three
		// parts, or any part that is not an integer, logs an error and returns defaultValue
		// unchanged.
		XmlAttribute attr = node.Attributes[key];
		if (attr == null)
		{
			return defaultValue;
		}

		string value = attr.Value;
		if (string.IsNullOrEmpty(value))
		{
			return defaultValue;
		}

		string[] parts = value.Split(new char[] { ',' });
		if (parts.Length < 3)
		{
			ACTDebug.LogError(string.Format("Invalid color attribute format! key = {0}", key));
			return defaultValue;
		}

		// Starting from defaultValue lets a three-part value keep the default's alpha channel.
		Color color = defaultValue;
		for(int i = 0; i < parts.Length; ++i)
		{
			int part;
			if(!int.TryParse(parts[i], out part))
			{
				ACTDebug.LogError(string.Format("Parse attribute {0} failed!", key));
				return defaultValue;
			}
			// Dividing by 255 maps 0–255 onto Unity's 0–1 channel range. Values outside 0–255 are
			// not clamped.
			color[i] = ((float)part) / 255;
		}

		return color;
	}


	#endregion
#region TG战斗接口代码
	/// <summary>
	/// 初始化(清除)一些战斗时间等设置
	/// </summary>
	public void InitTimeDefine()
	{
		// Copies battle parameters 1–31, 36 and 37 into TG_TimeDefine's static fields. It must run
		// after the BattleParameter table is parsed, because GetBattleParameterValue returns 0 for
		// any id it has not loaded. That would turn every timing value into zero.
		TG_TimeDefine.NextDropDelay = GetBattleParameterValue(1);
		TG_TimeDefine.BlackBomoDelay = GetBattleParameterValue(2);
		TG_TimeDefine.NormalBomoDelay = GetBattleParameterValue(3);
		TG_TimeDefine.ReyFlyDelay = GetBattleParameterValue(4);
		TG_TimeDefine.ReyAlteDelay = GetBattleParameterValue(5);
		TG_TimeDefine.RefreshStage = GetBattleParameterValue(6);
		TG_TimeDefine.FlowIceMoveTime = GetBattleParameterValue(7);
		TG_TimeDefine.FreeFallAcceleration = GetBattleParameterValue(8);
		TG_TimeDefine.SingleRowRollDelay = GetBattleParameterValue(9);
		TG_TimeDefine.EggPopupTargetTime = GetBattleParameterValue(10);
		TG_TimeDefine.ReceiveTargetItems = GetBattleParameterValue(11);
		TG_TimeDefine.ItemExchangeAnimTime = GetBattleParameterValue(12);
		TG_TimeDefine.VenomInfectTime = GetBattleParameterValue(13);
		TG_TimeDefine.VenonatMoveTime = GetBattleParameterValue(14);
		TG_TimeDefine.VenonatSplitTime = GetBattleParameterValue(15);
		TG_TimeDefine.BirdFlyInterval = GetBattleParameterValue(16);
		TG_TimeDefine.BirdFlyTime = GetBattleParameterValue(17);
		TG_TimeDefine.CaterpillarFleeTime = GetBattleParameterValue(18);
		TG_TimeDefine.HorizontalExplodeInterval = GetBattleParameterValue(19);
		TG_TimeDefine.VerticalExplodeInterval = GetBattleParameterValue(20);
		TG_TimeDefine.CompoundEffectMoveTime = GetBattleParameterValue(21);
		TG_TimeDefine.UsePongToolTime = GetBattleParameterValue(22);
		TG_TimeDefine.UseHorToolTime = GetBattleParameterValue(23);
		TG_TimeDefine.UseVerToolTime = GetBattleParameterValue(24);
		TG_TimeDefine.UseAdd3StepToolTime = GetBattleParameterValue(25);
		TG_TimeDefine.UseAdd5StepToolTime = GetBattleParameterValue(26);

		TG_TimeDefine.BlockHoleItemLargenTime = GetBattleParameterValue(27); // 卡片孔方块放大持续时间
		TG_TimeDefine.BlockHoleItemRotationTime = GetBattleParameterValue(28); // 卡片孔方块放大时的旋转持续时间
		TG_TimeDefine.BlockHoleItemDisappearTime = GetBattleParameterValue(29); // 卡片孔方块消失过程的持续时间
		TG_TimeDefine.BeDisoriganziedTime = GetBattleParameterValue(30);
		TG_TimeDefine.HandReadyMoveTime = GetBattleParameterValue(31);

		// Ids 32–35 are skipped here. The public constants at the top of the class use those
		// values.
		TG_TimeDefine.BlockHoleExchangeEffectTime = GetBattleParameterValue(36); // 吸卡特效持续时间
		TG_TimeDefine.DelayCreateBulletTime = GetBattleParameterValue(37); // 导弹发送前的停顿时间
	}

	private void InitTGEntry()
	{
		// Reloads elementConfig the same way LoadXml does and then hands TG_Entry the path of the
		// temporary XML file. TG_Entry must finish reading the file during the call, because the
		// file is deleted right after.
		string fileName = "elementConfig";
		string path = string.Format("{0}/{1}/{2}/{3}.unity3d", Application.persistentDataPath, "LuaFramework".ToLower(),
			LuaFramework.Util.GetCurPlatform(),
			fileName);

		var data = File.ReadAllBytes(path);

		var bundle = AssetBundle.CreateFromMemoryImmediate(data);
		if (bundle == null)
		{
			ACTDebug.Log(string.Format("加载资源失败====  {0}", path));
			return;
		}

		// Unlike LoadXml, the bundle name and the asset name are written out separately here. The
		// asset keeps the "main." prefix and the bundle does not.
		TextAsset ta = bundle.Load("main.elementConfig", typeof(TextAsset)) as TextAsset;

		string newPath = string.Format("{0}/{1}.xml", Application.persistentDataPath, fileName);
		StreamWriter sw = new StreamWriter(newPath, false, Encoding.UTF8);
		sw.Write(ta.text);
		sw.Close();
		sw.Dispose();

		XmlDocument doc = new XmlDocument();
		doc.XmlResolver = null;
		doc.Load(newPath);
		// "elementConfigs" and "elementConfig" are passed as the root and row element names for
		// TG_Entry to read.
		TG_Entry.ParseEntry(newPath, "elementConfigs", "elementConfig");


        bundle.Unload(false);

        File.Delete(newPath);
	}

	#endregion

	#region AI配置表

	/// <summary>
	/// Missing numeric columns become -1. The XML columns "mygoal" and "enemygoal" are stored in
	/// myTarget and enemyTarget.
	/// </summary>
	public bool ParseAIConfigEntry(XmlNode xmlNode)
    {
        AIConfigEntry entry = new AIConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.level = AttributeInt(xmlNode, "level");
        entry.myTarget = AttributeInt(xmlNode, "mygoal");
        entry.enemyTarget = AttributeInt(xmlNode, "enemygoal");
        _aiConfigDic.Add(entry.id, entry);
        return true;
    }

    public AIConfigEntry GetAiConfigEntry(int id)
    {
        if (_aiConfigDic.ContainsKey(id))
        {
            return _aiConfigDic[id];
        }
        return null;
    }
    #endregion

    #region 音效

    /// <summary>
    /// A missing audioClip or when attribute is stored as an empty string, not null.
    /// </summary>
    public bool ParseAudioConfigEntry(XmlNode xmlNode)
    {
        AudioConfigEntry entry = new AudioConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.audioClip = AttributeString(xmlNode, "audioClip");
        entry.when = AttributeString(xmlNode, "when");
        audioConfigDic.Add(entry.id, entry);
        return true;
    }

    public AudioConfigEntry GetAudioEntry(int id)
    {
        if (audioConfigDic.ContainsKey(id))
        {
            return audioConfigDic[id];
        }
        return null;
    }


    #endregion

    #region 战斗场景对话

    /// <summary>
    /// The XML column "type" is stored in dialogueType.
    /// </summary>
    public bool ParseBattleChatConfigEntry(XmlNode xmlNode)
    {
        BattleChatConfigEntry entry = new BattleChatConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.content = AttributeString(xmlNode, "content");
        entry.spriteName = AttributeString(xmlNode, "spriteName");
        entry.dialogueType = AttributeInt(xmlNode, "type");
        _battleChatConfigDic.Add(entry.id, entry);
        return true;
    }

    public BattleChatConfigEntry GetBattleChatConfigEntry(int id)
    {
        if (_battleChatConfigDic.ContainsKey(id))
        {
            return _battleChatConfigDic[id];
        }
        return null;
    }
    #endregion

    #region 战斗使用的参数

    /// <summary>
    /// A repeated id keeps the first row's value and silently drops later ones, unlike most tables
    /// here, which throw on a repeated id.
    /// </summary>
    public bool ParseBattleParameterConfigEntry(XmlNode xmlNode)
    {
        BattleParameterConfigEntry entry = new BattleParameterConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        // Parsed with the invariant culture through AttributeFloat, and 0 when missing or invalid.
        entry.value = AttributeFloat(xmlNode, "value");
        if (!_paramConfigDic.ContainsKey(entry.id))
        {
            _paramConfigDic.Add(entry.id, entry);
        }
        return true;
    }

    /// <summary>
    /// Returns 0 for an unknown id, so a parameter missing from the table reads as a zero duration.
    /// </summary>
    public float GetBattleParameterValue(int id)
    {
        if (_paramConfigDic.ContainsKey(id))
        {
            return _paramConfigDic[id].value;
        }
        return 0;
    }

    #endregion

    #region 毛虫
    /// <summary>
    /// Reads the "link" attribute as a '|'-separated list of "(x,y)" integer pairs into bodyList.
    /// "(0,1)|(1,1)" gives (0,1) and (1,1). Each segment must contain a comma and integer parts;
    /// otherwise Substring or int.Parse throws and parsing stops.
    /// </summary>
    public bool ParseCaterpillarConfigEntry(XmlNode xmlNode)
    {
        CaterpillarConfigEntry entry = new CaterpillarConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.bodyList = new List<Vector2>();
        string keyValue = string.Empty;
        // v2 is a struct, so each Add stores a copy and reusing the variable across iterations is
        // fine.
        Vector2 v2 = default(Vector2);
        string bodyValue = AttributeString(xmlNode, "link");

        string[] valueList = bodyValue.Split('|');
        int lineIndex = 0;
        for (int i = 0; i < valueList.Length; i++)
        {
            valueList[i] = valueList[i].Replace("(", string.Empty);
            valueList[i] = valueList[i].Replace(")", string.Empty);
            // Splits at the first comma. For "-2,3" that is index 2, so x = "-2" and y = "3".
            lineIndex = valueList[i].IndexOf(',');

            keyValue = valueList[i].Substring(0, lineIndex);
            v2.x = int.Parse(keyValue);

            keyValue = valueList[i].Substring(lineIndex + 1, valueList[i].Length - lineIndex - 1);
            v2.y = int.Parse(keyValue);
            entry.bodyList.Add(v2);
        }
        caterpillarConfigDic.Add(entry.id, entry);

        return true;
    }

	public CaterpillarConfigEntry GetCaterpillarConfigEntry(int id)
	{
		if (caterpillarConfigDic.ContainsKey(id))
		{
			return caterpillarConfigDic[id];
		}
		return null;
	}

	/// <summary>
	/// Copies the values in dictionary enumeration order. Changing the returned array does not
	/// change the dictionary.
	/// </summary>
	public CaterpillarConfigEntry[] GetCaterpillarArray()
	{
		List<CaterpillarConfigEntry> caterpillarList = new List<CaterpillarConfigEntry>(caterpillarConfigDic.Values);
		CaterpillarConfigEntry[] entryArray = caterpillarList.ToArray();
		return entryArray;
	}

    #endregion

    #region 消耗
    /// <summary>
    /// itemsId and counts are kept as raw '|'-separated strings. GetCostItemsId and
    /// GetCostItemsCounts split them on each call.
    /// </summary>
    public bool ParseCostConfigEntry(XmlNode xmlNode)
    {
        CostConfigEntry entry = new CostConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.itemsId = AttributeString(xmlNode, "itemsId");
        entry.counts = AttributeString(xmlNode, "counts");

        _costConfigDic.Add(entry.id, entry);

        return true;
    }

    public CostConfigEntry GetCostConfigEntry(int id)
    {
        if (_costConfigDic.ContainsKey(id))
        {
            return _costConfigDic[id];
        }
        return null;
    }

    public int GetCostConfigEntryCount()
    {
        return _costConfigDic.Count;
    }

    /// <summary>
    /// "101|102" gives ["101", "102"], and an empty column gives a single empty string. The two
    /// getters split independently, and nothing checks that their lists have the same length.
    /// </summary>
    public List<string> GetCostItemsId(int id)
    {
        if (_costConfigDic.ContainsKey(id))
        {
            string[] str = _costConfigDic[id].itemsId.Split('|');

            return new List<string>(str);
        }

        return null;
    }

    public List<string> GetCostItemsCounts(int id)
    {
        if (_costConfigDic.ContainsKey(id))
        {
            string[] str = _costConfigDic[id].counts.Split('|');
            return new List<string>(str);
        }
        return null;
    }
    #endregion

    #region 编辑类型

    /// <summary>
    /// Missing numeric columns become -1 and missing text becomes "".
    /// </summary>
    public bool ParseEditConfigEntry(XmlNode xmlNode)
    {
        EditTypeConfig entry = new EditTypeConfig();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.image = AttributeString(xmlNode, "image");
        entry.target = AttributeInt(xmlNode, "target");
        _editConfigDic.Add(entry.id, entry);
        return true;
    }

    public EditTypeConfig GetEditConfigEntry(int id)
    {
        if (_editConfigDic.ContainsKey(id))
        {
            return _editConfigDic[id];
        }
        return null;
    }

    #endregion

    #region 关卡元素

    /// <summary>
    /// Builds one element entry and files it in up to three places. The entry goes into
    /// _elementConfigDic by id, into _elementListDic by edittype unless id is -1, and into one
    /// layerid-keyed dictionary chosen by id, edittype and layer. The children column is required:
    /// an empty or missing one makes int.Parse("") throw.
    /// </summary>
    public bool ParseElementConfigEntry(XmlNode xmlNode)
    {
        ElementConfigEntry entry = new ElementConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        // A missing edittype counts as 1, not -1, so such elements group under edit type 1.
        entry.edittype = AttributeInt(xmlNode, "edittype",1);
        entry.layer = AttributeInt(xmlNode, "layer");
        entry.layerid = AttributeInt(xmlNode, "layerid");
        entry.layer1 = AttributeInt(xmlNode, "layer1");
        entry.layer2 = AttributeInt(xmlNode, "layer2");
        entry.layer3 = AttributeInt(xmlNode, "layer3");
        // "a|b" gives ["a", "b"], and a missing image gives [""].
        entry.image = AttributeString(xmlNode, "image").Split('|');
        entry.imagename = AttributeString(xmlNode, "imagename");
        entry.target = AttributeInt(xmlNode, "target");
        // "3,4" gives children [3, 4] and childrenCount 2. "-1" gives children [-1] and
        // childrenCount 0. The string is read a second time for the -1 test below.
        string[] childdrenNameId = AttributeString(xmlNode, "children").Split(',');
        entry.children = new int[childdrenNameId.Length];
        for (int i = 0; i < childdrenNameId.Length; i++)
        {
            int name = int.Parse(childdrenNameId[i]);
            entry.children[i] = name;
        }

        string childrenValue = AttributeString(xmlNode, "children");

        //没有的是“-1“所以没有的话给的值是0
        if (childrenValue != "-1")
        {
            entry.childrenCount = childdrenNameId.Length;
        }
        else
        {
            entry.childrenCount = 0;
        }

        entry.color = AttributeInt(xmlNode, "color");
        entry.itemType = AttributeInt(xmlNode, "itemType");
        entry.effectType = AttributeInt(xmlNode, "effectType");
        entry.extendType = AttributeInt(xmlNode, "extendType");
        entry.extendParam = AttributeInt(xmlNode, "extendParam");
        entry.setDrop = AttributeInt(xmlNode, "setDrop");
        entry.availableMode = AttributeInt(xmlNode, "availableMode");
        entry.nextId = AttributeInt(xmlNode, "nextId");

        // Only the exact value 1 makes an element visible in the editor. A missing column reads as
        // -1 and so counts as hidden.
        entry.editorVisible = AttributeInt(xmlNode, "editorVisible") == 1;
        // An element is added to its edittype list before the id check below, so a -1 row is added
        // and then removed again.
        if (_elementListDic.ContainsKey(entry.edittype))
        {
            _elementListDic[entry.edittype].Add(entry);
        }
        else
        {
            List<ElementConfigEntry> ls = new List<ElementConfigEntry>();
            ls.Add(entry);
            _elementListDic.Add(entry.edittype, ls);
        }

        // List.Remove matches by reference and drops the entry just added. A row with id -1 still
        // reaches the layerid dictionaries and _elementConfigDic.
        if (entry.id == -1)
        {
            _elementListDic[entry.edittype].Remove(entry);
        }

        // Ids up to 5, including -1, go to _buttonDic whatever their edittype. For example, id 3
        // with layerid 10 is stored as _buttonDic[10].
        if (entry.id <= 5)
        {
            if (!_buttonDic.ContainsKey(entry.layerid))
            {
                _buttonDic.Add(entry.layerid, entry);
            }
            else
            {
                Debug.LogError("= have same key in buttons" + entry.layerid);
            }
        }
        else
        {
            // For edittype 4, layer picks the dictionary: 2 goes to items, 3 to ice, 4 to mesh, 5
            // to cloud, 6 to handrail and 7 to venonat. Any other layer is stored only by id and
            // edittype.
            if (entry.edittype == 4)
            {
                if (entry.layer == 2)
                {
                    if (!_itemDic.ContainsKey(entry.layerid))
                    {
                        _itemDic.Add(entry.layerid, entry);
                    }
                    else
                    {
                        Debug.LogError("= have same key in IceLayers" + entry.layerid);
                    }
                }
                else if (entry.layer == 3)
                {
                    if (!_iceDic.ContainsKey(entry.layerid))
                    {
                        _iceDic.Add(entry.layerid, entry);
                    }
                    else
                    {
                        Debug.LogError("= have same key in IceLayers" + entry.layerid);
                    }
                }
                else if (entry.layer == 4)
                {
                    if (!_meshDic.ContainsKey(entry.layerid))
                    {
                        _meshDic.Add(entry.layerid, entry);
                    }
                    else
                    {
                        Debug.LogError("= have same key in MeshLayers" + entry.layerid);
                    }
                }
                else if (entry.layer == 5)
                {
                    if (!_cloudDic.ContainsKey(entry.layerid))
                    {
                        _cloudDic.Add(entry.layerid, entry);
                    }
                    else
                    {
                        Debug.LogError("= have same key in CloudLayers" + entry.layerid);
                    }
                }
                else if (entry.layer == 6)
                {
                    if (!_handrailDic.ContainsKey(entry.layerid))
                    {
                        _handrailDic.Add(entry.layerid, entry);
                    }
                    else
                    {
                        Debug.LogError("= have same key in HandrailLayers" + entry.layerid);
                    }
                }
                else if (entry.layer == 7)
                {
                    if (!_venonatDic.ContainsKey(entry.layerid))
                    {
                        _venonatDic.Add(entry.layerid, entry);
                    }
                    else
                    {
                        Debug.LogError("= have same key in _venonatLayers" + entry.layerid);
                    }
                }
            }
            else if (entry.edittype == 7)
            {
                // Edittype 7 entries go to _caterpillarDic by layerid, whatever their layer.
                if (!_caterpillarDic.ContainsKey(entry.layerid))
                {
                    _caterpillarDic.Add(entry.layerid, entry);
                }
                else
                {
                    Debug.LogError("= have same key in Items" + entry.layerid);
                }
            }
            else
            {
                // Every other edittype goes to _itemDic, the same dictionary used for edittype 4,
                // layer 2. A layerid shared between the two paths keeps whichever row came first.
                if (!_itemDic.ContainsKey(entry.layerid))
                {
                    _itemDic.Add(entry.layerid, entry);
                }
                else
                {
                    Debug.LogError("= have same key in Items" + entry.layerid);
                }
            }
        }
        // Added last, so a repeated id throws only after the entry has already been placed in the
        // edittype list and a layerid dictionary.
        _elementConfigDic.Add(entry.id, entry);
        return true;
    }

    /// <summary>
    /// Returns a copy of the keys in dictionary enumeration order.
    /// </summary>
    public List<int> GetElementKeyList()
    {
        return new List<int>(_elementConfigDic.Keys);
    }

    public ElementConfigEntry GetElementConfigEntry(int id)
    {
        if (_elementConfigDic.ContainsKey(id))
        {
            return _elementConfigDic[id];
        }
        return null;
    }

    /// <summary>
    /// Linear scan that returns the first value with a matching layerid in enumeration order.
    /// Unlike the layerid dictionaries, it also finds entries that routing skipped, such as
    /// edittype 4 rows with an unlisted layer.
    /// </summary>
    public ElementConfigEntry GetElementConfigEntryByLayerId(int layerId)
    {
        foreach (ElementConfigEntry temp in _elementConfigDic.Values)
        {
            if (temp.layerid == layerId)
            {
                return temp;
            }
        }
        return null;
    }

    /// <summary>
    /// 通过类型获取
    /// </summary>
    /// <param name="layerId"></param>
    /// <returns></returns>
    public ElementConfigEntry GetElementConfigEntryByType(int layerId)
    {
		// Checks the dictionaries in a fixed order: item, ice, mesh, cloud, handrail, button,
		// venonat, caterpillar. If a layerid appears in more than one, the first match wins.
		if (_itemDic.ContainsKey(layerId))
		{
			return _itemDic[layerId];
		}
		if (_iceDic.ContainsKey(layerId))
		{
			return _iceDic[layerId];
		}
		if (_meshDic.ContainsKey(layerId))
		{
			return _meshDic[layerId];
		}
		if (_cloudDic.ContainsKey(layerId))
		{
			return _cloudDic[layerId];
		}
		if (_handrailDic.ContainsKey(layerId))
		{
			return _handrailDic[layerId];
		}
		if (_buttonDic.ContainsKey(layerId))
		{
			return _buttonDic[layerId];
		}
		if (_venonatDic.ContainsKey(layerId))
		{
			return _venonatDic[layerId];
		}
		if (_caterpillarDic.ContainsKey(layerId))
		{
			return _caterpillarDic[layerId];
		}
		return null;
    }

    public ElementConfigEntry GetIceElementConfigEntry(int id)
    {
        if (_iceDic.ContainsKey(id))
        {
            return _iceDic[id];
        }
        return null;
    }

    public ElementConfigEntry GetMeshElementConfigEntry(int id)
    {
        if (_meshDic.ContainsKey(id))
        {
            return _meshDic[id];
        }
        return null;
    }

    public ElementConfigEntry GetCloudElementConfigEntry(int id)
    {
        if (_cloudDic.ContainsKey(id))
        {
            return _cloudDic[id];
        }
        return null;
    }

    public ElementConfigEntry GetHandrailElementConfigEntry(int id)
    {
        if (_handrailDic.ContainsKey(id))
        {
            return _handrailDic[id];
        }
        return null;
    }

    //毒怪
    public ElementConfigEntry GetVenonatElementConfigEntry(int id)
    {
        if (_venonatDic.ContainsKey(id))
        {
            return _venonatDic[id];
        }
        return null;
    }

    //毛虫
    public ElementConfigEntry GetCaterpillarElementConfigEntry(int id)
    {
        if (_caterpillarDic.ContainsKey(id))
        {
            return _caterpillarDic[id];
        }
        return null;
    }

    /// <summary>
    /// Uses a different order from GetElementConfigEntryByType: ice, mesh, cloud, handrail,
    /// venonat, item, caterpillar. _buttonDic is not searched, so ids filed only as buttons return
    /// null here.
    /// </summary>
    public ElementConfigEntry GetObstacleElementConfigEntry(int id)
    {
        if (_iceDic.ContainsKey(id))
        {
            return _iceDic[id];
        }
        else if (_meshDic.ContainsKey(id))
        {
            return _meshDic[id];
        }
        else if (_cloudDic.ContainsKey(id))
        {
            return _cloudDic[id];
        }
        else if (_handrailDic.ContainsKey(id))
        {
            return _handrailDic[id];
        }
        else if (_venonatDic.ContainsKey(id))
        {
            return _venonatDic[id];
        }
        else if (_itemDic.ContainsKey(id))
        {
            return _itemDic[id];
        }
        else if (_caterpillarDic.ContainsKey(id))
        {
            return _caterpillarDic[id];
        }
        return null;
    }

    /// <summary>
    /// 通过type获取元素列表
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public ElementConfigEntry[] GetElementListByEditType(int type)
    {
        // Returns only entries whose editorVisible is true. An empty array means the type exists
        // but nothing is visible, and null means the type was never seen.
        var tempList = new List<ElementConfigEntry>();
        if (_elementListDic.ContainsKey(type))
        {
            for (int i = 0; i < _elementListDic[type].Count; i++)
            {
                if (_elementListDic[type][i].editorVisible)
                {
                    tempList.Add(_elementListDic[type][i]);
                }
            }
            return tempList.ToArray();
        }

        return null;
    }

	/// <summary>
	/// 供编辑面板设置motif：按type获取元素列表
	/// </summary>
	/// <param name="type"></param>
	/// <returns></returns>
	public ElementConfigEntry[] GetElementListByEditTypeForSetMotif(int type)
	{
		// Same as GetElementListByEditType(int) but without the editorVisible filter, so hidden
		// elements are included.
		var tempList = new List<ElementConfigEntry>();
		if (_elementListDic.ContainsKey(type))
		{
			for (int i = 0; i < _elementListDic[type].Count; i++)
			{
					tempList.Add(_elementListDic[type][i]);
			}
			return tempList.ToArray();
		}

		return null;
	}

	public ElementConfigEntry[] GetInitColorElement(int type)
	{
		var tempList = new List<ElementConfigEntry>();
		if (_elementListDic.ContainsKey(type))
		{
			foreach (ElementConfigEntry item in _elementListDic[type])
			{
				// Keeps entries whose layerid is below 2009. For example, 2008 is kept and 2009 is
				// dropped.
				if(item.layerid < 2009){
					tempList.Add(item);
				}
			}
			return tempList.ToArray();
		}

		return null;
	}

    /// <summary>
    /// 获取棋盘颜色
    /// </summary>
    /// <param name="type"> 1:普通颜色列表 2:冰列表 3:果冻列表  7:野生生物列表</param>
    /// <param name="colorNumElement"></param>
    /// <returns></returns>
    public ElementConfigEntry[] GetElementListByEditType(int type, List<int> colorNumElement)
    {
        // Only edit types 2 and 3 are filtered; any other known type returns an empty array. An
        // element is added once per matching entry in colorNumElement. It is added again if its
        // layerid ends in 9 or equals 2098, so results can contain duplicates.
        List<ElementConfigEntry> tempList = new List<ElementConfigEntry>();
        if (_elementListDic.ContainsKey(type))
        {

            if (type == 2 || type == 3)
            {
                for (int i = 0; i < _elementListDic[type].Count; i++)
                {
                    for (int j = 0; j < colorNumElement.Count; j++)
                    {
                        if (_elementListDic[type][i].color == colorNumElement[j])
                        {
                            tempList.Add(_elementListDic[type][i]);
                        }
                    }
					// layerid % 10 takes the last decimal digit. For example, 1039 % 10 = 9, so
					// layerid 1039 is added whatever its color.
					int remainder = _elementListDic[type][i].layerid % 10;
                    if (remainder == 9 || _elementListDic[type][i].layerid == 2098)
                    {
                        tempList.Add(_elementListDic[type][i]);
                    }
                }
            }

            return tempList.ToArray();
        }

        return null;
    }

    /// <summary>
    /// Applies the same color and last-digit rules to any edit type, then filters by availableMode.
    /// When not time-limited, mode 2 is excluded. When time-limited, mode 1 is excluded. Any other
    /// mode passes both ways.
    /// </summary>
    public ElementConfigEntry[] GetElementListByEditType(int type, List<int> colorNumElement, bool IsTimeLimit)
	{
		List<ElementConfigEntry> tempList = new List<ElementConfigEntry>();
		List<ElementConfigEntry> orignalList = new List<ElementConfigEntry>();
		if (_elementListDic.ContainsKey(type))
		{

			orignalList = _elementListDic[type];
			for (int i = 0; i < orignalList.Count; i++)
			{
				for (int j = 0; j < colorNumElement.Count; j++)
				{
					if (orignalList[i].color == colorNumElement[j])
					{
						if(IsTimeLimit == false)
						{
							if(orignalList[i].availableMode != 2){
								tempList.Add(orignalList[i]);
							}
						}
						else
						{
							if(orignalList[i].availableMode != 1){
								tempList.Add(orignalList[i]);
							}
						}
					}
				}
				int remainder = orignalList[i].layerid % 10;
				if (remainder == 9 || orignalList[i].layerid == 2098)
				{
					if(IsTimeLimit == false)
					{
						if(orignalList[i].availableMode != 2){
							tempList.Add(orignalList[i]);
						}
					}
					else
					{
						if(orignalList[i].availableMode != 1){
							tempList.Add(orignalList[i]);
						}
					}
				}
			}
			return tempList.ToArray();
		}
		return null;
	}

    /// <summary>
    /// Returns a constant layerid rather than looking anything up.
    /// </summary>
    public int GetBasketLayerId()
    {
		return 1006;
    }
    #endregion

    #region 引导

    /// <summary>
    /// Builds one GuideInfo per row and groups the rows by uiPanelId. The first row of a panel
    /// creates the GuideStepInfoConfigEntry, and later rows append their step to it. The columns
    /// despos, movePos and operationFunc have fixed formats; a malformed despos or movePos makes
    /// float.Parse or int.Parse throw.
    /// </summary>
    public bool ParseGuideConfigEntry(XmlNode xmlNode)
    {
        int uiPanelId = AttributeInt(xmlNode, "uiPanelId");
        GuideInfo temp = new GuideInfo();
        temp.stepid = AttributeInt(xmlNode, "stepid");
        temp.des = AttributeString(xmlNode, "des");

        string despos = AttributeString(xmlNode, "despos");
        string[] desPosStr = despos.Split('|');

        // despos must be "x|y". For example, "120.5|-40" gives (120.5, -40), parsed with the
        // invariant culture. A value without '|' throws IndexOutOfRangeException.
        temp.despos = new Vector2(float.Parse(desPosStr[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(desPosStr[1], System.Globalization.CultureInfo.InvariantCulture));

        string buttonPath = AttributeString(xmlNode, "buttonPath");
        temp.buttonPath = buttonPath.Split('|');

        string move = AttributeString(xmlNode, "movePos");
		string[] movePos;
        // "-1" means no movement and sets all four values to 0. Any other value must have at least
        // four '|'-separated integers, read in up, down, left, right order. For example,
        // "10|0|5|5" gives up 10, down 0, left 5, right 5.
        if (move.Equals("-1"))
        {
            temp.movePosUp = 0;
            temp.movePosDown = 0;
            temp.movePosLeft = 0;
            temp.movePosRight = 0;
        }
        else
        {
            movePos = move.Split('|');
            temp.movePosUp = int.Parse(movePos[0]);
            temp.movePosDown = int.Parse(movePos[1]);
            temp.movePosLeft = int.Parse(movePos[2]);
            temp.movePosRight = int.Parse(movePos[3]);
        }

        temp.line = new List<string>();
        string line = AttributeString(xmlNode, "line");

        // "-1" is kept as a one-element list ["-1"] instead of an empty list, so consumers see the
        // marker itself.
        if (line.Equals("-1"))
        {
            temp.line.Add(line);
        }
        else
        {
			string[] lines;
            lines = line.Split('|');
            for (int i = 0; i < lines.Length; i++)
            {
                temp.line.Add(lines[i]);
            }
        }

        temp.sound = AttributeString(xmlNode, "sound");
        temp.icon2 = AttributeString(xmlNode, "icon2");

        temp.systemModule = AttributeString(xmlNode, "systemModule");
        temp.systemModuleIsOver = AttributeInt(xmlNode, "systemModuleIsOver");
        temp.operationType = AttributeInt(xmlNode, "operationType");

        string operatonFunc = AttributeString(xmlNode, "operationFunc");
        // "-1" or "" clears all three fields. Otherwise the parts are read as luaf|fun|parameter,
        // and any parts after the third are ignored. With fewer parts the remaining fields stay
        // null. "Mod|Open" gives luaf "Mod", fun "Open" and parameter null.
        if (operatonFunc == "-1" || operatonFunc == string.Empty)
        {
            temp.luaf = string.Empty;
            temp.fun = string.Empty;
            temp.parameter = string.Empty;
        }
        else
        {
            string[] operation = operatonFunc.Split('|');
            for (int i = 0; i < operation.Length; i++)
            {
                if (i == 0)
                {
                    temp.luaf = operation[i];
                }
                else if (i == 1)
                {
                    temp.fun = operation[i];
                }
                else if (i == 2)
                {
                    temp.parameter = operation[i];
                }
            }
        }


		//存储在各个的具体的引导结构中
        if (_guideStepInfoDic.ContainsKey(uiPanelId))
        {
            // Later rows for the same panel only append their step. isForced and showPanel on
            // those rows are never read, so the panel keeps the first row's values.
            _guideStepInfoDic[uiPanelId].guideInfo.Add(temp);

			//存储在统一的引导结构中
			LuaFramework.GuideManager.GetInstance().SaveGuideInfoTOGuideDataDic(uiPanelId, temp);
        }
        else
        {
            // The panel entry is created from its first row, and the whole entry, including its
            // step list, is registered with GuideManager.
            GuideStepInfoConfigEntry entry = new GuideStepInfoConfigEntry();
            entry.uiPanelId = uiPanelId;
            entry.isForced = AttributeInt(xmlNode, "isForced");
            entry.showPanel = AttributeString(xmlNode, "showPanel");
            entry.guideInfo = new List<GuideInfo>();
            entry.guideInfo.Add(temp);
            _guideStepInfoDic.Add(entry.uiPanelId, entry);

			//存储在统一的引导结构中
			LuaFramework.GuideManager.GetInstance().SaveGuideDataDic(entry);
        }

        return true;
    }

    /// <summary>
    /// 获取新手引导字典
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, GuideStepInfoConfigEntry> GetGuideStepInfoDic()
    {
        // Returns the internal dictionary itself, so changes made by the caller affect later
        // reads.
        return _guideStepInfoDic;
    }
    #endregion

    #region 淘汰赛
    /// <summary>
    /// Missing costtype or costnumber becomes -1.
    /// </summary>
    public bool ParseKnockoutConfigEntry(XmlNode xmlNode)
    {
        KnockoutConfigEntry entry = new KnockoutConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.rule = AttributeString(xmlNode, "rule");
        entry.des = AttributeString(xmlNode, "des");
        entry.costtype = AttributeInt(xmlNode, "costtype");
        entry.costnumber = AttributeInt(xmlNode, "costnumber");

        _knockoutConfigDic.Add(entry.id, entry);
        return true;
    }

    public KnockoutConfigEntry GetKnockoutConfigEntry(int id)
    {
        if (_knockoutConfigDic.ContainsKey(id))
        {
            return _knockoutConfigDic[id];
        }
        return null;
    }

    public int GetKnockoutConfigEntryCount()
    {
        return _knockoutConfigDic.Count;
    }
    #endregion

    #region 天梯
    /// <summary>
    /// Missing numeric columns become -1.
    /// </summary>
    public bool ParseLadderConfigEntry(XmlNode xmlNode)
    {
        LadderConfigEntry entry = new LadderConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.rankname = AttributeString(xmlNode, "rankname");
        entry.starnum = AttributeInt(xmlNode, "starnum");
        entry.protect = AttributeInt(xmlNode, "protect");
        entry.promotion = AttributeInt(xmlNode, "promotion");
        _ladderConfigDic.Add(entry.id, entry);
        return true;
    }

    public LadderConfigEntry GetLadderConfigEntry(int id)
    {
        if (_ladderConfigDic.ContainsKey(id))
        {
            return _ladderConfigDic[id];
        }
        return null;
    }

    public int GetLadderConfigEntryCount()
    {
        return _ladderConfigDic.Count;
    }
    #endregion

    #region 天梯地图加载
    /// <summary>
    /// map and mapweight are stored as raw strings and are not split here.
    /// </summary>
    public bool ParseLadderMapConfigEntry(XmlNode xmlNode)
    {
        LadderMapConfigEntry entry = new LadderMapConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.map = AttributeString(xmlNode, "map");
        entry.mapweight = AttributeString(xmlNode, "mapweight");
        _ladderMapConfigDic.Add(entry.id, entry);
        return true;
    }

    public LadderMapConfigEntry GetLadderMapConfigEntry(int id)
    {
        if (_ladderMapConfigDic.ContainsKey(id))
        {
            return _ladderMapConfigDic[id];
        }
        return null;
    }

    public int GetLadderMapConfigEntryCount()
    {
        return _ladderMapConfigDic.Count;
    }

    #endregion

    #region 战斗商店
    /// <summary>
    /// The four list columns are stored raw. The GetLootItems* getters split each on '|' separately
    /// and do not check that the lists have equal length.
    /// </summary>
    public bool ParseLootConfigEntry(XmlNode xmlNode)
    {
        LootConfigEntry entry = new LootConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.itemsId = AttributeString(xmlNode, "itemsId");
        entry.maxCounts = AttributeString(xmlNode, "maxCounts");
        entry.minCounts = AttributeString(xmlNode, "minCounts");
        entry.weight = AttributeString(xmlNode, "weight");

        _lootConfigDic.Add(entry.id, entry);

        return true;
    }

    public LootConfigEntry GetLootConfigEntry(int id)
    {
        if (_lootConfigDic.ContainsKey(id))
        {
            return _lootConfigDic[id];
        }
        return null;
    }

    public int GetLootConfigEntryCount()
    {
        return _lootConfigDic.Count;
    }

    /// <summary>
    /// "5|7|9" gives ["5", "7", "9"]. An empty column gives a single empty string, not an empty
    /// list.
    /// </summary>
    public List<string> GetLootItemsId(int id)
    {
        if (_lootConfigDic.ContainsKey(id))
        {
            string[] itemsIdStr = _lootConfigDic[id].itemsId.Split('|');

            return new List<string>(itemsIdStr);
        }

        return null;
    }

    public List<string> GetLootItemsMaxCounts(int id)
    {
        if (_lootConfigDic.ContainsKey(id))
        {
            string[] itemsIdMaxCounts = _lootConfigDic[id].maxCounts.Split('|');

            return new List<string>(itemsIdMaxCounts);
        }

        return null;
    }

    public List<string> GetLootItemsMinCounts(int id)
    {
        if (_lootConfigDic.ContainsKey(id))
        {
            string[] itemsIdMinCounts = _lootConfigDic[id].minCounts.Split('|');

            return new List<string>(itemsIdMinCounts);
        }

        return null;
    }

    public List<string> GetLootItemsWeight(int id)
    {
        if (_lootConfigDic.ContainsKey(id))
        {
            string[] itemsIdWeight = _lootConfigDic[id].weight.Split('|');

            return new List<string>(itemsIdWeight);
        }

        return null;
    }
    #endregion

    #region 地图
    /// <summary>
    /// Missing fighttype or gamemode becomes -1.
    /// </summary>
    public bool ParseMapConfigEntry(XmlNode xmlNode)
    {
        MapConfigEntry entry = new MapConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.fighttype = AttributeInt(xmlNode, "fighttype");
        entry.gamemode = AttributeInt(xmlNode, "gamemode");
        entry.mapres = AttributeString(xmlNode, "mapres");
        _mapConfigDic.Add(entry.id, entry);
        return true;
    }

    public MapConfigEntry GetMapConfigEntry(int id)
    {
        if (_mapConfigDic.ContainsKey(id))
        {
            return _mapConfigDic[id];
        }
        return null;
    }

    public int GetMapConfigEntryCount()
    {
        return _mapConfigDic.Count;
    }
    #endregion

    #region 提示

    /// <summary>
    /// The XML column "text" is stored in the field named test. A repeated id keeps the first row.
    /// </summary>
    public bool ParseMessageConfigEntry(XmlNode xmlNode)
    {
        MessageConfigEntry entry = new MessageConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.test = AttributeString(xmlNode, "text");
        if (!_messageConfigDic.ContainsKey(entry.id))
        {
            _messageConfigDic.Add(entry.id, entry);
        }
        return true;
    }

    public MessageConfigEntry GetMessageConfigEntry(int id)
    {
        if (_messageConfigDic.ContainsKey(id))
        {
            // Replaces each literal backslash-n pair with a real newline in the stored entry, so
            // the change persists. Later calls find nothing left to replace.
            _messageConfigDic[id].test = _messageConfigDic[id].test.Replace("\\n", "\n");
            return _messageConfigDic[id];
        }
        return null;
    }

    public int GetMessageConfigEntryCount()
    {
        return _messageConfigDic.Count;
    }
    #endregion

    #region 国籍


    /// <summary>
    /// The XML column "IconName" keeps its capital letters as the field name.
    /// </summary>
    public bool ParseNationalityConfigEntry(XmlNode xmlNode)
    {
        NationalityConfigEntry entry = new NationalityConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.initials = AttributeString(xmlNode, "initials");
        entry.IconName = AttributeString(xmlNode, "IconName");
        _nationalityConfigDic.Add(entry.id, entry);
        return true;
    }

    public NationalityConfigEntry GetNationalityConfigEntry(int id)
    {
        if (_nationalityConfigDic.ContainsKey(id))
        {
            return _nationalityConfigDic[id];
        }
        return null;
    }

    public int GetNationalityConfigDicCount()
    {
        return _nationalityConfigDic.Count;
    }

    #endregion

    #region 锦标赛

    /// <summary>
    /// reward is split on '|' into a string array. A missing reward gives [""].
    /// </summary>
    public bool ParseOfficalMatchConfigEntry(XmlNode xmlNode)
    {
        OfficialMatchConfigEntry entry = new OfficialMatchConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.openTime = AttributeString(xmlNode, "openTime");
        entry.closeTime = AttributeString(xmlNode, "closeTime");
        entry.findPlayerTime = AttributeInt(xmlNode, "findPlayerTime", 0);
        entry.createRobotTime = AttributeInt(xmlNode, "createRobotTime", 0);
        entry.map = AttributeInt(xmlNode, "map", 0);
        entry.cost = AttributeInt(xmlNode, "cost", 0);
        entry.playerNum = AttributeInt(xmlNode, "playerNum", 0);
        entry.round = AttributeInt(xmlNode, "round", 0);
        entry.reward = AttributeString(xmlNode, "reward").Split('|');

        _officialMatchConfigDic.Add(entry.id, entry);

        return true;
    }

    public OfficialMatchConfigEntry GetOfficialMatchConfigEntry(int id)
    {
        if (_officialMatchConfigDic.ContainsKey(id))
        {
            return _officialMatchConfigDic[id];
        }
        return null;
    }

    public int GetOfficialMatchConfigEntryCount()
    {
        return _officialMatchConfigDic.Count;
    }


    #endregion

    #region 关卡难度

    /// <summary>
    /// Optional numbers default to 0, while the time and url columns stay raw strings for the
    /// Get*Time helpers to split.
    /// </summary>
    public bool ParseOfficialStoryConfigEntry(XmlNode xmlNode)
    {
        OfficialStoryConfigEntry entry = new OfficialStoryConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.signUpTime = AttributeString(xmlNode, "signUpTime");
        entry.openTime = AttributeString(xmlNode, "openTime");
        entry.closeTime = AttributeString(xmlNode, "closeTime");
        entry.storyUrl = AttributeString(xmlNode, "storyUrl");
        entry.findPlayerTime = AttributeInt(xmlNode, "findPlayerTime", 0);
        entry.createRobotTime = AttributeInt(xmlNode, "createRobotTime", 0);
        entry.storyType = AttributeInt(xmlNode, "storyType", 0);
        entry.cost = AttributeInt(xmlNode, "cost", 0);
        entry.maxPlayerNum = AttributeInt(xmlNode, "maxPlayerNum", 0);
        entry.battlePlayerNum = AttributeInt(xmlNode, "battlePlayerNum", 0);
        entry.round = AttributeInt(xmlNode, "round", 0);
        entry.reward = AttributeInt(xmlNode, "reward", 0);
        entry.resetCost = AttributeInt(xmlNode, "resetCost", 0);
        entry.resetNum = AttributeInt(xmlNode, "resetNum", 0);

        _officialStoryConfigDic.Add(entry.id, entry);

        return true;
    }

    public OfficialStoryConfigEntry GetOfficialStoryConfigEntry(int id)
    {
        if (_officialStoryConfigDic.ContainsKey(id))
        {
            return _officialStoryConfigDic[id];
        }
        return null;
    }

    public int GetOfficialStoryConfigEntryCount()
    {
        return _officialStoryConfigDic.Count;
    }

    /// <summary>
    /// Keeps one story per distinct round, the first met in dictionary enumeration order. The
    /// result order follows first appearance of each round.
    /// </summary>
    public List<OfficialStoryConfigEntry> GetOfficialStorys()
    {
        Dictionary<int, OfficialStoryConfigEntry> officialStoryDic = new Dictionary<int, OfficialStoryConfigEntry>();
        foreach (OfficialStoryConfigEntry official in _officialStoryConfigDic.Values)
        {
            if (!officialStoryDic.ContainsKey(official.round))
            {
                officialStoryDic.Add(official.round, official);
            }
        }

        return new List<OfficialStoryConfigEntry>(officialStoryDic.Values);
    }

    /// <summary>
    /// Splits the time text on ':'. For example, "20:30" gives ["20", "30"], and an unknown id
    /// gives null. GetOpenTime and GetCloseTime work the same way.
    /// </summary>
    public List<string> GetSignUpTime(int id)
    {
        if (_officialStoryConfigDic.ContainsKey(id))
        {
            return new List<string>(_officialStoryConfigDic[id].signUpTime.Split(':'));
        }
        return null;
    }


    public List<string> GetOpenTime(int id)
    {
        if (_officialStoryConfigDic.ContainsKey(id))
        {
            return new List<string>(_officialStoryConfigDic[id].openTime.Split(':'));
        }
        return null;
    }

    public List<string> GetCloseTime(int id)
    {
        if (_officialStoryConfigDic.ContainsKey(id))
        {
            return new List<string>(_officialStoryConfigDic[id].closeTime.Split(':'));

        }
        return null;
    }


    #endregion

    #region 道具

    /// <summary>
    /// Most numeric columns default to 0. The XML columns "srs", "drs" and "type" fill
    /// singleReduceStep, doubleReduceStep and itemType.
    /// </summary>
    public bool ParsePropsConfigEntry(XmlNode xmlNode)
    {
        PropsConfigEntry entry = new PropsConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.itemname = AttributeString(xmlNode, "itemname");
        entry.desc = AttributeString(xmlNode, "desc");
        entry.itemingame = AttributeInt(xmlNode, "itemingame", 0);
        entry.iteminbag = AttributeInt(xmlNode, "iteminbag", 0);
        entry.singleReduceStep = AttributeInt(xmlNode, "srs", 0);
        entry.doubleReduceStep = AttributeInt(xmlNode, "drs", 0);
        entry.itemdesc = AttributeString(xmlNode, "itemdesc");
        entry.itemimagepath = AttributeString(xmlNode, "itemimagepath");
        // xiaoitem and xiaoitemnum are split independently on '|'. A missing column gives [""].
        entry.xiaoitem = AttributeString(xmlNode, "xiaoitem").Split('|');
        entry.xiaoitemnum = AttributeString(xmlNode, "xiaoitemnum").Split('|');
        entry.itemType = AttributeInt(xmlNode, "type", 0);
        entry.itemSettingReward = AttributeInt(xmlNode, "itemSettingReward", 0);
        entry.stackCount = AttributeInt(xmlNode, "stackCount", 0);
        _propsConfigDic.Add(entry.id, entry);
        // Only itemingame == 1 marks a battle prop. Such props go into both the battle dictionary
        // and the ordered battle list, as the same object.
        if (entry.itemingame == 1)
        {
            _battlePropsConfigDic.Add(entry.id, entry);
            _battlePropsList.Add(entry);
        }
        return true;
    }

    /// <summary>
    /// Returns the internal list, so callers that modify it change what later callers see.
    /// </summary>
    public List<PropsConfigEntry> GetBattlePropList()
    {
        return _battlePropsList;
    }

    public PropsConfigEntry GetPropsConfigEntry(int id)
    {
        if (_propsConfigDic.ContainsKey(id))
        {
            return _propsConfigDic[id];
        }
        return null;
    }

    public PropsConfigEntry GetBattlePropsConfigEntry(int id)
    {
        if (_battlePropsConfigDic.ContainsKey(id))
        {
            return _battlePropsConfigDic[id];
        }
        return null;
    }

    /// <summary>
    /// Returns a new list of battle prop ids in dictionary key order. GetBattlePropIDList below
    /// returns the same thing.
    /// </summary>
    public List<int> GetBattlePropsID()
    {
        List<int> battlePropsIDList = new List<int>(_battlePropsConfigDic.Keys);
        return battlePropsIDList;
    }

    public int GetPropsConfigEntryCount()
    {
        return _propsConfigDic.Count;
    }

    public int GetBattlePropsConfigEntryCount()
    {
        return _battlePropsConfigDic.Count;
    }

    public List<int> GetBattlePropIDList()
    {
        List<int> list = new List<int>(_battlePropsConfigDic.Keys);
        return list;
    }

    /// <summary>
    /// True only for a battle prop whose singleReduceStep is positive. Non-battle props and unknown
    /// ids give false.
    /// </summary>
    public bool GetPropSrs(int propId)
    {
        return _battlePropsConfigDic.ContainsKey(propId) && _battlePropsConfigDic[propId].singleReduceStep > 0;
    }

    public bool GetPropDrs(int propId)
    {
        return _battlePropsConfigDic.ContainsKey(propId) && _battlePropsConfigDic[propId].doubleReduceStep > 0;
    }
    #endregion

    #region 随机名字
    /// <summary>
    /// The list is chosen by the id's sixth digit from the right. For example, 100023 / 100000 = 1
    /// puts the name in the prefix list, 200005 goes to the middle list and 300017 to the last
    /// list. Any other result, such as 0 for ids below 100000, stores the row nowhere.
    /// </summary>
    public bool ParseRandomNameConfigEntry(XmlNode xmlNode)
    {
        RandomNameConfig entry = new RandomNameConfig();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        var listType = (int)(entry.id / 100000) % 330;//取出第六位数字
        if (listType == 1)
        {
            _preNameList.Add(entry);
        }
        else if (listType == 2)
        {
            _middleNameList.Add(entry);
        }
        else if (listType == 3)
        {
            _behindNameList.Add(entry);
        }
        return true;
    }

    /// <summary>
    /// Each of the three lists must hold at least one name. Random.Range(0, 0) returns 0, and
    /// indexing an empty list throws.
    /// </summary>
    public string GetPlayerName()
    {
        string name = string.Empty;
        string preName = _preNameList[Random.Range(0, _preNameList.Count)].name;
        string middleName = _middleNameList[Random.Range(0, _middleNameList.Count)].name;
        string behindName = _behindNameList[Random.Range(0, _behindNameList.Count)].name;
        name = string.Format("{0}{1}{2}", preName, middleName, behindName);
        return name;
    }

    /// <summary>
    /// Thin wrappers over PlayerPrefs. GetLocalUser returns "" for a key that was never set.
    /// </summary>
    public void SetLocalUser(string type, string value)
    {
		PlayerPrefs.SetString(type, value);
    }

    public string GetLocalUser(string type)
    {
        return PlayerPrefs.GetString(type);
    }
    #endregion

    #region 拼接服务器ip端口

    /// <summary>
    /// A missing port becomes -1. On mobile platforms the filter on severName and testSeverName
    /// applies before the row is stored.
    /// </summary>
    public bool ParseSeverIPConfigEntry(XmlNode xmlNode)
    {
        SeverIPConfig entry = new SeverIPConfig();
        entry.ip = AttributeString(xmlNode, "ip");
        entry.port = AttributeInt(xmlNode, "port");
        entry.name = AttributeString(xmlNode, "name");

        if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if(string.Equals(severName,entry.name)||string.Equals(testSeverName,entry.name))
                _ipConfigList.Add(entry);
        }
        else
        {
            _ipConfigList.Add(entry);
        }

        return true;
    }

    public List<SeverIPConfig> GetSeverIpConfigList()
    {
        return _ipConfigList;
    }
    /// <summary>
    /// Advances the cursor and returns the entry it now points at. Past the end it wraps: index
    /// becomes -1, and the recursive call moves it to 0 and returns the first entry. With 3 servers
    /// and index 2, the next call returns entry 0. With no servers it returns a new SeverIPConfig
    /// with null ip and port 0, and index stays -1.
    /// </summary>
    public SeverIPConfig GetOneSeverIP()
    {
        // index starts at 0, so the very first call returns entry 1 when the list has at least two
        // servers.
        index++;
        SeverIPConfig temp = new SeverIPConfig();
        if (index < _ipConfigList.Count && index >= 0)
        {
            if (_ipConfigList[index] != null)
            {
                temp = _ipConfigList[index];
            }
        }
        else
        {
            index = -1;
            if (_ipConfigList.Count > 0)
                temp = GetOneSeverIP();
        }
        return temp;
    }
    /// <summary>
    /// Returns the entry the cursor points at, or null while index is -1 or past the end.
    /// </summary>
    public SeverIPConfig GetCurrSeverIP()
    {
        if (index < _ipConfigList.Count && index >= 0)
        {
            if (_ipConfigList[index] != null)
            {
                return _ipConfigList[index];
            }
        }
        return null;
    }


    #endregion

    #region 屏蔽字

    /// <summary>
    /// maskword is kept per id. Callers walk the ids themselves through GetShirldingCharactersEntry
    /// and the count.
    /// </summary>
    public bool ParseShirldingCharactersEntry(XmlNode xmlNode)
    {
        ShirldingCharactersEntry entry = new ShirldingCharactersEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.maskword = AttributeString(xmlNode, "maskword");
        _shirldingCharactersDic.Add(entry.id, entry);
        return true;
    }


    public ShirldingCharactersEntry GetShirldingCharactersEntry(int id)
    {
        if (_shirldingCharactersDic.ContainsKey(id))
        {
            return _shirldingCharactersDic[id];
        }
        return null;
    }

    public int GetShirldingCharactersEntryCount()
    {
        return _shirldingCharactersDic.Count;
    }

    #endregion

    #region 商店

    /// <summary>
    /// Every numeric column except id defaults to 0.
    /// </summary>
    public bool ParseShopConfigEntry(XmlNode xmlNode)
    {
        ShopConfigEntry entry = new ShopConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.shoptype = AttributeInt(xmlNode, "shoptype", 0);
        entry.booth = AttributeInt(xmlNode, "booth", 0);
        entry.itemid = AttributeInt(xmlNode, "itemid", 0);
        entry.count = AttributeInt(xmlNode, "count", 0);
        entry.moneyId = AttributeInt(xmlNode, "moneyId", 0);
        entry.cost = AttributeInt(xmlNode, "cost", 0);
        entry.preCost = AttributeInt(xmlNode, "preCost", 0);
        entry.isHot = AttributeInt(xmlNode, "isHot", 0);
        entry.rewardCountid = AttributeInt(xmlNode, "rewardCountid", 0);
        entry.rewardCountnum = AttributeInt(xmlNode, "rewardCountnum", 0);
        entry.firstreward = AttributeInt(xmlNode, "firstreward", 0);

        _shopConfigDic.Add(entry.id, entry);

        return true;
    }

    public ShopConfigEntry GetShopGoodsConfigEntry(int id)
    {
        if (_shopConfigDic.ContainsKey(id))
        {
            return _shopConfigDic[id];
        }
        return null;
    }

    /// <summary>
    /// Copies the values and returns the first entry with a matching itemid in enumeration order,
    /// or null if none matches.
    /// </summary>
    public ShopConfigEntry GetShopGoodsByItemID(int propID)
    {
        List<ShopConfigEntry> shopConfigList = new List<ShopConfigEntry>(_shopConfigDic.Values);
        for (int i = 0; i < shopConfigList.Count; i++)
        {
            if (shopConfigList[i].itemid == propID)
            {
                return shopConfigList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns a new list in dictionary enumeration order. Each entry is a distinct object, so the
    /// reference-based Contains check does not drop rows.
    /// </summary>
    public List<ShopConfigEntry> GetShopItemsFromType(int type)
    {
        List<ShopConfigEntry> shopItemList = new List<ShopConfigEntry>();
        foreach (ShopConfigEntry temp in _shopConfigDic.Values)
        {
			if (temp.shoptype == type && !shopItemList.Contains (temp)) 
			{
				shopItemList.Add(temp);
			}
        }
        return shopItemList;
    }

    #endregion

    #region 故事地图背景

    /// <summary>
    /// Stored in a list, so repeated ids are allowed. GetStoryBackImgById returns the first one.
    /// </summary>
    public bool ParseStoryBackGroundEntry(XmlNode xmlNode)
    {
        StoryBackGround entry = new StoryBackGround();
        entry.id = AttributeInt(xmlNode, "id");
        entry.imageName = AttributeString(xmlNode, "imageName");
        _storyBackList.Add(entry);
        return true;
    }

    /// <summary>
    /// Linear search that returns "" rather than null for an unknown id.
    /// </summary>
    public string GetStoryBackImgById(int id)
    {
        for (int i = 0; i < _storyBackList.Count; i++)
        {
            if (id == _storyBackList[i].id)
            {
                return _storyBackList[i].imageName;
            }
        }
        return string.Empty;
    }

    public int GetStoryBackCount()
    {
        return _storyBackList.Count;
    }



    #endregion

    #region 头像相关

    /// <summary>
    /// Missing numeric columns become -1.
    /// </summary>
    public bool ParseSysHeadConfigEntry(XmlNode xmlNode)
    {
        SysHeadConfigEntry entry = new SysHeadConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.image = AttributeString(xmlNode, "image");
        entry.islock = AttributeInt(xmlNode, "islock");
        entry.needcointype = AttributeInt(xmlNode, "needcointype");
        entry.consume = AttributeInt(xmlNode, "consume");
        _sysHeadConfigDic.Add(entry.id, entry);
        return true;
    }

    public SysHeadConfigEntry GetSysHeadConfigEntry(int id)
    {
        if (_sysHeadConfigDic.ContainsKey(id))
        {
            return _sysHeadConfigDic[id];
        }
        return null;
    }

    public int GetSysHeadConfigEntryCount()
    {
        return _sysHeadConfigDic.Count;
    }

    #endregion

    #region 翻译


    /// <summary>
    /// Each of the ten language columns is stored as read, and a missing one becomes "".
    /// </summary>
    public bool ParseTransLateConfigEntry(XmlNode xmlNode)
    {
        TransLateConfigEntry entry = new TransLateConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.language1 = AttributeString(xmlNode, "language1");
        entry.language2 = AttributeString(xmlNode, "language2");
        entry.language3 = AttributeString(xmlNode, "language3");
        entry.language4 = AttributeString(xmlNode, "language4");
        entry.language5 = AttributeString(xmlNode, "language5");
        entry.language6 = AttributeString(xmlNode, "language6");
        entry.language7 = AttributeString(xmlNode, "language7");
        entry.language8 = AttributeString(xmlNode, "language8");
        entry.language9 = AttributeString(xmlNode, "language9");
        entry.language10 = AttributeString(xmlNode, "language10");
        _transLateConfigDic.Add(entry.id, entry);
        return true;
    }

    public TransLateConfigEntry GetTransLateConfigEntry(int id)
    {
        if (_transLateConfigDic.ContainsKey(id))
        {
            return _transLateConfigDic[id];
        }
        return null;
    }

    /// <summary>
    /// Returns only the language1 column, or null for an unknown id.
    /// </summary>
    public string GetTextLanguage(int id)
    {
        if (_transLateConfigDic.ContainsKey(id))
        {
            return _transLateConfigDic[id].language1;
        }
        return null;
    }

    public int GetTransLateConfigEntryCount()
    {
        return _transLateConfigDic.Count;
    }

    #endregion

    #region URL

    /// <summary>
    /// The XML attributes "id" and "url" fill the capitalised fields Id and Url.
    /// </summary>
    public bool ParseUrlConfigEntry(XmlNode xmlNode)
    {
        UrlConfigEntry entry = new UrlConfigEntry();
        entry.Id = AttributeInt(xmlNode, "id");
        entry.Url = AttributeString(xmlNode, "url");

       urlConfigDic.Add(entry.Id,entry);
        
        return true;
    }

    /// <summary>
    /// Returns "" when the id is unknown or the stored entry is null, so callers can test with
    /// string.IsNullOrEmpty.
    /// </summary>
    public string GetUrl(int id)
    {
        if (urlConfigDic.ContainsKey(id))
        {
            UrlConfigEntry entry = urlConfigDic[id];
            if (entry != null)
            {
                return urlConfigDic[id].Url;
            }
        }

        return string.Empty;
    }

    #endregion

    #region 抽奖

    public bool ParseLotteryDrawConfigEntry(XmlNode xmlNode)
    {
        LotteryDrawConfigEntry entry = new LotteryDrawConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.name = AttributeString(xmlNode, "name");
        entry.icon = AttributeString(xmlNode, "icon");
        // A missing price defaults to 1, not 0 or -1.
        entry.price = AttributeInt(xmlNode, "price", 1);

        // itemID and itemNum must be comma-separated integers. For example, "1,2" gives [1, 2]. A
        // missing column gives "", which int.Parse rejects.
        string[] itemIDStr = AttributeString(xmlNode, "itemID").Split(',');
        entry.itemID = new int[itemIDStr.Length];
        for (int i = 0; i < itemIDStr.Length; i++)
        {
            entry.itemID[i] = int.Parse(itemIDStr[i]);
        }

        string[] itemNumStr = AttributeString(xmlNode, "itemNum").Split(',');
        entry.itemNum = new int[itemNumStr.Length];
        for (int i = 0; i < itemNumStr.Length; i++)
        {
            entry.itemNum[i] = int.Parse(itemNumStr[i]);
        }

        _lotteryDrawDic.Add(entry.id, entry);

        return true;
    }

    public LotteryDrawConfigEntry GetLotteryDrawItem(int id)
    {
        if (_lotteryDrawDic.ContainsKey(id))
        {
            return _lotteryDrawDic[id];
        }
        return null;
    }

    public int GetLotteryDrawDicCount()
    {
        return _lotteryDrawDic.Count;
    }

    #endregion

    #region 系统常量

    /// <summary>
    /// A missing id becomes 0, not -1, so two rows without an id throw on the second Add.
    /// </summary>
    public bool ParseSystemParamsConfigEntry(XmlNode xmlNode)
    {
        SystemParamsConfigEntry entry = new SystemParamsConfigEntry();
        entry.id = AttributeInt(xmlNode, "id", 0);
        entry.value = AttributeString(xmlNode, "value");
        _systemParamsDic.Add(entry.id, entry);

        return true;
    }

    /// <summary>
    /// Scans the keys one by one and gives the same result as a direct ContainsKey lookup: the
    /// entry, or null.
    /// </summary>
    public SystemParamsConfigEntry GetSystemParamById(int id)
    {
        foreach (int item in _systemParamsDic.Keys)
        {
            if (item == id)
            {
                return _systemParamsDic[item];
            }
        }
        return null;
    }

    #endregion

    #region 用户协议

    /// <summary>
    /// As with system params, a missing id is stored under 0.
    /// </summary>
    public bool ParseUserAgreementConfigEntry(XmlNode xmlNode)
    {
        UserAgreementConfigEntry entry = new UserAgreementConfigEntry();
        entry.id = AttributeInt(xmlNode, "id", 0);
        entry.text = AttributeString(xmlNode, "text");
        _userAgreementDic.Add(entry.id, entry);

        return true;
    }

    public UserAgreementConfigEntry GetUserAgreementById(int id)
    {
        foreach (int item in _userAgreementDic.Keys)
        {
            if (item == id)
            {
                // Replaces the literal backslash-n pairs in the stored text, so the entry keeps
                // real newlines for every later call.
                _userAgreementDic[item].text = _userAgreementDic[item].text.Replace("\\n", "\n");
                return _userAgreementDic[item];
            }
        }
        return null;
    }
    #endregion

    #region 换装

    /// <summary>
    /// The XML column names start with capitals, apart from bundelName.
    /// </summary>
    public bool ParseAvaterConfigEntry(XmlNode xmlNode)
    {
        AvaterConfigEntry entry = new AvaterConfigEntry();
        entry.id = AttributeInt(xmlNode, "id");
        entry.iconName = AttributeString(xmlNode, "IconName");
        entry.bundelName = AttributeString(xmlNode,"bundelName");
        entry.avaterType = AttributeInt(xmlNode, "AvaterType");
        entry.avaterName = AttributeString(xmlNode, "AvaterName");
        entry.avaterSex = AttributeInt(xmlNode, "AvaterSex");
        entry.avaterDepth = AttributeInt(xmlNode,"AvaterDepth");
        
        entry.avaterDefaultWear = AttributeString(xmlNode, "AvaterDefaultWear");
        _avaterConfigDic.Add(entry.id, entry);

        return true;
    }

    public AvaterConfigEntry GetAvaterConfigEntry(int id)
    {
        if (_avaterConfigDic.ContainsKey(id))
        {
            return _avaterConfigDic[id];
        }
        return null;
    }

    /// <summary>
    /// Returns the default wear of the first entry, in enumeration order, with that sex and type,
    /// or null when none matches.
    /// </summary>
    public string GetAvaterDefaultWear(int sex, int type)
    {
        foreach (KeyValuePair<int,AvaterConfigEntry> item in _avaterConfigDic)
        {
            if (item.Value.avaterSex == sex &&
                item.Value.avaterType == type)
            {
                return item.Value.avaterDefaultWear;
            }
        }
        return null;
    }

    /// <summary>
    /// Same matching as GetAvaterDefaultWear. Returns -1 when no entry matches.
    /// </summary>
    public int GetAvaterDepth(int sex,int type)
    {
        foreach (KeyValuePair<int,AvaterConfigEntry> item in _avaterConfigDic)
        {
            if (item.Value.avaterSex == sex &&
                item.Value.avaterType == type)
            {
                return item.Value.avaterDepth;
            }
        }

        return -1;
    }

    /// <summary>
    /// Returns every avatar entry of the given type, of either sex, in enumeration order.
    /// </summary>
    public List<AvaterConfigEntry> GetAvaterTypeList(int type)
    {
        List<AvaterConfigEntry> avaterConfigList = new List<AvaterConfigEntry>();
        foreach (KeyValuePair<int,AvaterConfigEntry> item in _avaterConfigDic)
        {
            if (item.Value.avaterType == type)
            {
                avaterConfigList.Add(item.Value);
            }
        }
        return avaterConfigList;
    }

    #endregion

    #region 机器人

    /// <summary>
    /// The XML columns "sex" and "clothingId" fill avaterSex and avatars. avatars is kept as a raw
    /// string.
    /// </summary>
    public bool ParseRobotConfigEntry(XmlNode node)
    {
        RobotConfigEntry entry = new RobotConfigEntry();
        entry.id = AttributeInt(node, "id");
        entry.robotLevel = AttributeInt(node, "robotLevel");
        entry.avaterSex = AttributeInt(node, "sex");
        entry.avatars = AttributeString(node, "clothingId");
        _robotConfigDic.Add(entry.id, entry);
        return true;
    }

    public RobotConfigEntry GetRandomRobotConfigEntry()
    {
        // The integer Random.Range excludes its upper bound, so this picks ids 1 to 8. It returns
        // null if the chosen id is not in the table.
        int id = Random.Range(1, 9);
        if (_robotConfigDic.ContainsKey(id))
        {
            return _robotConfigDic[id];
        }
        return null;
    }

    public RobotConfigEntry GetRobotConfigEntry(int id)
    {
        if (_robotConfigDic.ContainsKey(id))
        {
            return _robotConfigDic[id];
        }
        return null;
    }



    #endregion

    #region XML实体类

    #region base

    /// <summary>
    /// Inside this class this nested delegate takes the place of System.Func. Its first type
    /// parameter is the node parameter's type, and T appears nowhere in the signature.
    /// ParseEntry&lt;T&gt; therefore accepts any method that takes an XmlNode and returns bool, and
    /// T only labels the call.
    /// </summary>
    public delegate bool Func<XmlNode, T>(XmlNode xmlNode);

    /// <summary>
    /// Empty base class shared by the entry types. It adds no members.
    /// </summary>
    public class BaeConfig
    {
    }

    #endregion

    #region AIConfigEntry

    public class AIConfigEntry : BaeConfig
    {
        public int id;
        public int level;
        public int myTarget;
        public int enemyTarget;
    }

    #endregion

    #region AudioConfigEntry

    public class AudioConfigEntry : BaeConfig
    {
        public int id;
        public string audioClip;
        public string when;
    }

    #endregion

    #region BattleChatConfigEntry

    public class BattleChatConfigEntry : BaeConfig
    {
        public int id;
        public string content;
        public string spriteName;
        public int dialogueType;
    }

    #endregion

    #region BattleParameterConfigEntry

    public class BattleParameterConfigEntry : BaeConfig
    {
        public int id;
        public float value;
    }

    #endregion

    #region CaterpillarConfigEntry
    public class CaterpillarConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public List<Vector2> bodyList;
    }
    #endregion

    #region CostConfigEntry
    public class CostConfigEntry : BaeConfig
    {
        public int id;
        public string itemsId;
        public string counts;
    }
    #endregion

    #region EditTypeConfig

    public class EditTypeConfig : BaeConfig
    {
        public int id;
        public string name;
        public string image;
        public int target;
    }

    #endregion

    #region ElementConfigEntry

    /// <summary>
    /// One row of elementConfig. layerid is the key used by the layer dictionaries, and children
    /// holds the raw comma list, which is [-1] when there are none.
    /// </summary>
    public class ElementConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public int edittype;
        public int layer;
        public int layerid;
        public int layer1;
        public int layer2;
        public int layer3;
        public string[] image;
        public string imagename;
        public int target;
        public int[] children;
        /// <summary>
        /// 0 when the children column is "-1", otherwise the number of comma-separated values.
        /// </summary>
        public int childrenCount;
        public int setDrop;
        public int availableMode;
        public int nextId;
        public int itemType;
        public int effectType;
        public int color;
        public int extendType;
        public int extendParam;
        public bool editorVisible;
    }

    #endregion

    #region GuideStepInfoConfigEntry
    /// <summary>
    /// One guide panel. guideInfo holds its steps in file order, and isForced and showPanel come
    /// from the panel's first row.
    /// </summary>
    public class GuideStepInfoConfigEntry : BaeConfig
    {
        public int uiPanelId;
        public int isForced;
        public string showPanel;
        public List<GuideInfo> guideInfo;
    }

    /// <summary>
    /// One guide step built by ParseGuideConfigEntry. The three operation strings are empty when
    /// operationFunc is "-1" or empty, and null when operationFunc has too few parts.
    /// </summary>
    public class GuideInfo
    {
        public int stepid;
        public string des;
        public Vector2 despos;
        public string[] buttonPath;
        public int movePosUp;
        public int movePosDown;
        public int movePosLeft;
        public int movePosRight;
        /// <summary>
        /// ["-1"] when the row's line column was "-1", otherwise the '|'-separated parts.
        /// </summary>
        public List<string> line;
        public string sound;
        public string icon2;
        public string systemModule;
        public int systemModuleIsOver;
        public int operationType;
        public string luaf;
        public string fun;
        public string parameter;
    }
    #endregion

    #region KnockoutConfigEntry
    public class KnockoutConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public string rule;
        public string des;
        public int costtype;
        public int costnumber;
    }
    #endregion

    #region LadderConfigEntry

    public class LadderConfigEntry : BaeConfig
    {
        public int id;
        public string rankname;
        public int starnum;
        public int protect;
        public int promotion;
    }
    #endregion

    #region LadderMapConfigEntry

    public class LadderMapConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public string map;
        public string mapweight;
    }
    #endregion

    #region LootConfigEntry
    public class LootConfigEntry : BaeConfig
    {
        public int id;
        public string itemsId;
        public string maxCounts;
        public string minCounts;
        public string weight;
    }
    #endregion

    #region MapConfigEntry
    public class MapConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public int fighttype;
        public int gamemode;
        public string mapres;
    }
    #endregion

    #region MessageConfigEntry
    /// <summary>
    /// test holds the row's "text" attribute. GetMessageConfigEntry rewrites literal backslash-n in
    /// it on first access.
    /// </summary>
    public class MessageConfigEntry : BaeConfig
    {
        public int id;
        public string test;
    }
    #endregion

    #region NationalityConfigEntry

    public class NationalityConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public string initials;
        public string IconName;
    }

    #endregion

    #region OfficialMatchConfigEntry

    public class OfficialMatchConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public string openTime;
        public string closeTime;
        public int findPlayerTime;
        public int createRobotTime;
        public int map;
        public int cost;
        public int playerNum; 
        public int round;
        public string[] reward;
    }

    #endregion

    #region OfficialStoryConfigEntry

    public class OfficialStoryConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public string signUpTime;
        public string openTime;
        public string closeTime;
	    public string storyUrl;
        public int findPlayerTime;
        public int createRobotTime;
        public int storyType;
        public int cost;
        public int maxPlayerNum;
        public int battlePlayerNum;
        public int round;
        public int reward;
	    public int resetCost;
	    public int resetNum;
    }

    #endregion

    #region PropsConfigEntry
    public class PropsConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public string itemname;
        public int itemingame;
        public int iteminbag;
        public int singleReduceStep;
        public int doubleReduceStep;
        public string itemdesc;
        public string desc;
        public string itemimagepath;
        public string[] xiaoitem;
        public string[] xiaoitemnum;
        public int itemType;
        public int itemSettingReward;
        public int stackCount;
    }
    #endregion

    #region RandomNameConfig
    public class RandomNameConfig : BaeConfig
    {
        public int id;
        public string name;
    }
    #endregion

    #region SeverIPConfig
    /// <summary>
    /// ip and name come straight from the row. port is -1 when missing.
    /// </summary>
    public class SeverIPConfig : BaeConfig
    {
        public string ip;
        public int port;
        public string name;
    }
    #endregion

    #region ShirldingCharactersEntry
    public class ShirldingCharactersEntry : BaeConfig
    {
        public int id;
        public string maskword;
    }
    #endregion

    #region ShopConfigEntry
    public class ShopConfigEntry : BaeConfig
    {
        public int id;
        public int shoptype;
        public int booth;
        public int itemid;
        public int count;
        public int iteminbag;
        public int moneyId;
        public int cost;
        public int preCost;
        public int rewardCountid;
        public int rewardCountnum;
        public int firstreward;
        public int isHot;
    }
    #endregion

    #region StoryBackGround
    public class StoryBackGround : BaeConfig
    {
        public int id;
        public string imageName;
    }
    #endregion

    #region SysHeadConfigEntry
    public class SysHeadConfigEntry : BaeConfig
    {
        public int id;
        public string image;
        public int islock;
        public int needcointype;
        public int consume;
    }
    #endregion

    #region TransLateConfigEntry
    public class TransLateConfigEntry : BaeConfig
    {
        public int id;
        public string language1;
        public string language2;
        public string language3;
        public string language4;
        public string language5;
        public string language6;
        public string language7;
        public string language8;
        public string language9;
        public string language10;
    }
    #endregion

    #region UrlConfigEntry
    /// <summary>
    /// The table id and url text that GetUrl returns for the id constants above.
    /// </summary>
    public class UrlConfigEntry : BaeConfig
    {
        public int Id;
        public string Url;
    }
    #endregion

    #region LotteryDrawConfigEntry

    /// <summary>
    /// itemID and itemNum are parallel arrays built from comma lists of the same row.
    /// </summary>
    public class LotteryDrawConfigEntry : BaeConfig
    {
        public int id;
        public string name;
        public string icon;
        public int price;
        public int[] itemID;
        public int[] itemNum;
    }

    #endregion

    #region SystemParamsConfigEntry

    public class SystemParamsConfigEntry : BaeConfig
    {
        public int id;
        public string value;
    }

    #endregion

    #region UserAgreementConfigEntry

    public class UserAgreementConfigEntry : BaeConfig
    {
        public int id;
        public string text;
    }

    #endregion

    #region AvaterConfigEntry

    public class AvaterConfigEntry : BaeConfig
    {
        public int id;
        public string iconName;
        public string bundelName;
        public int avaterType;
        public string avaterName;
        public int avaterSex;
        public int avaterDepth;
        public string avaterDefaultWear;
    }

    #endregion

    #region RobotConfigEntry

    public class RobotConfigEntry : BaeConfig
    {
        public int id;
        public int robotLevel;
        public int avaterSex;
        public string avatars;
    }
    #endregion

    /// <summary>
    /// One row of commodityConfig. All fields except id default to 0 or "" when the row omits them.
    /// </summary>
    public class CommodityConfigEntry : BaeConfig
    {
	    public int id;
	    public int item;
	    public int firstReward;
	    public int cost;
	    public string tradeName;
	    public string notice;
	    public string icon;
    }

    #endregion
}

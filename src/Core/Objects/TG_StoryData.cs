/*
 * Plain data holders for story stages, plot dialogue and comment threads. DescData, StoryPlotDatas
 * and DiscussIdsZanData also convert to Msg protobuf messages, and each plot's dialogue lines are
 * nested inside that plot's message.
 */
using System.Collections.Generic;

namespace Core.Objects
{
	// 故事中的关卡简要信息
	public class TGStageInfo
	{
		public long StageId;

		public string Name;

		public int StageVictoryType;

		public bool SingelModel;

		public bool IsTimeLimit;
	}

	// 剧情中的一句对白
	public class DescData
	{
		public string DescText;

		public string VoiceUrl;

		public int DescPlayTime;

		public int RecordLength;

		public string TexUrl;

		public bool IsUseTex;

		public int id;

		/// <summary>
		/// Builds a fresh message on every call and copies each field one to one, including
		/// RecordLength and id.
		/// </summary>
		public Msg.PbDescData ToPb()
		{
			return new Msg.PbDescData
			{
				DescText = this.DescText,
				VoiceUrl = this.VoiceUrl,
				DescPlayTime = this.DescPlayTime,
				TexUrl = this.TexUrl,
				IsUseTex = this.IsUseTex,
				RecordLength = this.RecordLength,
				id = this.id
			};
		}
	}

	// 一段剧情，DescTime 为各对白播放时间之和
	public class StoryPlot
	{
		public bool IsPlay;

		public int IndexBeginPlay;

		public string PlotName;

		public bool IsJumpOut;

		public int PlotId;

		public int DescTime;

		public List<DescData> DescDatas = new List<DescData>();
	}

	// 一个关卡的全部剧情
	public class StoryPlotDatas
	{
		public List<StoryPlot> PlotDatas = new List<StoryPlot>();

		/// <summary>
		/// Walks the plots in list order and, within each plot, its dialogue lines in order, so the
		/// message keeps both orders. An empty PlotDatas gives an empty message.
		/// </summary>
		public Msg.PbStoryPlotDatas ToPb()
		{
			Msg.PbStoryPlotDatas pbStoryPlotDatas = new Msg.PbStoryPlotDatas();
			foreach (StoryPlot storyPlot in this.PlotDatas)
			{
				Msg.PbStoryPlot pbStoryPlot = new Msg.PbStoryPlot
				{
					IsPlay = storyPlot.IsPlay,
					IndexBeginPlay = storyPlot.IndexBeginPlay,
					PlotName = storyPlot.PlotName,
					IsJumpOut = storyPlot.IsJumpOut,
					PlotId = storyPlot.PlotId
				};
				foreach (DescData descData in storyPlot.DescDatas)
				{
					pbStoryPlot.DescDatas.Add(descData.ToPb());
				}
				pbStoryPlotDatas.StoryPlot.Add(pbStoryPlot);
			}
			return pbStoryPlotDatas;
		}
	}

	// 故事评论
	public class TGDiscussInfo
	{
		public string DiscussID;

		public string AccountID;

		public string NikeName;

		public string LogoImg;

		public string Content;

		public string StoryID;

		public string ReplyCount;

		public string Badcnt;

		public string Goodcnt;

		public string FavorCnt;

		public string CreateTime;

		public string UpdateTime;

		public string NowTime;

		public string Operator;

		public string RaccountId;

		public int isRecommend;

		public bool currentIsPraise;
	}

	// 评论回复
	public class TGReplyInfo
	{
		public string Id;

		public string ReplyTime;

		public string NikeName;

		public string LogoImg;

		public string Content;

		public string AccountID;

		public string NowTime;
	}

	// 举报
	public class TGComplaintData
	{
	}

	// 已点赞的评论 id
	public class DiscussIdsZanData
	{
		public List<string> DisZanIdsList = new List<string>();

		/// <summary>
		/// Same as new followed by InitDiscussZanData, so the list starts out holding the ids from
		/// pbData.DisZanIds.
		/// </summary>
		public static DiscussIdsZanData Create(Msg.PbDiscussIdsZanData pbData)
		{
			DiscussIdsZanData discussIdsZanData = new DiscussIdsZanData();
			discussIdsZanData.InitDiscussZanData(pbData);
			return discussIdsZanData;
		}

		public void InitDiscussZanData(Msg.PbDiscussIdsZanData pbData)
		{
			// Clearing first makes a second Init replace the list rather than add to it. Ids are
			// taken as given, duplicates included.
			this.DisZanIdsList.Clear();
			this.DisZanIdsList.AddRange(pbData.DisZanIds);
		}

		public Msg.PbDiscussIdsZanData ToPb()
		{
			Msg.PbDiscussIdsZanData pbData = new Msg.PbDiscussIdsZanData();
			pbData.DisZanIds.AddRange(this.DisZanIdsList);
			return pbData;
		}

		public void AddZanToList(string id)
		{
			// The Contains check keeps ids added here unique. Because it is a linear scan, each
			// add costs O(n) in the list length.
			if (!this.DisZanIdsList.Contains(id))
			{
				this.DisZanIdsList.Add(id);
			}
		}

		public void RemoveZanFromList(string id)
		{
			// Removes only the first match and does nothing when the id is absent. Duplicates can
			// only come in through InitDiscussZanData.
			this.DisZanIdsList.Remove(id);
		}
	}
}

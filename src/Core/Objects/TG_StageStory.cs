/*
 * Holds one user-built story: its metadata, its numbered levels, its stage list, its prop
 * allowances, its per-stage plot scripts and its charge-prop purchase state, and converts all of
 * this to and from the message types PbStoryData and PbTGStory. Init(PbStoryData) and ToPb mirror
 * each other: each dictionary is written as two parallel lists, and Init zips them back up to the
 * shorter list's length. Stage editing works on TheStageInThisStory, and two Save methods copy
 * stages between it and DoStageInThisStory, the list that is serialized. Plot editing depends on
 * call order: GetPlotDatas sets _currentindex, which the later plot calls read, and a plot is
 * built by ClearStoryPlotDescList, then NewDescData for each line, then NewStoryPlot.
 */
using System;
using System.Collections.Generic;
using Msg;

namespace Core.Objects
{
	public class TG_StageStory
	{
		public void SetIsCanCreateBattle(bool isCan)
		{
			this.isCanCreateBattle = isCan;
		}

		/// <summary>
		/// True once TheLevel has passed the last entry of IndexlevelTree and nowTargetNum has not
		/// gone above TargetNum. With 3 levels, TheLevel 4, nowTargetNum 5 and TargetNum 10, this
		/// is true. With TheLevel 3 it is false.
		/// </summary>
		public bool WinSurvivalMode
		{
			get
			{
				return this.TheLevel > this.IndexlevelTree.Count && this.nowTargetNum <= this.TargetNum;
			}
		}

		/// <summary>
		/// True while TheLevel is still within the level tree and TempTargetNum is positive. Unlike
		/// the win check, this reads TempTargetNum, not nowTargetNum.
		/// </summary>
		public bool FailSurvivalMode
		{
			get
			{
				return this.TheLevel <= this.IndexlevelTree.Count && this.TempTargetNum > 0;
			}
		}

		public bool FailSurvivalModeTime
		{
			get
			{
				return this.TheLevel <= this.IndexlevelTree.Count && this.TempTargetNum > 0;
			}
		}

		/// <summary>
		/// Snapshots the current DefaultProps into BasDefaultProps as the baseline that SetInitProp
		/// and InitLifeModel later restore. BasDefaultProps is cleared first, so its old entries
		/// are dropped, not merged.
		/// </summary>
		public void AddBasProp()
		{
			this.BasDefaultProps.Clear();
			foreach (int num in this.DefaultProps.Keys)
			{
				if (!this.BasDefaultProps.ContainsKey(num))
				{
					this.BasDefaultProps.Add(num, this.DefaultProps[num]);
				}
			}
		}

		/// <summary>
		/// Together with AddBasProp, this records the baseline that SetInitProp and InitLifeModel
		/// restore.
		/// </summary>
		public void SetBasDefaultPropNum()
		{
			this.BasdefaultPropNum = this.defaultPropNum;
		}

		public int GetBasDefaultPropNum()
		{
			return this.BasdefaultPropNum;
		}

		public static TGStageInfo CreateTGStageInfo()
		{
			return new TGStageInfo();
		}

		public static TG_StageStory Create()
		{
			return new TG_StageStory();
		}

		public static TG_StageStory Create(PbStoryData pbstory)
		{
			TG_StageStory tg_StageStory = new TG_StageStory();
			tg_StageStory.Init(pbstory);
			return tg_StageStory;
		}

		/// <summary>
		/// Collections other than PropDataList are appended to and not cleared. A second call on
		/// the same instance therefore adds to them, and a key already present makes Dictionary.Add
		/// throw ArgumentException.
		/// </summary>
		public void Init(PbStoryData pbstory)
		{
			this.StoryID = pbstory.Id;
			this.StoryFileName = pbstory.ResUrl;
			this.StoryName = pbstory.Name;
			this.TextureFile = pbstory.TextureUrl;
			this.RecordLength = pbstory.VoiceTime;
			this.RecordURL = pbstory.VoiceUrl;
			this.AuthorName = pbstory.AuthorName;
			this.StoryType = pbstory.StoryType;
			this.StoryTarget = pbstory.StoryTarget;
			this.TargetNum = pbstory.TargetNum;
			this.nowTargetNum = pbstory.NowTargetNum;
			this.AuditStatus = pbstory.AuditStatus;
			this.IsSubmit = pbstory.IsSubmit;
			this.IsSubmitPK = pbstory.IsSubmitPK;
			this.Cost = pbstory.Cost;
			this.MoneyType = pbstory.MoneyType;
			this.isSubmitStoryShop = pbstory.isSubmitStoryShop;
			this.isSubmitPKShop = pbstory.isSubmitPKShop;
			this.SetIsOk = pbstory.SetIsOk;
			this.TheLevel = pbstory.TheLevel;
			this.AllScore = pbstory.AllScore;
			this.StoryCostStep = pbstory.StoryCostStep;
			this.StoryCostTarget = pbstory.StoryCostTarget;
			this.IsWin = pbstory.IsWin;
			this.PlayerId = pbstory.PlayerId;
			this.isCanCreateBattle = pbstory.isCanCreateBattle;
			this.defaultPropNum = pbstory.DefaultPropNum;
			this.isSetDefaultProp = pbstory.IsSetDefaultProp;
			this.SubmitTick = pbstory.SubmitTick;
			this.isSetStoryIcon = pbstory.isSetStoryIcon;
			this.BasdefaultPropNum = pbstory.BasdefaultPropNum;
			this.IsCanPass = pbstory.IsCanPass;
			this.IsPropcharge = pbstory.IsPropcharge;
			this.StoryIntro = pbstory.StoryIntro;
			this.Downloads = pbstory.Downloads;
			foreach (PbTGStageInfo pbTGStageInfo in pbstory.Stages)
			{
				TGStageInfo tgstageInfo = new TGStageInfo();
				tgstageInfo.StageId = pbTGStageInfo.StageId;
				tgstageInfo.Name = pbTGStageInfo.Name;
				tgstageInfo.StageVictoryType = pbTGStageInfo.StageVictoryType;
				tgstageInfo.SingelModel = pbTGStageInfo.SingelModel;
				tgstageInfo.IsTimeLimit = pbTGStageInfo.IsTimeLimit;
				this.NowHaveStages.Add(tgstageInfo);
			}
			// Each dictionary arrives as two parallel lists. Zipping stops at the shorter list, so
			// if LevelIndexs has 4 entries and LevelIds has 3, the fourth index is ignored.
			for (int i = 0; i < Math.Min(pbstory.LevelIndexs.Count, pbstory.LevelIds.Count); i++)
			{
				this.IndexlevelTree.Add(pbstory.LevelIndexs[i], pbstory.LevelIds[i]);
			}
			for (int j = 0; j < Math.Min(pbstory.DefaultPropsID.Count, pbstory.DefaultPropsNum.Count); j++)
			{
				this.DefaultProps.Add(pbstory.DefaultPropsID[j], pbstory.DefaultPropsNum[j]);
			}
			for (int k = 0; k < Math.Min(pbstory.BasDefaultPropsID.Count, pbstory.BasDefaultPropsNum.Count); k++)
			{
				this.BasDefaultProps.Add(pbstory.BasDefaultPropsID[k], pbstory.BasDefaultPropsNum[k]);
			}
			for (int l = 0; l < pbstory.NowStages.Count; l++)
			{
				// Saved stages go into DoStageInThisStory, not into the TheStageInThisStory
				// working list. SaveTheStagesToTheStageInThisStory copies them over for editing.
				TG_Stage item = TG_Stage.Create(pbstory.NowStages[l]);
				this.DoStageInThisStory.Add(item);
			}
			for (int m = 0; m < Math.Min(pbstory.StageIds.Count, pbstory.Scores.Count); m++)
			{
				// Stage ids travel as int in the message and become long keys here. ToPb casts
				// them back to int.
				this.StagesScores.Add((long)pbstory.StageIds[m], pbstory.Scores[m]);
			}
			for (int n = 0; n < Math.Min(pbstory.PlotKeys.Count, pbstory.PlotDatas.Count); n++)
			{
				StoryPlotDatas storyPlotDatas = new StoryPlotDatas();
				PbStoryPlotDatas pbStoryPlotDatas = pbstory.PlotDatas[n];
				// Each plot's DescTime starts from whatever StoryPlot's constructor gives it, and
				// is then increased by every line's DescPlayTime. Lines of 5 and 3 add 8.
				int count = pbStoryPlotDatas.StoryPlot.Count;
				for (int num = 0; num < count; num++)
				{
					PbStoryPlot pbStoryPlot = pbStoryPlotDatas.StoryPlot[num];
					StoryPlot storyPlot = new StoryPlot();
					storyPlot.IsPlay = pbStoryPlot.IsPlay;
					storyPlot.IndexBeginPlay = pbStoryPlot.IndexBeginPlay;
					storyPlot.PlotName = pbStoryPlot.PlotName;
					storyPlot.IsJumpOut = pbStoryPlot.IsJumpOut;
					storyPlot.PlotId = pbStoryPlot.PlotId;
					storyPlot.DescDatas.Clear();
					for (int num2 = 0; num2 < pbStoryPlot.DescDatas.Count; num2++)
					{
						PbDescData pbDescData = pbStoryPlot.DescDatas[num2];
						DescData descData = new DescData();
						descData.DescText = pbDescData.DescText;
						descData.VoiceUrl = pbDescData.VoiceUrl;
						descData.DescPlayTime = pbDescData.DescPlayTime;
						descData.RecordLength = pbDescData.RecordLength;
						descData.id = pbDescData.id;
						descData.TexUrl = pbDescData.TexUrl;
						descData.IsUseTex = pbDescData.IsUseTex;
						storyPlot.DescTime += pbDescData.DescPlayTime;
						storyPlot.DescDatas.Add(descData);
					}
					storyPlotDatas.PlotDatas.Add(storyPlot);
				}
				this.PlotDatas.Add(pbstory.PlotKeys[n], storyPlotDatas);
			}
			this.PropDataList.Clear();
			// The shop prop list is replaced wholesale, not merged.
			this.PropDataList.AddRange(pbstory.Props);
		}

		public static TG_StageStory Create(PbTGStory pbstory)
		{
			TG_StageStory tg_StageStory = new TG_StageStory();
			tg_StageStory.Init(pbstory);
			return tg_StageStory;
		}

		/// <summary>
		/// Reads only the listing-level fields of the lighter PbTGStory message. Levels, stages,
		/// plots and default props are left untouched.
		/// </summary>
		public void Init(PbTGStory pbstory)
		{
			this.StoryID = pbstory.Id;
			this.StoryName = pbstory.Name;
			this.StoryFileName = pbstory.ResUrl;
			this.TextureFile = pbstory.TextureUrl;
			this.RecordURL = pbstory.VoiceUrl;
			this.RecordLength = pbstory.VoiceTime;
			this.StoryType = pbstory.StoryType;
			this.StoryTarget = pbstory.TargetType;
			this.MoneyType = pbstory.MoneyType;
			this.Cost = pbstory.Cost;
			this.MoneyType = pbstory.MoneyType;
			this.StoryIntro = pbstory.StoryIntro;
			this.Downloads = pbstory.Downloads;
			this.Praise = pbstory.Praise;
			this.Negative = pbstory.Negative;
			this.Downloads = pbstory.Downloads;
			this.SubmitTick = pbstory.SubmitTick;
			this.AuditStatus = pbstory.AuditStatus;
			this.IsSubmit = pbstory.IsSubmit;
			this.IsSubmitPK = pbstory.IsSubmitPk;
			this.IsPraised = pbstory.IsPraised;
			this.IsNegatived = pbstory.IsNegatived;
			this.PropDataList.Clear();
			this.PropDataList.AddRange(pbstory.Props);
		}

		/// <summary>
		/// Rebuilds the serialized stage list from the working list. Each stage goes through its
		/// own ToPb and TG_Stage.Create instead of being added by reference.
		/// </summary>
		public void SaveTheStagesToDoStageInThisStory()
		{
			this.DoStageInThisStory.Clear();
			foreach (TG_Stage tg_Stage in this.TheStageInThisStory)
			{
				this.DoStageInThisStory.Add(TG_Stage.Create(tg_Stage.ToPb()));
			}
		}

		/// <summary>
		/// Reverse of SaveTheStagesToDoStageInThisStory: reloads the working list from the
		/// serialized stages, by the same ToPb and Create round trip.
		/// </summary>
		public void SaveTheStagesToTheStageInThisStory()
		{
			this.TheStageInThisStory.Clear();
			foreach (TG_Stage tg_Stage in this.DoStageInThisStory)
			{
				this.TheStageInThisStory.Add(TG_Stage.Create(tg_Stage.ToPb()));
			}
		}

		/// <summary>
		/// Searches only the working list. long.Parse throws FormatException on text that is not
		/// numeric. An id that is not found returns null.
		/// </summary>
		public TG_Stage GetStageInfoData(string Id)
		{
			long num = long.Parse(Id);
			for (int i = 0; i < this.TheStageInThisStory.Count; i++)
			{
				if (this.TheStageInThisStory[i].StageId == num)
				{
					return this.TheStageInThisStory[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Same lookup as GetStageInfoData, but against DoStageInThisStory and with an int id.
		/// </summary>
		public TG_Stage GetTrueStageInfoData(int Id)
		{
			for (int i = 0; i < this.DoStageInThisStory.Count; i++)
			{
				if (this.DoStageInThisStory[i].StageId == (long)Id)
				{
					return this.DoStageInThisStory[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Upsert by StageId: a stage with the same id is replaced in place and keeps its position,
		/// otherwise the stage is appended at the end.
		/// </summary>
		public void AddTheStageInThisStoryData(TG_Stage tStage)
		{
			for (int i = 0; i < this.TheStageInThisStory.Count; i++)
			{
				if (this.TheStageInThisStory[i].StageId == tStage.StageId)
				{
					this.TheStageInThisStory[i] = tStage;
					return;
				}
			}
			this.TheStageInThisStory.Add(tStage);
		}

		public void DelectTheStageInThisStoryData(string stageId)
		{
			long num = long.Parse(stageId);
			for (int i = 0; i < this.TheStageInThisStory.Count; i++)
			{
				if (this.TheStageInThisStory[i].StageId == num)
				{
					this.TheStageInThisStory.Remove(this.TheStageInThisStory[i]);
				}
			}
		}

		public int HaveStagesNum()
		{
			return this.NowHaveStages.Count;
		}

		/// <summary>
		/// A filter of 0 returns every stage, 1 only stages with IsTimeLimit, and 2 only stages
		/// without it. Any other value returns an empty list.
		/// </summary>
		public List<TGStageInfo> GetStageListByType(int isTimeType)
		{
			List<TGStageInfo> list = new List<TGStageInfo>();
			for (int i = 0; i < this.NowHaveStages.Count; i++)
			{
				if (isTimeType == 0)
				{
					list.Add(this.NowHaveStages[i]);
				}
				else if (isTimeType == 1 && this.NowHaveStages[i].IsTimeLimit)
				{
					list.Add(this.NowHaveStages[i]);
				}
				else if (isTimeType == 2 && !this.NowHaveStages[i].IsTimeLimit)
				{
					list.Add(this.NowHaveStages[i]);
				}
			}
			return list;
		}

		public int IndexLevelTreeNum()
		{
			return this.IndexlevelTree.Count;
		}

		public void AddMyHaveStage(TGStageInfo info)
		{
			this.NowHaveStages.Add(info);
		}

		/// <summary>
		/// True when the stage id is not yet a value in the level tree, so callers can keep a stage
		/// from sitting at two level indexes.
		/// </summary>
		public bool IsCanAddTree(int id)
		{
			return !this.IndexlevelTree.ContainsValue((long)id);
		}

		/// <summary>
		/// Overwrites the stage at an existing index, or adds a new index. It does not check
		/// whether the stage is already placed elsewhere; IsCanAddTree does that.
		/// </summary>
		public void AddIndexList(int index, string stageId)
		{
			long num = long.Parse(stageId);
			if (this.IndexlevelTree.ContainsKey(index))
			{
				this.IndexlevelTree[index] = num;
			}
			else
			{
				this.IndexlevelTree.Add(index, num);
			}
		}

		/// <summary>
		/// Reverse lookup from stage id to level index. This is a linear scan that returns the
		/// first matching key in enumeration order, or -1 when the id is not in the tree.
		/// </summary>
		public int GetIndex(string id)
		{
			long num = long.Parse(id);
			if (this.IndexlevelTree.ContainsValue(num))
			{
				foreach (int num2 in this.IndexlevelTree.Keys)
				{
					if (this.IndexlevelTree[num2] == num)
					{
						return num2;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns -1 when the index has no stage assigned.
		/// </summary>
		public long IndexToGetID(int index)
		{
			if (this.IndexlevelTree.ContainsKey(index))
			{
				return this.IndexlevelTree[index];
			}
			return -1L;
		}

		public TGStageInfo idToGetTG_Stage(int id)
		{
			foreach (TGStageInfo tgstageInfo in this.NowHaveStages)
			{
				if (id == tgstageInfo.StageId)
				{
					return tgstageInfo;
				}
			}
			return null;
		}

		/// <summary>
		/// Restarts a run from level 1 with no target progress, and restores the baseline prop
		/// counts saved by AddBasProp and SetBasDefaultPropNum. The Clear before the copy is what
		/// keeps Add from throwing on keys that are already present.
		/// </summary>
		public void InitLifeModel()
		{
			this.IsWin = false;
			this.TheLevel = 1;
			this.nowTargetNum = 0;
			this.ClearProp();
			foreach (int key in this.BasDefaultProps.Keys)
			{
				this.DefaultProps.Add(key, this.BasDefaultProps[key]);
			}
			this.SetDefaultPropNum(this.BasdefaultPropNum);
			this.IsCanPass = 2;
		}

		/// <summary>
		/// Iterates over a snapshot of the values, so the dictionary is not enumerated while its
		/// entries are changed.
		/// </summary>
		private void ResetChargePropRecord()
		{
			List<TG_StageStory.ChargePropInfo> list = new List<TG_StageStory.ChargePropInfo>(this.chargePropsInfo.Values);
			for (int i = 0; i < list.Count; i++)
			{
				list[i].ResetBoughtNum();
			}
		}

		/// <summary>
		/// Same progress reset as InitLifeModel, but prop counts are kept as they are.
		/// </summary>
		public void InitFreeModel()
		{
			this.IsWin = false;
			this.TheLevel = 1;
			this.nowTargetNum = 0;
			this.IsCanPass = 2;
		}

		public PbStoryData ToPb()
		{
			PbStoryData pbStoryData = new PbStoryData
			{
				Id = this.StoryID.ToString(),
				Name = this.StoryName,
				AuthorName = this.AuthorName,
				ResUrl = this.StoryFileName,
				TextureUrl = this.TextureFile,
				VoiceTime = this.RecordLength,
				VoiceUrl = this.RecordURL,
				StoryType = this.StoryType,
				StoryTarget = this.StoryTarget,
				MoneyType = this.MoneyType,
				Cost = this.Cost,
				StoryIntro = this.StoryIntro,
				Downloads = this.Downloads,
				AuditStatus = this.AuditStatus,
				IsSubmit = this.IsSubmit,
				IsSubmitPK = this.IsSubmitPK,
				isSubmitStoryShop = this.isSubmitStoryShop,
				isSubmitPKShop = this.isSubmitPKShop,
				TargetNum = this.TargetNum,
				NowTargetNum = this.nowTargetNum,
				SetIsOk = this.SetIsOk,
				TheLevel = this.TheLevel,
				AllScore = this.AllScore,
				StoryCostStep = this.StoryCostStep,
				StoryCostTarget = this.StoryCostTarget,
				IsWin = this.IsWin,
				PlayerId = this.PlayerId,
				isCanCreateBattle = this.isCanCreateBattle,
				DefaultPropNum = this.defaultPropNum,
				IsSetDefaultProp = this.isSetDefaultProp,
				SubmitTick = this.SubmitTick,
				IsPraised = this.IsPraised,
				IsNegatived = this.IsNegatived,
				isSetStoryIcon = this.isSetStoryIcon,
				BasdefaultPropNum = this.BasdefaultPropNum,
				IsCanPass = this.IsCanPass,
				IsPropcharge = this.IsPropcharge
			};
			for (int i = 0; i < this.PropDataList.Count; i++)
			{
				pbStoryData.Props.Add(this.PropDataList[i]);
			}
			foreach (TGStageInfo tgstageInfo in this.NowHaveStages)
			{
				PbTGStageInfo value = new PbTGStageInfo
				{
					StageId = tgstageInfo.StageId,
					Name = tgstageInfo.Name,
					StageVictoryType = tgstageInfo.StageVictoryType,
					SingelModel = tgstageInfo.SingelModel,
					IsTimeLimit = tgstageInfo.IsTimeLimit
				};
				pbStoryData.Stages.Add(value);
			}
			// Keys and values are written from the same enumeration pass, so the two parallel
			// lists stay aligned for Init to zip back together.
			foreach (int num in this.IndexlevelTree.Keys)
			{
				pbStoryData.LevelIndexs.Add(num);
				pbStoryData.LevelIds.Add(this.IndexlevelTree[num]);
			}
			foreach (KeyValuePair<int, int> keyValuePair in this.DefaultProps)
			{
				pbStoryData.DefaultPropsID.Add(keyValuePair.Key);
				pbStoryData.DefaultPropsNum.Add(keyValuePair.Value);
			}
			foreach (KeyValuePair<int, int> keyValuePair2 in this.BasDefaultProps)
			{
				pbStoryData.BasDefaultPropsID.Add(keyValuePair2.Key);
				pbStoryData.BasDefaultPropsNum.Add(keyValuePair2.Value);
			}
			foreach (TG_Stage tg_Stage in this.DoStageInThisStory)
			{
				PbTGStage item = tg_Stage.ToPb();
				pbStoryData.NowStages.Add(item);
			}
			// Long stage-id keys are cast to int to fit the message field.
			foreach (long num2 in this.StagesScores.Keys)
			{
				pbStoryData.StageIds.Add((int)num2);
				pbStoryData.Scores.Add(this.StagesScores[num2]);
			}
			foreach (int num3 in this.PlotDatas.Keys)
			{
				pbStoryData.PlotKeys.Add(num3);
				pbStoryData.PlotDatas.Add(this.PlotDatas[num3].ToPb());
			}
			return pbStoryData;
		}

		/// <summary>
		/// Builds the listing message from this instance's fields; the story argument is not read.
		/// Praise, Negative, Downloads and SubmitTick are always sent as zero, whatever the fields
		/// hold.
		/// </summary>
		public PbTGStory ToPbStory(TG_StageStory story)
		{
			PbTGStory pbTGStory = new PbTGStory
			{
				Id = this.StoryID,
				Name = this.StoryName,
				ResUrl = this.StoryFileName,
				TextureUrl = this.TextureFile,
				VoiceUrl = this.RecordURL,
				VoiceTime = this.RecordLength,
				StoryType = this.StoryType,
				TargetType = this.StoryTarget,
				MoneyType = this.MoneyType,
				Cost = this.Cost,
				StoryIntro = this.StoryIntro,
				Praise = 0,
				Negative = 0,
				Downloads = 0,
				SubmitTick = 0L,
				IsPraised = this.IsPraised,
				IsNegatived = this.IsNegatived,
				AuditStatus = this.AuditStatus,
				IsSubmit = this.IsSubmit,
				IsSubmitPk = this.IsSubmitPK,
				IsSubmitStoryShop = this.isSubmitStoryShop,
				IsSubmitPKShop = this.isSubmitPKShop,
				IsCanCreateBattle = this.isCanCreateBattle
			};
			for (int i = 0; i < this.PropDataList.Count; i++)
			{
				pbTGStory.Props.Add(this.PropDataList[i]);
			}
			return pbTGStory;
		}

		/// <summary>
		/// Progress is the current TheLevel.
		/// </summary>
		public PbStoryRecord ToPbStoryRecord()
		{
			return new PbStoryRecord
			{
				Id = this.StoryID,
				Progress = this.TheLevel
			};
		}

		/// <summary>
		/// Negative counts are clamped to zero, so -3 is stored as 0.
		/// </summary>
		public void SetDefaultPropNum(int num)
		{
			if (num < 0)
			{
				num = 0;
			}
			this.defaultPropNum = num;
		}

		public int GetDefaultPropNum()
		{
			return this.defaultPropNum;
		}

		/// <summary>
		/// Only adds props that are not already present. Calling AddProp(7, 5) after AddProp(7, 2)
		/// leaves the count at 2.
		/// </summary>
		public void AddProp(int id, int num)
		{
			if (!this.DefaultProps.ContainsKey(id))
			{
				this.DefaultProps.Add(id, num);
			}
		}

		public void AddPropPrice(int id, int num, int price)
		{
			this.PropDataList.Add(new PbPropData
			{
				Id = id,
				Num = num,
				Price = price
			});
		}

		/// <summary>
		/// Returns the Num of the first PropDataList entry with that id, or 0 when there is none.
		/// </summary>
		public int GetPropMaxNum(int id)
		{
			for (int i = 0; i < this.PropDataList.Count; i++)
			{
				if (id == this.PropDataList[i].Id)
				{
					return this.PropDataList[i].Num;
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns the price as a string, with "0" when the id is not listed.
		/// </summary>
		public string GetPropPrice(int id)
		{
			for (int i = 0; i < this.PropDataList.Count; i++)
			{
				if (id == this.PropDataList[i].Id)
				{
					return this.PropDataList[i].Price.ToString();
				}
			}
			return "0";
		}

		public int GetPropNumById(int id)
		{
			if (this.DefaultProps.ContainsKey(id))
			{
				return this.DefaultProps[id];
			}
			return 0;
		}

		public int GetPropsCount()
		{
			return this.DefaultProps.Count;
		}

		/// <summary>
		/// Positions follow the dictionary's enumeration order. GetPropNumByIndex walks the same
		/// order, so the same index gives a matching id and count as long as DefaultProps is not
		/// modified between the calls. An index out of range returns -1.
		/// </summary>
		public int GetPropIdByIndex(int index)
		{
			if (index < 0 || index >= this.DefaultProps.Count)
			{
				return -1;
			}
			int num = 0;
			foreach (KeyValuePair<int, int> keyValuePair in this.DefaultProps)
			{
				if (num == index)
				{
					return keyValuePair.Key;
				}
				num++;
			}
			return 0;
		}

		public int GetPropNumByIndex(int index)
		{
			if (index < 0 || index >= this.DefaultProps.Count)
			{
				return -1;
			}
			int num = 0;
			foreach (KeyValuePair<int, int> keyValuePair in this.DefaultProps)
			{
				if (num == index)
				{
					return keyValuePair.Value;
				}
				num++;
			}
			return 0;
		}

		public void ClearProp()
		{
			this.DefaultProps.Clear();
		}

		public void ClearPropPrice()
		{
			this.PropDataList.Clear();
		}

		public void SetDefaultPropState(bool state)
		{
			this.isSetDefaultProp = state;
		}

		public bool GetDefaultPropState()
		{
			return this.isSetDefaultProp;
		}

		/// <summary>
		/// Prop-only part of InitLifeModel: restores the baseline counts without touching level
		/// progress.
		/// </summary>
		public void SetInitProp()
		{
			this.ClearProp();
			foreach (int key in this.BasDefaultProps.Keys)
			{
				this.DefaultProps.Add(key, this.BasDefaultProps[key]);
			}
			this.SetDefaultPropNum(this.BasdefaultPropNum);
		}

		public void SetIsPropcharge(bool state)
		{
			this.IsPropcharge = state;
		}

		public bool GetIsPropcharge()
		{
			return this.IsPropcharge;
		}

		public void AddStagesScoresList(int Scores)
		{
			this.AllScore = Scores;
		}

		public static TGDiscussInfo CreateTGDiscussInfo()
		{
			return new TGDiscussInfo();
		}

		public static TGReplyInfo CreateTGReplyInfo()
		{
			return new TGReplyInfo();
		}

		public static TGComplaintData CreateTGComplaintData()
		{
			return new TGComplaintData();
		}

		public static DiscussIdsZanData CreateDiscussIdsZanData()
		{
			return new DiscussIdsZanData();
		}

		/// <summary>
		/// Returns a plot filled with the InitPlot defaults: PlotId 1, played at IndexBeginPlay 0,
		/// and one empty line from InitDescData. DescTime is left at 0 and is not summed from that
		/// line's 5.
		/// </summary>
		public StoryPlot CreateStoryPlot()
		{
			StoryPlot storyPlot = new StoryPlot();
			this.InitPlot(storyPlot);
			return storyPlot;
		}

		public DescData CreateDescData()
		{
			return this.InitDescData();
		}

		public StoryPlot InitPlot(StoryPlot data)
		{
			data.IsPlay = true;
			data.IndexBeginPlay = 0;
			data.PlotName = string.Empty;
			data.IsJumpOut = false;
			data.PlotId = 1;
			data.DescTime = 0;
			data.DescDatas.Clear();
			data.DescDatas.Add(this.InitDescData());
			return data;
		}

		public DescData InitDescData()
		{
			return new DescData
			{
				DescText = string.Empty,
				VoiceUrl = string.Empty,
				DescPlayTime = 5,
				TexUrl = string.Empty,
				IsUseTex = true,
				RecordLength = 0,
				id = 1
			};
		}

		/// <summary>
		/// Also records index as _currentindex, even when no plot data exists for it. Later calls
		/// such as GetPlotDatasPlot, DeletPlotStory, DeletDescVoice and NewStoryPlot then act on
		/// that key. The list returned is the live stored list.
		/// </summary>
		public List<StoryPlot> GetPlotDatas(int index)
		{
			this._currentindex = index;
			if (this.PlotDatas.ContainsKey(index))
			{
				return this.PlotDatas[index].PlotDatas;
			}
			return null;
		}

		/// <summary>
		/// Needs _currentindex to be a key of PlotDatas; otherwise the dictionary indexer throws
		/// KeyNotFoundException.
		/// </summary>
		public StoryPlot GetPlotDatasPlot(int index)
		{
			if (index < this.PlotDatas[this._currentindex].PlotDatas.Count)
			{
				return this.PlotDatas[this._currentindex].PlotDatas[index];
			}
			return null;
		}

		/// <summary>
		/// Picks plots that are enabled and have a nonzero total DescTime. With isStart true it
		/// keeps plots whose IndexBeginPlay is 0; with isStart false it keeps those whose
		/// IndexBeginPlay is 1. Plots with any other IndexBeginPlay are never returned.
		/// </summary>
		public List<StoryPlot> GetCurrentPlotDatasByBool(int index, bool isStart)
		{
			List<StoryPlot> list = new List<StoryPlot>();
			if (this.PlotDatas.ContainsKey(index))
			{
				List<StoryPlot> plotDatas = this.PlotDatas[index].PlotDatas;
				for (int i = 0; i < plotDatas.Count; i++)
				{
					if (plotDatas[i].IsPlay)
					{
						if (plotDatas[i].DescTime != 0)
						{
							if (isStart)
							{
								if (plotDatas[i].IndexBeginPlay == 0)
								{
									list.Add(plotDatas[i]);
								}
							}
							else if (plotDatas[i].IndexBeginPlay == 1)
							{
								list.Add(plotDatas[i]);
							}
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns the stored list itself when the key exists, so changes to it change the story. A
		/// missing key gives a new empty list.
		/// </summary>
		public List<StoryPlot> GetAllPlotDatasByIndex(int index)
		{
			List<StoryPlot> result = new List<StoryPlot>();
			if (this.PlotDatas.ContainsKey(index))
			{
				result = this.PlotDatas[index].PlotDatas;
			}
			return result;
		}

		/// <summary>
		/// Counts lines, across every plot of the stage, whose TexUrl is neither null nor empty.
		/// </summary>
		public int GetAllPlotTexCount(int index)
		{
			int num = 0;
			List<StoryPlot> allPlotDatasByIndex = this.GetAllPlotDatasByIndex(index);
			for (int i = 0; i < allPlotDatasByIndex.Count; i++)
			{
				List<DescData> descDatas = allPlotDatasByIndex[i].DescDatas;
				for (int j = 0; j < descDatas.Count; j++)
				{
					if (!string.IsNullOrEmpty(descDatas[j].TexUrl))
					{
						num++;
					}
				}
			}
			return num;
		}

		/// <summary>
		/// The bounds check covers only the upper end of plotId and index. A negative value reaches
		/// the list indexer, which throws ArgumentOutOfRangeException.
		/// </summary>
		public void ChangePlotTexUuid(int stageId, int plotId, int index, string uuid)
		{
			if (this.PlotDatas.ContainsKey(stageId) && plotId < this.PlotDatas[stageId].PlotDatas.Count && index < this.PlotDatas[stageId].PlotDatas[plotId].DescDatas.Count)
			{
				this.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].TexUrl = uuid;
			}
		}

		public string GetPlotVoiceUuid(int stageId, int plotId, int index)
		{
			if (this.PlotDatas.ContainsKey(stageId) && plotId < this.PlotDatas[stageId].PlotDatas.Count && index < this.PlotDatas[stageId].PlotDatas[plotId].DescDatas.Count)
			{
				return this.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].VoiceUrl;
			}
			return string.Empty;
		}

		public void ChangePlotVoiceUuid(int stageId, int plotId, int index, string uuid)
		{
			if (this.PlotDatas.ContainsKey(stageId) && plotId < this.PlotDatas[stageId].PlotDatas.Count && index < this.PlotDatas[stageId].PlotDatas[plotId].DescDatas.Count)
			{
				this.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].VoiceUrl = uuid;
			}
		}

		/// <summary>
		/// Counts lines whose VoiceUrl is longer than 15 characters. Shorter non-empty values are
		/// not counted.
		/// </summary>
		public int GetAllPlotVoiceCount(int index)
		{
			int num = 0;
			List<StoryPlot> allPlotDatasByIndex = this.GetAllPlotDatasByIndex(index);
			for (int i = 0; i < allPlotDatasByIndex.Count; i++)
			{
				List<DescData> descDatas = allPlotDatasByIndex[i].DescDatas;
				for (int j = 0; j < descDatas.Count; j++)
				{
					if (descDatas[j].VoiceUrl != null && descDatas[j].VoiceUrl.Length > 15)
					{
						num++;
					}
				}
			}
			return num;
		}

		public void DeletStage(int index)
		{
			this.PlotDatas.Remove(index);
		}

		/// <summary>
		/// After removing a plot, renumbers the remaining plots' PlotId from 1 in list order.
		/// Removing position 1 from plots with ids 1, 2, 3 leaves ids 1, 2. NewStoryPlot matches by
		/// these ids.
		/// </summary>
		public void DeletPlotStory(int index)
		{
			if (index < this.PlotDatas[this._currentindex].PlotDatas.Count)
			{
				this.PlotDatas[this._currentindex].PlotDatas.RemoveAt(index);
				for (int i = 0; i < this.PlotDatas[this._currentindex].PlotDatas.Count; i++)
				{
					this.PlotDatas[this._currentindex].PlotDatas[i].PlotId = i + 1;
				}
			}
		}

		/// <summary>
		/// Clears both the voice reference and its recorded length. It requires valid
		/// _currentindex, plotId and descId, since nothing is range-checked here.
		/// </summary>
		public void DeletDescVoice(int plotId, int descId)
		{
			this.PlotDatas[this._currentindex].PlotDatas[plotId].DescDatas[descId].VoiceUrl = string.Empty;
			this.PlotDatas[this._currentindex].PlotDatas[plotId].DescDatas[descId].RecordLength = 0;
		}

		public void ClearStoryPlotData()
		{
			if (this.PlotDatas.ContainsKey(this._currentindex))
			{
				this.PlotDatas[this._currentindex].PlotDatas.Clear();
			}
		}

		/// <summary>
		/// Type 1 collects voice references and type 2 texture references; any other type yields
		/// nothing. An index of -1 walks every plot of the current stage, and an index past the end
		/// gives an empty list.
		/// </summary>
		public List<string> GetPlotFileData(int type, int index)
		{
			List<string> list = new List<string>();
			if (this.PlotDatas.ContainsKey(this._currentindex))
			{
				if (index == -1)
				{
					for (int i = 0; i < this.PlotDatas[this._currentindex].PlotDatas.Count; i++)
					{
						List<DescData> descDatas = this.PlotDatas[this._currentindex].PlotDatas[i].DescDatas;
						for (int j = 0; j < descDatas.Count; j++)
						{
							if (type == 1)
							{
								list.Add(descDatas[j].VoiceUrl);
							}
							else if (type == 2)
							{
								list.Add(descDatas[j].TexUrl);
							}
						}
					}
				}
				else if (index < this.PlotDatas[this._currentindex].PlotDatas.Count)
				{
					List<DescData> descDatas2 = this.PlotDatas[this._currentindex].PlotDatas[index].DescDatas;
					for (int k = 0; k < descDatas2.Count; k++)
					{
						if (type == 1)
						{
							list.Add(descDatas2[k].VoiceUrl);
						}
						else if (type == 2)
						{
							list.Add(descDatas2[k].TexUrl);
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Builds the plot from the lines staged by NewDescData, and sums their DescPlayTime into
		/// DescTime. AddRange copies the line references into the plot's own list, so a later
		/// ClearStoryPlotDescList does not empty the plot.
		/// </summary>
		public void NewStoryPlot(bool IsPlay, int IndexBeginPlay, string PlotName, bool IsJumpOut, int PlotId)
		{
			StoryPlot storyPlot = new StoryPlot();
			List<StoryPlotDatas> value = new List<StoryPlotDatas>();
			storyPlot.IsPlay = IsPlay;
			storyPlot.IndexBeginPlay = IndexBeginPlay;
			storyPlot.PlotName = PlotName;
			storyPlot.IsJumpOut = IsJumpOut;
			storyPlot.PlotId = PlotId;
			storyPlot.DescDatas.Clear();
			for (int i = 0; i < this.storyPlotDescList.Count; i++)
			{
				storyPlot.DescTime += this.storyPlotDescList[i].DescPlayTime;
			}
			storyPlot.DescDatas.AddRange(this.storyPlotDescList);
			// Upsert by PlotId within the current stage. If the stage has no plot data yet, a new
			// StoryPlotDatas entry is created under _currentindex.
			if (this.PlotDatas.ContainsKey(this._currentindex))
			{
				bool flag = false;
				for (int j = 0; j < this.PlotDatas[this._currentindex].PlotDatas.Count; j++)
				{
					if (this.PlotDatas[this._currentindex].PlotDatas[j].PlotId == PlotId)
					{
						flag = true;
						this.PlotDatas[this._currentindex].PlotDatas[j] = storyPlot;
						break;
					}
				}
				if (!flag)
				{
					this.PlotDatas[this._currentindex].PlotDatas.Add(storyPlot);
				}
			}
			else
			{
				StoryPlotDatas storyPlotDatas = new StoryPlotDatas();
				storyPlotDatas.PlotDatas.Add(storyPlot);
				value.Add(storyPlotDatas);
				this.PlotDatas.Add(this._currentindex, storyPlotDatas);
			}
		}

		public void ClearStoryPlotDescList()
		{
			this.storyPlotDescList.Clear();
		}

		/// <summary>
		/// A DescText equal to the fixed literal checked below is stored as an empty string. The
		/// new line goes into the staging list that NewStoryPlot consumes next.
		/// </summary>
		public void NewDescData(string DescText, string VoiceUrl, int DescPlayTime, string TexUrl, bool IsUseTex, int RecordLength, int id)
		{
			DescData descData = new DescData();
			if (DescText == "请输入对白不得超过30字")
			{
				DescText = string.Empty;
			}
			descData.DescText = DescText;
			descData.VoiceUrl = VoiceUrl;
			descData.DescPlayTime = DescPlayTime;
			descData.TexUrl = TexUrl;
			descData.IsUseTex = IsUseTex;
			descData.RecordLength = RecordLength;
			descData.id = id;
			this.storyPlotDescList.Add(descData);
		}

		/// <summary>
		/// Creates or overwrites the purchase record for a charge prop. All three counters are
		/// replaced, not added to.
		/// </summary>
		public void AddChargeProp(int id, int num, int max, int boughtNum)
		{
			TG_StageStory.ChargePropInfo chargePropInfo;
			if (this.chargePropsInfo.ContainsKey(id))
			{
				chargePropInfo = this.chargePropsInfo[id];
			}
			else
			{
				chargePropInfo = new TG_StageStory.ChargePropInfo();
			}
			chargePropInfo.Num = num;
			chargePropInfo.Max = max;
			chargePropInfo.BoughtNum = boughtNum;
			this.chargePropsInfo[id] = chargePropInfo;
		}

		public void ClearChargeProp()
		{
			this.chargePropsInfo.Clear();
		}

		public int GetChargePropNum(int id)
		{
			if (this.chargePropsInfo.ContainsKey(id))
			{
				return this.chargePropsInfo[id].Num;
			}
			return 0;
		}

		/// <summary>
		/// Lists ids that can still be bought (Max above BoughtNum) or that are still held (Num
		/// above 0). With Max 3, BoughtNum 3 and Num 0, an id is left out.
		/// </summary>
		public List<int> GetUseableChargePropIds()
		{
			List<int> list = new List<int>(this.chargePropsInfo.Keys);
			List<int> list2 = new List<int>();
			for (int i = 0; i < list.Count; i++)
			{
				int num = list[i];
				if (this.chargePropsInfo[num].Max > this.chargePropsInfo[num].BoughtNum || this.chargePropsInfo[num].Num > 0)
				{
					list2.Add(num);
				}
			}
			return list2;
		}

		/// <summary>
		/// Remaining purchases, never negative: Max 2 with BoughtNum 5 gives 0.
		/// </summary>
		public int GetBuyablePropNum(int id)
		{
			if (this.chargePropsInfo.ContainsKey(id))
			{
				int num = this.chargePropsInfo[id].Max - this.chargePropsInfo[id].BoughtNum;
				return Math.Max(0, num);
			}
			return 0;
		}

		public int GetChargePropBoughtNum(int id)
		{
			if (this.chargePropsInfo.ContainsKey(id))
			{
				return this.chargePropsInfo[id].BoughtNum;
			}
			return 0;
		}

		/// <summary>
		/// Working stage list used by the stage editing methods. ToPb does not serialize it
		/// directly.
		/// </summary>
		public List<TG_Stage> TheStageInThisStory = new List<TG_Stage>();

		public string StoryID;

		public string StoryName;

		public string StoryFileName = string.Empty;

		public string TextureFile = string.Empty;

		public int StoryType = 2;

		public bool IsOffical;

		public string AuthorName;

		public string RecordURL = string.Empty;

		public int MoneyType;

		public int Cost;

		public bool isSubmitStoryShop;

		public bool isSubmitPKShop;

		public string StoryIntro;

		public int Praise;

		public int Negative;

		public int Downloads;

		public long SubmitTick;

		public int AuditStatus;

		public bool IsSubmit;

		public bool IsSubmitPK;

		/// <summary>
		/// Stage list that Init fills and ToPb serializes.
		/// </summary>
		public List<TG_Stage> DoStageInThisStory = new List<TG_Stage>();

		public int ServerId;

		public long PlayerId;

		public int StoryTarget;

		public int TargetNum;

		/// <summary>
		/// Read only by the failure checks for survival mode; nothing in this class sets it.
		/// </summary>
		public int TempTargetNum;

		public int nowTargetNum;

		public int SetIsOk;

		public int TheLevel;

		public int AllScore;

		public int StoryCostStep;

		public int StoryCostTarget;

		public List<TGStageInfo> NowHaveStages = new List<TGStageInfo>();

		/// <summary>
		/// Level index mapped to the stage id placed at that level. Its Count is the number of
		/// levels that TheLevel is compared against.
		/// </summary>
		public Dictionary<int, long> IndexlevelTree = new Dictionary<int, long>();

		public bool IsPraised;

		public bool IsNegatived;

		public int RecordLength;

		/// <summary>
		/// Stage id mapped to that stage's score.
		/// </summary>
		public Dictionary<long, int> StagesScores = new Dictionary<long, int>();

		public bool isCanCreateBattle;

		public bool IsWin;

		public bool isSetStoryIcon;

		private bool isSetDefaultProp;

		private int defaultPropNum;

		private int BasdefaultPropNum;

		/// <summary>
		/// Plot scripts for each stage, keyed by the int that the plot methods take as index or
		/// stageId.
		/// </summary>
		public Dictionary<int, StoryPlotDatas> PlotDatas = new Dictionary<int, StoryPlotDatas>();

		public List<string> PlotRecordList = new List<string>();

		public int IsCanPass = 2;

		/// <summary>
		/// Current prop counts keyed by prop id. BasDefaultProps holds the baseline that resets
		/// copy back into it.
		/// </summary>
		public Dictionary<int, int> DefaultProps = new Dictionary<int, int>();

		public Dictionary<int, int> BasDefaultProps = new Dictionary<int, int>();

		private bool IsPropcharge;

		/// <summary>
		/// Per-prop purchase counters keyed by prop id, kept apart from the shop list in
		/// PropDataList.
		/// </summary>
		private Dictionary<int, TG_StageStory.ChargePropInfo> chargePropsInfo = new Dictionary<int, TG_StageStory.ChargePropInfo>();

		public List<PbPropData> PropDataList = new List<PbPropData>();

		/// <summary>
		/// Stage key used by the stateful plot methods. It starts at -1 until GetPlotDatas sets it.
		/// </summary>
		private int _currentindex = -1;

		/// <summary>
		/// Staging buffer of lines, filled by NewDescData and consumed by NewStoryPlot.
		/// </summary>
		private List<DescData> storyPlotDescList = new List<DescData>();

		private class ChargePropInfo
		{
			public void ResetBoughtNum()
			{
				this.BoughtNum = this.Num;
			}

			public int Num;

			public int Max;

			public int BoughtNum;
		}
	}
}

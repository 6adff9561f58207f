/*
 * Builds Core.Objects stage and motif objects from data handed over from Lua. A stage comes either
 * from a protobuf byte buffer, deserialized as PbTGStage and passed to TG_Stage.Create, or from a
 * Lua table read key by key using the string constants declared at the top. The table path walks
 * each nested list with 1-based indices, converts scalars with Convert, and fills the collections
 * on a fresh TG_Stage; CreateTGMotif does the same for a motif. Scalar keys that are missing come
 * out as 0 or false, nested list tables must be present, and Author is the only optional nested
 * table.
 */
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;
using System;
using System.IO;
using Msg;

public static class TG_StageHelper
{
    /// <summary>
    /// Keys read inside the nested Author table, shared by the stage and motif parsers.
    /// </summary>
    public const string Author = "Author";
    public const string AuthorID = "Id";
    public const string AuthorServerId = "ServerId";
    public const string AuthorCurServerId = "CurServerId";
    public const string AuthorLadderLv = "LadderLv";
    public const string AuthorLadderStar = "LadderStar";
    public const string AuthorState = "State";
    public const string AuthorRank = "Rank";
    public const string AuthorModel = "Model";
    public const string AuthorNationality = "Nationality";
    public const string AuthorName = "Name";
    public const string AuthorAvatar = "Avatar";
    public const string AuthorneedGuild = "NeedGuild";
    /// <summary>
    /// Keys for the stage table and its nested entries. Some texts repeat, such as Name or Id,
    /// because each is looked up in a different table: Id inside an item motif entry, and Id1 to
    /// Id7 inside a block.
    /// </summary>
    public const string StageId = "StageId";
    public const string StageName = "Name";
    public const string StageDec = "Dec";
    public const string StageTextureUrl = "TextureUrl";
    public const string StageVoiceUrl = "VoiceUrl";
    public const string StageMoneyType = "MoneyType";
    public const string StageCost = "Cost";
    public const string StageVoiceTime = "VoiceTime";
    public const string StageVictoryType = "StageVictoryType";
    public const string StageStep = "Step";
    public const string StageTime = "Time";
    public const string StageFishNum = "FishNum";
    public const string StageTimeLimitLength = "TimeLimitLength";
    public const string StageRuleType = "RuleType";
    public const string StageLinkNum = "LinkNum";
    public const string StagePropNum = "PropNum";
    public const string StageSingelModel = "SingelModel";
    public const string StageIsTimeLimit = "IsTimeLimit";
    public const string StageCanCreateFish = "CanCreateFish";
    public const string StageDropModel = "DropModel";
    public const string StageRollTargetIsVictory = "RollTargetIsVictory";
    public const string StageIsCanUseProp = "IsCanUseProp";
    public const string StageIsUsePropInBag = "IsUsePropInBag";
    public const string StageIsAddInfectJudge = "IsAddInfectJudge";
    public const string StageIsChangeedDropStage = "IsChangeedDropStage";
    public const string StageIsOfficial = "IsOfficial";
    public const string StageIsAddTarget = "IsAddTarget";
    public const string StageTargets1 = "Targets1";
    public const string StageTargets2 = "Targets2";
    public const string StageTargetID = "Target";
    public const string StageTargetTotalNum = "Num";
    public const string StageTargetCurNum = "Cur";
    public const string StageBlocks = "Blocks";
    public const string StageId1 = "Id1";
    public const string StageId2 = "Id2";
    public const string StageId3 = "Id3";
    public const string StageId4 = "Id4";
    public const string StageId5 = "Id5";
    public const string StageId6 = "Id6";
    public const string StageId7 = "Id7";
    public const string StageDropBlocks = "DropBlocks";
    public const string StageDropIds = "DropIds";
    public const string StagePropChests = "PropChests";
    public const string StagePropChestIdx = "Idx";
    public const string StagePropIds = "PropIds";
    public const string StagePropNums = "PropNums";
    public const string StagePropWeights = "PropWeights";
    public const string StageHitTimes = "HitTimes";
    public const string StageGetByRamdom = "GetByRamdom";
    public const string StageCaterpillars = "Caterpillars";
    public const string StageBody = "Body";
    public const string StageItemIds = "ItemIds";
    public const string StageItemNums = "ItemNums";
    public const string StageARollTargets = "ARollTargets";
    public const string StageRollType = "Type";
    public const string StageRollNum = "RollNum";
    public const string StageRollSerchRow = "SerchRow";
    public const string StageRollIsTargetAdd = "IsTargetAdd";
    public const string StageRollTargets = "Targets";
    public const string StageBRollTargets = "BRollTargets";
    public const string StageAutoRollTargets = "AutoRollTargets";
    public const string StageSetColorNumElement = "SetColorNumElement";
    public const string StageItemMotifs = "ItemMotifs";
    public const string StageItemMotifId = "Id";
    public const string StageItemMotifTexture = "Texture";

    /// <summary>
    /// Top-level keys of a motif table, read by CreateTGMotif. Several match stage keys in text but
    /// are separate constants.
    /// </summary>
    public const string Id = "Id";
    public const string CreateTime = "CreateTime";
    public const string UpdateTime = "UpdateTime";
    public const string Name = "Name";
    public const string TextureUrl = "TextureUrl";
    public const string MotifIntro = "MotifIntro";
    public const string VoiceUrl = "VoiceUrl";
    public const string MoneyType = "MoneyType";
    public const string Cost = "Cost";
    public const string VoiceTime = "VoiceTime";
    public const string Atlases = "Atlases";

    /// <summary>
    /// Returns null for a null buffer. Otherwise the whole byte array is read as one PbTGStage
    /// message.
    /// </summary>
    public static Core.Objects.TG_Stage CreateStage(int id, LuaByteBuffer luaBuffer)
    {
        if (null == luaBuffer)
        {
            return null;
        }

        // MemoryStream wraps the buffer's array and is disposed once the stage has been built from
        // the message.
        using (MemoryStream ms = new MemoryStream(luaBuffer.buffer))
        {
            PbTGStage pbstage = ProtoBuf.Serializer.Deserialize<PbTGStage>(ms);

            // All mapping from the protobuf message to the stage object happens inside
            // TG_Stage.Create.
            Core.Objects.TG_Stage stage = Core.Objects.TG_Stage.Create(pbstage);
            return stage;
        }
    }

    /// <summary>
    /// tableInfo and every list-valued key except Author must be present. A missing list makes the
    /// LuaTable cast yield null, and the Length read that follows throws NullReferenceException.
    /// Scalars go through Convert, so a nil value becomes 0 or false. A Lua number that arrives as
    /// a double is rounded to the nearest int, with ties to even: 2.5 becomes 2 and 3.5 becomes 4.
    /// </summary>
    public static Core.Objects.TG_Stage CreateStage(LuaTable tableInfo)
    {
        Core.Objects.TG_Stage stageInfo = Core.Objects.TG_Stage.Create();

        // The stage id is read as Int64, while the other numeric stage fields are Int32.
        stageInfo.StageId = Convert.ToInt64(tableInfo[StageId]);
        stageInfo.Name = Convert.ToString(tableInfo[StageName]);
        stageInfo.Dec = Convert.ToString(tableInfo[StageDec]);
        stageInfo.TextureUrl = Convert.ToString(tableInfo[StageTextureUrl]);
        stageInfo.VoiceUrl = Convert.ToString(tableInfo[StageVoiceUrl]);
        stageInfo.MoneyType = Convert.ToInt32(tableInfo[StageMoneyType]);
        stageInfo.Cost = Convert.ToInt32(tableInfo[StageCost]);
        stageInfo.VoiceTime = Convert.ToInt32(tableInfo[StageVoiceTime]);
        stageInfo.StageVictoryType = Convert.ToInt32(tableInfo[StageVictoryType]);
        stageInfo.Step = Convert.ToInt32(tableInfo[StageStep]);
        stageInfo.Time = Convert.ToInt32(tableInfo[StageTime]);
        stageInfo.FishNum = Convert.ToInt32(tableInfo[StageFishNum]);
        stageInfo.TimeLimitLength = Convert.ToInt32(tableInfo[StageTimeLimitLength]);
        stageInfo.LinkNum = Convert.ToInt32(tableInfo[StageLinkNum]);
        stageInfo.PropNum = Convert.ToInt32(tableInfo[StagePropNum]);
        stageInfo.RuleType = Convert.ToInt32(tableInfo[StageRuleType]);
        // Convert.ToBoolean treats any nonzero number as true. A string value must read true or
        // false, in any case, or it throws FormatException.
        stageInfo.SingelModel = Convert.ToBoolean(tableInfo[StageSingelModel]);
        stageInfo.IsTimeLimit = Convert.ToBoolean(tableInfo[StageIsTimeLimit]);
        stageInfo.CanCreateFish = Convert.ToBoolean(tableInfo[StageCanCreateFish]);
        stageInfo.DropModel = Convert.ToBoolean(tableInfo[StageDropModel]);
        stageInfo.RollTargetIsVictory = Convert.ToBoolean(tableInfo[StageRollTargetIsVictory]);
        stageInfo.IsCanUseProp = Convert.ToBoolean(tableInfo[StageIsCanUseProp]);
        stageInfo.IsUsePropInBag = Convert.ToBoolean(tableInfo[StageIsUsePropInBag]);
        stageInfo.IsAddInfectJudge = Convert.ToBoolean(tableInfo[StageIsAddInfectJudge]);
        stageInfo.IsChangeedDropStage = Convert.ToBoolean(tableInfo[StageIsChangeedDropStage]);
        stageInfo.IsOfficial = Convert.ToBoolean(tableInfo[StageIsOfficial]);
        stageInfo.IsTargetAdd = Convert.ToBoolean(tableInfo[StageIsAddTarget]);

        //Targets1
        LuaTable targetTable1 = (LuaTable)tableInfo[StageTargets1];
        // Lua arrays are 1-based, so the loop runs from 1 to Length inclusive. Nil entries are
        // skipped rather than added as zeroed targets.
        for (int i = 1; i <= targetTable1.Length; i++)
        {
            LuaTable idTable = (LuaTable)targetTable1[i];
            if (idTable != null)
            {
                Core.Objects.TG_TaskTarget target = new Core.Objects.TG_TaskTarget();
                target.Target = Convert.ToInt32(idTable[StageTargetID]);
                target.Num = Convert.ToInt32(idTable[StageTargetTotalNum]);
                target.Cur = Convert.ToInt32(idTable[StageTargetCurNum]);
                stageInfo.Targets1.Add(target);
            }
            idTable = null;
        }
        targetTable1 = null;

        //Targets2
        LuaTable targetTable2 = (LuaTable)tableInfo[StageTargets2];
        // Same entry shape as Targets1, filling Targets2 instead.
        for (int i = 1; i <= targetTable2.Length; i++)
        {
            LuaTable idTable = (LuaTable)targetTable2[i];
            if (idTable != null)
            {
                Core.Objects.TG_TaskTarget target = new Core.Objects.TG_TaskTarget();
                target.Target = Convert.ToInt32(idTable[StageTargetID]);
                target.Num = Convert.ToInt32(idTable[StageTargetTotalNum]);
                target.Cur = Convert.ToInt32(idTable[StageTargetCurNum]);
                stageInfo.Targets2.Add(target);
            }
            idTable = null;
        }
        targetTable2 = null;
        //Blocks
        LuaTable blockTable = (LuaTable)tableInfo[StageBlocks];
        // Each block carries seven ids, Id1 to Id7, copied as given. A missing id becomes 0.
        for (int i = 1; i <= blockTable.Length; i++)
        {
            LuaTable blockLuaTable = (LuaTable)blockTable[i];
            if (blockLuaTable != null)
            {
                Core.Objects.Block block = new Core.Objects.Block();
                block.Id1 = Convert.ToInt32(blockLuaTable[StageId1]);
                block.Id2 = Convert.ToInt32(blockLuaTable[StageId2]);
                block.Id3 = Convert.ToInt32(blockLuaTable[StageId3]);
                block.Id4 = Convert.ToInt32(blockLuaTable[StageId4]);
                block.Id5 = Convert.ToInt32(blockLuaTable[StageId5]);
                block.Id6 = Convert.ToInt32(blockLuaTable[StageId6]);
                block.Id7 = Convert.ToInt32(blockLuaTable[StageId7]);
                stageInfo.Blocks.Add(block);

                // A block whose Id2 is one of 2311 to 2316 is also passed to AddAggsList, once per
                // matching block; two blocks with Id2 2313 make two calls with 2313. Blocks are
                // added to Blocks whether or not they match.
                if (block.Id2 == 2311
                    || block.Id2 == 2312
                    || block.Id2 == 2313
                    || block.Id2 == 2314
                    || block.Id2 == 2315
                    || block.Id2 == 2316)
                {
                    stageInfo.AddAggsList(block.Id2);
                }

            }
            blockLuaTable = null;
        }
        blockTable = null;

        //DropBlocks
        LuaTable dropBlockTable = (LuaTable)tableInfo[StageDropBlocks];
        for (int i = 1; i <= dropBlockTable.Length; i++)
        {
            // A drop entry without a DropIds list still yields a DropBlock with no ids rather than
            // being left out.
            LuaTable dropBlockLuaTable = (LuaTable)dropBlockTable[i];
            if (dropBlockLuaTable != null)
            {
                Core.Objects.DropBlock dropBlock = new Core.Objects.DropBlock();
                LuaTable dropIdsTable = (LuaTable)dropBlockLuaTable[StageDropIds];
                if (dropIdsTable != null)
                {
                    for (int j = 1; j <= dropIdsTable.Length; ++j)
                    {
                        dropBlock.DropIds.Add(Convert.ToInt32(dropIdsTable[j]));
                    }
                }
                stageInfo.DropBlocks.Add(dropBlock);
            }
            dropBlockLuaTable = null;
        }
        dropBlockTable = null;

        //PropChests
        LuaTable propChestTable = (LuaTable)tableInfo[StagePropChests];
        for (int i = 1; i <= propChestTable.Length; i++)
        {
            LuaTable propChestLuaTable = (LuaTable)propChestTable[i];
            if (propChestLuaTable != null)
            {
                // Idx is given to the PropChest constructor and then assigned again to
                // propChest.Idx.
                int idx = Convert.ToInt32(propChestLuaTable[StagePropChestIdx]);
                Core.Objects.PropChest propChest = new Core.Objects.PropChest(idx);
                LuaTable propIdsTable = (LuaTable)propChestLuaTable[StagePropIds];
                LuaTable propNumsTable = (LuaTable)propChestLuaTable[StagePropNums];
                LuaTable propWeightsTable = (LuaTable)propChestLuaTable[StagePropWeights];
                propChest.Idx = idx;
                // PropIds and PropNums are read in step over the length of PropIds, and a missing
                // count converts to 0. Example: ids {5,7} with nums {2} give PropIds [5,7] and
                // PropNums [2,0]. PropNums entries beyond the PropIds length are ignored.
                for (int j = 1; j <= propIdsTable.Length; j++)
                {
                    propChest.PropIds.Add(Convert.ToInt32(propIdsTable[j]));
                    propChest.PropNums.Add(Convert.ToInt32(propNumsTable[j]));
                }
                // Weights are read over their own length, so their count can differ from the
                // number of prop ids.
                for (int j = 1; j <= propWeightsTable.Length; j++)
                {
                    propChest.PropWeights.Add(Convert.ToInt32(propWeightsTable[j]));
                }
                propChest.HitTimes = Convert.ToInt32(propChestLuaTable[StageHitTimes]);
                // The random-pick flag is set through SetGetByRamdomState, not by direct
                // assignment.
                propChest.SetGetByRamdomState(Convert.ToBoolean(propChestLuaTable[StageGetByRamdom]));

                stageInfo.PropChests.Add(propChest);
            }
            propChestLuaTable = null;
        }
        propChestTable = null;

        //Caterpillars
        LuaTable caterpillarTable = (LuaTable)tableInfo[StageCaterpillars];
        for (int i = 1; i <= caterpillarTable.Length; ++i)
        {
            LuaTable caterpillarLuaTable = (LuaTable)caterpillarTable[i];
            if (caterpillarLuaTable != null)
            {
                // Create is called with a null argument, and Body is then filled from the Lua list
                // in order.
                Core.Objects.TG_Caterpillar caterpillar = Core.Objects.TG_Caterpillar.Create(null);
                LuaTable bodyTable = (LuaTable)caterpillarLuaTable[StageBody];
                for (int j = 1; j <= bodyTable.Length; ++j)
                {
                    caterpillar.Body.Add(Convert.ToInt32(bodyTable[j]));
                }
                // The center is index 1 when the body has exactly three segments and index 2
                // otherwise. A body [a,b,c] centers on b, and a body [a,b,c,d,e] centers on c.
                // Body needs at least three entries, or the index is out of range.
                int initHidx = (caterpillar.Body.Count == 3) ? 1 : 2;
                caterpillar.SetCenter(caterpillar.Body[initHidx]);
                stageInfo.Caterpillars.Add(caterpillar);
            }

            caterpillarLuaTable = null;
        }
        caterpillarTable = null;

        //Items
        LuaTable itemIdsTable = (LuaTable)tableInfo[StageItemIds];
        LuaTable itemNumsTable = (LuaTable)tableInfo[StageItemNums];
        // Ids and counts are paired by position up to the shorter list, and a pair with a nil on
        // either side is skipped. For example, ids {10,11,12} with nums {1,2} add only 10 with 1
        // and 11 with 2.
        for (int i = 1; i <= Math.Min(itemIdsTable.Length, itemNumsTable.Length); ++i)
        {
            if (null != itemIdsTable[i] && null != itemNumsTable[i])
            {
                stageInfo.Items.Add(Convert.ToInt32(itemIdsTable[i]), Convert.ToInt32(itemNumsTable[i]));
            }
        }
        itemIdsTable = null;
        itemNumsTable = null;

        //ARollTargets
        LuaTable aRollTargets = (LuaTable)tableInfo[StageARollTargets];
        // A, B and auto roll targets share one shape: a type, a roll count, a search row, an add
        // flag and a list of task targets.
        for (int i = 1; i <= aRollTargets.Length; ++i)
        {
            LuaTable aRollTargetsLuaTable = (LuaTable)aRollTargets[i];
            if (aRollTargetsLuaTable != null)
            {
                Core.Objects.TG_RollTarget rollTarget = new Core.Objects.TG_RollTarget();
                rollTarget.Type = Convert.ToInt32(aRollTargetsLuaTable[StageRollType]);
                rollTarget.RollNum = Convert.ToInt32(aRollTargetsLuaTable[StageRollNum]);
                rollTarget.SerchRow = Convert.ToInt32(aRollTargetsLuaTable[StageRollSerchRow]);
                rollTarget.IsTargetAdd = Convert.ToBoolean(aRollTargetsLuaTable[StageRollIsTargetAdd]);
                LuaTable targetsTable = (LuaTable)aRollTargetsLuaTable[StageRollTargets];
                for (int j = 1; j <= targetsTable.Length; ++j)
                {
                    // Entries of the inner Targets list are not null-checked, so each one must be
                    // a table.
                    LuaTable targetLuaTable = (LuaTable)targetsTable[j];
                    Core.Objects.TG_TaskTarget target = new Core.Objects.TG_TaskTarget();
                    target.Target = Convert.ToInt32(targetLuaTable[StageTargetID]);
                    target.Num = Convert.ToInt32(targetLuaTable[StageTargetTotalNum]);
                    target.Cur = Convert.ToInt32(targetLuaTable[StageTargetCurNum]);
                    rollTarget.Targets.Add(target);
                }
                stageInfo.ARollTargets.Add(rollTarget);
            }
        }
        aRollTargets = null;

        //BRollTargets
        LuaTable bRollTargets = (LuaTable)tableInfo[StageBRollTargets];
        // Identical parsing to ARollTargets, filling BRollTargets.
        for (int i = 1; i <= bRollTargets.Length; ++i)
        {
            LuaTable bRollTargetsLuaTable = (LuaTable)bRollTargets[i];
            if (bRollTargetsLuaTable != null)
            {
                Core.Objects.TG_RollTarget rollTarget = new Core.Objects.TG_RollTarget();
                rollTarget.Type = Convert.ToInt32(bRollTargetsLuaTable[StageRollType]);
                rollTarget.RollNum = Convert.ToInt32(bRollTargetsLuaTable[StageRollNum]);
                rollTarget.SerchRow = Convert.ToInt32(bRollTargetsLuaTable[StageRollSerchRow]);
                rollTarget.IsTargetAdd = Convert.ToBoolean(bRollTargetsLuaTable[StageRollIsTargetAdd]);
                LuaTable targetsTable = (LuaTable)bRollTargetsLuaTable[StageRollTargets];
                for (int j = 1; j <= targetsTable.Length; ++j)
                {
                    LuaTable targetLuaTable = (LuaTable)targetsTable[j];
                    Core.Objects.TG_TaskTarget target = new Core.Objects.TG_TaskTarget();
                    target.Target = Convert.ToInt32(targetLuaTable[StageTargetID]);
                    target.Num = Convert.ToInt32(targetLuaTable[StageTargetTotalNum]);
                    target.Cur = Convert.ToInt32(targetLuaTable[StageTargetCurNum]);
                    rollTarget.Targets.Add(target);
                }
                stageInfo.BRollTargets.Add(rollTarget);
            }
        }
        bRollTargets = null;

        //AutoRollTargets
        LuaTable autoRollTargets = (LuaTable)tableInfo[StageAutoRollTargets];
        // Identical parsing to ARollTargets, filling AutoRollTargets.
        for (int i = 1; i <= autoRollTargets.Length; ++i)
        {
            LuaTable autoRollTargetsLuaTable = (LuaTable)autoRollTargets[i];
            if (autoRollTargetsLuaTable != null)
            {
                Core.Objects.TG_RollTarget rollTarget = new Core.Objects.TG_RollTarget();
                rollTarget.Type = Convert.ToInt32(autoRollTargetsLuaTable[StageRollType]);
                rollTarget.RollNum = Convert.ToInt32(autoRollTargetsLuaTable[StageRollNum]);
                rollTarget.SerchRow = Convert.ToInt32(autoRollTargetsLuaTable[StageRollSerchRow]);
                rollTarget.IsTargetAdd = Convert.ToBoolean(autoRollTargetsLuaTable[StageRollIsTargetAdd]);
                LuaTable targetsTable = (LuaTable)autoRollTargetsLuaTable[StageRollTargets];
                for (int j = 1; j <= targetsTable.Length; ++j)
                {
                    LuaTable targetLuaTable = (LuaTable)targetsTable[j];
                    Core.Objects.TG_TaskTarget target = new Core.Objects.TG_TaskTarget();
                    target.Target = Convert.ToInt32(targetLuaTable[StageTargetID]);
                    target.Num = Convert.ToInt32(targetLuaTable[StageTargetTotalNum]);
                    target.Cur = Convert.ToInt32(targetLuaTable[StageTargetCurNum]);
                    rollTarget.Targets.Add(target);
                }
                stageInfo.AutoRollTargets.Add(rollTarget);
            }
        }
        autoRollTargets = null;

        //SetColorNumElement
        LuaTable scneTabel = (LuaTable)tableInfo[StageSetColorNumElement];
        for (int i = 1; i <= scneTabel.Length; ++i)
        {
            stageInfo.SetColorNumElement.Add(Convert.ToInt32(scneTabel[i]));
        }
        scneTabel = null;
        // An empty list falls back to the values 1 to 6, so SetColorNumElement is never left empty
        // after this step.
        if (stageInfo.SetColorNumElement.Count == 0)
        {
            List<int> defaultSCNE = new List<int>() 
            {   1, 
                2, 
                3, 
                4, 
                5, 
                6 };
            foreach (int i in defaultSCNE)
            {
                stageInfo.SetColorNumElement.Add(i);
            }
        }

        //ItemMotifs
        LuaTable imTable = (LuaTable)tableInfo[StageItemMotifs];
        for (int i = 1; i <= imTable.Length; ++i)
        {
            // Each motif entry gives an int id and a texture string. Nil entries are skipped.
            LuaTable imIdTable = (LuaTable)imTable[i];
            if (imIdTable != null)
            {
                Core.Objects.TG_ItemMotif itemMotif = new Core.Objects.TG_ItemMotif();
                itemMotif.Id = Convert.ToInt32(imIdTable[StageItemMotifId]);
                itemMotif.Texture = Convert.ToString(imIdTable[StageItemMotifTexture]);
                stageInfo.ItemMotifs.Add(itemMotif);
            }
        }

        //Author
        LuaTable authorTable = (LuaTable)tableInfo[Author];
        // Without an Author table, stageInfo.Author keeps whatever TG_Stage.Create gave it. With
        // one, a new PbPlayer replaces it.
        if (authorTable != null)
        {
            stageInfo.Author = new Msg.PbPlayer();
            stageInfo.Author.Id = Convert.ToInt64(authorTable[AuthorID]);
            stageInfo.Author.ServerId = Convert.ToInt32(authorTable[AuthorServerId]);
            stageInfo.Author.CurServerId = Convert.ToInt32(authorTable[AuthorCurServerId]);
            stageInfo.Author.LadderLv = Convert.ToInt32(authorTable[AuthorLadderLv]);
            stageInfo.Author.LadderStar = Convert.ToInt32(authorTable[AuthorLadderStar]);
            stageInfo.Author.State = Convert.ToInt32(authorTable[AuthorState]);
            stageInfo.Author.Rank = Convert.ToInt32(authorTable[AuthorRank]);
            stageInfo.Author.Model = Convert.ToInt32(authorTable[AuthorModel]);
            stageInfo.Author.Nationality = Convert.ToInt32(authorTable[AuthorNationality]);
            stageInfo.Author.Name = Convert.ToString(authorTable[AuthorName]);
            stageInfo.Author.Avatar = Convert.ToString(authorTable[AuthorAvatar]);
            stageInfo.Author.NeedGuild = Convert.ToBoolean(authorTable[AuthorneedGuild]);
        }

        return stageInfo;
    }

    /// <summary>
    /// Reads a motif table the same way CreateStage reads a stage: scalars through Convert, Atlases
    /// as a list of strings, and an optional Author built into a new PbPlayer. The Atlases key must
    /// be present, or the Length read throws.
    /// </summary>
    public static Core.Objects.TG_Motif CreateTGMotif(LuaTable tableInfo)
    {
        Core.Objects.TG_Motif motifInfo = Core.Objects.TG_Motif.Create();
        motifInfo.Id = Convert.ToInt64(tableInfo[Id]);
        motifInfo.CreateTime = Convert.ToInt64(tableInfo[CreateTime]);
        motifInfo.UpdateTime = Convert.ToInt64(tableInfo[UpdateTime]);
        motifInfo.Name = Convert.ToString(tableInfo[Name]);
        motifInfo.TextureUrl = Convert.ToString(tableInfo[TextureUrl]);
        motifInfo.MotifIntro = Convert.ToString(tableInfo[MotifIntro]);
        motifInfo.VoiceUrl = Convert.ToString(tableInfo[VoiceUrl]);
        motifInfo.MoneyType = Convert.ToInt32(tableInfo[MoneyType]);
        motifInfo.Cost = Convert.ToInt32(tableInfo[Cost]);
        motifInfo.VoiceTime = Convert.ToInt32(tableInfo[VoiceTime]);
        LuaTable atlases = (LuaTable)tableInfo[Atlases];
        for (int i = 1; i <= atlases.Length; ++i)
        {
            // Each atlas entry is stored in its string form, so a number in the list becomes its
            // text.
            motifInfo.Atlases.Add(Convert.ToString(atlases[i]));
        }

        LuaTable authorTable = (LuaTable)tableInfo[Author];
        if (authorTable != null)
        {
            motifInfo.Author = new Msg.PbPlayer();
            motifInfo.Author.Id = Convert.ToInt64(authorTable[AuthorID]);
            motifInfo.Author.ServerId = Convert.ToInt32(authorTable[AuthorServerId]);
            motifInfo.Author.CurServerId = Convert.ToInt32(authorTable[AuthorCurServerId]);
            motifInfo.Author.LadderLv = Convert.ToInt32(authorTable[AuthorLadderLv]);
            motifInfo.Author.LadderStar = Convert.ToInt32(authorTable[AuthorLadderStar]);
            motifInfo.Author.State = Convert.ToInt32(authorTable[AuthorState]);
            motifInfo.Author.Rank = Convert.ToInt32(authorTable[AuthorRank]);
            motifInfo.Author.Model = Convert.ToInt32(authorTable[AuthorModel]);
            motifInfo.Author.Nationality = Convert.ToInt32(authorTable[AuthorNationality]);
            motifInfo.Author.Name = Convert.ToString(authorTable[AuthorName]);
            motifInfo.Author.Avatar = Convert.ToString(authorTable[AuthorAvatar]);
            motifInfo.Author.NeedGuild = Convert.ToBoolean(authorTable[AuthorneedGuild]);
        }
        return motifInfo;
    }
}

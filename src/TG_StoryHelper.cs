/*
 * Builds a Core.Objects.TG_StageStory from Lua data in one of two ways. The first deserializes a
 * PbTGStory protobuf buffer and passes it to TG_StageStory.Create. The second reads a Lua table
 * under the private keys below, converting scalars with Convert so that nil becomes 0 or false,
 * and flattens the optional Author table into PlayerId, ServerId and AuthorName instead of
 * building a player object.
 */
using UnityEngine;
using LuaInterface;
using System;
using System.IO;
using Msg;

public static class TG_StoryHelper
{
    /// <summary>
    /// Several constant names differ from the key they read: StoryFileName reads ResUrl, RecordURL
    /// reads VoiceUrl, RecordLength reads VoiceTime and StoryTarget reads TargetType.
    /// </summary>
    private const string SubmitTick = "SubmitTick";
    private const string StoryID = "Id";
    private const string StoryName = "Name";
    private const string StoryFileName = "ResUrl";
    private const string TextureFile = "TextureUrl";
    private const string RecordURL = "VoiceUrl";
    private const string StoryIntro = "StoryIntro";
    private const string StoryType = "StoryType";
    private const string StoryTarget = "TargetType";
    private const string MoneyType = "MoneyType";
    private const string Cost = "Cost";
    private const string Praise = "Praise";
    private const string Negative = "Negative";
    private const string Downloads = "Downloads";
    private const string AuditStatus = "AuditStatus";
    private const string RecordLength = "VoiceTime";
    private const string IsSubmit = "IsSubmit";
    private const string IsPraised = "IsPraised";
    private const string IsNegatived = "IsNegatived";
    private const string Author = "Author";
    private const string AuthorID = "Id";
    private const string AutherServerId = "ServerId";
    private const string AuthorName = "Name";

    /// <summary>
    /// Returns null for a null buffer. Otherwise the whole byte array is read as one PbTGStory
    /// message.
    /// </summary>
    public static Core.Objects.TG_StageStory CreateStory(LuaByteBuffer luaBuffer)
    {
        if (null == luaBuffer)
        {
            return null;
        }

        using (MemoryStream ms = new MemoryStream(luaBuffer.buffer))
        {
            PbTGStory pb = ProtoBuf.Serializer.Deserialize<PbTGStory>(ms);

            Core.Objects.TG_StageStory story = Core.Objects.TG_StageStory.Create(pb);
            return story;
        }
    }

    public static Core.Objects.TG_StageStory CreateStory(LuaTable tableInfo)
    {
        Core.Objects.TG_StageStory stageinfo = Core.Objects.TG_StageStory.Create();

        stageinfo.SubmitTick = Convert.ToInt64(tableInfo[SubmitTick]);
        // The story id is kept as text, unlike stage and motif ids, which are converted to Int64.
        stageinfo.StoryID = Convert.ToString(tableInfo[StoryID]);
        stageinfo.StoryName = Convert.ToString(tableInfo[StoryName]);
        stageinfo.StoryFileName = Convert.ToString(tableInfo[StoryFileName]);
        stageinfo.TextureFile = Convert.ToString(tableInfo[TextureFile]);
        stageinfo.RecordURL = Convert.ToString(tableInfo[RecordURL]);
        stageinfo.StoryIntro = Convert.ToString(tableInfo[StoryIntro]);
        stageinfo.StoryType = Convert.ToInt32(tableInfo[StoryType]);
        stageinfo.StoryTarget = Convert.ToInt32(tableInfo[StoryTarget]);
        stageinfo.MoneyType = Convert.ToInt32(tableInfo[MoneyType]);
        stageinfo.Cost = Convert.ToInt32(tableInfo[Cost]);
        stageinfo.Praise = Convert.ToInt32(tableInfo[Praise]);
        stageinfo.Negative = Convert.ToInt32(tableInfo[Negative]);
        stageinfo.Downloads = Convert.ToInt32(tableInfo[Downloads]);
        stageinfo.AuditStatus = Convert.ToInt32(tableInfo[AuditStatus]);
        stageinfo.RecordLength = Convert.ToInt32(tableInfo[RecordLength]);
        stageinfo.IsSubmit = Convert.ToBoolean(tableInfo[IsSubmit]);
        stageinfo.IsPraised = Convert.ToBoolean(tableInfo[IsPraised]);
        stageinfo.IsNegatived = Convert.ToBoolean(tableInfo[IsNegatived]);

        LuaTable authorTable = (LuaTable)tableInfo[Author];
        // Without an Author table, PlayerId, ServerId and AuthorName keep the values
        // TG_StageStory.Create gave them.
        if (authorTable != null)
        {
            stageinfo.PlayerId = Convert.ToInt64(authorTable[AuthorID]);
            stageinfo.ServerId = Convert.ToInt32(authorTable[AutherServerId]);
            stageinfo.AuthorName = Convert.ToString(authorTable[AuthorName]);
        }

        return stageinfo;
    }
}

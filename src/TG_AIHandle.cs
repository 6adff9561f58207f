/*
 * Turns an AI record's level into a weight. It looks up the config entry for that level, replaces
 * the level with the entry's base level, and adds the bonuses for whichever targets are set.
 */
using UnityEngine;

/// <summary>
/// 权重计算
/// </summary>
public class TG_AIHandle : MonoBehaviour, Core.Objects.TG_IAIHandle
{
    public void CalculateWeight(ref Core.Objects.sAiData data)
    {
        EntryLoader.AIConfigEntry entry = AppFacade.Instance.GetManager<EntryLoader>("EntryLoader").GetAiConfigEntry(data.level);
        // With no entry for the level, data.level passes through unchanged.
        if (null != entry)
        {
            data.level = entry.level;
            if (data.myTarget) { data.level += entry.myTarget; }
            if (data.otherTarget) { data.level += entry.enemyTarget; }
        }
    }
}

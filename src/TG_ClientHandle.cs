/*
 * Bridges the match logic to the presentation layer: TG_GameCenter gives this handle to TG_Game at
 * creation, and its callbacks turn game events into calls, by function name, on the scripting-side
 * "Game" table through Util.CallMethod, mostly passing cell indexes, delays and flags through
 * unchanged. A few callbacks do work first. OnDrop merges drop delays within a column and reshapes
 * the paths of newly created items before choosing a show call. OnAniToTargets decides whose task
 * target an item counts toward. OnAddTimer swaps the explosion delay when the round's black flag
 * is set. Timers go to the shared GameTimerManager instance rather than to the scripting side.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Msg;
using LuaInterface;
using LuaFramework;
using Core.Objects;

/// <summary>
/// Implements the game's callback interface and declares no fields, so every callback acts only on
/// its arguments, the static Util flag and the GameTimerManager singleton.
/// </summary>
public class TG_ClientHandle : MonoBehaviour, Core.Objects.TG_IHandle {
    public TG_ClientHandle() { }

    public void SetShowState(bool isShow)
    {
        // Sets a static flag on LuaFramework.Util, so it applies globally and not to this handle
        // alone.
        LuaFramework.Util.IsShow = isShow;
    }

    //消除下落
    public void OnDrop(TG_Game game, List<TG_Item> dropGroups, List<TG_Item> newGroups, bool IsNeedPerformance)
    {
        TG_Item item = null;
        // Dropped items are handled in list order; each one first has its delay merged with the
        // dropping items above it, then gets exactly one show call, chosen by whether it was newly
        // created and whether animation is wanted.
        for (int i = 0; i < dropGroups.Count; i++)
        {
            item = dropGroups[i];
            var curPos = new Vec2(0, 0);
            TG_Item upItem = null;
            var upIndex = 0;
            curPos.X = item.SitePos.X;
            #region 一组Item是否上下衔接计算        
            // Walks the cells above the item in its column, from Y + 1 up to but not including
            // game.ColNum, and only acts on those that are also in dropGroups.
            for (int j = item.SitePos.Y + 1; j < game.ColNum; j++)
            {
                curPos.Y = j;
                upIndex = game.GetIndexByPos(curPos);
                upItem = game.Items[upIndex];
                if (dropGroups.Contains(upItem))
                {
                    // A zero delay adopts the upper item's delay, then the smaller of the two
                    // wins. Example: own 0.3 with 0.1 above gives 0.1; own 0 with 0.2 above gives
                    // 0.2; own 0.3 with 0 above gives 0, which a later upper item can then
                    // replace.
                    item.DelayDrop = item.DelayDrop != 0 ? item.DelayDrop : upItem.DelayDrop;
                    item.DelayDrop = Math.Min(item.DelayDrop, upItem.DelayDrop);
                }
            }
            #endregion

            // 新创建的Item 动画调整步骤:
                /*
                    1) DropPaths 集合第一个元素为创建Item的位置;
                    2) 把该位置的信息替换为了 X = X, Y = Y + walk向量.Y。
                        记住此时游戏逻辑层如果还有针对这个创建位置的操作,你就需要把该操作的
                    操作位置 P, 转换为 兼容动画当前位置的位置 P1.
                 */
            if (newGroups.Contains(item))
            {
                // firstPos is captured before any change, so matching uses the original creation
                // point. Walking from the end, every entry equal to it is shifted by 0, then -1,
                // then -2 in Y. Example: paths (2,5),(2,5),(2,4) become (2,4),(2,5),(2,4).
                var firstPos = item.DropPaths[0];
                var loopIndex = 0;
                var swapPos = new Vec2(0, -1);
                // A path with a single entry is left as it is.
                if (item.DropPaths.Count > 1)
                {
                    for (int s = item.DropPaths.Count - 1; s >= 0; s--)
                    {
                        if (item.DropPaths[s] == firstPos)
                        {
                            swapPos.Y = -loopIndex;
                            item.DropPaths[s] += swapPos;
                            loopIndex++;
                        }
                    }
                }
               //新建的消除块不为空不动时 需要有 掉落的动画
                if (IsNeedPerformance)
                {
                    // The path is copied and rebuilt with one extra leading point at the first
                    // entry's Y - 1, so the animation starts one cell off that point and then
                    // follows the original path.
                    var array = item.DropPaths.ToArray();
                    item.DropPaths.Clear();
                    item.DropPaths.Add(array[0] + new Vec2(0, -1));
                    for (int k = 0; k < array.Length; k++)
                    {
                        item.DropPaths.Add(array[k]);
                    }

                    // Runs after the rebuild, so the total time is taken from the item as it
                    // stands with its extended path.
                    var time = Util.CalculateTotalDropTime(item);
                    Util.CallMethod("Game", "OnCreateShow", item.Index, time);
                }
                else
                {
                    // Without animation the new item is only placed, and no time is sent.
                    Util.CallMethod("Game", "OnCreateShowWithoutAnim", item.Index);
                }
                
            }
            else if (IsNeedPerformance)
            {
                // Items that were not created in this pass get a timed drop show, or an instant
                // placement in the branch below.
                var time = Util.CalculateTotalDropTime(item);
                Util.CallMethod("Game", "OnDropShow", item.Index, time);      
            }
            else
            {
                Util.CallMethod("Game", "OnDropShowWithoutAnim", item.Index);
            }
        }
       
        // Called once after the loop, even when dropGroups is empty, so it always follows every
        // drop call issued above.
        Util.CallMethod("Game", "DealRemainCompountEffect");
    }

    public void OnTimerRepeat(float _time, Action _callBack)
    {
        // Repeating timers go straight to the timer manager, and nothing is sent to the scripting
        // side.
        GameTimerManager.Instance.AddTimerRepeat(_time, _callBack);
    }

    //Item消除
    public void OnItemRemove(TG_Game game, int index)
    {
        // The item's DelayExplode is read at notify time and passed as the delay before the
        // removal shows.
        float time = game.Items[index].DelayExplode;
        Util.CallMethod("Game", "OnItemRemove", index, time);
    }

    public void OnPlayEffect(TG_Game game, int index, EffectType effectType)
    {
        int type = (int)effectType;
        // Uses the same per-item DelayExplode as OnItemRemove, so the effect and the removal share
        // the item's timing; the enum is sent as its int value.
        float time = game.Items[index].DelayExplode;
        Util.CallMethod("Game", "PlayEffect", index, type, time);
    }

    public void OnAniToTargets(TG_Game game, int id, int index, int itemType, float delay)
    {
        // The target list of whichever side is on its round decides ownership. A null or empty
        // list, or no entry whose Target equals id, routes the event to UpdateOtherTaskTarget
        // instead of the flight animation.
        bool isA = game.IsARound();

        List<TG_TaskTarget> targets = null;
        if (isA)
        {
            targets = game.GetATargets();
        }
        else
        {
            targets = game.GetBTargets();
        }

        bool isSelf = false;
        if (targets != null && targets.Count > 0)
        {
            for (int i = 0; i < targets.Count; i++)
            {
                if (targets[i].Target == id)
                {
                    isSelf = true;
                    break;
                }
            }
        }

        if (isSelf)
        {
            Util.CallMethod("Game", "OnAniToTargets", id, index, itemType, delay);
        }
        else
        {
            Util.CallMethod("Game", "UpdateOtherTaskTarget", id);
        }
    }

    public void OnItemCreateEffect(TG_Game game, int index)
    {
        Util.CallMethod("Game", "OnItemCreateEffect", index);
    }

    public void OnUpdataScore(TG_Game game)
    {
        Util.CallMethod("Game", "UpdataScore");
    }

    public void OnPlayBlackHole(TG_Game game, int index)
    {
        Util.CallMethod("Game", "OnPlayBlackHole", index);
    }

    public void OnAbsordedDyBlack(TG_Game game, int index, Vec2 pos)
    {
        Util.CallMethod("Game", "OnAbsordedDyBlack", index, pos.X, pos.Y);
    }

    public void OnPlayBlackRay(TG_Game game, int index, Vec2 from)
    {
        Util.CallMethod("Game", "OnPlayBlackRay", index, from.X, from.Y);
    }

    public void OnBirdFly(TG_Game game, int targetIndex, int birdIndex, float delay)
    {
        Util.CallMethod("Game", "OnBirdFly",targetIndex, birdIndex, delay);
    }

    public void OnBirdCreate(TG_Game game, int index, int color, int birdIndex)
    {
        Util.CallMethod("Game", "OnBirdCreate", index, color, birdIndex);
    }

    public void OnEnd(TG_Game game, bool isCombe, bool isChangeRound)
    {
        // Flags are checked in order: a combo wins over a round change, and when neither is set,
        // operation is restored.
        if (isCombe)
        {
            Util.CallMethod("Game", "OnCombo");
        }
        else if (isChangeRound)
        {
            Util.CallMethod("Game", "OnEnd");
        }
        else
        {
            
            Util.CallMethod("Game", "RecoverOperation");
        }
    }

    //刷新任务描述
    public void OnRefreshTaskTarget()
    {
        Util.CallMethod("Game", "RefreshTaskTarget");
    }

    //漩涡通道颜色
    public void OnChuanRanColorChange(TG_Game game, int index, int color)
    {
        // Only cells with a non-null entry in game.Buttons get a color change; other cells are
        // skipped without any call.
        if (game.Buttons[index] != null)
        {
            Util.CallMethod("Game", "OnChangeStageItemColor", index, color);
        }
    }

    //游戏结束
    public void OnGameFinish(TG_Game game, bool victory, bool draw, float delay)
    {
        // Both scores are read from the game at this moment and sent along with the outcome flags
        // and the delay.
        Util.CallMethod("Game", "OnGameFinish", game.AScore, game.BScore, victory, draw, delay);
    }

    //游戏添加扰动信息
    public void OnAddTipsMessage()
    {
        Util.CallMethod("Game", "AddTipsMessage");
    }

    //释放定时器  
    public void OnGameTimerDisponse()
    {
        // Releases timers through the same GameTimerManager instance that OnAddTimer,
        // OnRefreshStage and OnTimerRepeat register with.
        GameTimerManager.Instance.Disponse();
    }

    //服务器转发操作  
    public void OnSendDoExchangeMess(int first, int second)
    {
        Util.CallMethod("Game", "ReceiveDoExchangeMessage", first, second);
    }

    //更新道具信息
    public void OnUpdateProps(TG_Game game)
    {
        Util.CallMethod("Game", "UpdateProps");
    }

    //执行提示操作
    public void OnMoveReminder(int curIndx, int targetIndx)
    {
        Util.CallMethod("Game", "MoveReminder", curIndx, targetIndx);
    }

    //执行提示状态
    public void OnEliminateReminder(int itemIndx)
    {
        Util.CallMethod("Game", "EliminateReminder", itemIndx);
    }

    //中断提示
    public void OnStopEliminateReminder()
    {
        Util.CallMethod("Game", "StopEliminateReminder");
    }

    //刷新棋盘{更换}
    public void OnRefreshStage(TG_Game game, float time, Action callBack)
    {
        // The callback is scheduled through OnAddTimer, so the black-round delay swap can apply to
        // it. The scripting side still receives the original time, because the swap only changes
        // OnAddTimer's own copy of the value.
        OnAddTimer(game, time, callBack);
        Util.CallMethod("Game", "RefreshStage", time);
    }

    public void OnReadReconnectGameFrame()
    {
        Util.CallMethod("Game", "ReadReconnectGameFrame");
    }

    //心向光连击提示
    public void OnComboTips(int comboTimes)
    {
        Util.CallMethod("Game", "ComboTips", comboTimes);
    }

    /// <summary>
    /// These refresh callbacks forward a cell index and the new level, count or id as given,
    /// without reading any game state.
    /// </summary>
    public void RefreshGiftItem(int index, int giftLevel)
    {
        Util.CallMethod("Game", "RefreshGiftItem", index, giftLevel);
    }

    public void RefreshItemIce(int index, int iceLevel)
    {
        Util.CallMethod("Game", "RefreshIceItem", index, iceLevel);
    }

    public void RefreshToolBoxHitTimes(int index, int remainHitTimes)
    {
        Util.CallMethod("Game", "RefreshToolBoxHitTimes", index, remainHitTimes);
    }

    public void RefreshToolBoxProp(int index, int propId)
    {
        Util.CallMethod("Game", "RefreshToolBoxProp", index, propId);
    }

    public void StopToolBoxPerformance(int index)
    {
        Util.CallMethod("Game", "StopToolBoxPerformance", index);
    }

    public void ReceiveChestProp(int idx, int receivePropId, bool existProp)
    {
        Util.CallMethod("Game", "ReceiveChestProp", idx, receivePropId, existProp);
    }

    public void ClearMeshItem(int itemIdx)
    {
        Util.CallMethod("Game", "ClearMeshItem", itemIdx);
    }

    public void FlowIceMove(int oriIdx, int desIdx)
    {
        Util.CallMethod("Game", "FlowIceMove", oriIdx, desIdx);
    }

    public void ClearIceItem(int itemIdx)
    {
        Util.CallMethod("Game", "ClearIceItem", itemIdx);
    }


    //等待时间（暂时提供 爆炸总时间的获取， 以后其他功能可以继续添加）
    public void OnAddTimer(TG_Game game, float time, Action callBack)
    {
        // Floats are compared with a 0.00001 tolerance rather than ==. When the requested time
        // matches NormalBomoDelay and game.curRoundHasBlack is set, BlackBomoDelay is used
        // instead; any other time is kept as given.
        if (Math.Abs(time - TG_TimeDefine.NormalBomoDelay) < 0.00001 && game.curRoundHasBlack)
        {
            time = TG_TimeDefine.BlackBomoDelay;
        }
        GameTimerManager.Instance.AddTimer(time, callBack);
    }

    public void RefreshCloudItem(int itemIdx, int cloudLv)
    {
        Util.CallMethod("Game", "RefreshCloudItem", itemIdx, cloudLv);
    }

    public void OnScrollUp(int scrollUpLine)
    {
        Util.CallMethod("Game", "StartScrollUp", scrollUpLine);
    }

    public void OnUpdateGameTargetAfterRoll()
    {
        Util.CallMethod("Game", "UpdateGameTargetAfterRoll");
    }

    public void OnEggPopupItems(int eggIdx, int item1Idx, int item2Idx, int item3Idx)
    {
        Util.CallMethod("Game", "EggPopupItems", eggIdx, item1Idx, item2Idx, item3Idx);
    }

    public void OnRefreshEgg(int eggIdx)
    {
        Util.CallMethod("Game", "RefreshEgg", eggIdx);
    }

    public void RefreshEggPopupItems(int item1Idx, int item2Idx, int item3Idx)
    {
        Util.CallMethod("Game", "RefreshEggPopupItems", item1Idx, item2Idx, item3Idx);
    }

    public void OnRefreshMagicStone(int magicStoneIdx)
    {
        Util.CallMethod("Game", "RefreshMagicStone", magicStoneIdx);
    }

    //更新回合数
    public void OnUpdateStep()
    {
        Util.CallMethod("Game", "UpdateStep");
    }

    //毒液感染
    public void OnVenomInfect(int venomIndex, int infectIndex)
    {
        Util.CallMethod("Game", "VenomInfect", venomIndex, infectIndex);
    }

    public void OnClearVenomItem(int venomIndex)
    {
        Util.CallMethod("Game", "ClearVenomItem", venomIndex);
    }

    public void OnClearGemItem(int itemIndex)
    {
        Util.CallMethod("Game", "ClearGemItem", itemIndex);
    }

    public void OnClearLightVenonat(int itemIndex)
    {
        Util.CallMethod("Game", "ClearLightVenonat", itemIndex);
    }

    public void OnDarkVenonatSplit(int darkVenonat, int lightVenota1, int lightVenota2, float waitTime)
    {
        Util.CallMethod("Game", "DarkVenonatSplit", darkVenonat, lightVenota1, lightVenota2, waitTime);
    }

    public void OnVenonatMove(int oriIdx, int targetIdx)
    {
        Util.CallMethod("Game", "VenonatMove", oriIdx, targetIdx);
    }

    public void OnCatchCaterpillar(int index)
    {
        Util.CallMethod("Game", "CatchCaterpillar", index);
    }

    public void OnCaterpillarFlee(int index, List<int> fleePath, TG_Caterpillar caterpillar)
    {
        // Unlike most callbacks, this one passes a list and a game object rather than plain
        // numbers.
        Util.CallMethod("Game", "CaterpillarFlee", index, fleePath, caterpillar);
    }

    public void OnUseToolSwapItem(int firstIdx, int secondIdx)
    {
        Util.CallMethod("Game", "UseToolSwapItem", firstIdx, secondIdx);
    }

    //显示道具合成特效
    public void OnItemCompoundEffectMove(TG_Game game, int itemIndex, int targetIdx, float time)
    {
        // Reads from game.Meshs, not game.Items, and skips the effect entirely when that entry
        // reports IsItemMesh.
        TG_Item item = game.Meshs[itemIndex];
        if (item.IsItemMesh())
        {
            return;
        }

        // Sent as an int flag, which is always 1 on this path.
        int isClient = 1;

        Util.CallMethod("Game", "ItemCompoundEffectMove", itemIndex, targetIdx, time, isClient);
    }

    public void OnRequestFinishRound()
    {
        Util.CallMethod("Game", "RequestFinishRound");
    }

    public void OnRecoverOperation()
    {
        Util.CallMethod("Game", "RecoverOperation");
    }

    public void OnGameStart()
    {
        Util.CallMethod("Game", "GameStart");
    }

    public void OnClosePropSelect()
    {
        Util.CallMethod("Game", "ClosePropSelectPanel");
    }

    public void OnBrowseStart()
    {
        Util.CallMethod("Game", "BrowseChessboardScroll");
    }

    public void OnPlayerHaveNoStepTips(long playerId)
    {
        Util.CallMethod("Game", "PlayerHaveNoStepTips", playerId);
    }

    public void OnBlackHoleDetonate(TG_Game game, int index)
    {
        Util.CallMethod("Game", "BlackHoleDetonate", index);
    }

    public void OnPlayUseToolAnim(TG_Game game, int toolType, int aIndex, int bIndex)
    {
        Util.CallMethod("Game", "PlayUseToolAnim", toolType, aIndex, bIndex);
    }

    public void OnPlayChestOpenAudio()
    {
        Util.CallMethod("Game", "PlayChestOpenAudio");
    }

    public void OnPlayExplodeAudio(int explodeNum)
    {
        Util.CallMethod("Game", "PlayExplodeAudio", explodeNum);
    }

    public void OnAddGameTime(int time)
    {
        Util.CallMethod("Game", "AddGameTime", time);
    }

    public void OnClearNust(int index)
    {
        Util.CallMethod("Game", "ClearNust", index);
    }

    public void OnStepItemExplode(int index)
    {
        Util.CallMethod("Game", "StepItemExplode", index);
    }

    public void OnTimeItemExplode(int index)
    {
        Util.CallMethod("Game", "TimeItemExplode", index);
    }

    public void OnRandomStageTips()
    {
        Util.CallMethod("Game", "RandomStageTips");
    }

    public void OnBlackHoleExchangeOtherEffect(int itemIdx1, int itemIdx2)
    {
        Util.CallMethod("Game", "BlackHoleExchangeOtherEffect", itemIdx1, itemIdx2);
    }

    public void OnBulletBecomeEffect(int index)
    {
        Util.CallMethod("Game", "BulletBecomeEffect", index);
    }

    public void OnStopBattleCountDown()
    {
        Util.CallMethod("Game", "StopBattleCountDown");
    }

    public int OnGetTimeChangeStep()
    {
        // This is the one callback that reads a result back: the first returned value is converted
        // to int, and a null result gives 0.
        object[] param = Util.CallMethod("Game", "GetTimeChangeStep");
        if (param != null)
        {
            // Convert.ToInt32 rounds a fractional number to the nearest integer, with ties going
            // to the even one.
            return Convert.ToInt32(param[0]);
        }
        else
        {
            return 0;
        }
    }
}

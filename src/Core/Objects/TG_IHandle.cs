using Msg;
using System.Collections.Generic;
using System;

namespace Core.Objects
{
    public interface TG_IAIHandle
    {
        void CalculateWeight(ref sAiData data);
    }

    public interface TG_IHandle
    {
        void SetShowState(bool isShow);
        /// <summary>
        /// 掉块
        /// </summary>
        void OnDrop(TG_Game game, List<TG_Item> dropGroups, List<TG_Item> newGroups, bool IsNeedPerformance);
        /// <summary>
        /// 定时回调
        /// </summary>
        void OnAddTimer(TG_Game game, float time, Action callBack);
        /// <summary>
        /// 重复定时回调
        /// </summary>
        void OnTimerRepeat(float time, Action callBack);
        /// <summary>
        /// 掉落单个形状
        /// </summary>
        void OnItemRemove(TG_Game game, int index);
        /// <summary>
        /// 特效接口
        /// </summary>
        void OnPlayEffect(TG_Game game, int index, EffectType effectType);
        /// <summary>
        /// 移动道具
        /// </summary>
        void OnAniToTargets(TG_Game game, int id, int index, int itemType, float delay);
        /// <summary>
        /// 合成特效
        /// </summary>
        void OnItemCreateEffect(TG_Game game, int index);
        /// <summary>
        /// 刷新分数
        /// </summary>
        void OnUpdataScore(TG_Game game);
        /// <summary>
        /// 播放黑洞特效
        /// </summary>
        void OnPlayBlackHole(TG_Game game, int index);
        /// <summary>
        /// 黑洞吸收
        /// </summary>
        void OnAbsordedDyBlack(TG_Game game, int index, Vec2 pos);
        /// <summary>
        /// 播放移动激光特效
        /// </summary>
        void OnPlayBlackRay(TG_Game game, int index, Vec2 from);
        /// <summary>
        /// 小鸟飞走
        /// </summary>
        void OnBirdFly(TG_Game game, int targetIndex, int birdIndex, float delay);
        /// <summary>
        /// 小鸟创建
        /// </summary>
        void OnBirdCreate(TG_Game game, int index, int color, int birdIndex);
        /// <summary>
        /// 结束
        /// </summary>
        void OnEnd(TG_Game game, bool isCombe, bool isChangeRound);
        /// <summary>
        /// 刷新任务目标数据
        /// </summary>
        void OnRefreshTaskTarget();
        /// <summary>
        /// 传染变色
        /// </summary>
        void OnChuanRanColorChange(TG_Game game, int index, int color);
        /// <summary>
        /// 游戏结束
        /// </summary>
        void OnGameFinish(TG_Game game, bool victory, bool draw, float delay);
        /// <summary>
        /// 增加道具使用消息弹窗
        /// </summary>
        void OnAddTipsMessage();
        /// <summary>
        ///  游戏计时器清除
        /// </summary>
        void OnGameTimerDisponse();
        /// <summary>
        ///  交换消息上传
        /// </summary>
        void OnSendDoExchangeMess(int first, int second);
        /// <summary>
        ///  更新道具数据
        /// </summary>
        void OnUpdateProps(TG_Game game);
        /// <summary>
        /// 移动提示
        /// </summary>
        void OnMoveReminder(int curIndx, int targetIndx);
        /// <summary>
        /// 滚动刷新
        /// </summary>
        void OnRefreshStage(TG_Game game, float time, Action callBack);
        /// <summary>
        /// 消除提示
        /// </summary>
        void OnEliminateReminder(int itemIndx);
        /// <summary>
        /// 停止/关闭 消除提示
        /// </summary>
        void OnStopEliminateReminder();
        /// <summary>
        /// 读取断线重连数据
        /// </summary>
        void OnReadReconnectGameFrame();
        /// <summary>
        /// combo连击提示
        /// </summary>
        void OnComboTips(int comboTimes);
        /// <summary>
        /// 刷新礼物等级
        /// </summary>
        void RefreshGiftItem(int index, int giftLevel);
        /// <summary>
        /// 刷新冰道具等级
        /// </summary>
        void RefreshItemIce(int index, int iceLevel);
        /// <summary>
        /// 刷新宝箱剩余受击次数
        /// </summary>
        void RefreshToolBoxHitTimes(int index, int remainHitTimes);
        /// <summary>
        /// 刷新宝箱中道具信息
        /// </summary>
        void RefreshToolBoxProp(int index, int propId);
        /// <summary>
        /// 停止宝箱表现
        /// </summary>
        void StopToolBoxPerformance(int index);
        /// <summary>
        /// 接收/使用宝箱里的道具
        /// </summary>
        void ReceiveChestProp(int idx, int propId, bool existProp);
        /// <summary>
        /// 移动冰
        /// </summary>
        void FlowIceMove(int oriIdx, int desIdx);
        /// <summary>
        /// 冰被炸了
        /// </summary>
        void ClearIceItem(int itemIdx);
        /// <summary>
        /// 网被炸了
        /// </summary>
        void ClearMeshItem(int itemIdx);
        // 刷新云方块
        void RefreshCloudItem(int itemIdx, int cloudLv);
        // 11 --------- 滚动之前向上补行
        void OnScrollUp(int scrollUpLine);
        // 11 --------- 滚动后更新外面的积分目标
        void OnUpdateGameTargetAfterRoll();
        // 12 ---------- 彩蛋触发
        void OnEggPopupItems(int eggIdx, int item1Idx, int item2Idx, int item3Idx);
        // 12 ---------- 彩蛋消耗刷新
        void OnRefreshEgg(int eggIdx);
        // 12 ---------- 彩蛋触发后刷新弹出的方块
        void RefreshEggPopupItems(int item1Idx, int item2Idx, int item3Idx);
        // 14 ----------- 刷新魔法石的Sp
        void OnRefreshMagicStone(int magicStoneIdx);
        // 14 ----------- 刷新步数
        void OnUpdateStep();
        // 15 --------- 播放病毒传染特效
        void OnVenomInfect(int venomIndex, int infectIndex);
        // 15 --------- 播放病毒爆炸特效
        void OnClearVenomItem(int venomIndex);
        // 16 --------- 水晶被炸了
        void OnClearGemItem(int itemIndex);
        // 16 ----------- 亮色毛球被炸了
        void OnClearLightVenonat(int itemIndex);
        // 16 暗色毛球分裂
        void OnDarkVenonatSplit(int darkVenonat, int lightVenota1, int lightVenota2, float waitTime);
        // 16 毛球移动
        void OnVenonatMove(int oriIdx, int targetIdx);
        void OnCatchCaterpillar(int index);
        void OnCaterpillarFlee(int index, List<int> fleePath, TG_Caterpillar caterpillar);
        // ----------- 道具换位
        void OnUseToolSwapItem(int firstIdx, int secondIdx);
        // 合成道具的飞入特效
        void OnItemCompoundEffectMove(TG_Game game, int itemIndex, int targetIdx, float time);
        // 道具使用结束后，检测剩余步数与是否游戏结束
        void OnRequestFinishRound();
        // 恢复用户操作
        void OnRecoverOperation();
        void OnGameStart();
        void OnPlayerHaveNoStepTips(long playerId);
        void OnBlackHoleDetonate(TG_Game game, int index);
        void OnPlayUseToolAnim(TG_Game game, int toolType, int aIndex, int bIndex);
        void OnPlayChestOpenAudio();
        /// <summary> 播放棋子消除爆炸音效 </summary>
        void OnPlayExplodeAudio(int explodeNum);
        /// <summary> 播放或刷新因使用时间零件或时间齿轮道具后的出现的+xx文本动画 </summary>
        void OnAddGameTime(int time);
        /// <summary> 清除杂草 </summary>
        void OnClearNust(int index);
        /// <summary> 步数物件被爆炸了 </summary>
        void OnStepItemExplode(int index);
        /// <summary> 时间物件被爆炸了 </summary>
        void OnTimeItemExplode(int index);
        /// <summary> 随机/固定刷新提示 </summary>
        void OnRandomStageTips();
        /// <summary> 黑洞交换其他武器</summary>
        void OnBlackHoleExchangeOtherEffect(int itemIdx1, int itemIdx2);
        /// <summary> 喷菇出子弹变为其他特效 </summary>
        void OnBulletBecomeEffect(int index);
        /// <summary> 快速对弈，停止倒计时音效 </summary>
        void OnStopBattleCountDown();
        /// <summary> 快速对弈，获取本方的时间转换行动力 </summary>
        int OnGetTimeChangeStep();
        /// <summary> 开始对局浏览，隐藏部分界面 </summary>
        void OnBrowseStart();
        /// <summary> 关闭道具选择动画 </summary>
        void OnClosePropSelect();
    }
}

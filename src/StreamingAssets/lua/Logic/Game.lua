-- Game: the module that C# calls through Util.CallMethod("Game", ...) (GameManager, TG_ClientHandle,
-- ResourceManager, UpFile ...). Plainest working form, no game screens: each call is written to the log
-- with what it got.
Game = {}

--关卡界面的动画模板
require 'Logic/LevelPlayCtrl'
require 'Logic/LevelPlayPanel'

local function log(name, ...)
    local args = {}
    for i = 1, select('#', ...) do
        args[i] = tostring((select(i, ...)))
    end
    print('Game.' .. name .. '(' .. table.concat(args, ', ') .. ')')
end

--初始化完成
function Game.OnInitOK()
    print('Game.OnInitOK')
end

--限时模式下时间换算的步数，C#读返回值
function Game.GetTimeChangeStep()
    log('GetTimeChangeStep')
    return 0
end

for _, name in ipairs({
    'AddGameTime', 'AddTipsMessage', 'BlackHoleDetonate', 'BlackHoleExchangeOtherEffect', 'BrowseChessboardScroll',
    'BulletBecomeEffect', 'CatchCaterpillar', 'CaterpillarFlee', 'ClearGemItem', 'ClearIceItem', 'ClearLightVenonat',
    'ClearMeshItem', 'ClearNust', 'ClearVenomItem', 'CloseGuide', 'ClosePropSelectPanel', 'ComboTips', 'DarkVenonatSplit',
    'DealRemainCompountEffect', 'DeleteOldStory', 'DowDefeated', 'DownLoadDataIsNull', 'EggPopupItems',
    'EliminateReminder', 'FinishDownPKStory', 'FinishDownStory', 'FinishDownStoryShop', 'FlowIceMove', 'GameStart',
    'GetNotice', 'HideLoading', 'ItemCompoundEffectMove', 'MoveReminder', 'MyStoryDownIsFinish', 'OnAbsordedDyBlack',
    'OnAniToTargets', 'OnBirdCreate', 'OnBirdFly', 'OnChangeStageItemColor', 'OnCombo', 'OnCreateShow',
    'OnCreateShowWithoutAnim', 'OnDropShow', 'OnDropShowWithoutAnim', 'OnEnd', 'OnGameFinish', 'OnItemCreateEffect',
    'OnItemRemove', 'OnPlayBlackHole', 'OnPlayBlackRay', 'OnRemoveTipsGrid', 'PlayChestOpenAudio', 'PlayEffect',
    'PlayExplodeAudio', 'PlayRecordCountDown', 'PlayStageStoreVoice', 'PlayStoryVoice', 'PlayUseToolAnim',
    'PlayerHaveNoStepTips', 'RandomStageTips', 'ReadReconnectGameFrame', 'ReceiveChestProp',
    'ReceiveDoExchangeMessage', 'RecoverOperation', 'RefreshCloudItem', 'RefreshEgg', 'RefreshEggPopupItems',
    'RefreshGiftItem', 'RefreshIceItem', 'RefreshIconCallBack', 'RefreshMagicStone', 'RefreshShowNotice', 'RefreshStage',
    'RefreshStoryOrStageIcon', 'RefreshTaskTarget', 'RefreshToolBoxHitTimes', 'RefreshToolBoxProp',
    'RequestFinishRound', 'ReturnLogin', 'SendGuideStepToServer', 'SetStepIdData', 'ShowGuide', 'ShowLoading',
    'ShowTipsMessage', 'StartScrollUp', 'StepItemExplode', 'StopBattleCountDown', 'StopEliminateReminder',
    'StopToolBoxPerformance', 'StoryMatchExportStory', 'TimeItemExplode', 'TipsInfoMessage', 'UpFileFail', 'UpdataScore',
    'UpdateGameTargetAfterRoll', 'UpdateOtherTaskTarget', 'UpdateProps', 'UpdateStep', 'UseToolSwapItem', 'VenomInfect',
    'VenonatMove',
}) do
    Game[name] = function(...)
        log(name, ...)
    end
end

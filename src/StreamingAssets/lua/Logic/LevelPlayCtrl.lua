-- LevelPlayCtrl: the item animation templates that TG_ItemAnimator asks for through
-- Util.CallMethod("LevelPlayCtrl", ...). Plainest working form: each getter hands back a child of the
-- shipped prefab Resources/ItemAnimTemplates (engine defaults for the tween values).
LevelPlayCtrl = {}

local Util = LuaFramework.Util
local templates, shakeParam

function LevelPlayCtrl.Template(name)
    if templates == nil then
        templates = Util.LoadPrefab('ItemAnimTemplates')
    end
    return Util.Child(templates, name)
end

--被黑洞吸收：NcCurveAnimation 与 TweenScale
function LevelPlayCtrl.GetAbsordedDyBlackParam()
    return LevelPlayCtrl.Template('AbsordedDyBlack')
end

--震动：一个 TweenPosition
function LevelPlayCtrl.GetItemShakeParam()
    if shakeParam == nil then
        shakeParam = Util.CopyTweenPosTemplate(LevelPlayCtrl.Template('ItemShake'), templates)
    end
    return shakeParam
end

--不能交换：TweenPosition 与 TweenScale
function LevelPlayCtrl.GetCanNotSwapAniParam()
    return LevelPlayCtrl.Template('CanNotSwap')
end

--黑洞爆炸：TweenRotation 与 TweenScale
function LevelPlayCtrl.GetBlackHoleDetonateParam()
    return LevelPlayCtrl.Template('BlackHoleDetonate')
end

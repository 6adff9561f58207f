-- LevelPlayPanel: the scale bounce template that TG_ItemAnimator asks for through
-- Util.CallMethod("LevelPlayPanel", ...), taken from the same shipped templates as LevelPlayCtrl's.
require 'Logic/LevelPlayCtrl'

LevelPlayPanel = {}

--弹跳：TweenScale
function LevelPlayPanel.GetScaleBounceTemplate()
    return LevelPlayCtrl.Template('ScaleBounce')
end

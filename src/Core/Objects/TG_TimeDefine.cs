/*
 * Battle timing values held in mutable static fields, shared by the whole process. Every game
 * instance reads the same numbers, and a change made through one is seen by all.
 */
namespace Core.Objects
{
    // 战斗时间设置（秒），由 EntryLoader.InitTimeDefine 从 BattleParameter 表填入
    public static class TG_TimeDefine
    {
        /// <summary>
        /// Each field is 0f until it is loaded, so code that reads them earlier sees zero delays.
        /// </summary>
        public static float NextDropDelay;
        public static float BlackBomoDelay;
        public static float NormalBomoDelay;
        public static float ReyFlyDelay;
        public static float ReyAlteDelay;
        public static float RefreshStage;
        public static float FlowIceMoveTime;
        public static float FreeFallAcceleration;
        public static float SingleRowRollDelay;
        public static float EggPopupTargetTime;
        public static float ReceiveTargetItems;
        public static float ItemExchangeAnimTime;
        public static float VenomInfectTime;
        public static float VenonatMoveTime;
        public static float VenonatSplitTime;
        public static float BirdFlyInterval;
        public static float BirdFlyTime;
        public static float CaterpillarFleeTime;
        /// <summary>
        /// The horizontal and vertical intervals are separate fields, so the two line directions
        /// can be tuned independently.
        /// </summary>
        public static float HorizontalExplodeInterval;
        public static float VerticalExplodeInterval;
        public static float CompoundEffectMoveTime;
        public static float UsePongToolTime;
        public static float UseHorToolTime;
        public static float UseVerToolTime;
        public static float UseAdd3StepToolTime;
        public static float UseAdd5StepToolTime;
        public static float BlockHoleItemLargenTime;
        public static float BlockHoleItemRotationTime;
        public static float BlockHoleItemDisappearTime;
        public static float BeDisoriganziedTime;
        public static float HandReadyMoveTime;
        public static float BlockHoleExchangeEffectTime;
        public static float DelayCreateBulletTime;
    }
}

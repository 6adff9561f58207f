/*
 * Runs the board's explosion logic and replaces items in the grid. Special effects are row and
 * column chains, bird spawns, colour-matched black-hole absorbs and ray-driven conversions; each
 * one turns into per-cell detonations on the flat layers Items, Ices, Meshs and Clouds, indexed y
 * * ColNum + x. Every replacement goes through a Create...AndInsert method. That method sends the
 * view message on the client, copies timing where needed, passes the old item to onReleaseItem,
 * and then writes the new item into the slot. Effect and bird creation can be queued in
 * AsyncEffectParams and built later by the parameterless asyncCreateEffectItemAndInsert. Chain
 * timing is carried on items through DelayExplode and DelayDrop.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;

namespace Core.Objects
{
    public partial class TG_Game
    {
        /// <summary>
        /// 十字链爆炸
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="detonateColor"></param>
        /// <param name="detonateInfect"></param>
        public void SpecialExplodeHorizonal(Vec2 pos, int detonateColor, int detonateInfect)
        {
            // A centre off the board does nothing. SpecialExplodeSuperGHV relies on this when it
            // passes neighbour positions that may lie past an edge.
            if (pos.X < 0 || pos.X >= ColNum || pos.Y < 0 || pos.Y >= RowNum) 
				return;
			// Effect items hit by either sweep are held here, keyed by cell index with their
			// infect value. They detonate only after both sweeps have finished assigning delays.
			var normalBomb = new Dictionary<int, int> ();
			var index = GetIndexByPos (pos);
			// An infect of 2 or less counts as unset and is replaced by the cell's own value. A
			// higher value is kept. For example, detonateInfect 1 reads GetInfectByIndex(index),
			// while 5 stays 5.
			var infect = detonateInfect <= 2 ? GetInfectByIndex(index) : detonateInfect;
			// The sweep starts from the centre item's own DelayExplode. A row set off partway
			// through a chain therefore continues that chain's timeline instead of restarting at
			// zero.
			var baseDelay = Items[index].DelayExplode;
			var delay = baseDelay;
            int targetIndex = -1;
            // The left sweep starts one column left of the centre and runs to column 0. The right
            // sweep below starts at the centre itself, so the centre cell is handled exactly once.
            for (int x = pos.X - 1; x >= 0; x--) 
			{
				targetIndex = pos.Y * ColNum + x;
                var item = CollectionUtil.At(Items, targetIndex);
                var iceItem = CollectionUtil.At(Clouds, targetIndex);
                var invalidNust = item.IsItemNust() && CheckNustIsInvalid (item.Index);
                // Once infect rises above 2 it sticks for the rest of this sweep. While it stays
                // at 2 or less, each cell re-reads its own value.
                infect = infect <= 2 ? GetInfectByIndex (targetIndex) : infect;
				// The delay at which an effect item was reached is stored on it. The deferred
				// detonation loop near the end reads it back.
				if (item.IsItemEffect())
					item.DelayExplode = delay;
				//处理特效泡泡
                if (item.IsItemEffect())
                {
					normalBomb.Add (targetIndex, infect);
                }
				else
					doItemDetonate (item.SitePos, detonateColor, infect, delay);
				//三消延迟处理
				for (int y = pos.Y - 1; y >= 0; y--) 
				{
                    // Every cell above this column gets DelayDrop equal to the time elapsed since
                    // baseDelay, so farther columns fall later. With baseDelay 0 and interval I,
                    // column pos.X-1 gets 0 and pos.X-2 gets I.
                    targetIndex = y * ColNum + x;
					item = CollectionUtil.At (Items, targetIndex);
					item.DelayDrop = delay - baseDelay;
				}
				// Called once per column with the growing delay, so the last call in the sweep
				// uses the farthest column's value.
				SetDropDelay (delay + TG_TimeDefine.NormalBomoDelay);
				// Each step outward adds one HorizontalExplodeInterval. The third column left of
				// centre is reached at baseDelay + 2 * interval.
				delay += TG_TimeDefine.HorizontalExplodeInterval;
                // An invalid nut is detonated and given its delays before the break, so the sweep
                // stops just past it.
                if (invalidNust)
                    break;
            }
			// Infect and delay are reset so the right sweep starts from the same values the left
			// sweep started with.
			infect = detonateInfect <= 2 ? GetInfectByIndex (index) : detonateInfect;
			delay = baseDelay;
            for (int x = pos.X; x < ColNum; x++) 
			{
				targetIndex = pos.Y * ColNum + x;
				var item = CollectionUtil.At (Items, targetIndex);
				var invalidNust = item.IsItemNust() && CheckNustIsInvalid(item.Index);
				infect = infect <= 2 ? GetInfectByIndex (targetIndex) : infect;
				if (item.IsItemEffect ())
					item.DelayExplode = delay;
				//处理特效泡泡
				if (item.IsItemEffect ()) {
					normalBomb.Add (targetIndex, infect);
				}
				else
					doItemDetonate (item.SitePos, detonateColor, infect, delay);
                //三消延迟处理
                for (int y = pos.Y - 1; y >= 0; y--) 
				{
					targetIndex = y * ColNum + x;
					item = CollectionUtil.At (Items, targetIndex);
					item.DelayDrop = delay - baseDelay;
				}
                SetDropDelay(delay + TG_TimeDefine.NormalBomoDelay);
                delay += TG_TimeDefine.HorizontalExplodeInterval;
                if (invalidNust)
                    break;
            }
			// The deferred effect items now detonate, each with the delay recorded on it during
			// the sweep and the infect captured for it.
			foreach (var bomb in normalBomb) 
			{
				var item = CollectionUtil.At (Items, bomb.Key);
				doItemDetonate (item.SitePos, detonateColor, bomb.Value, item.DelayExplode);
			}
            // One horizontal effect is played at the centre index, whatever length the sweeps
            // reached.
            PlayEffect(index, Msg.EffectType.ET_Hor);
        }

        /// <summary>
        /// 小鸟爆炸
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="color"></param>
        /// <param name="withSuper"></param>
        /// <param name="et"></param>
        public void SpecialExplodeBird(Vec2 pos, int color, bool withSuper = false, Msg.EffectType et = Msg.EffectType.ET_Bird)
        {
			// Flat index of the start cell. With ColNum 9, position (2,3) gives 3 * 9 + 2 = 29.
			int index = pos.Y * ColNum + pos.X;//创建的下标
			int infect = GetInfectByIndex(index);
			// One bird is queued per StageDate.FishNum, all from the same cell with the same
			// colour and infect. They are built only when the queue is drained.
			for (int i = 0; i < StageDate.FishNum; i++)
                asyncCreateEffectItemAndInsert(index, pos, et, color, infect, false, true);
        }

        /// <summary>
        /// 超级 横纵
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="detonateColor"></param>
        /// <param name="infect"></param>
        public void SpecialExplodeSuperHV(Vec2 pos, int detonateColor, int infect)
        {
            // Both lines share the centre cell and the same infect argument.
            SpecialExplodeHorizonal(pos, detonateColor, infect);
            SpecialExplodeVertical(pos, detonateColor, infect);
        }

        /// <summary>
        /// 超级 田字
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="detonateColor"></param>
        /// <param name="infect"></param>
        public void SpecialExplodeSuperGHV(Vec2 pos, int detonateColor, int infect)
        {
            // Infect is resolved once here, so the four doChuanRan calls and all six sweeps use
            // the same value instead of each line resolving its own centre.
            infect = infect <= 2 ? GetInfectByPos(pos) : infect;
            // The four orthogonal neighbours are up (y-1), down (y+1), left (x-1) and right (x+1).
            var t1Pos = new Vec2(0 + pos.X, -1 + pos.Y);
            var t1index = GetIndexByPos(t1Pos);
            var t2Pos = new Vec2(0 + pos.X, 1 + pos.Y);
            var t2index = GetIndexByPos(t2Pos);
            var t3Pos = new Vec2(-1 + pos.X, 0 + pos.Y);
            var t3index = GetIndexByPos(t3Pos);
            var t4Pos = new Vec2(1 + pos.X, 0 + pos.Y);
            var t4index = GetIndexByPos(t4Pos);
            doChuanRan(t1index, t1Pos, infect);
            doChuanRan(t2index, t2Pos, infect);
            doChuanRan(t3index, t3Pos, infect);
            doChuanRan(t4index, t4Pos, infect);

            // Rows y-1, y and y+1 and columns x-1, x and x+1 are swept, which gives a three-wide
            // cross.
            SpecialExplodeHorizonal(pos, detonateColor, infect);
            SpecialExplodeHorizonal(t1Pos, detonateColor, infect);
            SpecialExplodeHorizonal(t2Pos, detonateColor, infect);
            SpecialExplodeVertical(pos, detonateColor, infect);
            SpecialExplodeVertical(t3Pos, detonateColor, infect);
            SpecialExplodeVertical(t4Pos, detonateColor, infect);
        }

		/// <summary>
		/// 黑洞爆炸 X轴Y轴
		/// </summary>
		/// <param name="pos"></param>
		/// <param name="detonateColor"></param>
		public void SpecialExplodeBlack(Vec2 pos, int detonateColor)
		{
			// A colour of 0 or less means a random colour from StageDate.SetColorNumElement is
			// used; an empty list keeps the given value. With colour 0 and list [1,3,5],
			// GetRandom(0,3) picks one entry.
			detonateColor = detonateColor > 0||StageDate.SetColorNumElement.Count<=0?detonateColor:StageDate.SetColorNumElement[GetRandom(0,StageDate.SetColorNumElement.Count)];
			var targets = new List<TG_Item> ();
            // Targets are collected before the centre is detonated, so the list is a fixed
            // snapshot of the matching items.
            foreach (var item in Items)
            {
                if (item.CheckMatchSpecial() && item.GetColorType() == detonateColor && CheckIsBlackTarget(item))
                {
                    targets.Add (item);
                }
            }
			var index = GetIndexByPos (pos);
			var bomb = CollectionUtil.At (Items, index);
			//custom 扭转引爆
			if(bomb.IsItemEffect())
            {
				((TG_ItemEffect)bomb).SetAlreadyExplode (true);
				// An effect item at the centre is flagged as already exploded and then detonated
				// with zero delay, before any target is absorbed.
				bomb.DoDetonate (0, false);
			}
			var infect = GetInfectByPos (pos);
			foreach (var target in targets)
            {
				// The black-hole position is stored on each target. CreateNoneItemAndInsert reads
				// it for the client's absorb message when the item is marked as absorbed.
				target.BlackHolePos = pos;
                doItemAbsorded(target.SitePos, detonateColor, infect, 0);
            }
			// Absorption uses one fixed BlackBomoDelay, not a distance-based delay as the line
			// sweeps do.
			SetDropDelay (TG_TimeDefine.BlackBomoDelay);
            PlayBlackEffect(GetIndexByPos(pos));
        }

        /// <summary>
        /// 消灭对应颜色的元素
        /// 横着+竖着全部消灭
        /// </summary>
        /// <param name="color"></param>
        /// <param name="type"></param>
        /// <param name="pos"></param>
        public void SpecialExplodeSuperBHV(int color, Msg.EffectType type, Vec2 pos)
        {
            // The filter is the same as in SpecialExplodeBlack but without the random-colour
            // fallback. Removing the targets is left to the ray object.
            var targets = new List<TG_Item>();
            foreach (var item in Items)
            {
                if (item.CheckMatchSpecial() && item.GetColorType() == color && CheckIsBlackTarget(item))
                {
                    targets.Add(item);
                }
            }

            // The ray receives the target snapshot, effect type, origin and infect.
            // BulletMoveCallbackAtItem and BulletMoveCallbackExplode take such a ray as an
            // argument.
            var blackRay = TG_ItemBlackRay.Create(this);
            var infect = GetInfectByPos(pos);
            blackRay.CreateBlackHole(color, type, targets, pos, infect);
        }

        /// <summary>
        /// 消灭对应颜色的元素
        /// 黄三角+黄方块+黄心+全部消灭
        /// </summary>
        /// <param name="color"></param>
        /// <param name="pos"></param>
        public void SpecialExplodeSuperBG(int color, Vec2 pos)
        {
            var targets = new List<TG_Item>();
            foreach (var item in Items)
            {
                if (item.CheckMatchSpecial() && item.GetColorType() == color && CheckIsBlackTarget(item))
                {
                    targets.Add(item);
                }
            }

            var blackRay = TG_ItemBlackRay.Create(this);
            var infect = GetInfectByPos(pos);
            // Same flow as SpecialExplodeSuperBHV, with the effect type fixed to ET_Gold.
            blackRay.CreateBlackHole(color, Msg.EffectType.ET_Gold, targets, pos, infect);
        }

        /// <summary>
        /// 消灭格子内全部西柚子
        /// </summary>
        /// <param name="pos"></param>
        public void SpecialExplodeSuperBB(Vec2 pos)
        {
            var infect = GetInfectByPos(pos);
            // Every cell gets BlackHolePos, but only items passing CheckMatchSpecial are absorbed,
            // each with its own colour. The centre's infect is read once for all of them.
            for (int i = 0; i < ColNum * RowNum; i++)
            {
                var item = CollectionUtil.At(Items, i);
                item.BlackHolePos = pos;
                var color = item.GetColorType();
                if (item.CheckMatchSpecial())
                {
                    doItemAbsorded(item.SitePos, color, infect, 0);
                }
            }
            SetDropDelay(TG_TimeDefine.BlackBomoDelay);
        }

        /// <summary>
        /// 消灭对应颜色的元素
        /// 垂直横线+鱼钩全部消灭
        /// </summary>
        /// <param name="color"></param>
        /// <param name="pos"></param>
        public void SpecialExplodeSuperBBIRD(int color, Vec2 pos)
        {
            var targets = new List<TG_Item>();
            foreach (var item in Items)
            {
                if (item.CheckMatchSpecial() && item.GetColorType() == color && CheckIsBlackTarget(item))
                {
                    targets.Add(item);
                }
            }

            var blackRay = TG_ItemBlackRay.Create(this);
            var infect = GetInfectByPos(pos);
            // Same flow as SpecialExplodeSuperBHV, with the effect type fixed to ET_Bird.
            blackRay.CreateBlackHole(color, Msg.EffectType.ET_Bird, targets, pos, infect);
        }

        /// <summary>
        /// 道具得到后的一些效果
        /// </summary>
        /// <param name="item"></param>
        public void DoItemExtendEffect(TG_Item item)
        {
            // extendType 1 adds steps and 2 adds game time, both by extendParam. The time bonus is
            // sent only on the client. Any other value does nothing.
            switch (item.Entry.extendType)
            {
                case 1: doAddStepNumWithItem(item.Entry.extendParam); break;
                case 2: if (IsClient) handle.OnAddGameTime(item.Entry.extendParam); break;
            }
        }

        /// <summary>
        /// 小鸟移动回调
        /// </summary>
        /// <param name="bird"></param>
        public void BirdMoveOverCallback(TG_ItemBird bird)
        {
            var tarIndex = bird.GetTargetIndex();
            // A negative target index means the bird has nowhere to land, and nothing happens.
            if (tarIndex < 0) return;
			var tarPos = getSitePosByIndex (tarIndex);
            var birdColor = bird.BirdColor;
            var infect = bird.InfectColor;
            var withEffect = bird.GetWithEffect();
            var birdType = bird.GetEffectType();
            var tarItem = CollectionUtil.At(Items, tarIndex);
            // The target flag is cleared before the explosion, so the cell can be targeted again.
            if(tarItem!=null) tarItem.SetIsBirdTarget(false);
            // A bird carrying an effect fires a cross for ET_Gold, a row for ET_Hor or a column
            // for ET_Vel; other effect types do nothing. A plain bird detonates only the target
            // cell with zero delay.
            if (withEffect)
            {
                if(birdType == Msg.EffectType.ET_Gold)
                {
                    SpecialExplodeCross(tarPos, infect, false);
                }
                else if (birdType == Msg.EffectType.ET_Hor)
                {
                    SpecialExplodeHorizonal(tarPos, birdColor, infect);
                }
                else if (birdType == Msg.EffectType.ET_Vel)
                {
                    SpecialExplodeVertical(tarPos, birdColor, infect);
                }
            }
            else
            {
                doItemDetonate(tarPos, birdColor, infect, 0);
            }
        }

        /// <summary>
        /// 子弹移动回调：移动到特效块
        /// </summary>
        /// <param name="ray"></param>
        /// <param name="item"></param>
        /// <param name="type"></param>
        /// <param name="fromPos"></param>
        /// <param name="isLast"></param>
        /// <param name="infect"></param>
        /// <param name="delay"></param>
        public void BulletMoveCallbackAtItem(TG_ItemBlackRay ray, TG_Item item, Msg.EffectType type, Vec2 fromPos, bool isLast, int infect, float delay)
        {
            // Infect is spread at the target before the item is replaced by the new effect item.
            var index = item.GetItemIndex(ColNum);
            doChuanRan(index, item.SitePos, infect);
			var venonatId = item.VenonatId;
			// The hit item becomes an unexploded effect item of the ray's type, keeping its own
			// colour and VenonatId. It is collected in bulletChangeEffects.
			var effectItem = createEffectItemAndInsert(item.Index, item.SitePos, type, item.Color, false, venonatId);
            logger.Debug("create Bullet {0}:{1}.{2}={3}", effectItem.BlockId, effectItem.SitePos.X, effectItem.SitePos.Y, effectItem.GetItemIndex(ColNum));
            if (effectItem != null) bulletChangeEffects.Add(effectItem);
            if (IsClient)
                handle.OnBulletBecomeEffect(index);
        }

        /// <summary>
        /// 子弹移动回调：全屏
        /// </summary>
        public void BulletMoveCallbackExplode(TG_ItemBlackRay ray, Vec2 fromPos)
        {
            // The ray's origin cell is detonated first. Then every item with the ray's colour that
            // passes IsItemExtend gets the ray's infect and is detonated. doCheckMoved runs last.
            var fromItem = CollectionUtil.At(Items, fromPos.Y * ColNum + fromPos.X);
            fromItem.DoDetonate();
            for (int i = 0; i < Items.Count; i++)
            {
                var target = Items[i];
                if (target.Color == ray.Color && target.IsItemExtend())
                {
                    doChuanRan(target.Index, target.SitePos, ray.Infect);
                    target.DoDetonate();
                }
            }
            doCheckMoved();
        }
        #region 元素操作相关

        /// <summary>
        /// 随机交换全部换成（不会产生三消）
        /// </summary>
        public void RandomExchangeAllItem(List<int> needFill)
        {
            logger.Debug("开始：打乱棋牌");
            // Each cell i is paired with getNextNormalItem(i + a random offset). The pair is
            // skipped if either index is in needFill or if IsCanRandomExchange rejects it. The
            // swap is made only when IsCanExchange returns false.
            for (int i = 0; i < ColNum * RowNum; i++)
            {
                var switchMod = GetRandom(1, 81);
				var switchIndex = getNextNormalItem (i + switchMod);
                if (needFill.Contains(i))
                    continue;
                if (needFill.Contains(switchIndex))
                    continue;
                if(!IsCanRandomExchange(i,switchIndex))
                    continue;
                if (!IsCanExchange(i, switchIndex)) SwapItem(switchIndex, i);
            }
			// The shuffle tip is sent unless the last recorded logic was a tool use. It is also
			// sent when no logic is recorded yet.
			if(GameLogics.Count==0 || GameLogics.LastOrDefault().LogicType != Msg.LogicType.LT_UseTools)
				handle.OnRandomStageTips ();
			PrintBlockId ();
        }
        #endregion
        #region 创建相关
        /// <summary>
        /// An index of -1 means it is derived from sitePos. The old item is released with isExplode
        /// false, so it is neither logged as removed nor counted toward task targets.
        /// </summary>
        public void CreateNormalItemAndInsert(int id, int index, Vec2 sitePos, int venonatId = 0)
        {
            var newItem = TG_ItemNormal.Create(this, id, sitePos);//创建目标
            if (index == -1)
                index = sitePos.Y * ColNum + sitePos.X;//创建的下标
            newItem.SetVenonatId(venonatId);
            var release = Items[index];
            onReleaseItem(ref release, false);
            Items[index] = newItem;
        }

        /// <summary>
        /// 创建一个尸体元素
        /// </summary>
		/// <param name="index"></param>
        /// <param name="sitePos"></param>
        public void CreateNoneItemAndInsert(int index, Vec2 sitePos)
        {
            // The slot becomes an empty item. The client gets at most one message: an absorb if
            // the old item was absorbed, a black-hole detonate for a black effect not swapped with
            // black, or otherwise a plain remove unless the item was swapped with black.
            var newItem = TG_ItemNone.Create(this, sitePos);//创建目标
            if (index == -1)
                index = sitePos.Y * ColNum + sitePos.X;//创建的下标
            var release = Items[index];
            if(IsClient)
            {
				if (release.IsItemToolBox ())
					handle.StopToolBoxPerformance (index);
				if (release.isAbsordedDyBlack)
				    handle.OnAbsordedDyBlack (this, index, release.BlackHolePos);
				else if (release.IsEffectBlack () && !release.isEffectExchangeWithBlack) {
					handle.OnBlackHoleDetonate (this, index);
				} else if (!release.isEffectExchangeWithBlack)
					handle.OnItemRemove (this, index);
			}
			if (release.IsItemEffect ())
				logger.Debug ("create ENItem {0}:{1}.{2}={3}", newItem.BlockId, newItem.SitePos.X, newItem.SitePos.Y, newItem.GetItemIndex (ColNum));
			// Delays are copied so the emptied cell keeps the chain's timing for later drops.
			newItem.DelayExplode = release.DelayExplode;
			newItem.DelayDrop = release.DelayDrop;
			// Released as an explosion (the default), so the old item counts toward task targets
			// while the game status is still before GS_AVictory.
			onReleaseItem(ref release);
			Items[index] = newItem;
        }

		/// <summary>
		/// 创建一个尸体冰块
		/// </summary>
		/// <param name="sitePos"></param>
		/// <param name="index"></param>
		public void CreateNoneIceAndInsert(int index, Vec2 sitePos)
		{
			// Same replacement pattern applied to the ice layer. The mesh and cloud versions below
			// do the same with their own client messages; the cloud refresh passes 0.
			var newItem = TG_ItemNone.Create(this, sitePos);//创建目标
			if (index == -1)
				index = sitePos.Y * ColNum + sitePos.X;//创建的下标
			var release = Ices[index];
			if (IsClient)
				handle.ClearIceItem (index);
			onReleaseItem (ref release);
			Ices[index] = newItem;
		}

		public void CreateNoneMeshAndInsert(int index, Vec2 sitePos)
		{
			var newItem = TG_ItemNone.Create(this, sitePos);//创建目标
			if (index == -1)
				index = sitePos.Y * ColNum + sitePos.X;//创建的下标
			var release = Meshs[index];
			if (IsClient)
				handle.ClearMeshItem (index);
			onReleaseItem (ref release);
			Meshs[index] = newItem;
		}

		public void CreateNoneCloudAndInsert(int index, Vec2 sitePos)
		{
			var newItem = TG_ItemNone.Create(this, sitePos);//创建目标
			if (index == -1)
				index = sitePos.Y * ColNum + sitePos.X;//创建的下标
			var release = Clouds[index];
			if (IsClient)
				handle.RefreshCloudItem (index, 0);
			onReleaseItem (ref release);
			Clouds[index] = newItem;
		}

        /// <summary>
        /// 异步创建效果Item
        /// </summary>
        /// <param name="index"></param>
        /// <param name="sitePos"></param>
        /// <param name="et"></param>
        /// <param name="color"></param>
        /// <param name="infect"></param>
        /// <param name="doExplode"></param>
        /// <param name="isBird"></param>
        private void asyncCreateEffectItemAndInsert(int index, Vec2 sitePos, Msg.EffectType et, int color, int infect, bool doExplode, bool isBird = false)
        {
            // A negative index is ignored. Otherwise the request is only queued, and nothing
            // changes on the board until the queue is drained.
            if (index < 0 ) return;
            var param = new TG_ItemEffectParam {
                Index = index,
                SitePos = sitePos,
                Et = et,
                Color = color,
                Infect = infect,
                DoExplode = doExplode,
                IsBird = isBird,
            };
            AsyncEffectParams.Add(param);
        }

        /// <summary>
        /// 异步创建效果Item
        /// </summary>
        private void asyncCreateEffectItemAndInsert()
        {
            // Count is read on every pass, so entries appended during the loop are also built
            // before Clear. A bird entry gets a random effect unless its type is ET_Bird or
            // ET_None, and it uses SitePos rather than Index.
            for (int i = 0; i < AsyncEffectParams.Count; i++)
            {
                var param = AsyncEffectParams[i];
                if (param.IsBird)
                {
                    var randomBirdEffect = param.Et == Msg.EffectType.ET_Bird || param.Et == Msg.EffectType.ET_None ? false : true;
                    createBirdItem(param.SitePos, param.Color, randomBirdEffect, param.Et, param.Infect);
                }
                else
                {
                    createEffectItemAndInsert(param.Index, param.SitePos, param.Et, param.Color, param.DoExplode);
                }
            }
            AsyncEffectParams.Clear();
        }

		/// <summary>
		/// Scans every cell and runs DoAsyncExplode(0, false) on each item flagged IsAsyncExplode.
		/// </summary>
		private void doAsyncExplode()
		{
			for (int i = 0; i < ColNum * RowNum; i++)
			{
				var item = CollectionUtil.At (Items, i);
				if (item.IsAsyncExplode) {
					item.DoAsyncExplode (0, false);
				}
			}
		}

		/// <summary>
		/// 创建特效元素并插入
		/// </summary>
		/// <param name="index"></param>
		/// <param name="sitePos"></param>
		/// <param name="et"></param>
		/// <param name="color"></param>
		/// <param name="doExplode"></param>
		/// <param name="venonatId"></param>
		private TG_Item createEffectItemAndInsert(int index, Vec2 sitePos, Msg.EffectType et, int color, bool doExplode, int venonatId = 0)
        {
            // An off-board position is logged and returns null, leaving the grid untouched.
            // Callers must handle the null.
            if (sitePos.X < 0 || sitePos.X >= ColNum || sitePos.Y < 0 || sitePos.Y >= RowNum)
            {
                logger.Error("createEffectItemAndInsert error x:{0} y:{1} color:{2}", sitePos.X, sitePos.Y, color);
                return null;
            }
            TG_Item newItem = null;
            // ET_SecondBoom and ET_SuperBoom build a TG_ItemSecondBoom; every other type builds a
            // TG_ItemEffect.
            if (et == Msg.EffectType.ET_SecondBoom || et == Msg.EffectType.ET_SuperBoom)
                newItem = TG_ItemSecondBoom.Create(this, et, color);
            else
                newItem = TG_ItemEffect.Create(this, et, color);
            newItem.SitePos = sitePos;
			newItem.SetVenonatId (venonatId);
			if (index == -1)
				index = sitePos.Y * ColNum + sitePos.X;
			var release = Items[index];
			onReleaseItem(ref release);
            Items[index] = newItem;
            if (IsClient)
                handle.OnItemCreateEffect(this, index);
			// With doExplode set, the new item explodes immediately with zero delay, after it has
			// been inserted and the view notified.
			if (doExplode)
				newItem.DoExplode (0, false);
			return newItem;
        }

		#region 通用掉落
		/// <summary>
		/// rowPos indexes rollLeaveDrops, dropCursor and DropBlocks, and it becomes the X of the
		/// new Vec2. Leftover drops are taken last-in-first-out first. Next comes the cyclic cursor
		/// when DropModel is set, and otherwise a random pick. With 3 ids and cursor 2, id [2] is
		/// used and the cursor wraps to 0.
		/// </summary>
		private TG_Item createNormalItem(int rowPos, int colPos)
		{
			int dropType = 0;
			if (rollLeaveDrops [rowPos].Count > 0) {
				var lastIx = rollLeaveDrops [rowPos].Count - 1;
				dropType = rollLeaveDrops [rowPos] [lastIx];
				rollLeaveDrops [rowPos].RemoveAt (lastIx);
			} else if (StageDate.DropModel) {
				var ix = dropCursor [rowPos];
				dropType = StageDate.DropBlocks [rowPos].DropIds [ix];

				ix = ix + 1 < StageDate.DropBlocks [rowPos].DropIds.Count ? ix + 1 : 0;
				dropCursor [rowPos] = ix;
			} else {
				var randomIx = GetRandom (0, StageDate.DropBlocks [rowPos].DropIds.Count);
				dropType = StageDate.DropBlocks [rowPos].DropIds [randomIx];
			}
			// A null result from TG_Creator leaves the grid unchanged. Otherwise the item goes in
			// at its own computed index and is also added to newGroups.
			var entry = TG_Creator.CreateItem(this, dropType, new Vec2(rowPos, colPos), GetIndexByPos(rowPos, colPos), 0);
			if (entry == null) 
				return null;
			var ix2 = entry.GetItemIndex (ColNum);
			var release = Items [ix2];
			onReleaseItem (ref release);
			Items[ix2]= entry;
			newGroups.Add (entry);
			logger.Debug("create item {0}:{1}.{2}={3}", entry.BlockId, entry.SitePos.X, entry.SitePos.Y, entry.GetItemIndex(ColNum));
			return entry;
		}
		#endregion

        /// <summary>
        /// 创建小鸟
        /// </summary>
        /// <param name="startPos"></param>
        /// <param name="color"></param>
        /// <param name="wEffect"></param>
        /// <param name="et"></param>
        /// <param name="bColor"></param>
        private void createBirdItem(Vec2 startPos, int color, bool wEffect = false, Msg.EffectType et = Msg.EffectType.ET_Bird, int bColor = 0)
        {
            // bColor is used as the infect colour. The shared birdIndex is the bird's start index
            // and then increments, so birds get consecutive ids: 0, 1, 2 and so on.
            var item = TG_ItemBird.Create(this, color, wEffect, et, bColor);
            item.SetInfectColor(bColor);
            item.SetStartIndex(birdIndex);
            item.SetStartPos(startPos);
            birds.Add(item);
            OnBirdCreate(startPos, color, birdIndex);
            birdIndex += 1;
			logger.Debug("create bird {0}:{1}.{2}={3}", item.StartIndex, item.StartPos.X, item.StartPos.Y, GetIndexByPos(item.StartPos));
        }
        #endregion

        /// <summary>
        /// Removal logging (BlockId &gt; 0 only) and task counting (not for second booms) both
        /// require isExplode and a status before GS_AVictory. The item is then handed to the static
        /// Release of the first branch whose `is` check matches. A type matching no branch throws.
        /// </summary>
        private void onReleaseItem(ref TG_Item item, bool isExplode = true)
        {
            if (isExplode && item.BlockId > 0 && m_Status < Msg.GameStatus.GS_AVictory)
            {
                logger.Debug("remove item {0} :{1} type:{2}", item.Index, item.BlockId, item.ItemType);
            }
            if(isExplode && !item.IsItemSecondBoom() && m_Status < Msg.GameStatus.GS_AVictory)
            {
                DoCheckTaskTarget(item.ExternalId);
            }
            if (item is TG_ItemNormal)
            {
                var tg =item as TG_ItemNormal;
				TG_ItemNormal.Release(ref tg);
            }
            else if (item is TG_ItemEffect)
            {
                var tg = item as TG_ItemEffect;
				TG_ItemEffect.Release(ref tg);
            }
            else if (item is TG_ItemBlank)
            {
                var tg = item as TG_ItemBlank;
				TG_ItemBlank.Release(ref tg);
            }
            else if (item is TG_ItemGift)
            {
                var tg = item as TG_ItemGift;
				TG_ItemGift.Release(ref tg);
            }
            else if (item is TG_ItemNone)
            {
                var tg = item as TG_ItemNone;
				TG_ItemNone.Release(ref tg);
            }
            else if (item is TG_ItemNust)
            {
                var tg = item as TG_ItemNust;
				TG_ItemNust.Release(ref tg);
			}
			else if (item is TG_ItemSecondBoom)
			{
				var tg = item as TG_ItemSecondBoom;
				TG_ItemSecondBoom.Release(ref tg);
			}
            else if (item is TG_ItemToolBox)
            {
                var tg = item as TG_ItemToolBox;
				TG_ItemToolBox.Release(ref tg);
			}
			else if (item is TG_ItemIce)
			{
				var tg = item as TG_ItemIce;
				TG_ItemIce.Release(ref tg);
			}
			else if (item is TG_ItemFlowIce)
			{
				var tg = item as TG_ItemFlowIce;
				TG_ItemFlowIce.Release(ref tg);
			}
			else if (item is TG_ItemMesh)
			{
				var tg = item as TG_ItemMesh;
				TG_ItemMesh.Release(ref tg);
			}
			else if (item is TG_ItemCloud)
			{
				var tg = item as TG_ItemCloud;
				TG_ItemCloud.Release(ref tg);
			}
			else if (item is TG_ItemInfect)
			{
				var tg = item as TG_ItemInfect;
				TG_ItemInfect.Release(ref tg);
			}
			else if (item is TG_ItemMagicStone)
			{
				var tg = item as TG_ItemMagicStone;
				TG_ItemMagicStone.Release(ref tg);
			}
			else if (item is TG_ItemEgg)
			{
				var tg = item as TG_ItemEgg;
				TG_ItemEgg.Release(ref tg);
			}
			else if (item is TG_ItemRailing)
			{
				var tg = item as TG_ItemRailing;
				TG_ItemRailing.Release(ref tg);
			}
			else if (item is TG_ItemVenom)
			{
				var tg = item as TG_ItemVenom;
				TG_ItemVenom.Release(ref tg);
			}
			else if (item is TG_ItemGem)
			{
				var tg = item as TG_ItemGem;
				TG_ItemGem.Release(ref tg);
			}
			else if (item is TG_ItemPea)
			{
				var tg = item as TG_ItemPea;
				TG_ItemPea.Release(ref tg);
			}
			else if (item is TG_ItemPeaPit)
			{
				var tg = item as TG_ItemPeaPit;
				TG_ItemPeaPit.Release(ref tg);
			}
			else if (item is TG_ItemNull)
			{
				var tg = item as TG_ItemNull;
				TG_ItemNull.Release(ref tg);
			}
			else
			{
				throw new Exception();
			}
        }
        #region DoItemExplode
		public void DoExplode(TG_Item item, bool createEffect = false, Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
			// The effect order matters. Neighbours are hit only if the item was not already
			// detonated. Ice under it breaks unless it is a nut or gift. Extend bonuses apply, the
			// client effects play, and effect items run DoSuperExplode. Only then is the cell
			// replaced.
			if (item == null || item.Game == null)
                return;
			var index = item.GetItemIndex (ColNum);
			var color = item.GetColorType ();
			var sitePos = item.SitePos;
			if (!item.isDetonate)
				DoAroundDetonate (sitePos);
			var iceItem = CollectionUtil.At (Ices, index);
			if (!item.IsItemNust () && !item.IsItemGift())
				iceItem.DoExplode ();
			if (item.IsItemExtend ())
				DoItemExtendEffect (item);
			if (IsClient) {
				if (!item.isDetonate)
					PlayEffect (index, Msg.EffectType.ET_None); //图片放在normal后面
				PlayReceiveTargetsAnim (item.BlockId, index, item.ItemType);
			}
			if (item.IsItemEffect ()) 
				item.DoSuperExplode ();

			// With createEffect set, the cell is not emptied here. The queued effect item replaces
			// it when the queue is drained, with infect 0 and no immediate explosion.
			if (createEffect)
				asyncCreateEffectItemAndInsert (index, sitePos, et, color, 0, false);
			else
				CreateNoneItemAndInsert (index, sitePos);
			SetDropDelay(TG_TimeDefine.NormalBomoDelay);
        }

        public void DoAroundDetonate(Vec2 pos)
        {
			// Only a negative index is rejected here. The centre item's Entry flags choose which
			// of the four neighbours get hit, and each Get...Item returns -1 when there is no
			// neighbour.
			var centerIndex = pos.Y * ColNum + pos.X;
			if (centerIndex < 0)
				return;

			var item = CollectionUtil.At (Items, centerIndex);
			if (item.Entry.detonateTop)
			{
				int targetIndex = GetTopItem (centerIndex);
				if (targetIndex != -1)
				{
					DoItemAroundDetonate (targetIndex);
				}
			}
			if (item.Entry.detonateButtom)
			{
				int targetIndex = GetBottomItem (centerIndex);
				if (targetIndex != -1)
				{
					DoItemAroundDetonate (targetIndex);
				}
			}
			if (item.Entry.detonateLeft)
			{
				int targetIndex = GetLeftItem(centerIndex);
				if (targetIndex != -1)
				{
					DoItemAroundDetonate (targetIndex);
				}
			}
			if (item.Entry.detonateRight)
			{
				int targetIndex = GetRightItem(centerIndex);
				if (targetIndex != -1)
				{
					DoItemAroundDetonate (targetIndex);
				}
			}
		}

		/// <summary>
		/// 爆炸处理 周围的元素
		/// </summary>
		public void DoItemAroundDetonate(int index)
		{
			// A cloud takes the hit first. Otherwise the item detonates if it allows
			// around-detonation and has no mesh over it. An item with a light venonat detonates
			// even under a mesh.
			var item = CollectionUtil.At (Items, index);
			var mesh = CollectionUtil.At (Meshs, index);
			var cloud = CollectionUtil.At (Clouds, index);
			if (cloud.IsItemCloud ())
				cloud.DoDetonate ();
			else if (item.IsCanAroundDetonate () && !mesh.IsItemMesh ())
				item.DoDetonate();
			else if (item.ExistLightVenonat ())
				item.DoDetonate ();
		}

		public void DoIceExplode(TG_Item item)
		{
			if (item == null || item.Game == null)
				return;
			var index = item.GetItemIndex (ColNum);
			var sitePos = item.SitePos;
			// The target animation reads the layer's BlockId before the slot is replaced, so it
			// must come before the insert call. The mesh, venom, gem and cloud handlers follow the
			// same order.
			if (IsClient)
				PlayReceiveTargetsAnim (Ices [index].BlockId, index, item.ItemType);
			CreateNoneIceAndInsert (index, sitePos);
		}

		public void DoMeshExplode(TG_Item item)
		{
			if (item == null || item.Game == null)
				return;
			var index = item.GetItemIndex (ColNum);
			var sitePos = item.SitePos;
			if (IsClient)
				PlayReceiveTargetsAnim (Meshs [index].BlockId, index, item.ItemType);
			CreateNoneMeshAndInsert (index, sitePos);
		}

		public void DoVenomExplode(TG_Item item)
		{
			if (item == null || item.Game == null)
				return;
			var index = item.GetItemIndex (ColNum);
			var sitePos = item.SitePos;
			if (IsClient)
            {
				handle.OnClearVenomItem(index);
                PlayReceiveTargetsAnim(Items[index].BlockId, index, item.ItemType);
            }
			CreateNoneItemAndInsert (index, sitePos);
		}

		public void DoGemExplode(TG_Item item)
		{
			if (item == null || item.Game == null)
				return;
			var index = item.GetItemIndex (ColNum);
			var sitePos = item.SitePos;
			if (IsClient)
            {
				handle.OnClearGemItem(index);
                PlayReceiveTargetsAnim(Items[index].BlockId, index, item.ItemType);
            }
			CreateNoneItemAndInsert (index, sitePos);
		}

		public void DoVenonatExplode(TG_Item item)
		{
            // The task target is counted before the type check, so a venonat of any type counts.
            DoCheckTaskTarget(item.ExternalId);
            if (IsClient) 
            {
				var index = item.GetItemIndex (ColNum);
				PlayReceiveTargetsAnim (Items [index].VenonatId, index, item.ItemType);
			}
			// The last decimal digit of VenonatId picks the behaviour. For example, 21 gives 1 for
			// light and 12 gives 2 for dark; any other digit only counts the task target.
			int vt = item.VenonatId % 10;
			if (vt == 1)
				LightVenonateExplode(item);
			else if (vt == 2)
				DarkVenonateExplode(item);
		}

		public void DoCloudExplode(TG_Item item)
		{
			if (item == null || item.Game == null)
				return;
			var index = item.GetItemIndex (ColNum);
			var sitePos = item.SitePos;
			if (IsClient)
				PlayReceiveTargetsAnim (Clouds [index].BlockId, index, item.ItemType);
			CreateNoneCloudAndInsert (index, sitePos);
		}

		public void DoEggExplode(TG_Item item)
        {
			List<int> popupTargets = new List<int> ();
			if (item == null || item.Game == null)
                return;	
			// Three picks are made. A failed pick records -1, so the popup list always has three
			// entries for OnEggPopupItems. Each chosen target is flagged before the next pick.
			for (int i = 0; i < 3; i++)
			{
                var target = getEggExplodeTarget(item.Index, item.GetColorType(), item.GetInfect());
				if (target == null) {
					popupTargets.Add (-1);
					eggTargetTemps.Add (-1);
					continue;
				}
				target.SetIsEggTarget (true);
				popupTargets.Add (target.Index);
				eggTargetTemps.Add (target.Index);
			}
			foreach (var popupTarget in popupTargets)
			{
				if (popupTarget >= 0) {
					// The new item's id is 2000 plus the egg's colour; colour 4 gives 2004. It
					// keeps the cell's venonat id.
					var id = 2000 + item.GetColorType ();
					CreateNormalItemAndInsert (id, popupTarget, getSitePosByIndex (popupTarget), getVenonatIdByIndex (popupTarget));
					var t = CollectionUtil.At (Items, popupTarget);
					// The flag is set again because the inserted item is a new object and does not
					// carry the old one's flag.
					t.SetIsEggTarget (true);
				}
			}
			// On the client, eggTargetTemps is kept until the RefreshEggReplaceItems timer fires;
			// elsewhere it is cleared at once. Drops wait EggPopupTargetTime in both cases.
			if (IsClient) {
				var index = item.GetItemIndex (ColNum);
				handle.OnEggPopupItems (index, popupTargets[0], popupTargets[1], popupTargets[2]);
				handle.OnAddTimer(this, TG_TimeDefine.EggPopupTargetTime, RefreshEggReplaceItems);
			} else
				eggTargetTemps.Clear ();
			SetDropDelay(TG_TimeDefine.EggPopupTargetTime);
		}
        #endregion
    }
}

/*
 * Ends a match and drives one round of board matching and the board creatures. DoAddMark records
 * run lengths on items, and doRemove reads them back in a fixed order of passes to build specials
 * through FindBlack and the other Find helpers, then clears plain three-runs. doSuperEffectExplode
 * resolves two swapped effects by the sum of their effect types. The creature helpers move, split,
 * infect or flow into a random qualifying neighbour and report each change to the handle when
 * IsClient is set. The step, shuffle and finish helpers update the counters and hand control back
 * through the handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Core.Objects
{
	public partial class TG_Game
	{
		//游戏结束
		private void doFinishGame()
		{
			// The status must be stored before doEndingTime runs, because the remaining-step bonus
			// is granted according to m_Status.
			m_Status = DoCheckGameStatus();

			doEndingTime();

			if (m_Status == Msg.GameStatus.GS_AVictory)
			{
				// In all three outcomes the story data records AScore, even when B wins; only
				// IsWin differs between the branches.
				if (TheStoryData != null)
				{
					TheStoryData.IsWin = true;
					TheStoryData.AddStagesScoresList(AScore);
				}

				logger.Debug("游戏结束: A 赢了");
				// The second and third arguments to OnGameFinish are (true, false) for an A win,
				// (false, false) for a B win and (true, true) for a draw.
				handle.OnGameFinish(this, true, false, exitGameDelay);
			}
			else if (m_Status == Msg.GameStatus.GS_BVictory)
			{
				if (TheStoryData != null)
				{
					TheStoryData.IsWin = false;
					TheStoryData.AddStagesScoresList(AScore);
				}

				logger.Debug("游戏结束: B 赢了");
				handle.OnGameFinish(this, false, false, exitGameDelay);
			}
			else if (m_Status == Msg.GameStatus.GS_Draw)
			{
				if (TheStoryData != null)
				{
					TheStoryData.IsWin = false;
					TheStoryData.AddStagesScoresList(AScore);
				}

				logger.Debug("游戏结束: 平局");
				handle.OnGameFinish(this, true, true, exitGameDelay);
			}
			else
			{
				// Any other status only logs, so the handle is never told that the game finished.
				logger.Debug("游戏结束: 结果异常");
			}
		}
		//步骤结算
		private void doEndingTime()
		{
			// Stages with StoryType 1 get no leftover-step bonus.
			if (StageDate.StoryType == 1)
			{
				return;
			}

			//剩余步骤得分
			if (m_Status == Msg.GameStatus.GS_AVictory)
			{
				// Time-limited stages ask the handle for the step count instead of using the step
				// counter. For example, 3 leftover steps add 3 * 2500 = 7500 to the winner's
				// score, and a value of 0 or less adds nothing.
				int stepNumTemp = StageDate.IsTimeLimit ? handle.OnGetTimeChangeStep() : AStepNum;
				if(stepNumTemp > 0)
				{
					AScore += stepNumTemp * 2500;
				}
			}
			if (m_Status == Msg.GameStatus.GS_BVictory)
			{
				int stepNumTemp = StageDate.IsTimeLimit ? handle.OnGetTimeChangeStep() : BStepNum;
				if(stepNumTemp > 0)
				{
					BScore += stepNumTemp * 2500;
				}
			}
		}
		//移除
		private bool doRemove()
		{
			// action is set whenever a special pass fires, even if its Find helper returns false,
			// and it only feeds m_FirstLink. result is what the caller receives, and it is true
			// only when some group was actually removed.
			bool action = false;
			bool result = false;
			bool foundHor = false;
			bool foundVel = false;
			bool foundBlack = false;
			bool foundBird = false; // 鸟

			// Every pass below reads the run lengths written by DoAddMark, so if nothing was
			// marked the whole removal is skipped.
			if (DoAddMark())
			{
				// The passes run from the largest pattern down: black (five in a line), then gold
				// (crossing runs), vertical four, horizontal four, bird, and finally plain
				// vertical and horizontal threes. Each pass scans the full board in the same
				// order.
				for (int i = ColNum - 1; i >= 0; i--)
				{
					for (int j = 0; j < RowNum; j++)
					{
						int indexItem = GetIndexByPos(j, i);
						TG_Item item = Items[indexItem];
						// A run of five or more in either direction makes a black effect through
						// FindBlack, which also marks its five items MarkedAlready before the
						// later passes scan them.
						if (item.GetMarkedHor()>=5 || item.GetMarkedVel()>=5)
						{
							if (item.CheckMatchSpecial())
							{
								result = FindBlack(item) || result;
								action = true;
								foundBlack = true;

								if (IsClient)
								{
									handle.OnPlayExplodeAudio(5);
								}
							}
						}
					}
				}

				for (int i = ColNum - 1; i >= 0; i--)
				{
					for (int j = 0; j < RowNum; j++)
					{
						int indexItem = GetIndexByPos(j, i);
						TG_Item item = Items[indexItem];
						// A crossing of a horizontal run and a vertical run of at least three
						// each, such as an L or T shape, goes to FindGold.
						if (item.GetMarkedHor() >= 3 && item.GetMarkedVel() >= 3 && item.CheckMatchSpecial())
						{
							result = FindGold(item) || result;
							action = true;

							if (IsClient)
							{
								handle.OnPlayExplodeAudio(5);
							}
						}
					}
				}

				for (int i = ColNum - 1; i >= 0; i--)
				{
					for (int j = 0; j < RowNum; j++)
					{
						int indexItem = GetIndexByPos(j, i);
						TG_Item item = Items[indexItem];
						// A vertical run of more than three, that is four or longer, makes a
						// vertical effect; the horizontal pass that follows mirrors this.
						if (item.GetMarkedVel() > 3)
						{
							if (item.CheckMatchSpecial())
							{
								result = FindVelEffect(item) || result;
								action = true;
								foundVel = true;
								if (IsClient)
								{
									handle.OnPlayExplodeAudio(4);
								}
							}
						}
					}
				}

				for (int i = ColNum - 1; i >= 0; i--)
				{
					for (int j = 0; j < RowNum; j++)
					{
						int indexItem = GetIndexByPos(j, i);
						TG_Item item = Items[indexItem];
						if (item.GetMarkedHor() > 3)
						{
							if (item.CheckMatchSpecial())
							{
								result = FindHorEffect(item) || result;
								action = true;
								foundHor = true;

								if (IsClient)
								{
									handle.OnPlayExplodeAudio(4);
								}
							}
						}
					}
				}
				// The bird pass runs only on stages that allow fish. It needs runs of at least two
				// both ways, plus checkBird at the item's index and colour.
				if (StageDate.CanCreateFish)
				{
					for (int i = ColNum - 1; i >= 0; i--)
					{
						for (int j = 0; j < RowNum; j++)
						{
							int indexItem = GetIndexByPos(j, i);
							TG_Item item = Items[indexItem];
							if (item.CheckMatchSpecial() && item.GetMarkedHor() >= 2 && item.GetMarkedVel() >= 2 && checkBird(item.GetItemIndex(ColNum), item.GetColorType()))
							{
								result = FindBirdEffect(item) || result;
								action = true;
								foundBird = true;
								if (IsClient)
								{
									handle.OnPlayExplodeAudio(4);
								}
							}
						}
					}
				}

				// Plain vertical threes: each candidate is paired with the two items above it, and
				// the list is reused and cleared for every cell.
				List<TG_Item> items = new List<TG_Item>();
				for (int i = ColNum - 1; i >= 0; i--)
				{
					for (int j = 0; j < RowNum; j++)
					{
						items.Clear();
						int indexItem = GetIndexByPos(j, i);
						TG_Item item = Items[indexItem];
						int colorTypeTemp = item.GetColorType();
						items.Add(item);
						if (item.GetMarkedVel() >= 3 && item.CheckAddMark() && item.CheckMatchSpecial())
						{
							int itemTopidx = GetTopItem(indexItem);
							int itemTop2idx = GetTopItem(itemTopidx);
							// If either neighbour above is off the board, there is no triple to
							// form.
							if (itemTopidx < 0 || itemTop2idx < 0)
							{
								continue;
							}
							TG_Item itemTop = CollectionUtil.At(Items, itemTopidx);
							TG_Item itemTop2 = CollectionUtil.At(Items, itemTop2idx);
							if (itemTop.GetColorType() == colorTypeTemp && itemTop.CheckAddMark())
							{
								items.Add(itemTop);
							}
							if (itemTop2.GetColorType() == colorTypeTemp && itemTop2.CheckAddMark())
							{
								items.Add(itemTop2);
							}
							// Only the item and both items above it matching gives a count of 3; a
							// match on the second item alone still leaves 2.
							if (items.Count < 3)
							{
								continue;
							}
							// The block count is set only when no special pattern was found in
							// this call.
							if (!foundHor && !foundVel && !foundBlack && !foundBird)
							{
								SetBlockNum(item, itemTop, itemTop2, 2);
							}
							doChuanRanLogic(items);
							result = true;
							// All members are marked before any of them explodes, and an item that
							// is already exploding is not triggered again.
							foreach (TG_Item oneTg in items)
							{
								oneTg.MarkedAlready = true;
							}

							foreach (TG_Item oneTg in items)
							{
								if (!oneTg.GetExploding())
								{
									oneTg.DoExplode(0);
								}
							}
							if (IsClient)
							{
								handle.OnPlayExplodeAudio(3);
							}
						}
					}
				}

				// Same as the vertical pass, but each item is paired with the two items to its
				// right and SetBlockNum receives 1 instead of 2.
				List<TG_Item> rowItems = new List<TG_Item>();
				for (int i = ColNum - 1; i >= 0; i--)
				{
					for (int j = 0; j < RowNum; j++)
					{
						rowItems.Clear();
						int indexItem = GetIndexByPos(j, i);
						TG_Item item = Items[indexItem];
						int colorTypeTemp = item.GetColorType();
						rowItems.Add(item);
						if (item.GetMarkedHor() >= 3 && item.CheckAddMark() && item.CheckMatchSpecial())
						{
							int itemRightidx = GetRightItem(indexItem);
							int itemRight2idx = GetRightItem(itemRightidx);
							if (itemRightidx < 0 || itemRight2idx < 0)
							{
								continue;
							}
							TG_Item itemRight = CollectionUtil.At(Items, itemRightidx);
							TG_Item itemRight2 = CollectionUtil.At(Items, itemRight2idx);
							if (itemRight.GetColorType() == colorTypeTemp && itemRight.CheckAddMark())
							{
								rowItems.Add(itemRight);
							}
							if (itemRight2.GetColorType() == colorTypeTemp && itemRight2.CheckAddMark())
							{
								rowItems.Add(itemRight2);
							}
							if (rowItems.Count < 3)
							{
								continue;
							}
							if (!foundHor && !foundVel && !foundBlack && !foundBird)
							{
								SetBlockNum(item, itemRight, itemRight2, 1);
							}
							doChuanRanLogic(rowItems);
							result = true;
							foreach (TG_Item oneTg in rowItems)
							{
								oneTg.MarkedAlready = true;
							}

							foreach (TG_Item oneTg in rowItems)
							{
								if (!oneTg.GetExploding())
								{
									oneTg.DoExplode(0);
								}
							}
							if (IsClient)
							{
								handle.OnPlayExplodeAudio(3);
							}
						}
					}
				}
			}

			// m_FirstLink is raised only when the first removal after m_FisrtMarkRemove was set
			// produced a special action. The flag is then cleared whatever happened.
			if (m_FisrtMarkRemove)
			{
				if (action)
				{
					m_FirstLink = true;
				}
			}
			m_FisrtMarkRemove = false;
			if (isPlayerDoing)
			{
				isPlayerDoing = false;
			}
			return result;
		}

		//查找标记
		public bool DoAddMark()
		{
			// Runs of two are already marked, so the bird pass in doRemove can see pairs; the
			// other passes require three or more.
			int minNum = 2;
			bool actionResult = false;
			//横向加标记
			List<TG_Item> items = new List<TG_Item>();
			int color = 0;

			// Scans each line and groups consecutive items of the same non-zero Color that pass
			// CheckAddMark. When a run ends, each member gets SetMarkedHor with the run length;
			// for example, colours A A A B gives each A a mark of 3 when B is reached.
			for (int x = 0; x < RowNum; x++)
			{
				color = 0;
				// The run left over from the previous line is flushed here before the new line
				// starts, so a run that reaches the end of a line is never joined to the next
				// line.
				if (items.Count >= minNum)
				{
					foreach (TG_Item oneTg in items)
					{
						oneTg.SetMarkedHor(items.Count);
						actionResult = true;
					}
				}
				for (int y = 0; y < ColNum; y++)
				{
					TG_Item item = CollectionUtil.At(Items, GetIndexByPos(y, x));
					// A run is only extended while a colour is active. An item that fails
					// CheckAddMark sets the colour to 0, so no run can continue through it.
					if (color > 0 && color == item.Color && item.CheckAddMark())
					{
						items.Add(item);
					}
					else
					{
						// A breaking item starts a new one-item run, and it can be linked to later
						// items only if it passes CheckAddMark.
						color = item.CheckAddMark() ? item.Color : 0;
						if (items.Count >= minNum)
						{
							foreach (TG_Item oneTg in items)
							{
								oneTg.SetMarkedHor(items.Count);
								actionResult = true;
							}
						}
						items.Clear();
						items.Add(item);
					}
				}
			}
			// Flushes the run that ends the last line, which the loop itself never closes.
			if (items.Count >= minNum)
			{
				foreach (TG_Item oneTg in items)
				{
					oneTg.SetMarkedHor(items.Count);
					actionResult = true;
				}
			}
			items.Clear();

			//竖向加标记
			for (int y = 0; y < ColNum; y++)
			{
				// The vertical pass mirrors the horizontal one with the loops swapped and writes
				// SetMarkedVel.
				color = 0;
				if (items.Count >= minNum)
				{
					foreach (TG_Item oneTg in items)
					{
						oneTg.SetMarkedVel(items.Count);
						actionResult = true;
					}
				}
				for (int x = 0; x < RowNum; x++)
				{
					TG_Item item = CollectionUtil.At(Items, GetIndexByPos(y, x));
					if (color > 0 && color == item.Color && item.CheckAddMark())
					{
						items.Add(item);
					}
					else
					{
						color = item.CheckAddMark() ? item.Color : 0;
						if (items.Count >= minNum)
						{
							foreach (TG_Item oneTg in items)
							{
								oneTg.SetMarkedVel(items.Count);
								actionResult = true;
							}
						}
						items.Clear();
						items.Add(item);
					}
				}
			}
			if (items.Count >= minNum)
			{
				foreach (TG_Item oneTg in items)
				{
					oneTg.SetMarkedVel(items.Count);
					actionResult = true;
				}
			}

			return actionResult;
		}

		//随机一次
		private void doRandomExchangeAllItem()
		{
			// The board is shuffled only when isCanExchangeAll returns false; otherwise nothing
			// happens.
			if (isCanExchangeAll())
			{
				return;
			}
			else
			{
				RandomAllItem();
				if (IsClient)
				{
					handle.OnRefreshStage(this, TG_TimeDefine.RefreshStage, null);
				}
			}
		}

		private void doRandomExchangeAllItemByTools()
		{
			// Shuffles unconditionally, then continues the flow like doAddStepNumWithTools does:
			// playback reads the next reconnect frame, a step-reducing turn requests the end of
			// the round, and any other case restores the player's control.
			RandomAllItem();
			if (IsClient)
			{
				handle.OnRefreshStage(this, TG_TimeDefine.RefreshStage, null);
			}
			if (IsPlayBack)
			{
				handle.OnReadReconnectGameFrame();
			}
			else if (isReduceStep)
			{
				handle.OnRequestFinishRound();
			}
			else
			{
				handle.OnRecoverOperation();
			}
		}

		private void doAddStepNumWithItem(int num)
		{
			// Steps go only to the side whose round it is. In any other status the counters are
			// unchanged, although the client step display is still refreshed.
			if (m_Status == Msg.GameStatus.GS_ARound)
			{
				AStepNum = AStepNum + num;
			}
			if (m_Status == Msg.GameStatus.GS_BRound)
			{
				BStepNum = BStepNum + num;
			}
			if (IsClient)
			{
				handle.OnUpdateStep();
			}
		}

		private void doAddStepNumWithTools(int num)
		{
			if (m_Status == Msg.GameStatus.GS_ARound)
			{
				AStepNum = AStepNum + num;
			}
			if (m_Status == Msg.GameStatus.GS_BRound)
			{
				BStepNum = BStepNum + num;
			}
			if (IsClient)
			{
				handle.OnUpdateStep();
			}
			if (IsPlayBack)
			{
				handle.OnReadReconnectGameFrame();
			}
			else if (isReduceStep)
			{
				handle.OnRequestFinishRound();
			}
			else
			{
				handle.OnRecoverOperation();
			}
		}

		//一元素双特效
		private void doSuperEffectExplode(TG_Item aItem, TG_Item bItem)
		{
			// Only two effect items can combine; any other pair is ignored.
			if (!(aItem is TG_ItemEffect) || !(bItem is TG_ItemEffect))
			{
				return;
			}
			TG_ItemEffect aEffect = ((TG_ItemEffect)aItem);
			TG_ItemEffect bEffect = ((TG_ItemEffect)(bItem));

			aEffect.SetAlreadyExplode(true);
			bEffect.SetAlreadyExplode(true);

			// The branch is picked by the sum of the two effect-type values. Sums of 13, 14 and 16
			// to 19 match no branch, so both items are only flagged as already exploded.
			int specialSum = (int)aEffect.GetEffectType() + (int)bEffect.GetEffectType();

			if (specialSum < 5)
			{
				AddScore(500, aItem.Index);
				SpecialExplodeSuperHV(aEffect.GetSitPos(), aEffect.GetColorType(), -1);
			}
			else if (specialSum < 10)
			{
				AddScore(1000, aItem.Index);
				SpecialExplodeSuperGHV(aEffect.GetSitPos(), aEffect.GetColorType(), GetInfectByIndex(aEffect.Index));
			}
			else if (specialSum == 10)
			{
				AddScore(1500, aEffect.Index);
				// a is unflagged and marked for a second super blast. Its colour and infect value
				// are read before b detonates, and then a detonates at its own position.
				aEffect.SetAlreadyExplode(false);
				aEffect.SetSecondBoomSuper(true);
				int bombType = aEffect.GetColorType();
				int infect = GetInfectByIndex(aEffect.Index);
				bEffect.DoDetonate(0);
				doItemDetonate(aEffect.SitePos, bombType, infect, 0);
			}
			else if (specialSum == 11 || specialSum == 12)
			{
				AddScore(2000, aEffect.Index);
				Msg.EffectType exchangeType;
				int exchangeColor = -1;
				TG_ItemEffect specialEffect;
				// Whichever of the pair is a vertical or horizontal effect supplies the type and
				// colour and detonates, and the blast is centred on the other effect's position.
				if (aEffect.IsEffectVel() || aEffect.IsEffectHor())
				{
					specialEffect = bEffect;
					exchangeType = aEffect.GetEffectType();
					exchangeColor = aEffect.GetColorType();
					aEffect.isEffectExchangeWithBlack = true;
					aEffect.DoDetonate(0);
				}
				else
				{
					specialEffect = aEffect;
					exchangeType = bEffect.GetEffectType();
					exchangeColor = bEffect.GetColorType();
					bEffect.isEffectExchangeWithBlack = true;
					bEffect.DoDetonate(0);
				}
				specialEffect.isEffectExchangeWithBlack = true;
				SpecialExplodeSuperBHV(exchangeColor, exchangeType, specialEffect.GetSitPos());
			}
			else if (specialSum == 15)
			{
				AddScore(2000, aEffect.Index);
				TG_ItemEffect specialEffect;
				TG_ItemEffect doEffect;
				// The gold effect supplies the colour and detonates, and the blast is centred on
				// the other effect.
				if (aEffect.IsEffectGold())
				{
					specialEffect = aEffect;
					doEffect = bEffect;
				}
				else
				{
					specialEffect = bEffect;
					doEffect = aEffect;
				}
				specialEffect.isEffectExchangeWithBlack = true;
				int exchangeColor = specialEffect.GetColorType();
				specialEffect.DoDetonate(0);
				doEffect.isEffectExchangeWithBlack = true;
				SpecialExplodeSuperBG(exchangeColor, doEffect.GetSitPos());
			}
			else if (specialSum == 20)
			{
				AddScore(5000, aEffect.Index);
				// Both flags are reset before the combined blast, which is centred on b's
				// position.
				aEffect.SetAlreadyExplode(false);
				bEffect.SetAlreadyExplode(false);
				SpecialExplodeSuperBB(bEffect.GetSitPos());
			}
			else if (specialSum == 30)
			{
				AddScore(1500, aEffect.Index);
				int useColor = -1;
				int useType = 0;
				aEffect.isEffectExchangeWithBlack = true;
				bEffect.isEffectExchangeWithBlack = true;
				// The bird supplies the colour and detonates, and the position passed in is always
				// the other effect's, picked through useType.
				if (aEffect.IsEffectBird())
				{
					useColor = aEffect.GetColorType();
					useType = 1;
					aEffect.DoDetonate(0);
				}
				else
				{
					useColor = bEffect.GetColorType();
					bEffect.DoDetonate(0);
				}
				SpecialExplodeSuperBBIRD(useColor, useType == 0 ? aEffect.GetSitPos() : bEffect.GetSitPos());
			}
			else if (specialSum == 40)
			{
				AddScore(400, aEffect.Index);
				int colorType = GetInfectByPos(bEffect.SitePos);
				// Spawns 3 * FishNum birds from b's position in a's colour, using the infect value
				// at b's position; for example, FishNum 2 spawns 6 birds. Both items then
				// detonate.
				for (int i = 0; i < 3 * StageDate.FishNum; i++)
				{
					createBirdItem(bEffect.GetSitPos(), aEffect.GetColorType(), false, Msg.EffectType.ET_Bird, colorType);
				}
				aItem.DoDetonate(0);
				bItem.DoDetonate(0);
			}
			else if (specialSum > 20)
			{
				// The remaining sums above 20 pair a bird with another effect: the bird gives the
				// colour, and the other effect's type is passed as birdType.
				Msg.EffectType birdType;
				int colorTemp = -1;
				if (aEffect.IsEffectBird())
				{
					birdType = bEffect.GetEffectType();
					colorTemp = aEffect.GetColorType();
				}
				else
				{
					birdType = aEffect.GetEffectType();
					colorTemp = bEffect.GetColorType();
				}
				AddScore(450, aEffect.Index);
				SpecialExplodeBird(aEffect.GetSitPos(), colorTemp, true, birdType);
				aItem.DoDetonate(0);
				bItem.DoDetonate(0);
			}
		}

		//暗毒怪爆炸
		private void DarkVenonateExplode(TG_Item item)
		{
			// Only raises the split flag; the actual split is done later by DarkVenonateSplit,
			// which clears it again.
			item.IsActiveVenonatSplit = true;
		}

		private void DarkVenonateSplit(TG_Item item, float waitTime)
		{
			int idx = item.GetItemIndex(ColNum);
			AddScore(TG_Entry.GetEntry(item.VenonatId).score, idx);
			item.IsActiveVenonatSplit = false;//暗毒移动爆炸
											  //通知逻辑层自行查找处理
			List<TG_Item> spaceList = new List<TG_Item>();
			int idxLeft = GetLeftItem(idx);
			if (CheckVenonatCoulMove(CollectionUtil.At(Items, idxLeft)))
			{
				spaceList.Add(Items[idxLeft]);
			}

			int idxRight = GetRightItem(idx);
			if (CheckVenonatCoulMove(CollectionUtil.At(Items, idxRight)))
			{
				spaceList.Add(Items[idxRight]);
			}

			int idxTop = GetTopItem(idx);
			if (CheckVenonatCoulMove(CollectionUtil.At(Items, idxTop)))
			{
				spaceList.Add(Items[idxTop]);
			}

			int idxBottom = GetBottomItem(idx);
			if (CheckVenonatCoulMove(CollectionUtil.At(Items, idxBottom)))
			{
				spaceList.Add(Items[idxBottom]);
			}
			// Holds the original cell and one spawned cell, where -1 means no free neighbour was
			// found; the handle receives both values either way.
			List<int> newPoss = new List<int>();
			newPoss.Add(idx);
			newPoss.Add(-1);
			if (spaceList.Count > 0)
			{
				int randomTemp = GetRandom(0, spaceList.Count);
				TG_Item addItem = spaceList[randomTemp];
				int idxAdd = addItem.GetItemIndex(ColNum);
				newPoss[1] = idxAdd;
			}
			for (int i = 0; i < newPoss.Count; i++)
			{
				if (newPoss[i] > -1)
				{
					// Each valid position, the source included, gets the same venonat id and is
					// flagged as moved.
					Items[newPoss[i]].SetVenonatId(7001);//变成普通暗毒
					Items[newPoss[i]].IsVenonatMoved = true;
				}
			}
			if (IsClient)
			{
				handle.OnDarkVenonatSplit(idx, newPoss[0], newPoss[1], waitTime);
			}
			spaceList.Clear();
			newPoss.Clear();
		}

		//亮毒怪爆炸
		private void LightVenonateExplode(TG_Item item)
		{
			int idx = item.GetItemIndex(ColNum);
			// The score comes from the entry table for the current id, so it must be read before
			// the id is reset to 0.
			AddScore(TG_Entry.GetEntry(item.VenonatId).score, idx);
			item.SetVenonatId(0);
			if (IsClient)
			{
				handle.OnClearLightVenonat(idx);
			}

		}
		//随机消除后生成不同初始化配置的生成物
		private void RefreshEggReplaceItems()
		{
			// eggTargetTemps is a flat list of triples; for example, 7 entries make 2 calls, and
			// the seventh entry is dropped by the Clear below.
			for (int i = 0; i < eggTargetTemps.Count / 3; i++)
			{
				handle.RefreshEggPopupItems(eggTargetTemps[i * 3], eggTargetTemps[i * 3 + 1], eggTargetTemps[i * 3 + 2]);
			}
			eggTargetTemps.Clear();
		}

		public void DoIceFlow(TG_Item item)
		{
			int idx = item.GetItemIndex(ColNum);
			if (idx < 0) { return; }
			List<TG_Item> spaceList = new List<TG_Item>();
			int idxLeft = GetLeftItem(idx);
			int idxRight = GetRightItem(idx);
			int idxTop = GetTopItem(idx);
			int idxBottom = GetBottomItem(idx);
			// Each side is checked only when it exists (index other than -1), and the candidate is
			// taken from the Ices layer rather than from Items.
			if (idxLeft != -1)
			{
				TG_Item iceItem = CollectionUtil.At(Ices, idxLeft);
				if (CheckFlowIce(iceItem))
				{
					spaceList.Add(iceItem);
				}
			}
			if (idxRight != -1)
			{
				TG_Item iceItem = CollectionUtil.At(Ices, idxRight);
				if (CheckFlowIce(iceItem))
				{
					spaceList.Add(iceItem);
				}
			}
			if (idxTop != -1)
			{
				TG_Item iceItem = CollectionUtil.At(Ices, idxTop);
				if (CheckFlowIce(iceItem))
				{
					spaceList.Add(iceItem);
				}
			}
			if (idxBottom != -1)
			{
				TG_Item iceItem = CollectionUtil.At(Ices, idxBottom);
				if (CheckFlowIce(iceItem))
				{
					spaceList.Add(iceItem);
				}
			}
			if (spaceList.Count > 0)
			{
				int randomTemp = GetRandom(0, spaceList.Count);
				TG_Item flowItem = spaceList[randomTemp];
				int iceIdx = flowItem.GetItemIndex(ColNum);
				// Swaps the ice at this cell with one random flowable neighbour; with no
				// candidate, nothing moves.
				SwapIce(idx, iceIdx);
				if (IsClient)
				{
					handle.FlowIceMove(idx, iceIdx);
				}
			}
		}

		public int DoVenomInfect(TG_Item item)
		{
			int idx = item.GetItemIndex(ColNum);
			if (idx < 0) { return -1; }
			List<TG_Item> spaceList = new List<TG_Item>();
			int idxLeft = GetLeftItem(idx);
			int idxRight = GetRightItem(idx);
			int idxTop = GetTopItem(idx);
			int idxBottom = GetBottomItem(idx);
			if (idxLeft != -1)
			{
				TG_Item tmpItem = CollectionUtil.At(Items, idxLeft);
				if (CheckVenom(tmpItem))
				{
					spaceList.Add(tmpItem);
				}
			}
			if (idxRight != -1)
			{
				TG_Item tmpItem = CollectionUtil.At(Items, idxRight);
				if (CheckVenom(tmpItem))
				{
					spaceList.Add(tmpItem);
				}
			}
			if (idxTop != -1)
			{
				TG_Item tmpItem = CollectionUtil.At(Items, idxTop);
				if (CheckVenom(tmpItem))
				{
					spaceList.Add(tmpItem);
				}
			}
			if (idxBottom != -1)
			{
				TG_Item tmpItem = CollectionUtil.At(Items, idxBottom);
				if (CheckVenom(tmpItem))
				{
					spaceList.Add(tmpItem);
				}
			}
			if (spaceList.Count > 0)
			{
				int randomTemp = GetRandom(0, spaceList.Count);
				TG_Item specialItem = spaceList[randomTemp];
				int tmpidx = specialItem.GetItemIndex(ColNum);
				// The chosen neighbour is replaced by a new venom item built at the same SitePos.
				TG_ItemVenom venItem = TG_ItemVenom.Create(this,2141,specialItem.SitePos);
				TG_Item orgItem = Items[tmpidx];
				// The old item is released before its slot is overwritten with the venom item.
				onReleaseItem(ref orgItem, false);
				Items[tmpidx] = venItem;
				if (IsClient)
				{
					handle.OnVenomInfect(idx, tmpidx);
				}
				// Returns 0 when one neighbour was infected and -1 when the item is off the board
				// or no neighbour qualifies.
				return 0;
			}
			return -1;
		}

		public int DoVenonatMove(TG_Item item)
		{
			int idx = item.GetItemIndex(ColNum);
			if (idx < 0) { return -1; }
			List<TG_Item> spaceList = new List<TG_Item>();
			int idxLeft = GetLeftItem(idx);
			int idxRight = GetRightItem(idx);
			int idxTop = GetTopItem(idx);
			int idxBottom = GetBottomItem(idx);
			if (idxLeft != -1)
			{
				TG_Item tmpItem = CollectionUtil.At(Items, idxLeft);
				if (CheckVenonatCoulMove(tmpItem))
				{
					spaceList.Add(tmpItem);
				}
			}
			if (idxRight != -1)
			{
				TG_Item tmpItem = CollectionUtil.At(Items, idxRight);
				if (CheckVenonatCoulMove(tmpItem))
				{
					spaceList.Add(tmpItem);
				}
			}
			if (idxTop != -1)
			{
				TG_Item tmpItem = CollectionUtil.At(Items, idxTop);
				if (CheckVenonatCoulMove(tmpItem))
				{
					spaceList.Add(tmpItem);
				}
			}
			if (idxBottom != -1)
			{
				TG_Item tmpItem = CollectionUtil.At(Items, idxBottom);
				if (CheckVenonatCoulMove(tmpItem))
				{
					spaceList.Add(tmpItem);
				}
			}
			int targetIndex = -1;
			if (spaceList.Count > 0)
			{
				int randomTemp = GetRandom(0, spaceList.Count);
				TG_Item moveItem = spaceList[randomTemp];
				targetIndex = moveItem.GetItemIndex(ColNum);
				// The target receives the id before the source is reset, otherwise the id would be
				// lost; the return value is the target index, or -1 when nothing moved.
				moveItem.SetVenonatId(item.VenonatId);
				item.SetVenonatId(0);
				if (IsClient)
				{
					handle.OnVenonatMove(idx, targetIndex);
				}
			}
			return targetIndex;
		}

		public void RemoveCaterpillar(int centerIdx)
		{
			// Caterpillars are identified by their Center index; only the first match is removed,
			// and an unknown index is ignored.
			for (int i = 0; i < Caterpillars.Count; i++)
			{
				if (Caterpillars[i].Center == centerIdx)
				{
					Caterpillars.Remove(Caterpillars[i]);
					return;
				}
			}
		}

		public void AddCaterpillar(TG_Caterpillar caterpillar)
		{
			// A caterpillar whose Center is already in the list is not added a second time.
			for (int i = 0; i < Caterpillars.Count; i++)
			{
				if (Caterpillars[i].Center == caterpillar.Center)
				{
					return;
				}
			}
			Caterpillars.Add(caterpillar);
		}

		public bool FindBlack(TG_Item item)
		{
			int idx = item.GetItemIndex(ColNum);
			int color = item.GetColorType();

			//动作6
			List<TG_Item> bombItes = new List<TG_Item>() { item };
			int idxCur = idx;
			// Collects the item and up to four same-colour, markable items directly above it,
			// stopping at the first mismatch or at the board edge.
			for (int i = 0; i < 4; i++)
			{
				idxCur = GetTopItem(idxCur);
				if (idxCur == -1) { break; }
				TG_Item oneItem = CollectionUtil.At(Items, idxCur);
				if (oneItem.GetColorType() == color && oneItem.CheckAddMark())
				{
					bombItes.Add(oneItem);
				}
				else
				{
					break;
				}
			}
			// If the upward line is shorter than five, it starts over from the item and looks to
			// the right instead.
			if (bombItes.Count < 5)
			{
				bombItes.Clear();
				bombItes.Add(item);
				idxCur = idx;
				for (int i = 0; i < 4; i++)
				{
					idxCur = GetRightItem(idxCur);
					if (idxCur == -1) { break; }
					TG_Item oneItem = CollectionUtil.At(Items, idxCur);
					if (oneItem.GetColorType() == color && oneItem.CheckAddMark())
					{
						bombItes.Add(oneItem);
					}
					else
					{
						break;
					}
				}
			}
			// Fewer than five in both directions logs a warning, and nothing is marked or
			// exploded.
			if (bombItes.Count() < 5)
			{
				bombItes.Clear();
				logger.Warn("FindBlack bombItes count error");
				return false;
			}

			//动作7
			foreach (TG_Item oneItem in bombItes)
			{
				oneItem.MarkedAlready = true;
			}

			// The third of the five items, the middle of the line, is marked as the centre that
			// receives the score and the merge.
			TG_Item resultItem = CollectionUtil.At(bombItes, 2);
			resultItem.MarkedForExplodingCallfunc = true;
			AddScore(50, resultItem.Index);
			doChuanRanLogic(bombItes);
			if (IsClient)
			{
				// On the client, each non-centre item is animated moving onto the centre's index.
				foreach (TG_Item oneItem in bombItes)
				{
					if (oneItem.MarkedForExplodingCallfunc)
					{
						continue;
					}
					int markTemp = oneItem.GetItemIndex(ColNum);
					handle.OnItemCompoundEffectMove(this, markTemp, resultItem.Index, TG_TimeDefine.CompoundEffectMoveTime);
				}
			}

			//动作8
			foreach (TG_Item oneItem in bombItes)
			{
				// Effect items explode first, and then every item not already exploding explodes,
				// both with the black effect type.
				if (!oneItem.GetExploding() && oneItem.IsItemEffect())
				{
					oneItem.DoExplode(0, true, Msg.EffectType.ET_Black);
				}
			}

			//动作9
			foreach (TG_Item oneItem in bombItes)
			{
				if (!oneItem.GetExploding())
				{
					oneItem.DoExplode(0, true, Msg.EffectType.ET_Black);
				}
			}

			bombItes.Clear();
			return true;
		}

	}
}

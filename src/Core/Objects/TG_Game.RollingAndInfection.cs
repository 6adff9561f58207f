/*
 * Scrolls the board, spreads the two infection colours between cells, keeps the task-target
 * counters in step, reshuffles when no ready pattern exists, and maps grid indexes to their
 * neighbours. Every layer list (Buttons, Items, Ices, Meshs, Clouds, Railings) holds one entry per
 * cell in the same index order, and doRolling keeps that alignment when it drops and appends whole
 * rows. Infection flows from doChuanRanLogic through canChuanRan and doChuanRan into
 * doCalChuanRanTaskTarget. RandomAllItem uses GetNormalBlockIndex and GetAllFillPos to find a
 * three-cell pattern, swaps matching colours into it, then hands the pattern to
 * RandomExchangeAllItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.Objects{
	public partial class TG_Game{

		/// <summary>
		/// Returns false when nothing scrolled; on success the board lists have been shifted up,
		/// re-seated and the infection targets recounted.
		/// </summary>
		private bool doRolling(int row){
			logger.Debug("开始滚动：{0}",row);
			// Caps the roll at the stage rows not yet shown and at 9. Example: 108 blocks with
			// ColNum 9 gives 12 rows; with curRollRow 9 and row 5, min(3, 5) = 3.
			realRollRow = Math.Min (StageDate.Blocks.Count / ColNum - curRollRow, row);
			realRollRow = Math.Min (realRollRow, 9);
			// Even with no roll the client still refreshes its target display before returning.
			if (realRollRow == 0) {
				if (IsClient) {
					handle.OnUpdateGameTargetAfterRoll ();
				}
				return false;
			}
			// Removes the first realRollRow * ColNum entries from the front of every layer list,
			// so every list shrinks by the same amount and stays index-aligned.
			for (int i = 0; i < realRollRow * ColNum; i++) {
				var but = Buttons.FirstOrDefault ();
				Buttons.Remove (but);
				onReleaseItem (ref but, false);
				var items = Items.FirstOrDefault ();
				if (items != null) {
					// Normal and effect items leaving the board are recorded per column
					// (SitePos.X) in rollLeaveDrops.
					if (items.IsItemNormal () || items.IsItemEffect ())
						rollLeaveDrops [items.SitePos.X].Add (items.BlockId);
				}
				Items.Remove (items);
				onReleaseItem (ref items, false);
				var ice = Ices.FirstOrDefault ();
				Ices.Remove (ice);
				onReleaseItem (ref ice, false);
				var mesh = Meshs.FirstOrDefault ();
				Meshs.Remove (mesh);
				onReleaseItem (ref mesh, false);
				var cloud = Clouds.FirstOrDefault ();
				Clouds.Remove (cloud);
				onReleaseItem (ref cloud, false);
				var raili = Railings.FirstOrDefault ();
				Railings.Remove (raili);
				onReleaseItem (ref raili, false);
			}
			//生成的条数
			for (int i = 0; i < realRollRow * ColNum; i++) {
				// New cells read stage blocks from curRollRow * ColNum onward; with curRollRow 3
				// and ColNum 9 the first appended cell reads block 27.
				int pos = i + curRollRow * ColNum;

				var block = CollectionUtil.At (StageDate.Blocks, pos);
				// Each new piece gets a default position; the re-seat loop below gives it its real
				// column and row.
				Vec2 slotPos = new Vec2 ();
				var button = TG_Creator.CreateButton (this, block.Id1, slotPos);
				Buttons.Add (button);
				var topItem = TG_Creator.CreateItem (this, block.Id2, slotPos, pos, block.Id7);
				Items.Add (topItem);
				var ice = TG_Creator.CreateIce (this, block.Id3, slotPos);
				Ices.Add (ice);
				var mesh = TG_Creator.CreateMesh (this, block.Id4, slotPos);
				Meshs.Add (mesh);
				var cloud = TG_Creator.CreateCloud (this, block.Id5, slotPos);
				Clouds.Add (cloud);
				var raili = TG_Creator.CreateRailing (this, block.Id6, slotPos);
				Railings.Add (raili);
			}
			// Shifting the lists moved every index, so each cell's (column, row) is rewritten from
			// GetIndexByPos for all six layers.
			for (int j = 0; j < RowNum; j++) {
				for (int k = 0; k < ColNum; k++) {
					int index = GetIndexByPos (k, j);
					var item = CollectionUtil.At (Buttons, index);
					item.SetSitPos (k, j);
					var item2 = CollectionUtil.At (Items, index);
					item2.SetSitPos (k, j);
					var item3 = CollectionUtil.At (Ices, index); 
					item3.SetSitPos (k, j);
					var item4 = CollectionUtil.At (Meshs, index); 
					item4.SetSitPos (k, j);
					var item5 = CollectionUtil.At (Clouds, index); 
					item5.SetSitPos (k, j);
					var item6 = CollectionUtil.At (Railings, index);
					item6.SetSitPos (k, j);
				}
			}
			// Runs after the new rows are in place, so infected buttons on the new board feed the
			// infection targets.
			UpdateInfectTaskAfterRoll ();
			if (IsClient) {
				handle.OnScrollUp (realRollRow);
				handle.OnUpdateGameTargetAfterRoll ();
			}
			// curRollRow is advanced only after the client callbacks, so OnScrollUp still sees the
			// value from before this roll.
			curRollRow += realRollRow;
			initBirthPos ();
			return true;
		}

		/// <summary>
		/// Picks one infection colour for the listed items and spreads it to each of their cells;
		/// nothing spreads when no listed cell carries either colour.
		/// </summary>
		public void doChuanRanLogic(List<TG_Item> itemList){
			int infectA = 0;
			int infectB = 0;
			// infectA is the colour of the side whose round it is, infectB the opponent's.
			if (m_Status == Msg.GameStatus.GS_ARound) {
				infectA = InfectType.Infect_A;
				infectB = InfectType.Infect_B;
			} else {
				infectA = InfectType.Infect_B;
				infectB = InfectType.Infect_A;
			}
			int toInfect = InfectType.Infect_None;
			if (m_Status == Msg.GameStatus.GS_ARound) {
				bool hasA = false;
				bool hasB = false;
				// Null or empty buttons are skipped; the current side's colour stops the scan at
				// once and wins over any opponent colour seen earlier.
				foreach (var item in itemList) {
					var i = item.GetItemIndex (ColNum);
					var button = CollectionUtil.At (Buttons, i);
					if (button == null)
						continue;
					if (button.IsItemNull())
						continue;
					if (button.GetInfect () == infectA) {
						hasA = true;
						break;
					} else if (button.GetInfect () == infectB) {
						hasB = true;
					}
				}
				if (hasB) {
					toInfect = infectB;
				}
				// Set after hasB so the current side's colour overrides when both were found.
				if (hasA) {
					toInfect = infectA;
				}
			} else {
				bool hasA = false;
				bool hasB = false;
				foreach (var item in itemList) {
					var i = item.GetItemIndex (ColNum);
					var button = CollectionUtil.At (Buttons, i);
					if (button == null)
						continue;
					if (button.IsItemNull())
						continue;
					if (button.GetInfect () == infectA) {
						hasA = true;
						break;
					} else if (button.GetInfect () == infectB) {
						hasB = true;
					}
				}
				if (hasB) {
					toInfect = infectB;
				}
				if (hasA) {
					toInfect = infectA;
				}
			}

			// No colour found means no spreading at all.
			if (toInfect <= InfectType.Infect_None) {
				return;
			}
			foreach (var item in itemList) {
				doChuanRan (item.GetItemIndex (ColNum), item.SitePos, toInfect);
			}
		}

		/// <summary>
		/// 感染此处
		/// </summary>
		/// <param name="index">索引</param>
		/// <param name="sitePos">座位</param>
		/// <param name="infect">色系</param>
		private void doChuanRan(int index,Vec2 sitePos,int infect){
			if(infect <= InfectType.Infect_None)
				return;
			// A negative index means the caller passed only a seat, so the index is derived from
			// sitePos.
			index = index >= 0 ? index : GetIndexByPos (sitePos);
			if (index < 0 || index > MaxIndex)
				return;
			var wolf = CollectionUtil.At (Buttons, index);
			// An empty button or one already of this colour is left as is.
			if (wolf.IsItemNull () || wolf.GetInfect () == infect)
				return; 
			//确定不为空，且是另外一个系
			if (!canChuanRan (index))
				return;
			// The old colour is read before SetInfect so the task counters can move one count from
			// the old colour to the new.
			int preInfect = wolf.GetInfect ();
			wolf.SetInfect (infect);
			doCalChuanRanTaskTarget (preInfect, infect);
			if (IsClient)
				handle.OnChuanRanColorChange (this, index, infect);
		}

		/// <summary>
		/// A cell can take infection only when its ice, mesh and cloud layers are none and its item
		/// is none of the blocking kinds listed below.
		/// </summary>
		private bool canChuanRan(int index){
			var ice = CollectionUtil.At (Ices, index);
			if (!ice.IsItemNone ())
				return false;
			var mesh = CollectionUtil.At (Meshs, index);
			if (!mesh.IsItemNone ())
				return false;
			var cloud = CollectionUtil.At (Clouds, index);
			if (!cloud.IsItemNone ())
				return false;
			var item = CollectionUtil.At(Items,index);
			if (item.IsItemGift () || 
				item.IsItemNust () || 
				item.IsItemGem () || 
				item.ExistVenonat () ||
				item.IsItemPea() ||
				item.IsItemToolBox ())
				return false;
			return true;
		}

		/// <summary>
		/// 获取棋盘上所有的小块
		/// </summary>
		/// <returns>The normal block index.</returns>
		public Dictionary<int,List<int>> GetNormalBlockIndex(){
			// Groups the indexes of movable, markable normal items by Color; for example red at 3,
			// 4 and 10 gives {red: [3, 4, 10]}.
			Dictionary<int,List<int>> outs = new Dictionary<int,List<int>>();
			for(int i = 0;i < Items.Count;i ++){
				var item = CollectionUtil.At (Items, i);
				if (item != null) {
					if (!CheckAddMark (item) || !CheckCellCouldMove (item))
						continue;
					if (item.IsItemNormal ()) {
						if (!outs.ContainsKey (item.Color))
							outs.Add (item.Color, new List<int> ());
						outs [item.Color].Add (i);
					}
				}
			}
			return outs;
		}

		/// <summary>
		/// Returns the position within the list of its smallest value, not the value; [12, 10, 11]
		/// returns 1, and an empty list returns 0.
		/// </summary>
		public int GetMinIndex(List<int> indexs){
			int min = 0;
			for (int i = 0; i < indexs.Count; i++) {
				if (indexs [min] > indexs [i]) {
					min = i;
				}
			}
			return min;
		}

		public List<int> GetAllFillPos(){
			List<List<int>> records = new List<List<int>> ();
			List<int> origins = new List<int> ();
			// Candidates are movable, markable normal items, listed by board index.
			foreach (var item in Items) {
				if (CheckAddMark (item) && CheckCellCouldMove (item) && item.IsItemNormal ())
					origins.Add (item.GetItemIndex (ColNum));
			}
			// Scanning from a random offset and wrapping varies which pattern is found; with 5
			// candidates and rand 3 the order is positions 3, 4, 0, 1, 2.
			int rand = GetRandom (0, origins.Count);
			for (int i = 0; i < origins.Count; i++) {
				//横向
				int countX = 1;
				//竖向
				int countY = 1;
				int realIndex = origins [(i + rand) % origins.Count];
				var middleItem = CollectionUtil.At (Items, realIndex);
				// tempList holds the centre first, then horizontal neighbours, then vertical ones
				// from position countX, which the pattern checks below index into.
				List<int> tempList = new List<int> ();
				tempList.Add (realIndex);
				bool leftCanMove = false;
				bool rightCanMove = false;
				bool topCanMove = false;
				bool bottomCanMove = false;
				// Walks up to three cells left and right, alternating sides; a side's flag, once
				// set, stops that direction at the first cell that is out of range, off the row or
				// not a movable normal item.
				for (int j = 1; j < 4; j++) {
					//向左
					if (!leftCanMove) {
						int idx = realIndex - j;
						var left = CollectionUtil.At (Items, idx);
						if (idx < 0 || idx / RowNum != realIndex / RowNum || !CheckAddMark (left) || !CheckCellCouldMove (left) || !left.IsItemNormal ()) {
							leftCanMove = true;
						} else {
							countX++;
							tempList.Add (idx);
						}
					}
					//向右
					if (!rightCanMove) {
						int idx = realIndex + j;
						var right = CollectionUtil.At (Items, idx);
						if (idx >= Items.Count || idx / RowNum != realIndex / RowNum || !CheckAddMark (right) || !CheckCellCouldMove (right) || !right.IsItemNormal ()) {
							rightCanMove = true;
						} else {
							countX++;
							tempList.Add (idx);
						}
					}
				}
				// Vertical walk in steps of RowNum; its finds follow the horizontal ones in
				// tempList.
				for (int j = 1; j < 4; j++) {
					//向下
					if (!topCanMove) {
						int idx = realIndex - j * RowNum;
						var top = CollectionUtil.At (Items, idx);
						if (idx < 0 || !CheckAddMark (top) || !CheckCellCouldMove (top) || !top.IsItemNormal ()) {
							topCanMove = true;
						} else {
							countY++;
							tempList.Add (idx);
						}
					}
					//向上
					if (!bottomCanMove) {
						int idx = realIndex + j * RowNum;
						var bottom = CollectionUtil.At (Items, idx);
						if (idx >= Items.Count || !CheckAddMark (bottom) || !CheckCellCouldMove (bottom) || !bottom.IsItemNormal ()) {
							bottomCanMove = true;
						} else {
							countY++;
							tempList.Add (idx);
						}
					}
				}
				// Four in a row: keeps the first four cells, drops the one next to the smallest
				// index, and returns a gapped line. Example: [20, 19, 21, 18] has minimum 18, so
				// 19 is removed, leaving [20, 21, 18].
				if (countX >= 4) {
					bool hasEffect = false;
					var list = new List<int> ();
					list.AddRange (tempList.GetRange (0, 4));
					foreach (var index in list) {

						if (CollectionUtil.At (Items, index).IsItemEffect ()) {
							hasEffect = true;
							break;
						}
					}
					var effectList = new List<int> ();
					effectList.AddRange (list);
					var minIndex = GetMinIndex (list);
					effectList.Remove (list [minIndex] + 2); //remove max
					list.Remove (list [minIndex] + 1); //remove mid
					if (!hasEffect) {
						records.Add (list);
						return list;
					}
				}
				// Returns the two horizontal neighbours plus the first vertical one; this is only
				// accepted when none of those is an effect item.
				if (countX >= 3 && countY >= 2) {
					bool hasEffect = false;
					var list = new List<int> ();
					for (int j = 0; j < 3; j++) {
						if (CollectionUtil.At (Items, tempList [j]).IsItemEffect ()) {
							hasEffect = true;
							break;
						}
					}
					list.AddRange (tempList.GetRange (1, 2));
					list.Add (tempList [countX]);
					// Prefers a second vertical neighbour in the row below. Example with RowNum 9:
					// centre 20 gives tempList [20, 19, 21, 11, 29], and 29 / 9 = 3 = 2 + 1, so
					// [19, 21, 29] is returned.
					if (countY > 2 && tempList [countX + 1] / RowNum == realIndex / RowNum + 1) {
						var list2 = new List<int> ();
						list2.AddRange (tempList.GetRange (1, 2));
						list2.Add (tempList [countX + 1]);
						if (!hasEffect && !CollectionUtil.At (Items, tempList [countX + 1]).IsItemEffect ()) {
							logger.Debug ("random is {0}, realIndex is {1}", rand, realIndex);
							records.Add (list2);
							return list2;
						}
					}
					if (!hasEffect && !CollectionUtil.At (Items, tempList [countX]).IsItemEffect ()) {
						logger.Debug ("random is {0}, realIndex is {1}", rand, realIndex);
						records.Add (list);
						return list;
					}
				}
				// Returns one horizontal neighbour plus the first two vertical neighbours, again
				// only when none of these is an effect item.
				if (countX >= 2 && countY >= 3) {
					bool hasEffect = false;
					var list = new List<int> ();
					if (CollectionUtil.At (Items, tempList [0]).IsItemEffect ()) {
						hasEffect = true;
					}
					if (CollectionUtil.At (Items, tempList [countX]).IsItemEffect ()) {
						hasEffect = true;
					}
					if (CollectionUtil.At (Items, tempList [countX + 1]).IsItemEffect ()) {
						hasEffect = true;
					}
					list.Add (tempList [1]);
					list.AddRange (tempList.GetRange (countX, 2));
					// When the third entry is the centre's right neighbour, that neighbour is
					// tried first with the two vertical ones.
					if (countX > 2 && tempList [2] == tempList [0] + 1) {
						//left Problem
						var list2 = new List<int> ();
						list2.Add (tempList [2]);
						list2.AddRange (tempList.GetRange (countX, 2));
						if (!hasEffect && !CollectionUtil.At (Items, tempList [2]).IsItemEffect ()) {
							logger.Debug ("random is {0}, realIndex is {1}", rand, realIndex);
							records.Add (list2);
							return list2;
						}
					}
					if (!hasEffect && !CollectionUtil.At (Items, tempList [1]).IsItemEffect ()) {
						logger.Debug ("random is {0}, realIndex is {1}", rand, realIndex);
						records.Add (list);
						return list;
					}
				}
				// Four in a column: keeps the centre and three vertical cells and removes the one
				// a row past the smallest. Example: [20, 11, 29, 2] removes 11, leaving [20, 29,
				// 2].
				if (countY >= 4) {
					bool hasEffect = false;
					var list = new List<int> ();
					list.Add (tempList [0]);
					list.AddRange (tempList.GetRange (countX, 3));
					foreach (var index in list) {
						if (Items [index].IsItemEffect ()) {
							hasEffect = true;
							break;
						}
					}
					var effectList = new List<int> ();
					effectList.AddRange (list);

					var minIndex = GetMinIndex (list);
					effectList.Remove (list [minIndex] + 2 * ColNum); //remove bottom
					list.Remove (list [minIndex] + ColNum); //remove mid
					if (!hasEffect) {
						logger.Debug ("random is {0}, realIndex is {1}", rand, realIndex);
						records.Add (list);
						return list;
					}
				}
			}
			// No candidate formed an acceptable pattern.
			return null;
		}

		public void RandomAllItem(){
			var records = GetNormalBlockIndex ();
			// A pattern can only be filled when some colour has at least three movable normal
			// cells.
			bool hasDone = records.Values.Any (list => {
				return list.Count >= 3;
			});
			List<int> re = null;
			if (hasDone) {
				re = GetAllFillPos ();
			}
			// With no usable pattern the round ends: cantRandomAllItem makes DoCheckGameStatus
			// zero both step counts.
			if (!hasDone || re == null || re.Count <= 0) {
				cantRandomAllItem = true;
				GameTimerDisponse ();
				doClientFinishRound ();
				return;
			}
			// For each colour with three or more cells, moves cells of that colour from outside
			// the pattern into pattern slots that hold another colour.
			foreach (var item in records) {
				int count = 0;
				for (int i = 0; i < item.Value.Count; i++) {
					if (re.Contains (item.Value [i])) {
						count++;
					}
				}
				if (item.Value.Count >= 3) {
					var canPut = new List<int> ();
					canPut.AddRange (new int[] {
						-1,
						-1,
						-1
					});
					for (int i = 0; i < item.Value.Count; i++) {
						for (int j = 0; j < 3; j++) {
							// A slot is used once (canPut -1 marks it free) and only when
							// IsCanExchange reports the pair would not already be exchangeable.
							if (!re.Contains (item.Value [i]) && Items [re [j]].Color != item.Key && canPut [j] == -1 && !IsCanExchange (item.Value [i], re [j], false)) {
								canPut [j] = item.Value [i];
								SwapItem (canPut [j], re [j]);
								//跟新数据
								var red = CollectionUtil.At (Items, re [j]);
								var yellow = CollectionUtil.At (Items, canPut [j]);
								// Keeps the colour index lists in step with the swap, so later
								// colours and later checks see the new layout.
								records [red.Color].Add (re [j]);
								records [red.Color].Remove (canPut [j]);
								records [yellow.Color].Add (canPut [j]);
								records [yellow.Color].Remove (re [j]);
								count++;
								// Removing an index shifted this colour's list, so the same
								// position is examined again.
								i--;
								break;
							}
						}
					}
					// Stops once this colour fills all three slots.
					if (count == 3) {
						break;
					}
				}
			}
			RandomExchangeAllItem (re);
		}
			
		private void UpdateInfectTaskAfterRoll(){
			int infect = 0;
			List<TG_TaskTarget> aTargets = GetATargets ();
			List<TG_TaskTarget> bTargets = GetBTargets ();
			// Each button of either infection colour adds one to every A and B target whose Target
			// % 10 equals that colour; a Target of 1003 matches infect 3.
			for (int i = 0; i < Buttons.Count; i++) {
				infect = Buttons [i].GetInfect ();
				if(infect == InfectType.Infect_A || infect == InfectType.Infect_B){
					for (int j = 0; j < aTargets.Count; j++) {
						if (aTargets[j].Target % 10 == infect)
							aTargets [j].DoIncreaseTarget ();
					}
					for (int j = 0; j < bTargets.Count; j++) {
						if (bTargets[j].Target % 10 == infect)
							bTargets [j].DoIncreaseTarget ();
					}
				}
			}
		}

		public void DoCheckTaskTarget(int externalId){
			// Roll targets are always counted; victory targets only once doCheckRollTargetFinish
			// reports the roll targets complete.
			doCalRollTaskTarget (externalId);
			if (doCheckRollTargetFinish ())
				doCalVictoryTaskTarget (externalId);
		}

		private void doCalVictoryTaskTarget(int externalId){
			// The side in play gains on matching targets; with IsTargetAdd the other side's
			// matching targets are reduced. Other statuses change nothing.
			if (m_Status == Msg.GameStatus.GS_ARound) {
				foreach (var i in ATaskTargets) {
					if (i.Target == externalId) {
						i.DoIncreaseTarget ();
					}
				}
				if (StageDate.IsTargetAdd) {
					foreach (var i in BTaskTargets) {
						if (i.Target == externalId) {
							i.DoReduceTarget ();
						}
					}
				}
			} else if (m_Status == Msg.GameStatus.GS_BRound) {
				foreach (var i in BTaskTargets) {
					if (i.Target == externalId) {
						i.DoIncreaseTarget ();
					}
				}
				if (StageDate.IsTargetAdd) {
					foreach (var i in ATaskTargets) {
						if (i.Target == externalId) {
							i.DoReduceTarget ();
						}
					}
				}
			}
		}

		private void doCalRollTaskTarget(int externalId){
			// Each side walks its roll targets by index; when both indexes are past their lists
			// nothing is counted.
			if (aRollIndex >= ARollTargets.Count && bRollIndex >= BRollTargets.Count)
				return;
			//pre+1 finish  Roll中，相互抵消
			if (m_Status == Msg.GameStatus.GS_ARound) {
				// rTarget is the side in play's current roll target; aTarget is the other side's,
				// which is reduced only when that target has IsTargetAdd.
				TG_RollTarget rTarget = aRollIndex >= ARollTargets.Count ? null : ARollTargets [aRollIndex];
				TG_RollTarget aTarget = bRollIndex >= BRollTargets.Count ? null : BRollTargets [bRollIndex];
				if (rTarget != null) {
					foreach (var i in rTarget.Targets) {
						if (i.Target == externalId) {
							i.DoIncreaseTarget ();
						}
					}
				}
				if (aTarget != null && aTarget.IsTargetAdd) {
					foreach (var i in aTarget.Targets) {
						if (i.Target == externalId) {
							i.DoReduceTarget ();
						}
					}
				}
			} else if (m_Status == Msg.GameStatus.GS_BRound) {
				TG_RollTarget rTarget = bRollIndex >= BRollTargets.Count ? null : BRollTargets [bRollIndex];
				TG_RollTarget aTarget = aRollIndex >= ARollTargets.Count ? null : ARollTargets [aRollIndex];
				if (rTarget != null) {
					foreach (var i in rTarget.Targets) {
						if (i.Target == externalId) {
							i.DoIncreaseTarget ();
						}
					}
				}
				if (aTarget != null && aTarget.IsTargetAdd) {
					foreach (var i in aTarget.Targets) {
						if (i.Target == externalId) {
							i.DoReduceTarget ();
						}
					}
				}
			}
		}

		/// <summary>
		/// 感染之后的任务目标变更
		/// </summary>
		/// <param name="preInfect">色系</param>
		/// <param name="curInfect">色系</param>
		private void doCalChuanRanTaskTarget(int preInfect,int curInfect){
			// Infection targets use ids 1000 + colour; recolouring from 3 to 4 reduces targets
			// 1003 and raises targets 1004 on both sides.
			if (preInfect > 0) {
				List<TG_TaskTarget> targets = GetATargets ();
				foreach (var i in targets) {
					if (i.Target == 1000 + preInfect)
						i.DoReduceTarget ();
				}
				targets = GetBTargets ();
				foreach (var i in targets) {
					if (i.Target == 1000 + preInfect)
						i.DoReduceTarget ();
				}
			}
			if (curInfect > 0) {
				List<TG_TaskTarget> targets = GetATargets ();
				foreach (var i in targets) {
					if (i.Target == 1000 + curInfect)
						i.DoIncreaseTarget ();
				}
				targets = GetBTargets ();
				foreach (var i in targets) {
					if (i.Target == 1000 + curInfect)
						i.DoIncreaseTarget ();
				}
			}
			// During init the client does not refresh; A or B colours refresh at once, other
			// changes after the ReceiveTargetItems delay.
			if (IsClient && !Initing) {
				//感染前或者感染后的色系是Bird技能，chuanran时候显示数值已经是激活后自然掉落的情况
				if (preInfect == InfectType.Infect_A || preInfect == InfectType.Infect_B || curInfect == InfectType.Infect_A || curInfect == InfectType.Infect_B) {
					RefreshTaskTarget ();
				} else {
					handle.OnAddTimer (this, TG_TimeDefine.ReceiveTargetItems, () => {
						RefreshTaskTarget ();
					});
				}
			}
		}

		//处理markChain
		private void getRowChain (TG_Item item,List<TG_Item> outs) {
			// Collects the item and the matching run in its column: x is the row, y the column,
			// walking down then up while cells are markable and of the same colour type.
			outs.Add (item);
			int x = item.SitePos.Y + 1;
			int y = item.SitePos.X;
			while (x < RowNum) {
				TG_Item next = Items [x * ColNum + y];
				if (next == null)
					break;
				if (next.CheckAddMark ()) {
					if (item.GetColorType() == next.GetColorType()) {
						outs.Add (next);
						x++;
					} else {
						break;
					}
				} else {
					break;
				}
			}
			x = item.SitePos.Y - 1;
			while (x >= 0) {
				TG_Item next = Items [x * ColNum + y];
				if (next == null)
					break;
				if (next.CheckAddMark ()) {
					if (item.GetColorType() == next.GetColorType()) {
						outs.Add (next);
						x--;
					} else {
						break;
					}
				} else {
					break;
				}
			}
		}

		private void getColChain (TG_Item item,List<TG_Item> outs) {
			// Same walk along the item's row, first rightward then leftward, stopping at a null,
			// unmarkable or differently coloured item.
			outs.Add (item);
			int x = item.SitePos.Y ;
			int y = item.SitePos.X + 1;
			while (y < ColNum) {
				TG_Item next = Items [x * ColNum + y];
				if (next == null)
					break;
				if (next.CheckAddMark ()) {
					if (item.GetColorType() == next.GetColorType()) {
						outs.Add (next);
						y++;
					} else {
						break;
					}
				} else {
					break;
				}
			}
			y = item.SitePos.X - 1;
			while (y >= 0) {
				TG_Item next = Items [x * ColNum + y];
				if (next == null)
					break;
				if (next.CheckAddMark ()) {
					if (item.GetColorType() == next.GetColorType()) {
						outs.Add (next);
						y--;
					} else {
						break;
					}
				} else {
					break;
				}
			}
		}

		#region 获取标识位置

		/// <summary>
		/// Negative input or a cell on the left edge yields InvalidIndex.
		/// </summary>
		public int GetLeftItem(int index){
			if (index < 0 || index % RowNum == 0)
				return InvalidIndex;
			return index - 1;
		}

		public int GetRightItem(int index){
			if (index < 0 || index % RowNum == RowNum - 1)
				return InvalidIndex;
			return index + 1;
		}

		/// <summary>
		/// The top row (indexes below ColNum) has no cell above.
		/// </summary>
		public int GetTopItem(int index){
			if (index < 0 || index < ColNum)
				return InvalidIndex;
			return index - ColNum;
		}

		public int GetBottomItem(int index){
			// The last row starts at (RowNum - 1) * ColNum; with a 9 by 9 board index 72 and above
			// yield InvalidIndex.
			if (index < 0 || index >= (RowNum - 1) * ColNum)
				return InvalidIndex;
			return index + ColNum;
		}

		/// <summary>
		/// Diagonals combine the row test with a column-edge test via index % ColNum.
		/// </summary>
		public int GetTopLeftItem(int index){
			if (index < 0 || index < ColNum)
				return InvalidIndex; 
			if (index % ColNum == 0)
				return InvalidIndex;
			return index - ColNum - 1;
		}
		public int GetTopRightItem(int index){
			if (index < 0 || index < ColNum)
				return InvalidIndex;
			if ( index % ColNum == ColNum - 1)
				return InvalidIndex;
			return index - ColNum + 1;
		}

		public int GetBottomLeftItem(int index){
			if (index < 0 || index / ColNum == RowNum - 1)
				return InvalidIndex;
			if (index % ColNum == 0)
				return InvalidIndex;
			return index + ColNum - 1;
		}

		public int GetBottemRightItem(int index){
			if (index < 0 || index / ColNum == RowNum - 1)
				return InvalidIndex;
			if (index % ColNum == ColNum - 1)
				return InvalidIndex;
			return index + ColNum + 1;
		}

		private TG_Item getBirdExplodeTarget(int startIndex,int infect){
			// First pass skips items whose button already has this colour (infect > 0) or, without
			// a colour, normal and effect items; it keeps special-matchable items that are not
			// already bird targets and not the start cell.
			List<TG_Item> redOrYellowItems = new List<TG_Item> ();
			foreach (var item in Items) {
				var button = CollectionUtil.At (Buttons, item.GetItemIndex (ColNum));
				if (infect > 0 && button.GetInfect () == infect)
					continue;
				if (infect <= 0 && (item.IsItemNormal () || item.IsItemEffect ()))
					continue;
				if (item.CheckMatchSpecial () && !item.GetIsBirdTarget () && item.GetItemIndex (ColNum) != startIndex) {
					redOrYellowItems.Add (item);
				}
			}
			// When the first pass finds nothing, any special-matchable item other than the start
			// cell and existing bird targets qualifies.
			if (redOrYellowItems.Count <= 0) {
				foreach (var item in Items) {
					if (item.CheckMatchSpecial () && !item.GetIsBirdTarget () && item.GetItemIndex (ColNum) != startIndex) {
						redOrYellowItems.Add (item);
					}
				}
			}
			if (redOrYellowItems.Count <= 0)
				return null;
			// Picks one qualifying item at random; null means no target exists.
			var random = GetRandom (0, redOrYellowItems.Count);
			var target = redOrYellowItems [random];
			logger.Debug ("小鸟:{0}寻找目标：{1}", startIndex,target.GetItemIndex (ColNum));
			return target;
		}

		#endregion
	}
}

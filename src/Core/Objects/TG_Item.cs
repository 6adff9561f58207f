using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using Msg;
#if UNITY_EDITOR
using Core.Debugger;
using Core.Template;
#endif

namespace Core.Objects
{
	public abstract class TG_Item
	{
		// 消除路径、格子下坠的路径
		public List<Vec2> DropPaths = new List<Vec2>();

		// 消除动画路径
		public List<Vec2> ActionPaths = new List<Vec2>();

		// 游戏
		public TG_Game Game;

		// 所在格子位置
		public Vec2 SitePos = new Vec2 (-1, -1);

		// 是否已经计算下落路径
		public bool IsCalDropPath = false;

		// 是否标记邻居的缓存
		public List<int> MarkedCache = new List<int>();

		// 是否被吸附
		public bool isAbsordedDyBlack = false;

		// 是否黑洞剂替换
		public bool isEffectExchangeWithBlack = false;

		// 黑洞目标位置
		public Vec2 BlackHolePos;

		// 是否已经引爆
		public bool isDetonate = false;

		// 是否可下落移除
		public bool isDropRemove = false;

		// 异步延迟爆炸时间
		public float DelayExplode = 0;

		// 延迟下降时间
		public float DelayDrop = 0;

		// 是否异步爆炸
		public bool IsAsyncExplode = false;

		//初始化方块
		public virtual bool Init(TG_Game game, int id, Vec2 pos)
		{
			Entry = TG_Entry.GetEntry(id);;

			if(Entry == null)
			{
				return false;	
			}

			Game = game;
			blockId = id;
			MoveItem = false;
			MarkedHor = 1;
			MarkedVel = 1;
			Infect = -1;
			Moving = false;
			Exploding = false;
			Exploded = false;
			IsBirdTarget = false;
			CellFocus = false;
			MarkedAlready = false;
			MarkedForExplodingCallfunc = false;

			SitePos.X = pos.X;
			SitePos.Y = pos.Y;

			isDetonate = false;
			isDropRemove = false;

			VenonatId = 0;
			IsActiveVenonatSplit = false;

			DelayExplode = 0;
			DelayDrop = 0;

			ActionPaths.Clear();
			DropPaths.Clear();

			IsVenonatMoved = false;
			IsEggTarget = false;

			isAbsordedDyBlack = false;
			isEffectExchangeWithBlack = false;

			if (Entry != null) {
				Color = (Entry.color != 9) ? Entry.color : Game.GetRandomBaseColor ();
				ExtendType = Entry.extendType;
				ExtandParam = Entry.extendParam;
				ItemType = Entry.itemType;
				EffectType = (EffectType)Entry.effectType;
				CanAddMark = Entry.canAddMark;
				CanFallDown = Entry.canFallDown;
				CanSwapMove = Entry.canSwapMove;
				CanExplode = Entry.canExplode;
				CanFallThrough = Entry.canFallThrough;
				CanAroundDetonate = Entry.canAroundDetonate;
			}

			return true;     
		}

		//其他方式析构
		public virtual void Destroy()
		{
			Entry = null;
			Game = null;
			blockId = 0;
			VenonatId = 0;
			ItemType = 0;
			EffectType = EffectType.ET_None;
			Color = -1;
			ExtendType = -1;
			ExtandParam = -1;
			CanAddMark = false;
			CanFallDown = false;
			CanSwapMove = false;
			CanExplode = false;
			CanFallThrough = false;
			CanAroundDetonate = false;

			Infect = -1;

			SitePos.X = -1;
			SitePos.Y = -1;

			MoveItem = false;
			MarkedHor = 1;
			MarkedVel = 1;
			Moving = false;
			Exploding = false;
			Exploded = false;
			IsBirdTarget = false;
			IsEggTarget = false;

			MarkedForExplodingCallfunc = false;
			MarkedAlready = false;

			CellFocus = false;
			CellFocus = false;
			DetonateColor = -1;

			DropPaths.Clear();
			IsCalDropPath = false;
			IsActiveVenonatSplit = false;
			IsVenonatMoved = false;

			ActionPaths.Clear();
			MarkedCache.Clear();

			isAbsordedDyBlack = false;
			isEffectExchangeWithBlack = false;
			isDetonate = false;
			isDropRemove = false;

			DelayExplode = 0;
			DelayDrop = 0;
			IsAsyncExplode = false;
		}

		public TG_ElementEntry Entry
		{
			get;
			set;
		}

		public int BlockId
		{
			get { return blockId; }
		}

		protected int blockId
		{ 
			get; 
			set; 
		}

		public int ExternalId
		{ 
			get { return VenonatId <= 0 ? blockId : VenonatId; } 
		}

		public int ItemType
		{
			get;
			protected set;
		}


		public EffectType EffectType
		{ 
			get; 
			protected set; 
		}


		public int Color
		{ 
			get; 
			protected set; 
		}

		public int ExtendType
		{ 
			get; 
			protected set; 
		}

		public int ExtandParam
		{ 
			get; 
			protected set; 
		}


		public bool CanAddMark
		{
			get; 
			protected set; 
		}

		public bool CanFallDown
		{ 
			get; 
			protected set; 
		}

		public bool CanSwapMove
		{
			get;
			protected set;
		}

		public bool CanExplode { get; protected set; }

		public bool CanFallThrough { get; protected set; }

		public bool CanAroundDetonate { get; protected set; }

		public int Infect { get; protected set; }

		// 是否为可移动元素
		public bool MoveItem { get; private set; }

		//横向标记为0无效
		public int MarkedHor { get; private set; }

		//纵向标记为0无效
		public int MarkedVel { get; private set; }

		//是否正在移动
		public bool  Moving { get; private set; }

		//是否正在爆炸
		public bool Exploding { get; private set; }

		//元素是否已经爆炸
		public bool Exploded { get; private set; }

		//是否为小鸟目标
		public bool IsBirdTarget { get; private set; }

		//是否为彩蛋目标
		public bool IsEggTarget { get; private set; }

		//标记爆炸
		public bool MarkedForExplodingCallfunc { get; set; }

		public bool MarkedAlready { get; set; }

		public bool CellFocus { get; private set; }

		public int DetonateColor { get; private set; }

		public int VenonatId
		{ 
			get; 
			private set; 
		}

		//是否被有毒球分裂
		public bool IsActiveVenonatSplit { get; set; }

		// 是否被小精灵暂时操过
		public bool IsVenonatMoved { get; set; }

		//元素当前表格位置
		public int Index
		{ 
			get 
			{
				if (Game == null) {
					return -1;
				}
				return SitePos.Y * Game.ColNum + SitePos.X;
			}
		}

		// 上一次下落路径的终结点
		public int LastIndex
		{
			get {
				if (DropPaths.Count > 0) {
					return DropPaths [0].Y * Game.ColNum + DropPaths [0].X;
				}
				return -1;
			}
		}

		public void SetSitPos(Vec2 pos)
		{
			SitePos.X = pos.X;
			SitePos.Y = pos.Y;
		}

		public void SetSitPos(int x, int y)
		{
			SitePos.X = x;
			SitePos.Y = y;
		}

		public Vec2 GetSitPos()
		{
			return SitePos;
		}

		public void setMarkedHor(int hor)
		{
			MarkedHor = hor;
		}


		public void setMarkedVel(int vel)
		{
			MarkedVel = vel;
		}

		public void SetMarkedHor(int num)
		{
			MarkedHor = num;
		}

		public int GetMarkedHor()
		{
			return MarkedHor;
		}

		public void SetMarkedVel(int num)
		{
			MarkedVel = num;
		}

		public int GetMarkedVel()
		{
			return MarkedVel;
		}

		public bool GetExploding()
		{
			return Exploding;
		}

		public void SetIsBirdTarget(bool flag)
		{
			IsBirdTarget = flag;
		}

		public bool GetIsBirdTarget()
		{
			return IsBirdTarget;
		}

		public void SetIsEggTarget(bool flag)
		{
			IsEggTarget = flag;
		}

		public bool GetIsEggTarget()
		{
			return IsEggTarget;
		}

		public void SetMoveItem(bool flag)
		{
			MoveItem = flag;
		}

		public bool GetMoveItem()
		{
			return MoveItem;
		}

		public int GetItemIndex(int colNum)
		{
			return SitePos.Y * colNum + SitePos.X;
		}

		public void SetExploding(bool flag)
		{
			Exploding = flag;
		}

		public void SetExploded(bool flag)
		{
			Exploded = flag;
		}

		public void SetAsyncExplode(bool flag)
		{
			IsAsyncExplode = flag;
		}

		public void SetDetonate(bool flag)
		{
			isDetonate = flag;
		}

		public void SetBlockId(int id)
		{
			blockId = id;	
		}

		//设置格子类型
		public void SetColorType(int color)
		{
			Color = color;
		}

		//获取类型
		public int GetColorType()
		{
			return Color;
		}

		public void SetDetonateColor(int color)
		{
			DetonateColor = color;
		}

		public int GetDetonateColor()
		{
			return DetonateColor;
		}


		public virtual void SetInfect(int infect)
		{
			Infect = infect;
		}

		public int GetInfect()
		{
			return Infect;
		}

		public void SetEffectType(EffectType type)
		{
			EffectType = type;
		}

		public EffectType GetEffectType()
		{
			return EffectType;
		}

		public void SetDropRemove(bool flag)
		{
			isDropRemove = flag;
		}

		public void SetVenonatId(int venonatId)
		{
			VenonatId = venonatId;
		}

		public bool IsDropRemove()
		{
			return isDropRemove;
		}

		public void AddDropPath(Vec2 vec2)
		{
			if (!DropPaths.Contains (vec2)) {
				DropPaths.Add (vec2);
			}
		}

		// from a->b(DropPaths) add tag1 (ActionPaths of item)
		public void ClearActionPath()
		{
			ActionPaths.Clear ();
		}

		// from a->b(DropPaths) add tag2 (ActionPaths of item)
		public void AddActionPath(Vec2 vec2)
		{
			ActionPaths.Add (vec2);
		}

		// tag3 = a (DropPaths of item)
		public void AddActionPathToo()
		{
			if (ActionPaths.Count <= 0) {
				ActionPaths.Add (DropPaths.First ());
			} else {
				ActionPaths.Add (ActionPaths [ActionPaths.Count - 1]);
			}
		}

		//获取当前动作路径的引用位置
		public Vec2 GetAcitonPos()
		{
			if (ActionPaths.Count <= 0) {
				return DropPaths.First ();
			} else {
				return ActionPaths [ActionPaths.Count - 1];
			}
		}

		public void ClearDropPath()
		{
			DropPaths.Clear ();
		}

		//是否为黑洞剂元素
		public bool IsEffectBlack()
		{
			return IsItemEffect() && EffectType == EffectType.ET_Black;
		}

		//是否为速消剂元素
		public bool IsEffectVel()
		{
			return IsItemEffect() && EffectType == EffectType.ET_Vel;
		}

		//是否为全消剂元素
		public bool IsEffectGold()
		{
			return IsItemEffect() && EffectType == EffectType.ET_Gold;
		}


		//是否为小鸟剂元素
		public bool IsEffectBird()
		{
			return IsItemEffect() && EffectType == EffectType.ET_Bird;
		}

		//是否为强化剂元素
		public bool IsEffectHor()
		{
			return IsItemEffect() && EffectType == EffectType.ET_Hor;
		}

		//是否为二段式全屏特效
		public bool IsItemSecondBoom()
		{
			if(IsItemEffect() && (EffectType == EffectType.ET_SecondBoom || EffectType == EffectType.ET_SuperBoom))
			{
				return true;
			}
			return false;
		}

		//是否基础特效,5种全消特效，6种特殊剂特效，2种闪电方块特效
		public bool IsItemEffect()
		{
			return ItemType == (int)NoteType.NT_Effect;
		}

		//是否空
		public bool IsItemNull()
		{
			return ItemType == (int)NoteType.NT_Null;
		}

		//是否无
		public bool IsItemNone()
		{
			return ItemType == (int)NoteType.NT_None;
		}

		//是否宝箱
		public bool IsItemGift()
		{
			return ItemType == (int)NoteType.NT_Gift;
		}

		//是否神秘道具箱
		public bool IsItemToolBox()
		{
			return ItemType == (int)NoteType.NT_ToolBox;
		}

		//是否基础元件 //115种基础方块
		public bool IsItemNormal()
		{
			return ItemType == (int)NoteType.NT_Noraml;
		}

		//是否空白 //2种空白方块
		public bool IsItemBlank()
		{
			return ItemType == (int)NoteType.NT_Blank;
		}

		//是否交叉口
		public bool IsItemCross()
		{
			return ItemType == (int)NoteType.NT_Cross; 
		}

		//是否是粉碎方块
		public bool IsItemNust()
		{
			return ItemType == (int)NoteType.NT_Nust;
		}

		//是否为冰块方块
		public bool IsItemIce()
		{
			return ItemType == (int)NoteType.NT_Ice;
		}

		//是否为流动冰 //9种 流动冰方块
		public bool IsItemFlowIce()
		{
			return ItemType == (int)NoteType.NT_FlowIce;
		}

		//是否为物体 //3种方块 铁丝网1/2/3层，
		public bool IsItemMesh()
		{
			return ItemType == (int)NoteType.NT_Mesh;
		}

		//是否毒球
		public bool IsItemVenom()
		{
			return ItemType == (int)NoteType.NT_Venom;
		}

		//是否云团物件 //36种云团方块
		public bool IsItemCloud()
		{
			return ItemType == (int)NoteType.NT_Cloud;
		}

		//是否杂草 //3种杂草方块
		public bool IsItemInfect()
		{
			return ItemType == (int)NoteType.NT_Infect;
		}

		//是否栏杆 //3种 方块
		public bool IsItemRailing()
		{
			return ItemType == (int)NoteType.NT_Railing;
		}

		//是否石头
		public bool IsItemMagicStone()
		{
			return ItemType == (int)NoteType.NT_MagicStone;
		}

		//是否为蛋
		public bool IsItemEgg()
		{
			return ItemType == (int)NoteType.NT_Egg;
		}

		//是否是宝石  15种宝石方块
		public bool IsItemGem()
		{
			return ItemType == (int)NoteType.NT_Gem;
		}

		public bool IsItemPea()
		{
			return ItemType == (int)NoteType.NT_Pea;
		}

		//是否是豌豆坑
		public bool IsItemPeaPit()
		{
			return ItemType == (int)NoteType.NT_PeaPit;
		}

		//豆坑是否有毒球
		public bool ExistVenonat()
		{
			return (VenonatId > 0);
		}

		//是否是轻量级的有毒球
		public bool ExistLightVenonat()
		{
			return (VenonatId % 10) == 1;
		}

		public bool IsItemExtend()
		{
			if(Entry == null)
			{
				return false;
			}
			return Entry.extendType > 0;
		}

		public bool IsItemBlock()
		{
			return (ItemType == (int)NoteType.NT_Gift) || (ItemType == (int)NoteType.NT_Nust) || (ItemType == (int)NoteType.NT_ToolBox) || (ItemType == (int)NoteType.NT_Egg)
		        || (ItemType == (int)NoteType.NT_Venom) || (ItemType == (int)NoteType.NT_Gem) || (ItemType == (int)NoteType.NT_MagicStone) || (ItemType == (int)NoteType.NT_Pea);
		}

		//是否可以操作
		public bool IsCanEnterButton()
		{
			return (ItemType == (int)NoteType.NT_Blank) || (ItemType == (int)NoteType.NT_PeaPit) || (ItemType == (int)NoteType.NT_Infect);
		}

		//获取是否能周边引爆
		public bool IsCanAroundDetonate()
		{
			return CanAroundDetonate;
		}

		//执行爆炸
		public virtual void DoExplode(float delay = 0f, bool createEffect = false, EffectType et = EffectType.ET_Hor)
		{
		
		}

		//执行异步爆炸
		public virtual void DoAsyncExplode(float delay = 0f, bool createEffect = false, EffectType et = EffectType.ET_Hor)
		{

		}

		//执行引爆
		public virtual void DoDetonate(float delay = 0f, bool createEffect = false, EffectType et = EffectType.ET_Hor)
		{
			if (Game == null || Exploding || Entry == null) {
				return;
			}
			SetDetonate (true);
			DoExplode (delay, createEffect, et);
		}

		//执行超级爆炸
		public virtual void DoSuperExplode()
		{

		}

		// 会被能高合并的火元素吸附
		public virtual void AbsordedDyBlack()
		{
			if (Game == null || Exploding) {
				return;
			}
			isAbsordedDyBlack = true;
			SetExploding (true);
			Game.DoExplode (this, false, EffectType.ET_Hor);
		}

		//仅爆炸，啥逻辑也不执行
		public void OnlyExplodeWithoutLogic()
		{
			//被吸附时用来吸附的元素
			if (Game == null) {
				return;
			}
			isAbsordedDyBlack = false;
			isEffectExchangeWithBlack = false;
			Game.DoAroundDetonate (SitePos);
			Game.CreateNoneItemAndInsert (-1, SitePos);
		}

		//添加路径点
		public virtual void AddPathPoint(Vec2 point)
		{
			// 空函数
		}

		//特性
		//检查垂直下落 是否能垂直方向下落
		public virtual bool CheckCellVerticalFallDown()
		{
			//检查
			if (!CanFallDown) {
				return false;
			}
			return Game.CheckCellVerticalFallDown(this);
		}

		//检查下落
		public virtual bool CheckCellFallDown()
		{
			//检查
			if (!CanFallDown) {
				return false;
			}
			//检查下落
			return Game.CheckCellFallDown(this);
		}

		// 检查有无可穿过
		public virtual bool CheckCellThrough()
		{
			return Game.CheckCellThrough(this);
		}

		//检查是否能移动
		public virtual bool CheckCellCouldMove()
		{
			if (!CanSwapMove) {
				return false;
			}
			return Game.CheckCellCouldMove(this);
		}

		//检查是否能加标记
		public virtual bool CheckAddMark()
		{
			if (!CanAddMark) {
				return false;
			}
			return Game.CheckAddMark(this);
		}

		//检查是否挡住操作
		public virtual bool CheckStopMove(int direction)
		{
			return false;
		}

		//检查是否是消除类型
		public bool CheckMatchSpecial()
		{
			if (!CanExplode || Exploding || MarkedAlready) {
				return false;
			}
			return true;
		}

		//检查铁丝网
		public bool CheckMesh()
		{
			if (!CollectionUtil.At(Game.Meshs, Index).IsItemMesh()) {
				return false;
			}
			CollectionUtil.At(Game.Meshs, Index).DoExplode();
			return true;
		}
	}
}

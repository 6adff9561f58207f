using System;
using System.Collections.Generic;
using Msg;
#if UNITY_EDITOR
using Core.Debugger;
#endif

namespace Core.Objects
{
	// MB_IGblackEbaryon2Mini
	/// <summary>
	/// 火元素类。
	/// </summary>
	public class TG_ItemBlackRay
	{
		// 游戏实例引用
		private TG_Game Game;

		// 如果ET_Hor转为MB_IGblackHor又转为MB_IGhor
		public Msg.EffectType EffectType
		{ 
			get; 
			private set; 
		}

		// 上一次转换的火元素类型
		public Msg.EffectType LastType
		{ 
			get; 
			private set; 
		}

		// bullet 计数器
		public int BulletCount
		{ 
			get; 
			private set; 
		}

		// bullet ok 计数器
		public int OkCount
		{ 
			get; 
			private set; 
		}

		// 火元素的颜色
		public int Color
		{ 
			get; 
			private set; 
		}

		public int Infect
		{ 
			get; 
			private set; 
		}

		public List<TG_Item> Targets = new List<TG_Item>();

		//从哪里开始
		public Vec2 CellFrom = new Vec2(-1,-1);

		public int ShowCount
		{
			get; 
			private set; 
		}

		public int CreateCount
		{
			get; 
			private set; 
		}

		public List<TG_Item> TempList = new List<TG_Item>();

		//其实火元素就是子弹相关的东西

		//构造
		TG_ItemBlackRay()
		{ 

		}

		private static readonly TgObjPool<TG_ItemBlackRay> pool = new TgObjPool<TG_ItemBlackRay>(create);

		private static TG_ItemBlackRay create()
		{
			return new TG_ItemBlackRay();
		}

		public static TG_ItemBlackRay Create(TG_Game game)
		{
			TG_ItemBlackRay self = pool.Create();

			if (self == null)
			{
				return null;
			}

			try
			{
				if (!self.Init(game))
				{
					pool.Release(ref self);

					return null;
				}

				return self;
			}
			catch (Exception e)
			{
				pool.Release(ref self);

				throw;
			}
		}

		public static void Release(ref TG_ItemBlackRay item)
		{
			if (item != null)
			{
				item.Destroy();

				pool.Release(ref item);
			}
		}

		//初始化火元素
		public bool Init(TG_Game game)
		{
			Game = game;
			Targets.Clear();
			EffectType = Msg.EffectType.ET_None;
			LastType = Msg.EffectType.ET_None;
			BulletCount = 0;
			OkCount = 0;
			Infect = 0;
			CellFrom = new Vec2 (-1,-1);
			ShowCount = 0;
			CreateCount = 0;
			TempList.Clear ();
			return true;
		}	

		//被池管理器销毁
		public void Destroy()
		{
			Game = null;
			Targets.Clear();
			EffectType = Msg.EffectType.ET_None;
			LastType = Msg.EffectType.ET_None;
			BulletCount = 0;
			OkCount = 0;
			Infect = 0;
			CellFrom = new Vec2(-1,-1);
			ShowCount = 0;
			CreateCount = 0;
			TempList.Clear ();
		}

		//子弹移动回调，对每一个item执行的回调方法
		public void BulletMoveOverCallback(TG_Item item)
		{
			OkCount += 1;
		}

		// 添加黑洞
		public void CreateBlackHole(int color, Msg.EffectType type, List<TG_Item> tempList, Vec2 sitePos, int infect)
		{
			EffectType = type;
			if (EffectType == Msg.EffectType.ET_Hor || EffectType == Msg.EffectType.ET_Vel) {
				LastType = type == Msg.EffectType.ET_Hor ? Msg.EffectType.ET_Vel : Msg.EffectType.ET_Hor;
			} else {
				LastType = EffectType;
			}
			CellFrom = sitePos;
			Color = color;
			Infect = infect;
			BulletCount = tempList.Count;
			ShowCount = 0;
			CreateCount = 0;
			//生成flyeffect动画
			if (tempList.Count > 0) {
				if (Game.IsClient) {
					TempList = tempList;
					Game.handle.OnAddTimer (Game, TG_TimeDefine.DelayCreateBulletTime, CreateBulletCallBack);
				} else {
					foreach (TG_Item item in tempList) {
						createBullet (item);
					}
				}
			} else  {
				if (Game.IsClient) {
					Game.handle.OnAddTimer (Game, TG_TimeDefine.BlackBomoDelay, BulletMoveCallbackExplode);
				} else {
					BulletMoveCallbackExplode();
				}
			}
		}

		public void BulletMoveCallbackExplode()
		{
			Game.BulletMoveCallbackExplode(this, CellFrom);
		}

		public void CreateBulletCallBack()
		{
			if (ShowCount < TempList.Count) {
				TempList[ShowCount].Game = Game;
				Game.handle.OnPlayBlackRay (Game, TempList [ShowCount].Index, CellFrom);
				ShowCount += 1;
				Game.handle.OnAddTimer (Game, TG_TimeDefine.ReyAlteDelay, CreateBulletCallBack);
				Game.handle.OnAddTimer (Game, TG_TimeDefine.ReyFlyDelay, CreateEffectCallBack);
			}
		}

		public void CreateEffectCallBack()
		{
			if (CreateCount < TempList.Count) {
				createBullet (TempList [CreateCount]);
				CreateCount += 1;
			}
		}

		private void createBullet(TG_Item item)
		{
			OkCount += 1;
			if (EffectType == Msg.EffectType.ET_Hor || EffectType == Msg.EffectType.ET_Vel) {
				LastType = LastType == Msg.EffectType.ET_Hor ? Msg.EffectType.ET_Vel : Msg.EffectType.ET_Hor;
			}
			bool isOver = OkCount == BulletCount;
			if (Game != null) {
				Game.BulletMoveCallbackAtItem (this, item, LastType, CellFrom, isOver, Infect, (OkCount - 1) * TG_TimeDefine.BirdFlyInterval);
				if (isOver) {
					Game.BulletMoveCallbackExplode (this, CellFrom);
				}
			}
		}
	}
}

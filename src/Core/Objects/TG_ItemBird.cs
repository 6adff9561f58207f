using System;
using Msg;
#if UNITY_EDITOR
using Core.Debugger;
#endif

namespace Core.Objects
{
	//MB_IGbirdLightMini
	public class TG_ItemBird					
	{
		// 游戏中的引用
		private TG_Game Game;

		// 小鸟的行走路线的起始点
		public Vec2 StartPos = new Vec2 (-1, -1);

		// 小鸟的行走路线的终点
		public Vec2 TargetPos = new Vec2 (-1, -1);

		//构造
		TG_ItemBird()
		{

		}

		private static readonly TgObjPool<TG_ItemBird> pool = new TgObjPool<TG_ItemBird>(create);

		private static TG_ItemBird create()
		{
			return new TG_ItemBird();
		}

		public static TG_ItemBird Create(TG_Game game, int colorType, bool wEffect = false, EffectType et = EffectType.ET_Bird,
			int bColor = 0)
		{
			TG_ItemBird self = pool.Create();

			if (self == null)
			{
				return null;
			}

			try
			{
				if (!self.Init(game, colorType, wEffect, et, bColor))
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

		public static void Release(ref TG_ItemBird item)
		{
			if (item != null)
			{
				item.Destroy();

				pool.Release(ref item);
			}
		}

		//初始化小鸟
		public bool Init(TG_Game game, int colorType, bool wEffect, EffectType et, int bColor)
		{
			Game = game;
			StartIndex = -1;
			TargetIndex = -1;
			WithEffect = wEffect;
			EffType = et;
			IsFlying = false;

			StartPos = new Vec2(-1,-1);
			TargetPos = new Vec2(-1,-1);

			BirdColor = colorType;
			InfectColor = bColor;

			return true;
		}

		//其他方式析构
		public void Destroy()
		{
			Game = null;
			StartIndex = -1;
			TargetIndex = -1;
			WithEffect = false;
			EffType = EffectType.ET_None;
			IsFlying = false;
			BirdColor = 0;
			InfectColor = 0;
			StartPos = new Vec2(-1, -1);
			TargetPos = new Vec2(-1, -1);
		}

		//起点
		public int StartIndex
		{
			get;
			private set;
		}

		//终点
		public int TargetIndex
		{
			get;
			private set;
		}

		//是否针对特效
		public bool WithEffect
		{
			get;
			private set;
		}

		//小鸟剂类型
		public EffectType EffType
		{
			get;
			private set;
		}

		//是否正在飞行
		public bool IsFlying
		{
			get;
			private set;
		}

		//小鸟颜色
		public int BirdColor
		{
			get;
			private set;
		}

		//小鸟感染颜色
		public int InfectColor
		{
			get;
			private set;
		}

		public void SetInfectColor(int color)
		{
			InfectColor = color;
		}

		//设置小鸟的行走路线的起始点
		public void SetStartIndex(int index)
		{
			StartIndex = index;
		}

		//设置小鸟的行走路线的起始点
		public void SetStartPos(Vec2 pos)
		{
			StartPos = pos;
		}


		//获取小鸟的行走路线的起始点
		public Vec2 GetStartPos()
		{
			return StartPos;
		}

		//设置小鸟的行走路线的终点
		public void SetTargetPos(Vec2 pos)
		{
			TargetPos = pos;
		}

		//获取小鸟的行走路线的终点
		public Vec2 GetTargetPos()
		{
			return TargetPos;
		}

		//获取小鸟起点
		public int GetStartIndex()
		{
			return StartIndex;
		}

		//设置小鸟终点
		public void SetTargetIndex(int index)
		{
			TargetIndex = index;
		}

		//获取小鸟终点
		public int GetTargetIndex()
		{
			return TargetIndex;
		}

		//获取是否针对特效
		public bool GetWithEffect()
		{
			return WithEffect;
		}

		//获取特效类型
		public EffectType GetEffectType()
		{
			return EffType;
		}

		//获取小鸟感染颜色
		public int GetInfectColor()
		{
			return InfectColor;
		}

		//小鸟开始飞行
		public void StartFly()
		{
			IsFlying = true;
			//这句话有用，别删
			if (!Game.IsClient)
			{
				BirdMoveOver();
			}
			else
			{
				Game.handle.OnAddTimer(Game, TG_TimeDefine.BirdFlyTime, BirdMoveOver);
			}
		}

		public void BirdMoveOver()
		{
			if (Game != null) {
				Game.BirdMoveOverCallback (this);
			}
		}
	}
}

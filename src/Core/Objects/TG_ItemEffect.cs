using UnityEngine;
using System;
using Msg;
#if UNITY_EDITOR
using Core.Debugger;
using Core.Template;
#endif

namespace Core.Objects
{
	//MB_IGsourceMiniTask	//MB_IGgoldMiniTask	//MB_IGhorMiniTask	//MB_IGverMiniTask	//MB_IGbirdMiniTask	 
	//MB_IGblackMiniTask
	public class TG_ItemEffect : TG_Item
	{
		//构造
		TG_ItemEffect()
		{

		}

		private static readonly TgObjPool<TG_ItemEffect> pool = new TgObjPool<TG_ItemEffect>(create);

		private static TG_ItemEffect create()
		{
			return new TG_ItemEffect();
		}

		public static TG_ItemEffect Create(TG_Game game, int id, Vec2 pos)
		{
			TG_ItemEffect self = pool.Create();

			if (self == null)
			{
				return null;
			}

			try
			{
				if (!self.Init(game, id, pos))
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

		public static TG_ItemEffect Create(TG_Game game, EffectType et, int color)
		{
			TG_ItemEffect self = pool.Create();

			if (self == null)
			{
				return null;
			}

			try
			{
				if (!self.Init(game, et, color))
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

		public static void Release(ref TG_ItemEffect item)
		{
			if (item != null)
			{
				item.Destroy();

				pool.Release(ref item);
			}
		}
			
		public override bool Init(TG_Game game, int id, Vec2 pos)
		{
			if (!base.Init(game, id, pos))
			{
				return false;
			}

			IsEffectExplode = false;
			IsEffectAlreadyExplode = false;
			SecondBoomSuper = false;
			return true;
		}

		public bool Init(TG_Game game, EffectType et, int color)
		{
			if (et == EffectType.ET_Black) {
				blockId = 2098;	
			} else if (et == EffectType.ET_Hor) {
				blockId = 2010 + color;
			} else if (et == EffectType.ET_Vel) {
				blockId = 2020 + color;
			} else if (et == EffectType.ET_Gold) {
				blockId = 2030 + color;
			} else if (et == EffectType.ET_Bird) {
				blockId = 2040 + color;
			}
			if (!base.Init(game, blockId, new Vec2 (-1, -1))) {
				return false;
			}

			IsEffectExplode = false;
			IsEffectAlreadyExplode = false;
			SecondBoomSuper = false;
			return true;
		}

		public override void Destroy()
		{
			IsEffectExplode = false;
			IsEffectAlreadyExplode = false;
			SecondBoomSuper = false;
			base.Destroy();
		}

		//特效是否已经爆炸
		public bool IsEffectExplode
		{
			get;
			private set;
		}

		public bool IsEffectAlreadyExplode
		{
			get;
			private set;
		}

		public bool SecondBoomSuper
		{
			get;
			private set;
		}

		// 设置二段式特效已经执行完爆炸
		public void  SetAlreadyExplode(bool flag)
		{
			IsEffectAlreadyExplode = flag;
		}

		public void SetSecondBoomSuper(bool flag)
		{
			SecondBoomSuper = flag;
		}

		public override void DoExplode(float delay = 0f, bool createEffect = false, EffectType et = EffectType.ET_Hor)
		{
			if (Game == null || Exploding) {
				return;
			}

			SetExploding(true);

			if (Game.DoCheck2FloorExplode(this)){
				return;
			}
			Game.AddScore(Entry.score, Index);

			if (MarkedForExplodingCallfunc)
			{
				Game.DoExplode(this, true, et);
			} else if (EffectType == EffectType.ET_Gold && !IsEffectAlreadyExplode)
			{
				//播放二段式特效
				Game.DoExplode(this, true, SecondBoomSuper ? EffectType.ET_SuperBoom: EffectType.ET_SecondBoom);
			} else {
				Game.DoExplode(this, false, EffectType.ET_Hor);
			}


		}

		public override void DoSuperExplode()
		{
			if (Game == null) {
				return;
			}
			if (!IsEffectAlreadyExplode) {
				switch(EffectType){
				case EffectType.ET_Hor :
					Game.SpecialExplodeHorizonal (SitePos, Color, -1);
					break;
				case EffectType.ET_Vel :
					Game.SpecialExplodeVertical (SitePos, Color, -1);
					break;
				case EffectType.ET_Gold :
					Game.SpecialExplodeCross (SitePos, -1, true, SecondBoomSuper);
					break;
				case EffectType.ET_Black :
					Game.SpecialExplodeBlack (SitePos, DetonateColor);
					break;
				case EffectType.ET_Bird :
					Game.SpecialExplodeBird (SitePos, Color, false, EffectType.ET_Bird);
					break;
				}
			}
		}
	}
}

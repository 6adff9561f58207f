using UnityEngine;
using Msg;
#if UNITY_EDITOR
using Core.Debugger;
#endif

namespace Core.Objects
{
	//MB_IGyunMini
	public class TG_ItemCloud : TG_Item
	{
		//构造
		TG_ItemCloud()
		{

		}

		private static readonly TgObjPool<TG_ItemCloud> pool = new TgObjPool<TG_ItemCloud>(create);

		private static TG_ItemCloud create()
		{
			return new TG_ItemCloud();
		}

		public static TG_ItemCloud Create(TG_Game game, int id, Vec2 pos)
		{
			TG_ItemCloud self = pool.Create();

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
			catch (System.Exception e)
			{
				pool.Release(ref self);

				throw;
			}
		}

		public static void Release(ref TG_ItemCloud item)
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
			ItemType = (int)NoteType.NT_Cloud;
			Level = id % 10;
			return true;
		}

		//其他方式析构
		public override void Destroy()
		{
			Level = 0;
			base.Destroy();
		}

		//云朵等级
		public int Level
		{
			get;
			private set;
		}

		//执行引爆
		public override void DoDetonate(float delay = 0f, bool createEffect = false, EffectType et = EffectType.ET_Hor)
		{
			if (Game == null) {
				return;
			}
			isDetonate = true;
			Level -= 1;
			Game.AddScore(Entry.score, Index);

			if (Level <= 0) {
				Game.DoCloudExplode (this);
				SetExploding (true);
			} else {
				Game.DoCheckTaskTarget (ExternalId);
				blockId -= 1;
				Game.RefreshCloudItem (this);
			}
		}

		// 执行爆炸
		public override void DoExplode(float delay = 0f, bool createEffect = false, EffectType et = EffectType.ET_Hor)
		{
			if (Game == null) {
				return;
			}
			SetDetonate (false);
			Level -= 1;
			Game.AddScore(Entry.score, Index);
			Game.RefreshCloudItem (this);
			if (Level <= 0) {
				Game.DoCloudExplode (this);
				SetExploding (true);
			} else {								
				Game.DoCheckTaskTarget (ExternalId);
				Game.CloudDecreateLayer (this);
			}
			blockId -= 1;
		}
	}
}

using Msg;
#if UNITY_EDITOR
using Core.Debugger;
#endif

namespace Core.Objects
{
	public class TG_ItemBlank : TG_Item
	{
		//构造
		TG_ItemBlank()
		{

		}

		private static readonly TgObjPool<TG_ItemBlank> pool = new TgObjPool<TG_ItemBlank>(create);

		private static TG_ItemBlank create()
		{
			return new TG_ItemBlank();
		}

		public static TG_ItemBlank Create(TG_Game game, int id, Vec2 pos)
		{
			TG_ItemBlank self = pool.Create();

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

		public static void Release(ref TG_ItemBlank item)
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
			return true;
		}
	}
}

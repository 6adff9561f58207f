/*
 * Factories that turn a configuration id into a board item for a given game, one per layer:
 * general items, buttons, ice, mesh, cloud and railing. Each looks the id up through
 * TG_Entry.GetEntry, casts the entry's itemType to Msg.TG_Item_Type and calls Create on the
 * matching item class. A null game yields null, while an id of 0, or a type the factory does not
 * handle, yields a TG_ItemNone at the position.
 */
using UnityEngine;

namespace Core.Objects
{
	public class TG_Creator
	{
		public TG_Creator()
		{
		}

		public static TG_Item CreateItem(TG_Game game, int id, Vec2 pos, int blockIndex = 0, int venonatId = 0)
		{
			if (game == null)
			{
				return null;
			}
			TG_Item item = null;
			// GetEntry returns null for id 0 but throws for a non-zero id that is not configured,
			// so only 0 reaches the fallback below without an entry.
			TG_ElementEntry entry = TG_Entry.GetEntry(id);
			if (entry != null)
			{
                // An entry whose color is 9 has the last decimal digit of id replaced by a base
                // color from the game, so 1239 with a rolled color 3 becomes 1233; the entry
                // itself was already read with the original id.
                if (entry.color == 9)
                {
                    id = (int)(id / 10) * 10 + game.GetRandomBaseColor();
                }
				Msg.TG_Item_Type type = (Msg.TG_Item_Type)entry.itemType;
				// The type values are distinct, so at most one of these branches assigns item.
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_NORMAL)
				{
					item = TG_ItemNormal.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_EFFECT)
				{
					item = TG_ItemEffect.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_GIFT)
				{
					item = TG_ItemGift.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_NUST)
				{
					item = TG_ItemNust.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_TOOLBOX)
				{
					item = TG_ItemToolBox.Create(game, id, pos, blockIndex);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_NONE)
				{
					item = TG_ItemNone.Create(game, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_NULL)
				{
					item = TG_ItemNull.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_MAGICSTONE)
				{
					item = TG_ItemMagicStone.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_EGG)
				{
					item = TG_ItemEgg.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_VENOM)
				{
					item = TG_ItemVenom.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_GEM)
				{
					item = TG_ItemGem.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_PEA)
				{
					item = TG_ItemPea.Create(game, id, pos);
				}
				// venonatId is applied only to an item built by one of the branches above, never
				// to the TG_ItemNone fallback below.
				if (item != null && venonatId > 0)
				{
					item.SetVenonatId(venonatId);
				}
			}
			// Unhandled types, and item factories that return null, end up as an empty
			// TG_ItemNone.
			if (item == null)
			{
				item = TG_ItemNone.Create(game, pos);
			}
			return item;
		}

		public static TG_Item CreateButton(TG_Game game, int id, Vec2 pos)
		{
			if (game == null)
			{
				return null;
			}
			TG_ElementEntry entry = TG_Entry.GetEntry(id);
			if (entry != null)
			{
				Msg.TG_Item_Type type = (Msg.TG_Item_Type)entry.itemType;
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_NONE)
				{
					return TG_ItemNone.Create(game, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_NULL)
				{
					return TG_ItemNull.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_BLANK)
				{
					return TG_ItemBlank.Create(game, id, pos);
				}
				// A cross entry is built with TG_ItemBlank, the same class as a blank one.
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_CROSS)
				{
					return TG_ItemBlank.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_INFECT)
				{
					return TG_ItemInfect.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_PEAPIT)
				{
					return TG_ItemPeaPit.Create(game, id, pos);
				}
			}
			return TG_ItemNone.Create(game, pos);
		}

		/// <summary>
		/// Ice and flow ice are the only types accepted here; the mesh, cloud and railing factories
		/// below follow the same pattern, each accepting a single type.
		/// </summary>
		public static TG_Item CreateIce(TG_Game game, int id, Vec2 pos)
		{
			if (game == null)
			{
				return null;
			}
			TG_ElementEntry entry = TG_Entry.GetEntry(id);
			if (entry != null)
			{
				Msg.TG_Item_Type type = (Msg.TG_Item_Type)entry.itemType;
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_ICE)
				{
					return TG_ItemIce.Create(game, id, pos);
				}
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_FLOWICE)
				{
					return TG_ItemFlowIce.Create(game, id, pos);
				}
			}
			return TG_ItemNone.Create(game, pos);
		}

		public static TG_Item CreateMesh(TG_Game game, int id, Vec2 pos)
		{
			if (game == null)
			{
				return null;
			}
			TG_ElementEntry entry = TG_Entry.GetEntry(id);
			if (entry != null)
			{
				Msg.TG_Item_Type type = (Msg.TG_Item_Type)entry.itemType;
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_MESH)
				{
					return TG_ItemMesh.Create(game, id, pos);
				}
			}
			return TG_ItemNone.Create(game, pos);
		}

		public static TG_Item CreateCloud(TG_Game game, int id, Vec2 pos)
		{
			if (game == null)
			{
				return null;
			}
			TG_ElementEntry entry = TG_Entry.GetEntry(id);
			if (entry != null)
			{
				Msg.TG_Item_Type type = (Msg.TG_Item_Type)entry.itemType;
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_CLOUD)
				{
					return TG_ItemCloud.Create(game, id, pos);
				}
			}
			return TG_ItemNone.Create(game, pos);
		}

		public static TG_Item CreateRailing(TG_Game game, int id, Vec2 pos)
		{
			if (game == null)
			{
				return null;
			}
			TG_ElementEntry entry = TG_Entry.GetEntry(id);
			if (entry != null)
			{
				Msg.TG_Item_Type type = (Msg.TG_Item_Type)entry.itemType;
				if (type == Msg.TG_Item_Type.TG_ITEM_TYPE_RAILING)
				{
					return TG_ItemRailing.Create(game, id, pos);
				}
			}
			return TG_ItemNone.Create(game, pos);
		}
	}
}

/*
 * Loads element definitions from an XML file into a static table and serves them by number.
 * ParseEntry reads every child element with the given name under the named root, and
 * ParseElementConfigEntry turns each one into a TG_ElementEntry through GetAttributeEx, which
 * supplies defaults for optional attributes and throws for required ones. GetEntry is the read
 * side, used by the item factories.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Core.Objects {
	public class TG_ElementEntry {
		public TG_ElementEntry() {
		}
		public int id;
		public string name;
		public int edittype;
		public int layer;
		public int layerid;
		public int layer1;
		public int layer2;
		public int layer3;
		public string[] image;
		public string imagename;
		public int target;
		public int score;
		public int itemType;
		public int effectType;
		public int color;
		public int extendType;
		public int extendParam;
		public int nextId;
		public bool canAddMark;
		public bool canFallDown;
		public bool canSwapMove;
		public bool canExplode;
		public bool canFallThrough;
		public bool canAroundDetonate;
		public bool editorVisible;
		public bool detonateTop;
		public bool detonateButtom;
		public bool detonateLeft;
		public bool detonateRight;
	}

	public static class TG_Entry {
		/// <summary>
		/// Keyed by layerid, filled only by ParseElementConfigEntry and never cleared here.
		/// </summary>
		static Dictionary<int, TG_ElementEntry> elementConfigs = new Dictionary<int, TG_ElementEntry>();

		public static bool ParseEntry(string patch, string rootName, string entryName) {
			XDocument document = XDocument.Load(patch);
			XElement root = document.Element(rootName);
			if (root == null) {
				// A wrong root name returns false without touching the table; an unreadable file
				// throws from XDocument.Load instead.
				return false;
			}
			IEnumerable<XElement> ems = root.Elements(entryName);
			foreach (XElement em in ems) {
				ParseElementConfigEntry(em);
			}
			return true;
		}

		public static string GetAttributeEx(this XElement em, string att, string def = null) {
			XAttribute attribute = em.Attribute(att);
			if (attribute != null)
				return attribute.Value;
			// With no attribute and no default the lookup throws; id, name and detonateDirection
			// are read this way, so they are required.
			if (def != null)
				return def;
			string s = string.Format("em:{0}  att:{1} not found", em.ToString(), att);
			throw new KeyNotFoundException(s);
		}

		public static bool ParseElementConfigEntry(XElement em) {
			TG_ElementEntry entry = new TG_ElementEntry();
			entry.id = Convert.ToInt32(em.GetAttributeEx("id"));
			entry.name = Convert.ToString(em.GetAttributeEx("name"));
			entry.edittype = Convert.ToInt32(em.GetAttributeEx("edittype", "1"));
			entry.layer = Convert.ToInt32(em.GetAttributeEx("layer", "-1"));
			entry.layerid = Convert.ToInt32(em.GetAttributeEx("layerid", "-1"));
			entry.layer1 = Convert.ToInt32(em.GetAttributeEx("layer1", "-1"));
			entry.layer2 = Convert.ToInt32(em.GetAttributeEx("layer2", "-1"));
			entry.layer3 = Convert.ToInt32(em.GetAttributeEx("layer3", "-1"));
			entry.target = Convert.ToInt32(em.GetAttributeEx("target", "-1"));
			entry.color = Convert.ToInt32(em.GetAttributeEx("color", "-1"));
			entry.itemType = Convert.ToInt32(em.GetAttributeEx("itemType", "-1"));
			entry.effectType = Convert.ToInt32(em.GetAttributeEx("effectType", "-1"));
			entry.extendType = Convert.ToInt32(em.GetAttributeEx("extendType", "-1"));
			entry.nextId = Convert.ToInt32(em.GetAttributeEx("nextId", "-1"));
			entry.extendParam = Convert.ToInt32(em.GetAttributeEx("extendParam", "-1"));
			// Flags count as true only for the exact value 1, so 0, 2 or -1 all give false.
			entry.canAddMark = Convert.ToInt32(em.GetAttributeEx("canAddMark", "0")) == 1;
			entry.canFallDown = Convert.ToInt32(em.GetAttributeEx("canFallDown", "0")) == 1;
			entry.canSwapMove = Convert.ToInt32(em.GetAttributeEx("canSwapMove", "0")) == 1;
			entry.canExplode = Convert.ToInt32(em.GetAttributeEx("canExplode", "0")) == 1;
			entry.canFallThrough = Convert.ToInt32(em.GetAttributeEx("canFallThrough", "0")) == 1;
			entry.canAroundDetonate = Convert.ToInt32(em.GetAttributeEx("canAroundDetonate", "0")) == 1;
			entry.editorVisible = Convert.ToInt32(em.GetAttributeEx("editorVisible", "1")) == 1;
			entry.image = em.GetAttributeEx("image", string.Empty).Split('|');
			entry.score = System.Convert.ToInt32(em.GetAttributeEx("score", "0"));
			// The first entry seen for a layerid wins, and later duplicates are parsed but
			// dropped. The table holds the same object reference, so the direction flags set below
			// still reach the stored entry.
			if (!elementConfigs.ContainsKey(entry.layerid)) {
				elementConfigs.Add(entry.layerid, entry);
			}
			string directionStr = System.Convert.ToString(em.GetAttributeEx("detonateDirection"));
			// At least four comma-separated numbers are needed, in the order top, bottom, left,
			// right; for example "1,0,0,1" sets top and right.
			string[] directions = directionStr.Split(',');
			entry.detonateTop = System.Convert.ToInt32(directions[0]) == 1;
			entry.detonateButtom = System.Convert.ToInt32(directions[1]) == 1;
			entry.detonateLeft = System.Convert.ToInt32(directions[2]) == 1;
			entry.detonateRight = System.Convert.ToInt32(directions[3]) == 1;

			return true;
		}

		public static TG_ElementEntry GetEntry(int id) {
			if (id == 0) {
				return null;
			}
			if (elementConfigs == null) {
				return null;
			}
			// An empty table means nothing has been parsed yet, and this is reported as an
			// exception rather than as null.
			if (elementConfigs.Count <= 0) {
				throw new ArgumentNullException("Invalid TG_ElementConfig not init.");
			}

			// The id passed here is matched against the layerid keys, and an absent one throws
			// instead of returning null.
			if (!elementConfigs.ContainsKey(id)) {
				throw new ArgumentNullException("Invalid TG_ElementConfig not contain..");
			}
			return elementConfigs.GetValue(id);
		}
	}
}

/*
 * Dictionary and list reads that return default(TValue) rather than throwing when the key is
 * absent or the index is out of range.
 */
using System.Collections.Generic;

namespace Core.Objects
{
	public static class CollectionUtil
	{
		public static TValue GetValue<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey key)
		{
			return dict.ContainsKey(key) ? dict[key] : default(TValue);
		}

		public static TValue At<TValue>(this List<TValue> list, int index)
		{
			return 0 <= index && index < list.Count ? list[index] : default(TValue);
		}
	}
}

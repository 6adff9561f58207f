/*
 * Forwards a tips grid item's removal to the Lua "Game" module by index, or destroys the item.
 */
using UnityEngine;

namespace Core.Objects
{
    public class TG_Tips : MonoBehaviour
    {
        public void OnRemoveItem()
        {
            // The object's name must be an integer string, or int.Parse throws.
            int ix = int.Parse(gameObject.name);
            LuaFramework.Util.CallMethod("Game", "OnRemoveTipsGrid", ix);
        }

        public void OnRemove()
        {
            Destroy(gameObject);
        }

    }
}

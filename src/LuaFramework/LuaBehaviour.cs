using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Makes a panel script-driven: Lua's table named after the object gets Awake(gameObject).
    /// </summary>
    public class LuaBehaviour : MonoBehaviour
    {
        void Awake()
        {
            Util.CallMethod(name, "Awake", gameObject);
        }
    }
}

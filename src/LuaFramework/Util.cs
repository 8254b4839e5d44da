using System.IO;
using UnityEngine;

namespace LuaFramework
{
    public static class Util
    {
        /// <summary>
        /// Calls Lua module.func(args...) and returns its results; null when Lua is not started or
        /// has no such function.
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaManager luaMgr = AppFacade.Instance.GetManager<LuaManager>("LuaManager");
            if (luaMgr == null) return null;
            return luaMgr.CallFunction(module + "." + func, args);
        }

        /// <summary>
        /// The Lua scripts must be there before anything starts.
        /// </summary>
        public static bool CheckEnvironment()
        {
            string luaPath = Path.Combine(AppConst.FrameworkRoot, "Lua");
            if (!Directory.Exists(luaPath))
            {
                Debug.LogError("Lua scripts not found: " + luaPath);
                return false;
            }
            return true;
        }
    }
}

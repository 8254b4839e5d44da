/*
 * Owns one Lua state. InitStart creates it, adds the Lua folder as a search path, then binds the
 * wrapped classes and delegates. DoFile and CallFunction can run only after that, and OnDestroy
 * disposes the state.
 */
using System.IO;
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    public class LuaManager : Manager
    {
        private LuaState lua;

        public void InitStart()
        {
            lua = new LuaState();
            lua.AddSearchPath(Path.Combine(AppConst.FrameworkRoot, "Lua"));
            LuaBinder.Bind(lua);
            DelegateFactory.Register();
            Debug.Log("LuaManager: Lua started");
        }

        public void DoFile(string filename)
        {
            // Must follow InitStart; before it, lua is null.
            lua.DoFile(filename);
        }

        public object[] CallFunction(string funcName, params object[] args)
        {
            // Before InitStart or after OnDestroy there is no state, and callers get null.
            if (lua == null) return null;
            LuaFunction func = lua.GetFunction(funcName);
            if (func == null) return null;
            object[] results = func.LazyCall(args);
            // Releases the reference that GetFunction took, once the call has returned.
            func.Dispose();
            return results;
        }

        void OnDestroy()
        {
            if (lua != null) lua.Dispose();
            lua = null;
        }
    }
}

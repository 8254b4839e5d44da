// Stand-in for tolua#'s LuaInterface (references to Lua functions and tables, and the base of the
// generated delegate classes), written for this project because tolua# can't be had here.
using System;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    public class LuaBaseRef : IDisposable
    {
        internal readonly LuaState state;
        internal int reference;

        internal LuaBaseRef(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        /// <summary>
        /// Frees the registry reference on the first call, whereas tolua#'s LuaBaseRef counts
        /// references and frees only when the count falls to zero.
        /// </summary>
        public void Dispose()
        {
            if (reference != 0) state.lua.Unref(LuaRegistry.Index, reference);
            reference = 0;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference) : base(state, reference)
        {
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        internal LuaFunction(LuaState state, int reference) : base(state, reference)
        {
        }

        public object[] Call(params object[] args)
        {
            Lua l = state.lua;
            int top = l.GetTop();
            l.RawGetInteger(LuaRegistry.Index, reference);
            foreach (object arg in args ?? Array.Empty<object>())
            {
                state.Push(l, arg);
            }
            if (l.PCall(args?.Length ?? 0, -1, 0) != LuaStatus.OK) throw LuaState.PopError(l, top);
            object[] results = new object[l.GetTop() - top];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = state.ToObject(l, top + 1 + i);
            }
            l.SetTop(top);
            return results;
        }

        public object[] LazyCall(params object[] args)
        {
            return Call(args);
        }

        public R Invoke<R>(params object[] args)
        {
            object[] results = Call(args);
            object first = results.Length > 0 ? results[0] : null;
            if (first == null) return default;
            return first is R value ? value : (R)Convert.ChangeType(first, typeof(R));
        }
    }

    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}

// Stand-in for tolua#'s LuaInterface (the stack helpers the generated wraps and DelegateFactory
// call), written for this project because tolua# can't be had here. Checks that fail throw a
// LuaException, which the wraps hand back to Lua as an error through LuaDLL.toluaL_exception.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Generated wraps read and push values through these helpers, using the KeraLua state behind
    /// the pointer and the LuaState found for it. Failed checks throw a LuaException rather than
    /// raising a Lua error themselves. luaL_throw and both toluaL_exception overloads only store
    /// the message in LuaState.pendingError and return 0.
    /// </summary>
    public enum EventOp
    {
        None,
        Add,
        Sub,
    }

    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        public Type type;

        public EventObject(Type t)
        {
            type = t;
        }
    }

    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return Lua.FromIntPtr(L).GetTop();
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            Lua.FromIntPtr(L).PushString(s);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            Lua.FromIntPtr(L).PushInteger(n);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            Lua.FromIntPtr(L).PushBoolean(value);
        }

        public static int lua_isuserdata(IntPtr L, int idx)
        {
            return Lua.FromIntPtr(L).IsUserData(idx) ? 1 : 0;
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (!l.IsNumber(stackPos)) throw ToLua.ArgumentError(l, stackPos, "number");
            return l.ToNumber(stackPos);
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (!l.IsBoolean(stackPos)) throw ToLua.ArgumentError(l, stackPos, "boolean");
            return l.ToBoolean(stackPos);
        }

        /// <summary>
        /// Unlike tolua#, whose luaL_throw raises the error in Lua and does not return to its
        /// caller, this stub only records the message and returns 0, so code after the call keeps
        /// running.
        /// </summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            LuaState.Get(L).pendingError = message;
            return 0;
        }

        public static int toluaL_exception(IntPtr L, Exception e)
        {
            return luaL_throw(L, e.Message);
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o, string msg)
        {
            return luaL_throw(L, o == null ? msg : e.Message);
        }
    }

    public static class ToLua
    {
        public static object ToObject(IntPtr L, int stackPos)
        {
            return LuaState.Get(L).ToObject(Lua.FromIntPtr(L), stackPos);
        }

        public static void Push(IntPtr L, object o)
        {
            LuaState.Get(L).Push(Lua.FromIntPtr(L), o);
        }

        public static void PushObject(IntPtr L, object o)
        {
            Push(L, o);
        }

        public static T CheckObject<T>(IntPtr L, int stackPos)
        {
            return (T)CheckObject(L, stackPos, typeof(T));
        }

        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            if (!TypeChecker.CheckType(type, L, stackPos)) throw ArgumentError(Lua.FromIntPtr(L), stackPos, type.FullName);
            return ToObject(L, stackPos);
        }

        public static T CheckDelegate<T>(IntPtr L, int stackPos)
        {
            object o = CheckObject(L, stackPos, typeof(T));
            return o is LuaFunction func ? DelegateTraits<T>.Create(func) : (T)o;
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (!l.IsNoneOrNil(stackPos) && !l.IsStringOrNumber(stackPos)) throw ArgumentError(l, stackPos, "string");
            return ToString(L, stackPos);
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            return l.IsStringOrNumber(stackPos) ? l.ToString(stackPos, false) : null;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int given = LuaDLL.lua_gettop(L);
            if (given != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", given - 1));
        }

        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            Lua.FromIntPtr(L).PushString(o == null ? "null" : o.ToString());
            return 1;
        }

        internal static LuaException ArgumentError(Lua l, int stackPos, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", stackPos, expected, l.TypeName(stackPos)));
        }
    }

    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1) && TypeTraits<T3>.Check(L, pos + 2);
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            return CheckType(type, L, pos);
        }

        internal static bool CheckType(Type type, IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(pos))
            {
                case LuaType.None:
                case LuaType.Nil: return !type.IsValueType;
                case LuaType.Number: return type == typeof(object) || type.IsPrimitive && type != typeof(bool);
                case LuaType.Function: return type.IsAssignableFrom(typeof(LuaFunction)) || typeof(Delegate).IsAssignableFrom(type);
                case LuaType.Table: return type.IsAssignableFrom(typeof(LuaTable));
                default: return type.IsInstanceOfType(ToLua.ToObject(L, pos));
            }
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check)
        {
            Check = check;
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);
    }

    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> create;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> func)
        {
            create = func;
            DelegateTraits.creators[typeof(T)] = f => (Delegate)(object)func(f, null, false);
        }

        public static T Create(LuaFunction func)
        {
            return create(func, null, false);
        }
    }

    static class DelegateTraits
    {
        internal static readonly Dictionary<Type, Func<LuaFunction, Delegate>> creators = new Dictionary<Type, Func<LuaFunction, Delegate>>();

        internal static Delegate Create(Type type, LuaFunction func)
        {
            return creators[type](func);
        }
    }
}

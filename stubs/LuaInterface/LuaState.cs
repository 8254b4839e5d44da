// Stand-in for tolua#'s LuaInterface (the state, its classes and modules), written for this
// project because tolua# can't be had here. The Lua work is handed on to KeraLua (Lua 5.4).
// Lua's print writes to the console, as tolua# hands it to the Unity log.
// C# functions never raise a Lua error themselves: they hand (false, message) back to a small
// Lua wrapper that calls error(), as a long jump through a .NET frame crashes the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaState : IDisposable
    {
        const string Glue = @"
local write = ...
function print(...)
    local parts = table.pack(...)
    for i = 1, parts.n do parts[i] = tostring(parts[i]) end
    write(table.concat(parts, '\t'))
end
local function check(ok, ...)
    if not ok then error((...), 2) end
    return ...
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
local function class(cls, mt, get, set, const)
    local function index(t, k)
        local v = rawget(cls, k)
        if v == nil then v = const[k] end
        if v ~= nil then return v end
        local g = get[k]
        if g then return g(t) end
    end
    local function newindex(t, k, v)
        local s = set[k]
        if s then return s(t, v) end
        if get[k] or const[k] ~= nil then error('field or property ' .. k .. ' is read-only', 2) end
        error('field or property ' .. k .. ' does not exist', 2)
    end
    mt.__index, mt.__newindex = index, newindex
    setmetatable(cls, { __index = index, __newindex = newindex })
end
return wrap, class, setmetatable({}, { __mode = 'v' })";

        class ClassInfo
        {
            public string name;
            public int cls, mt, get, set, constants;
        }

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        internal readonly Lua lua;
        internal string pendingError;
        readonly List<string> searchPaths = new List<string>();
        readonly List<KeraLua.LuaFunction> natives = new List<KeraLua.LuaFunction>();
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<Type, ClassInfo> classes = new Dictionary<Type, ClassInfo>();
        readonly Dictionary<Type, int> metatables = new Dictionary<Type, int>();
        readonly Dictionary<(Type, IntPtr), Delegate> eventHandlers = new Dictionary<(Type, IntPtr), Delegate>();
        readonly Stack<int> modules = new Stack<int>();
        readonly KeraLua.LuaFunction collect, write;
        readonly int wrapRef, classRef, boxesRef, plainMeta, eventMeta;
        ClassInfo current;
        int nextHandle = 1;

        public LuaState()
        {
            lua = new Lua { Encoding = System.Text.Encoding.UTF8 };
            states[lua.Handle] = this;
            collect = Collect;
            write = Write;
            lua.LoadString(Glue, "LuaInterface");
            lua.PushCFunction(write);
            lua.Call(1, 3);
            boxesRef = lua.Ref(LuaRegistry.Index);
            classRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);
            plainMeta = NewMetatable();
            Store(plainMeta, "__tostring", ToLua.op_ToString);
            eventMeta = NewMetatable();
            Store(eventMeta, "__tostring", ToLua.op_ToString);
            Store(eventMeta, "__add", L => OperateEvent(L, EventOp.Add));
            Store(eventMeta, "__sub", L => OperateEvent(L, EventOp.Sub));
            metatables[typeof(EventObject)] = eventMeta;
        }

        internal static LuaState Get(IntPtr L)
        {
            return states[Lua.FromIntPtr(L).MainThread.Handle];
        }

        public void AddSearchPath(string fullPath)
        {
            searchPaths.Add(fullPath);
        }

        public void DoFile(string fileName)
        {
            string path = null;
            foreach (string dir in searchPaths)
            {
                foreach (string file in new[] { Path.Combine(dir, fileName), Path.Combine(dir, fileName + ".lua") })
                {
                    if (path == null && File.Exists(file)) path = file;
                }
            }
            if (path == null) throw new LuaException("cannot open " + fileName + ": no such file under the search paths");
            if (lua.LoadFile(path) != LuaStatus.OK || lua.PCall(0, 0, 0) != LuaStatus.OK) throw PopError(lua, lua.GetTop() - 1);
        }

        /// <summary>
        /// Makes a new registry reference on every call, whereas tolua# caches looked-up functions
        /// and hands back the same LuaFunction with its count raised.
        /// </summary>
        public LuaFunction GetFunction(string funcName)
        {
            lua.PushGlobalTable();
            foreach (string part in funcName.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.Pop(1);
                    return null;
                }
                lua.GetField(-1, part);
                lua.Remove(-2);
            }
            if (lua.Type(-1) != LuaType.Function)
            {
                lua.Pop(1);
                return null;
            }
            return new LuaFunction(this, lua.Ref(LuaRegistry.Index));
        }

        public void BeginModule(string name)
        {
            if (name == null || modules.Count == 0) lua.PushGlobalTable();
            else lua.RawGetInteger(LuaRegistry.Index, modules.Peek());
            if (name != null)
            {
                if (lua.GetField(-1, name) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.NewTable();
                    lua.PushCopy(-1);
                    lua.SetField(-3, name);
                }
                lua.Remove(-2);
            }
            modules.Push(lua.Ref(LuaRegistry.Index));
        }

        public void EndModule()
        {
            lua.Unref(LuaRegistry.Index, modules.Pop());
        }

        public void BeginClass(Type t, Type baseType)
        {
            current = new ClassInfo { name = t.Name, cls = NewTable(), mt = NewMetatable(), get = NewTable(), set = NewTable(), constants = NewTable() };
            classes[t] = current;
            metatables.Clear();
            metatables[typeof(EventObject)] = eventMeta;
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            Store(name.StartsWith("__") ? current.mt : current.cls, name, func);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) Store(current.get, name, get);
            if (set != null) Store(current.set, name, set);
        }

        public void RegConstant(string name, double d)
        {
            lua.RawGetInteger(LuaRegistry.Index, current.constants);
            lua.PushNumber(d);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        public void EndClass()
        {
            lua.RawGetInteger(LuaRegistry.Index, classRef);
            foreach (int table in new[] { current.cls, current.mt, current.get, current.set, current.constants })
            {
                lua.RawGetInteger(LuaRegistry.Index, table);
            }
            lua.Call(5, 0);
            lua.RawGetInteger(LuaRegistry.Index, modules.Peek());
            lua.RawGetInteger(LuaRegistry.Index, current.cls);
            lua.SetField(-2, current.name);
            lua.Pop(1);
        }

        public void Dispose()
        {
            states.Remove(lua.Handle);
            lua.Dispose();
        }

        int NewTable()
        {
            lua.NewTable();
            return lua.Ref(LuaRegistry.Index);
        }

        int NewMetatable()
        {
            lua.NewTable();
            lua.PushCFunction(collect);
            lua.SetField(-2, "__gc");
            return lua.Ref(LuaRegistry.Index);
        }

        void Store(int table, string name, LuaCSFunction func)
        {
            KeraLua.LuaFunction native = L => Invoke(func, L);
            natives.Add(native);
            lua.RawGetInteger(LuaRegistry.Index, table);
            lua.RawGetInteger(LuaRegistry.Index, wrapRef);
            lua.PushCFunction(native);
            lua.Call(1, 1);
            lua.SetField(-2, name);
            lua.Pop(1);
        }

        int Invoke(LuaCSFunction func, IntPtr L)
        {
            pendingError = null;
            int count;
            try
            {
                count = func(L);
            }
            catch (Exception e)
            {
                pendingError = e.Message;
                count = 0;
            }
            Lua l = Lua.FromIntPtr(L);
            string error = pendingError;
            pendingError = null;
            if (error != null)
            {
                l.PushBoolean(false);
                l.PushString(error);
                return 2;
            }
            l.PushBoolean(true);
            l.Insert(-(count + 1));
            return count + 1;
        }

        static int Write(IntPtr L)
        {
            Console.WriteLine(Lua.FromIntPtr(L).ToString(1, false));
            return 0;
        }

        int Collect(IntPtr L)
        {
            int handle = Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1));
            if (objects.Remove(handle, out object o) && handles.TryGetValue(o, out int now) && now == handle) handles.Remove(o);
            return 0;
        }

        int OperateEvent(IntPtr L, EventOp op)
        {
            Lua l = Lua.FromIntPtr(L);
            EventObject ev = (EventObject)ToObject(l, 1);
            var key = (ev.type, l.ToPointer(2));
            if (!eventHandlers.TryGetValue(key, out Delegate handler))
            {
                handler = DelegateTraits.Create(ev.type, ToLua.CheckObject<LuaFunction>(L, 2));
                eventHandlers[key] = handler;
            }
            Push(l, new EventObject(ev.type) { op = op, func = handler });
            return 1;
        }

        internal static LuaException PopError(Lua l, int top)
        {
            string message = l.ToString(-1, false) ?? "error object is not a string";
            l.SetTop(top);
            return new LuaException(message);
        }

        internal void Push(Lua l, object o)
        {
            switch (o)
            {
                case null: l.PushNil(); break;
                case bool b: l.PushBoolean(b); break;
                case string s: l.PushString(s); break;
                case byte[] bytes: l.PushBuffer(bytes); break;
                case LuaBaseRef r: l.RawGetInteger(LuaRegistry.Index, r.reference); break;
                case Enum: PushUserData(l, o); break;
                case float or double or decimal: l.PushNumber(Convert.ToDouble(o)); break;
                case sbyte or byte or short or ushort or int or uint or long or ulong or char: l.PushInteger(Convert.ToInt64(o)); break;
                default: PushUserData(l, o); break;
            }
        }

        void PushUserData(Lua l, object o)
        {
            if (handles.TryGetValue(o, out int handle))
            {
                l.RawGetInteger(LuaRegistry.Index, boxesRef);
                if (l.RawGetInteger(-1, handle) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            handle = nextHandle++;
            objects[handle] = o;
            handles[o] = handle;
            Marshal.WriteInt32(l.NewUserData(sizeof(int)), handle);
            l.RawGetInteger(LuaRegistry.Index, Metatable(o.GetType()));
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, boxesRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, handle);
            l.Pop(1);
        }

        int Metatable(Type type)
        {
            if (!metatables.TryGetValue(type, out int meta))
            {
                meta = plainMeta;
                for (Type t = type; t != null; t = t.BaseType)
                {
                    if (classes.TryGetValue(t, out ClassInfo info))
                    {
                        meta = info.mt;
                        break;
                    }
                }
                metatables[type] = meta;
            }
            return meta;
        }

        internal object ToObject(Lua l, int index)
        {
            switch (l.Type(index))
            {
                case LuaType.Boolean: return l.ToBoolean(index);
                case LuaType.Number: return l.ToNumber(index);
                case LuaType.String: return l.ToString(index, false);
                case LuaType.Function:
                    l.PushCopy(index);
                    return new LuaFunction(this, l.Ref(LuaRegistry.Index));
                case LuaType.Table:
                    l.PushCopy(index);
                    return new LuaTable(this, l.Ref(LuaRegistry.Index));
                case LuaType.UserData:
                    objects.TryGetValue(Marshal.ReadInt32(l.ToUserData(index)), out object o);
                    return o;
                default: return null;
            }
        }
    }
}

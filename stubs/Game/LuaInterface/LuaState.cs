// Stand-in for ToLua's LuaState: one native Lua 5.1 state, the registration API the wraps call
// (modules, classes, enums, functions, variables), the error scheme, DoString/GetFunction and require.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public partial class LuaState : IDisposable
    {
        // Every registered C# function is a C closure of this one dispatcher with the function's
        // index as upvalue, wrapped in a Lua closure that raises error(msg) when the dispatcher (or
        // the wrap's own catch) returns the sentinel and a message.
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly List<string> functionNames = new List<string>();
        static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();
        static readonly IntPtr sentinel = Marshal.AllocHGlobal(1);
        static readonly Dictionary<int, LuaState> states = new Dictionary<int, LuaState>();
        static int nextStateId = 1;
        static IntPtr lastL;
        static LuaState lastState;
        [ThreadStatic] static string currentFunction;

        internal static string CurrentFunctionName { get { return currentFunction; } }

        public IntPtr L;
        internal readonly ObjectTranslator translator;
        readonly int stateId;
        int wrapRef, tracebackRef, initClassRef, linkRef, getPathRef, loadRef;
        internal int uboxRef, objectMetaRef, int64MetaRef, eventMetaRef;

        /// <summary>Reads a module's bytes for require; when null, LuaMgr.CustomLoader of the game's GI is used.</summary>
        public Func<string, byte[]> loader;

        // registration state: the tables being filled are on the Lua stack
        enum Frame { Module, Class, Enum, StaticLib, PreLoad }
        readonly Stack<Frame> frames = new Stack<Frame>();
        readonly Stack<Type> classTypes = new Stack<Type>();
        internal readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, Type> declaredBase = new Dictionary<Type, Type>();
        readonly Dictionary<Type, Type> linkedBase = new Dictionary<Type, Type>();
        readonly Dictionary<IntPtr, LuaBaseRef> refs = new Dictionary<IntPtr, LuaBaseRef>();

        const string Bootstrap = @"
local S = ...
local error, rawget, rawset, setmetatable, select, tostring, type = error, rawget, rawset, setmetatable, select, tostring, type
local GET, SET, BASE = '.get', '.set', '.base'
local function chk(...)
  if (...) == S then error(select(2, ...), 3) end
  return ...
end
local function wrap(cf)
  return function(...) return chk(cf(...)) end
end
local function lookup(cls, k, o)
  repeat
    local v = rawget(cls, k)
    if v ~= nil then return v end
    local g = rawget(cls, GET)
    g = g and rawget(g, k)
    if g then return g(o) end
    cls = rawget(cls, BASE)
  until cls == nil
  return nil
end
local function assign(cls, o, k, v)
  repeat
    local s = rawget(cls, SET)
    s = s and rawget(s, k)
    if s then s(o, v) return true end
    cls = rawget(cls, BASE)
  until cls == nil
  return false
end
local static = {}
static.__index = function(t, k) return lookup(t, k, t) end
static.__newindex = function(t, k, v) if not assign(t, t, k, v) then rawset(t, k, v) end end
local function initclass(cls, gc, name)
  rawset(cls, GET, {})
  rawset(cls, SET, {})
  rawset(cls, '.name', name)
  rawset(cls, '__index', function(o, k) return lookup(cls, k, o) end)
  rawset(cls, '__newindex', function(o, k, v)
    if not assign(cls, o, k, v) then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
  end)
  if gc then rawset(cls, '__gc', gc) end
  return setmetatable(cls, static)
end
local metas = { '__tostring', '__eq', '__lt', '__le', '__add', '__sub', '__mul', '__div', '__mod', '__unm', '__concat', '__len', '__call' }
local function link(cls, base, copied)
  for i = 1, #metas do
    local m = metas[i]
    if copied[m] then rawset(cls, m, nil) copied[m] = nil end
  end
  rawset(cls, BASE, base)
  local b = base
  while b do
    for i = 1, #metas do
      local m = metas[i]
      if rawget(cls, m) == nil and rawget(b, m) ~= nil then rawset(cls, m, rawget(b, m)) copied[m] = true end
    end
    b = rawget(b, BASE)
  end
end
local function getpath(name)
  local v = _G
  for part in string.gmatch(name, '[^%.]+') do
    if type(v) ~= 'table' and type(v) ~= 'userdata' then return nil end
    v = v[part]
    if v == nil then return nil end
  end
  return v
end
local function traceback(msg)
  if type(msg) ~= 'string' then msg = tostring(msg) end
  return debug.traceback(msg, 2)
end
local function installloader(csload)
  local loadstring = loadstring
  table.insert(package.loaders, 2, function(name)
    local s = csload(name)
    if s == nil then return ""\n\tno file '"" .. name .. ""' through LuaMgr.CustomLoader"" end
    local f, err = loadstring(s, '@' .. name)
    if not f then error(err, 0) end
    return f
  end)
end
return wrap, initclass, link, getpath, traceback, installloader
";

        public LuaState()
        {
            LuaDLL.Init();
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            translator = new ObjectTranslator(this);
            stateId = nextStateId++;
            states[stateId] = this;
            LuaDLL.lua_pushnumber(L, stateId);
            LuaDLL.lua_rawsetfield(L, LuaIndexes.LUA_REGISTRYINDEX, "tolua_state");

            byte[] code = Encoding.UTF8.GetBytes(Bootstrap);
            int top = LuaDLL.lua_gettop(L);
            if (LuaDLL.luaL_loadbuffer(L, code, (IntPtr)code.Length, "=tolua") != 0)
            {
                throw new LuaException(LuaDLL.lua_tostring(L, -1));
            }
            LuaDLL.lua_pushlightuserdata(L, sentinel);
            if (LuaDLL.lua_pcall(L, 1, 6, 0) != 0)
            {
                throw new LuaException(LuaDLL.lua_tostring(L, -1));
            }
            loadRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            tracebackRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            getPathRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            linkRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            initClassRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            wrapRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

            // weak-valued id -> userdata table: the same C# object always gives the same userdata
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "v");
            LuaDLL.lua_rawsetfield(L, -2, "__mode");
            LuaDLL.lua_setmetatable(L, -2);
            uboxRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

            objectMetaRef = NewClassTable("System.Object");
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, objectMetaRef);
            PushCSFunction(ToLua.op_ToString, "__tostring");
            LuaDLL.lua_rawsetfield(L, -2, "__tostring");
            LuaDLL.lua_pop(L, 1);

            eventMetaRef = NewClassTable("EventObject");
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, eventMetaRef);
            PushCSFunction(EventObject.Add, "__add");
            LuaDLL.lua_rawsetfield(L, -2, "__add");
            PushCSFunction(EventObject.Sub, "__sub");
            LuaDLL.lua_rawsetfield(L, -2, "__sub");
            LuaDLL.lua_pop(L, 1);
            classRefs[typeof(EventObject)] = eventMetaRef;

            int64MetaRef = NewClassTable("int64");
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, int64MetaRef);
            PushCSFunction(ToLua.Int64ToString, "__tostring");
            LuaDLL.lua_rawsetfield(L, -2, "__tostring");
            PushCSFunction(ToLua.Int64Eq, "__eq");
            LuaDLL.lua_rawsetfield(L, -2, "__eq");
            PushCSFunction(ToLua.Int64Lt, "__lt");
            LuaDLL.lua_rawsetfield(L, -2, "__lt");
            PushCSFunction(ToLua.Int64Le, "__le");
            LuaDLL.lua_rawsetfield(L, -2, "__le");
            LuaDLL.lua_pushnil(L);
            LuaDLL.lua_rawsetfield(L, -2, "__gc");
            LuaDLL.lua_pop(L, 1);

            // typeof(ClassTable) / typeof("Full.Type.Name") gives the System.Type (CheckMonoType)
            PushCSFunction(ToLua.LuaTypeOf, "typeof");
            LuaDLL.lua_rawsetfield(L, LuaIndexes.LUA_GLOBALSINDEX, "typeof");
            LuaDLL.lua_settop(L, top);
        }

        internal static LuaState Get(IntPtr L)
        {
            if (L == lastL && lastState != null)
            {
                return lastState;
            }
            LuaDLL.lua_rawgetfield(L, LuaIndexes.LUA_REGISTRYINDEX, "tolua_state");
            int id = (int)LuaDLL.lua_tonumber(L, -1);
            LuaDLL.lua_pop(L, 1);
            LuaState state;
            states.TryGetValue(id, out state);
            lastL = L;
            lastState = state;
            return state;
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero)
            {
                return;
            }
            LuaDLL.lua_close(L);
            states.Remove(stateId);
            lastL = IntPtr.Zero;
            lastState = null;
            L = IntPtr.Zero;
        }

        // ---------------------------------------------------------------- the error scheme

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Dispatch(IntPtr L)
        {
            string outer = currentFunction;
            try
            {
                int id = (int)LuaDLL.lua_tonumber(L, LuaDLL.lua_upvalueindex(1));
                currentFunction = functionNames[id];
                return functions[id](L);
            }
            catch (Exception e)
            {
                // An exception from the C# function goes back to the Lua wrapper as the sentinel
                // plus its message, and the wrapper calls error one level up. ToLua's generated
                // wraps instead raise the Lua error from native code through toluaL_exception.
                try
                {
                    return PushError(L, e.Message);
                }
                catch
                {
                    return 0;
                }
            }
            finally
            {
                currentFunction = outer;
            }
        }

        internal static int PushError(IntPtr L, string message)
        {
            LuaDLL.lua_pushlightuserdata(L, sentinel);
            LuaDLL.lua_pushstring(L, message ?? "error");
            return 2;
        }

        /// <summary>Pushes the Lua closure standing for a C# function.</summary>
        internal unsafe void PushCSFunction(LuaCSFunction fn, string name)
        {
            int id;
            if (!functionIds.TryGetValue(fn, out id))
            {
                id = functions.Count;
                functions.Add(fn);
                functionNames.Add(name);
                functionIds[fn] = id;
            }
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, wrapRef);
            LuaDLL.lua_pushnumber(L, id);
            delegate* unmanaged[Cdecl]<IntPtr, int> dispatch = &Dispatch;
            LuaDLL.lua_pushcclosure(L, (IntPtr)dispatch, 1);
            if (LuaDLL.lua_pcall(L, 1, 1, 0) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_settop(L, top);
                throw new LuaException(msg);
            }
        }

        /// <summary>Calls the function under nargs arguments on top of the stack with a traceback
        /// handler; a Lua error becomes a LuaException. Results stay on the stack from the returned index.</summary>
        internal int PCall(int nargs, int oldTop)
        {
            int funcIdx = LuaDLL.lua_gettop(L) - nargs;
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, tracebackRef);
            LuaDLL.lua_insert(L, funcIdx);
            if (LuaDLL.lua_pcall(L, nargs, -1, funcIdx) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_settop(L, oldTop);
                throw new LuaException(msg);
            }
            LuaDLL.lua_remove(L, funcIdx);
            return funcIdx;
        }

        // ---------------------------------------------------------------- running code

        public void Start()
        {
            // ToLua's Start also runs its own startup script (tolua.lua) and opens its Unity
            // libraries. This stub's Start only inserts the require searcher that reads through
            // LoadModule, so modules load through the loader only after Start.
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, loadRef);
            PushCSFunction(LoadModule, "require");
            PCall(1, top);
            LuaDLL.lua_settop(L, top);
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            int top = LuaDLL.lua_gettop(L);
            byte[] code = Encoding.UTF8.GetBytes(chunk);
            if (LuaDLL.luaL_loadbuffer(L, code, (IntPtr)code.Length, "@" + chunkName) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_settop(L, top);
                throw new LuaException(msg);
            }
            PCall(0, top);
            LuaDLL.lua_settop(L, top);
        }

        public void LuaSetTop(int newTop)
        {
            LuaDLL.lua_settop(L, newTop);
        }

        public int LuaGC(LuaGCOptions what, int data = 0)
        {
            return LuaDLL.lua_gc(L, (int)what, data);
        }

        /// <summary>Finds a function by dotted name ("AdMgr.LoginFinish"); null when missing.</summary>
        public LuaFunction GetFunction(string name, bool logMiss = true)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, getPathRef);
            LuaDLL.lua_pushstring(L, name);
            int r = PCall(1, top);
            LuaFunction func = null;
            if (LuaDLL.lua_typeof(L, r) == LuaTypes.LUA_TFUNCTION)
            {
                func = (LuaFunction)GetRef(L, r, true);
            }
            LuaDLL.lua_settop(L, top);
            if (func == null && logMiss)
            {
                UnityEngine.Debug.LogWarning("Lua function " + name + " not exists");
            }
            return func;
        }

        /// <summary>The one LuaFunction/LuaTable object standing for the Lua value at pos.</summary>
        internal LuaBaseRef GetRef(IntPtr L, int pos, bool function)
        {
            // In this stub, one object stands for each Lua value, keyed by the value's pointer,
            // and its registry reference is never released. ToLua's LuaBaseRef counts references
            // and frees the registry slot on Dispose once the count reaches zero.
            IntPtr p = LuaDLL.lua_topointer(L, pos);
            LuaBaseRef r;
            if (refs.TryGetValue(p, out r))
            {
                return r;
            }
            LuaDLL.lua_pushvalue(L, pos);
            int reference = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            r = function ? (LuaBaseRef)new LuaFunction(reference, this) : new LuaTable(reference, this);
            refs[p] = r;
            return r;
        }

        static int LoadModule(IntPtr L)
        {
            LuaState state = Get(L);
            string name = LuaDLL.lua_tostring(L, 1);
            // ToLua reads required files through LuaFileUtils. This stub takes the bytes from the
            // loader field, or else from the lookup below. It pushes nil when neither gives any,
            // which the searcher reports as a "no file" message.
            Func<string, byte[]> read = state.loader ?? GameLoader();
            byte[] bytes = read != null ? read(name) : null;
            if (bytes == null)
            {
                LuaDLL.lua_pushnil(L);
            }
            else
            {
                LuaDLL.lua_pushlstring(L, bytes, (IntPtr)bytes.Length);
            }
            return 1;
        }

        /// <summary>GI.luaMgr.CustomLoader once GI is in the build (looked up by name so the runtime
        /// builds before GI does).</summary>
        static Func<string, byte[]> GameLoader()
        {
            Type gi = typeof(LuaState).Assembly.GetType("GI");
            if (gi == null)
            {
                return null;
            }
            const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo field = gi.GetField("luaMgr", flags);
            PropertyInfo prop = gi.GetProperty("luaMgr", flags);
            object mgr = field != null ? field.GetValue(null) : prop != null ? prop.GetValue(null) : null;
            MethodInfo custom = mgr != null ? mgr.GetType().GetMethod("CustomLoader", new[] { typeof(string) }) : null;
            if (custom == null)
            {
                return null;
            }
            return name => (byte[])custom.Invoke(mgr, new object[] { name });
        }

        // ---------------------------------------------------------------- registration

        int NewClassTable(string name)
        {
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, initClassRef);
            LuaDLL.lua_newtable(L);
            PushCSFunction(ObjectTranslator.Collect, "__gc");
            LuaDLL.lua_pushstring(L, name);
            PCall(3, LuaDLL.lua_gettop(L) - 4);
            return LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                LuaDLL.lua_pushvalue(L, LuaIndexes.LUA_GLOBALSINDEX);
            }
            else
            {
                PushCurrentTable();
                LuaDLL.lua_rawgetfield(L, -1, name);
                if (LuaDLL.lua_typeof(L, -1) != LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.lua_pop(L, 1);
                    LuaDLL.lua_newtable(L);
                    LuaDLL.lua_pushvalue(L, -1);
                    LuaDLL.lua_rawsetfield(L, -3, name);
                }
                LuaDLL.lua_remove(L, -2);
            }
            frames.Push(Frame.Module);
        }

        public void EndModule()
        {
            frames.Pop();
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>The table being filled, or the globals when nothing is begun.</summary>
        void PushCurrentTable()
        {
            if (frames.Count == 0)
            {
                LuaDLL.lua_pushvalue(L, LuaIndexes.LUA_GLOBALSINDEX);
            }
            else
            {
                LuaDLL.lua_pushvalue(L, -1);
            }
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            if (name == null)
            {
                name = t.Name;
                int tick = name.IndexOf('`');
                if (tick >= 0)
                {
                    name = name.Substring(0, tick);
                }
            }
            int reference;
            if (!classRefs.TryGetValue(t, out reference))
            {
                reference = NewClassTable(t.FullName);
                classRefs[t] = reference;
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
                ToLua.Push(L, t);
                LuaDLL.lua_rawsetfield(L, -2, ".type");
                LuaDLL.lua_pop(L, 1);
            }
            declaredBase[t] = baseType;
            PushCurrentTable();
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
            LuaDLL.lua_pushvalue(L, -1);
            LuaDLL.lua_rawsetfield(L, -3, name);
            LuaDLL.lua_remove(L, -2);
            frames.Push(Frame.Class);
            classTypes.Push(t);
        }

        public void EndClass()
        {
            frames.Pop();
            classTypes.Pop();
            LuaDLL.lua_pop(L, 1);
            LinkClasses();
        }

        /// <summary>Links every class to the nearest wrapped type among its declared base's chain
        /// (wraps may be bound before their bases) and copies the base's metamethods.</summary>
        void LinkClasses()
        {
            int top = LuaDLL.lua_gettop(L);
            foreach (KeyValuePair<Type, Type> kv in declaredBase)
            {
                Type b = kv.Value;
                while (b != null && !classRefs.ContainsKey(b))
                {
                    b = b.BaseType;
                }
                Type old;
                linkedBase.TryGetValue(kv.Key, out old);
                if (b == old && linkedBase.ContainsKey(kv.Key))
                {
                    continue;
                }
                linkedBase[kv.Key] = b;
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, linkRef);
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, classRefs[kv.Key]);
                if (b != null)
                {
                    LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, classRefs[b]);
                }
                else
                {
                    LuaDLL.lua_pushnil(L);
                }
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, classRefs[kv.Key]);
                LuaDLL.lua_rawgetfield(L, -1, ".copied");
                if (LuaDLL.lua_isnil(L, -1))
                {
                    LuaDLL.lua_pop(L, 1);
                    LuaDLL.lua_newtable(L);
                    LuaDLL.lua_pushvalue(L, -1);
                    LuaDLL.lua_rawsetfield(L, -3, ".copied");
                }
                LuaDLL.lua_remove(L, -2);
                PCall(3, top);
                LuaDLL.lua_settop(L, top);
            }
            translator.ClearMetaCache();
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null, null);
            frames.Pop();
            frames.Push(Frame.Enum);
            PushCSFunction(ToLua.op_ToString, "__tostring");
            LuaDLL.lua_rawsetfield(L, -2, "__tostring");
            PushCSFunction(ToLua.EnumToInt, "ToInt");
            LuaDLL.lua_rawsetfield(L, -2, "ToInt");
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void BeginStaticLibs(string name)
        {
            PushCurrentTable();
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, NewClassTable(name));
            LuaDLL.lua_pushvalue(L, -1);
            LuaDLL.lua_rawsetfield(L, -3, name);
            LuaDLL.lua_remove(L, -2);
            frames.Push(Frame.StaticLib);
        }

        public void EndStaticLibs()
        {
            frames.Pop();
            LuaDLL.lua_pop(L, 1);
        }

        public void BeginPreLoad()
        {
            LuaDLL.lua_rawgetfield(L, LuaIndexes.LUA_GLOBALSINDEX, "package");
            LuaDLL.lua_rawgetfield(L, -1, "preload");
            LuaDLL.lua_remove(L, -2);
            frames.Push(Frame.PreLoad);
        }

        public void EndPreLoad()
        {
            frames.Pop();
            LuaDLL.lua_pop(L, 1);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushCurrentTable();
            PushCSFunction(func, name);
            LuaDLL.lua_rawsetfield(L, -2, name);
            LuaDLL.lua_pop(L, 1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushCurrentTable();
            if (get != null)
            {
                LuaDLL.lua_rawgetfield(L, -1, ".get");
                PushCSFunction(get, name);
                LuaDLL.lua_rawsetfield(L, -2, name);
                LuaDLL.lua_pop(L, 1);
            }
            if (set != null)
            {
                LuaDLL.lua_rawgetfield(L, -1, ".set");
                PushCSFunction(set, name);
                LuaDLL.lua_rawsetfield(L, -2, name);
                LuaDLL.lua_pop(L, 1);
            }
            LuaDLL.lua_pop(L, 1);
        }

        public void RegConstant(string name, double d)
        {
            PushCurrentTable();
            LuaDLL.lua_pushnumber(L, d);
            LuaDLL.lua_rawsetfield(L, -2, name);
            LuaDLL.lua_pop(L, 1);
        }
    }
}

using System;
using System.Text;
using LuaInterface;
using UnityEngine;
using Xunit;

public class J30_LuaRuntimeTests
{
    // A small class registered through the same API the generated wraps use.
    public enum J30Kind { None, Fire = 5 }

    public class J30Base
    {
        public int hp = 10;
        public int Hit(int n) { if (n < 0) throw new InvalidOperationException("negative hit"); hp -= n; return hp; }
    }

    public class J30Unit : J30Base
    {
        public static int count;
        public J30Kind kind = J30Kind.Fire;
        public long id;
        public event Action<int> changed;
        public void Fire(int v) { if (changed != null) changed(v); }
        public int Listeners { get { return changed == null ? 0 : changed.GetInvocationList().Length; } }
        public void On(Action<int> a) { changed += a; }
        public void Off(Action<int> a) { changed -= a; }
    }

    /// <summary>
    /// Adapts a Lua function to Action&lt;int&gt;. CallWithSelf pushes the bound self table before
    /// the argument.
    /// </summary>
    class IntEvent : LuaDelegate
    {
        public IntEvent(LuaFunction f) : base(f) { }
        public IntEvent(LuaFunction f, LuaTable s) : base(f, s) { }
        public void Call(int v) { func.Call(v); }
        public void CallWithSelf(int v) { func.BeginPCall(); func.Push(self); func.Push(v); func.PCall(); func.EndPCall(); }
    }

    /// <summary>
    /// The factory that DelegateTraits uses to turn Lua functions into Action&lt;int&gt;. A null
    /// function yields a delegate that does nothing.
    /// </summary>
    static Action<int> MakeIntAction(LuaFunction f, LuaTable self, bool flag)
    {
        if (f == null) return delegate { };
        IntEvent e = flag ? new IntEvent(f, self) : new IntEvent(f);
        Action<int> d = flag ? new Action<int>(e.CallWithSelf) : e.Call;
        e.method = d.Method;
        return d;
    }

    /// <summary>
    /// Every wrap runs its checks inside try and hands any exception to toluaL_exception, so a C#
    /// failure reaches Lua as an error that pcall can catch.
    /// </summary>
    static int New(IntPtr L)
    {
        // count grows with every New and is read back by the static getter.
        try { ToLua.CheckArgsCount(L, 0); J30Unit.count++; ToLua.PushObject(L, new J30Unit()); return 1; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Hit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            J30Base obj = (J30Base)ToLua.CheckObject<J30Base>(L, 1);
            // For a string, luaL_checknumber raises "bad argument #2 ... number expected".
            int n = (int)LuaDLL.luaL_checknumber(L, 2);
            LuaDLL.lua_pushinteger(L, obj.Hit(n));
            return 1;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Same(IntPtr L)
    {
        try { ToLua.Push(L, ToLua.ToObject(L, 1)); return 1; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Collect(IntPtr L)
    {
        // Runs a full CLR collection in the middle of a call, to show that objects Lua holds
        // survive it.
        try { GC.Collect(); GC.WaitForPendingFinalizers(); GC.Collect(); LuaDLL.lua_pushboolean(L, true); return 1; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int On(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            J30Unit obj = (J30Unit)ToLua.CheckObject<J30Unit>(L, 1);
            obj.On((Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2));
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Off(IntPtr L)
    {
        try
        {
            J30Unit obj = (J30Unit)ToLua.CheckObject<J30Unit>(L, 1);
            obj.Off((Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2));
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Fire(IntPtr L)
    {
        try { ((J30Unit)ToLua.CheckObject<J30Unit>(L, 1)).Fire((int)LuaDLL.luaL_checknumber(L, 2)); return 0; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int get_hp(IntPtr L)
    {
        // o is assigned before the cast so the exception call can tell a missing object apart and
        // give the nil-index message.
        object o = null;
        try { o = ToLua.ToObject(L, 1); LuaDLL.lua_pushinteger(L, ((J30Base)o).hp); return 1; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value"); }
    }

    static int set_hp(IntPtr L)
    {
        object o = null;
        try { o = ToLua.ToObject(L, 1); ((J30Base)o).hp = (int)LuaDLL.luaL_checknumber(L, 2); return 0; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value"); }
    }

    static int get_count(IntPtr L) { LuaDLL.lua_pushinteger(L, J30Unit.count); return 1; }
    static int get_kind(IntPtr L) { ToLua.Push(L, ((J30Unit)ToLua.ToObject(L, 1)).kind); return 1; }

    static int set_kind(IntPtr L)
    {
        try { ((J30Unit)ToLua.ToObject(L, 1)).kind = (J30Kind)ToLua.CheckObject(L, 2, typeof(J30Kind)); return 0; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    /// <summary>
    /// id goes through int64 push and check, so values past 2^53 keep every digit.
    /// </summary>
    static int get_id(IntPtr L) { LuaDLL.tolua_pushint64(L, ((J30Unit)ToLua.ToObject(L, 1)).id); return 1; }

    static int set_id(IntPtr L)
    {
        try { ((J30Unit)ToLua.ToObject(L, 1)).id = LuaDLL.tolua_checkint64(L, 2); return 0; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    /// <summary>
    /// Each read gives a fresh EventObject. Lua's + or - on it yields one whose op tells
    /// set_changed to add or remove the delegate.
    /// </summary>
    static int get_changed(IntPtr L) { ToLua.Push(L, new EventObject(typeof(Action<int>))); return 1; }

    static int set_changed(IntPtr L)
    {
        try
        {
            J30Unit obj = (J30Unit)ToLua.CheckObject(L, 1, typeof(J30Unit));
            EventObject ev = (EventObject)ToLua.ToObject(L, 2);
            if (ev.op == EventOp.Add) obj.changed += (Action<int>)ev.func;
            else if (ev.op == EventOp.Sub) obj.changed -= (Action<int>)ev.func;
            return 0;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Echo(IntPtr L)
    {
        try
        {
            // Returns the vector doubled, the colour unchanged, and a boxed Vector2 as the third
            // result.
            ToLua.Push(L, ToLua.ToVector3(L, 1) * 2);
            ToLua.Push(L, ToLua.ToColor(L, 2));
            ToLua.Push(L, (object)new Vector2(1, 2));
            return 3;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    /// <summary>
    /// Registered through the preload table, so require('socket.core') needs no file.
    /// </summary>
    static int SocketCore(IntPtr L) { return LuaDLL.luaopen_socket_core(L); }

    static int get_Listeners(IntPtr L) { LuaDLL.lua_pushinteger(L, ((J30Unit)ToLua.ToObject(L, 1)).Listeners); return 1; }
    static int get_Fire(IntPtr L) { ToLua.Push(L, J30Kind.Fire); return 1; }

    static LuaState NewState()
    {
        LuaState lua = new LuaState();
        lua.LuaSetTop(0);
        // The factory must be in place before any Lua function is converted to Action<int>.
        DelegateTraits<Action<int>>.Init(MakeIntAction);
        lua.BeginModule(null);
        lua.BeginModule("Game");
        // The derived class is bound before its base: the runtime links them once the base comes.
        lua.BeginClass(typeof(J30Unit), typeof(J30Base), null);
        lua.RegFunction("New", New);
        lua.RegFunction("On", On);
        lua.RegFunction("Off", Off);
        lua.RegFunction("Fire", Fire);
        lua.RegFunction("__tostring", ToLua.op_ToString);
        lua.RegVar("count", get_count, null);
        lua.RegVar("kind", get_kind, set_kind);
        lua.RegVar("id", get_id, set_id);
        lua.RegVar("Listeners", get_Listeners, null);
        lua.RegVar("changed", get_changed, set_changed);
        // The constant reads back in Lua as 99.0.
        lua.RegConstant("MAX", 99);
        lua.EndClass();
        lua.BeginClass(typeof(J30Base), typeof(object), null);
        lua.RegFunction("Hit", Hit);
        lua.RegVar("hp", get_hp, set_hp);
        lua.EndClass();
        lua.BeginEnum(typeof(J30Kind));
        lua.RegVar("Fire", get_Fire, null);
        lua.EndEnum();
        lua.EndModule();
        lua.RegFunction("same", Same);
        lua.RegFunction("collect", Collect);
        lua.RegFunction("echo", Echo);
        lua.EndModule();
        lua.BeginPreLoad();
        lua.RegFunction("socket.core", SocketCore);
        lua.EndPreLoad();
        lua.Start();
        return lua;
    }

    static object Eval(LuaState lua, string expr)
    {
        // Wraps expr in a global function and returns its first result.
        lua.DoString("function __j30() " + expr + " end");
        return lua.GetFunction("__j30").LazyCall()[0];
    }

    [Fact]
    public void J30_Lua_CallsRegisteredClass_MethodsVarsStaticsEnumsBase()
    {
        using LuaState lua = NewState();
        lua.DoString(@"
            local Unit = Game.J30Unit
            u = Unit.New()
            hp = u:Hit(3)                 -- method of the base class through the base's table
            u.hp = u.hp + 100             -- base getter and setter on the derived object
            count = Unit.count            -- static getter
            max = Unit.MAX
            fire = (u.kind == Game.J30Kind.Fire) and u.kind:ToInt()
            u.kind = Game.J30Kind.IntToEnum and 0 or u.kind
            same = (same(u) == u)
            u.id = u.id
            str = tostring(u)
            ok, missing = pcall(function() u.nope = 1 end)");
        // Hit(3) takes hp from 10 to 7, and adding 100 gives 107.
        Assert.Equal(7.0, Eval(lua, "return hp"));
        Assert.Equal(107.0, Eval(lua, "return u.hp"));
        Assert.Equal(99.0, Eval(lua, "return max"));
        Assert.Equal(5.0, Eval(lua, "return fire"));
        Assert.Equal(true, Eval(lua, "return same"));
        Assert.Contains("J30Unit", (string)Eval(lua, "return str"));
        Assert.Contains("nope", (string)Eval(lua, "return missing"));
        // count is static and grows across tests, so it is compared with the live value rather
        // than a literal.
        Assert.Equal((double)J30Unit.count, Eval(lua, "return count"));

        // overload choice: a number is neither a string nor an enum, an enum is not a number
        LuaDLL.lua_pushnumber(lua.L, 5);
        ToLua.Push(lua.L, J30Kind.Fire);
        // CheckTypes matches the given types against the values starting at stack index 1.
        Assert.True(TypeChecker.CheckTypes<int, J30Kind>(lua.L, 1));
        Assert.False(TypeChecker.CheckTypes<string>(lua.L, 1));
        Assert.False(TypeChecker.CheckTypes<int>(lua.L, 2));
        // Pops the two values pushed for the overload checks.
        lua.LuaSetTop(0);
    }

    [Fact]
    public void J30_Lua_ErrorsNeverCrossNet_PcallCatches_LuaErrorsBecomeLuaException()
    {
        using LuaState lua = NewState();
        lua.DoString(@"
            u = Game.J30Unit.New()
            ok1, e1 = pcall(u.Hit, u, -1)          -- C# exception
            ok2, e2 = pcall(u.Hit, u, 'x')         -- wrong argument type
            ok3, e3 = pcall(u.Hit, u)              -- wrong argument count
            ok4 = collect()                        -- GC inside a later call
            for i = 1, 200 do pcall(u.Hit, u, {}) end
            for i = 1, 100 do same(Game.J30Unit.New()) end
            collectgarbage()                       -- __gc of userdata runs through the dispatcher
            ok5 = collect() and u:Hit(1) == 9");
        Assert.Equal(false, Eval(lua, "return ok1"));
        Assert.Contains("negative hit", (string)Eval(lua, "return e1"));
        Assert.Contains("bad argument #2 to 'Hit' (number expected, got string)", (string)Eval(lua, "return e2"));
        Assert.Contains("takes '1' arguments", (string)Eval(lua, "return e3"));
        Assert.Equal(true, Eval(lua, "return ok4 and ok5"));

        // an object whose userdata Lua collected is pushed again as a working userdata
        J30Unit held = new J30Unit();
        lua.DoString("function keep(x) kept = x end");
        lua.GetFunction("keep").Call(held);
        lua.DoString("kept = nil");
        // A full collection drops the first userdata for held before it is pushed again.
        lua.LuaGC(LuaGCOptions.LUA_GCCOLLECT, 0);
        lua.GetFunction("keep").Call(held);
        lua.LuaGC(LuaGCOptions.LUA_GCCOLLECT, 0);
        Assert.Same(held, Eval(lua, "return kept"));
        Assert.Equal(10.0, Eval(lua, "return kept.hp"));

        // DoString's chunk name appears in the error position.
        LuaException ex = Assert.Throws<LuaException>(() => lua.DoString("local t = nil; t.x = 1", "boom.lua"));
        Assert.Contains("boom.lua:1", ex.Message);
        lua.DoString("function raise(m) error('from lua: ' .. m) end");
        ex = Assert.Throws<LuaException>(() => lua.GetFunction("raise").Call("x"));
        Assert.Contains("from lua: x", ex.Message);
        Assert.Contains("stack traceback", ex.Message);
        // After all the errors, the stack is back to empty.
        Assert.Equal(0, LuaDLL.lua_gettop(lua.L));
    }

    [Fact]
    public void J30_Lua_ValuesDelegatesRequireSocketGetFunction()
    {
        using LuaState lua = NewState();
        // The loader maps a module name to its source bytes. null means not found, so require
        // 'no/such' throws.
        lua.loader = name => name == "mods/greet" ? Encoding.UTF8.GetBytes("return { hello = function(n) return 'hi ' .. n end }") : null;
        // 9007199254740993 is 2^53 + 1, the first integer a double cannot hold.
        J30Unit unit = new J30Unit { id = 9007199254740993L };
        J30Unit copy = new J30Unit();
        lua.DoString(@"
            function setup(u, c)
              c.id = u.id
              idstr = tostring(u.id)
              got = 0
              f = function(v) if v < 0 then error('negative ' .. v) end got = got + v end
              g = function(v) got = got + 100 * v end
              u:On(f)
              u.changed = u.changed + g
              u:Fire(1)                       -- got = 101
              u.changed = u.changed - f       -- the delegate made for f before
              u:Fire(2)                       -- got = 301
              v, c2, v2 = echo({x = 1, y = 2, z = 3}, {r = 0.5, g = 0.25, b = 1, a = 1})
              greet = require('mods/greet').hello('lua')
              sock = type(require('socket.core').gettime) == 'function'
              A = { b = { c = function(x, y) return x + y, 'two' end } }
            end");
        lua.GetFunction("setup").Call(unit, copy);

        Assert.Equal(9007199254740993L, copy.id);
        Assert.Equal("9007199254740993", Eval(lua, "return idstr"));
        Assert.Equal(301.0, Eval(lua, "return got"));
        // Removing f's delegate leaves only g's, so Fire(3) from C# adds 300, giving 601.
        Assert.Equal(1, unit.Listeners);
        unit.Fire(3);
        Assert.Equal(601.0, Eval(lua, "return got"));
        Assert.Equal(new Vector3(2, 4, 6), (Vector3)ToLuaObject(lua, "v", typeof(Vector3)));
        Assert.Equal(new Color(0.5f, 0.25f, 1, 1), (Color)ToLuaObject(lua, "c2", typeof(Color)));
        Assert.Equal(2.0, Eval(lua, "return v2.y"));
        Assert.Equal("hi lua", Eval(lua, "return greet"));
        Assert.Equal(true, Eval(lua, "return sock"));
        Assert.Equal(new object[] { 3.0, "two" }, lua.GetFunction("A.b.c").LazyCall(1, 2));
        // With false as the second argument, a missing name gives null.
        Assert.Null(lua.GetFunction("A.b.missing", false));
        Assert.Throws<LuaException>(() => lua.DoString("require 'no/such'"));
        // f raising inside an event fired from C# surfaces in C# as a LuaException carrying the
        // Lua message.
        lua.DoString("u2 = Game.J30Unit.New(); u2.changed = u2.changed + f");
        J30Unit u2 = (J30Unit)Eval(lua, "return u2");
        LuaException ex = Assert.Throws<LuaException>(() => u2.Fire(-4));
        Assert.Contains("negative -4", ex.Message);
    }

    /// <summary>
    /// Reads a global through a protected call so CheckValue can convert it to the given type.
    /// BeginPCall and EndPCall must pair.
    /// </summary>
    static object ToLuaObject(LuaState lua, string global, Type t)
    {
        lua.DoString("function __j30() return " + global + " end");
        LuaFunction f = lua.GetFunction("__j30");
        f.BeginPCall();
        f.PCall();
        object o = f.CheckValue(t);
        f.EndPCall();
        return o;
    }
}

/*
 * Checks that Lua functions can stand behind C# delegates and event callbacks, using the shared
 * Lua state from J31_WrapTests.Lua(). The first test walks every delegate type in
 * DelegateFactory.dict. It builds each one twice over a recording Lua function, once through
 * DelegateTraits<T>.Create and once through the factory entry with a self table, then invokes both
 * with sample arguments and compares what Lua received and returned. The second test registers,
 * fires and removes event-manager callbacks from Lua. Globals set by one test stay in the shared
 * state, so the first test puts back the five value-class globals it replaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using UnityEngine;
using Xunit;

public class J32_DelegateTests
{
    /// <summary>
    /// Gives a non-default value for a parameter or return type, so a lost or zeroed argument shows
    /// up. Other primitives become 7, types with a public parameterless constructor that are not
    /// UnityEngine.Object get a new instance, and anything else gets null.
    /// </summary>
    static object Sample(Type t)
    {
        if (t == typeof(string)) return "s";
        if (t == typeof(bool)) return true;
        if (t == typeof(char)) return 'A';
        if (t == typeof(object)) return new object();
        if (t == typeof(LogType)) return LogType.Warning;
        if (t == typeof(Vector2)) return new Vector2(1, 2);
        if (t == typeof(Vector3)) return new Vector3(1, 2, 3);
        if (t == typeof(Vector4)) return new Vector4(1, 2, 3, 4);
        if (t == typeof(Quaternion)) return new Quaternion(0, 0, 0, 1);
        if (t == typeof(Color)) return new Color(0.5f, 0.25f, 1, 1);
        if (t == typeof(Rect)) return new Rect(1, 2, 3, 4);
        if (t.IsPrimitive) return Convert.ChangeType(7, t);
        if (t.GetConstructor(Type.EmptyTypes) != null && !typeof(UnityEngine.Object).IsAssignableFrom(t)) return Activator.CreateInstance(t);
        return null;
    }

    /// <summary>
    /// Compares a value sent to Lua with what came back. A char matches either the same char or its
    /// code as a number ('A' against 65.0). Other non-bool primitives are compared as doubles, so
    /// int 7 and 7.0 match.
    /// </summary>
    static bool Same(object want, object got)
    {
        if (want is char c) return got is char ? c == (char)got : c == Convert.ToDouble(got);
        if (want != null && want.GetType().IsPrimitive && !(want is bool)) return Convert.ToDouble(want) == Convert.ToDouble(got);
        return Equals(want, got);
    }

    [Fact]
    public void J32_EveryRegisteredDelegateType_CallsLuaWithItsArguments_AndReturnsItsResult()
    {
        LuaState lua = J31_WrapTests.Lua();
        // j32_rec stores its arguments with n from select('#', ...), so trailing nils are counted,
        // and j32_args unpacks 1..n to return them all, nils included. j32_set presets the value
        // that j32_rec returns.
        lua.DoString(@"
            j32_saved = { Vector2, Vector3, Vector4, Quaternion, Color }
            Vector2, Vector3, Vector4, Quaternion, Color = {}, {}, {}, {}, {}
            j32_self = {}
            function j32_set(v) j32_ret = v return j32_self end
            function j32_rec(...) j32_got = { n = select('#', ...), ... } return j32_ret end
            function j32_args() return unpack(j32_got, 1, j32_got.n) end");
        LuaFunction rec = lua.GetFunction("j32_rec"), args = lua.GetFunction("j32_args");
        // Pins the registered count at 77, so adding or removing a delegate type fails here first.
        Assert.Equal(77, DelegateFactory.dict.Count);
        foreach (Type t in DelegateFactory.dict.Keys)
        {
            var invoke = t.GetMethod("Invoke");
            Type[] ps = invoke.GetParameters().Select(p => p.ParameterType).ToArray();
            object[] input = ps.Select(Sample).ToArray();
            // For void delegates ret is null, and Same(null, null) passes through Equals.
            object ret = invoke.ReturnType == typeof(void) ? null : Sample(invoke.ReturnType);
            LuaTable self = (LuaTable)lua.GetFunction("j32_set").LazyCall(ret)[0];
            // As CheckDelegate<T> makes it (one delegate per function), and with a self table.
            var create = typeof(DelegateTraits<>).MakeGenericType(t).GetMethod("Create", new[] { typeof(LuaFunction) });
            Delegate d = (Delegate)create.Invoke(null, new object[] { rec });
            // A second Create for the same function must return the same cached delegate.
            Assert.Same(d, create.Invoke(null, new object[] { rec }));
            foreach (Delegate f in new[] { d, DelegateFactory.dict[t](rec, self, true) })
            {
                Assert.IsType(t, f);
                object result = f.DynamicInvoke(input);
                Assert.True(Same(ret, result), t + " returned " + result);
                object[] got = args.LazyCall();
                // The factory delegate passes the self table as Lua's first argument, which is
                // checked and dropped before the argument comparison.
                if (f != d)
                {
                    Assert.Same(self, got[0]);
                    got = got.Skip(1).ToArray();
                }
                Assert.Equal(ps.Length, got.Length);
                for (int i = 0; i < ps.Length; i++)
                    Assert.True(Same(input[i], got[i]), t + " arg " + i + ": " + got[i]);
            }
        }
        // The shared state's Unity value classes come back for the tests after this one.
        lua.DoString("Vector2, Vector3, Vector4, Quaternion, Color = unpack(j32_saved, 1, 5)");
    }

    [Fact]
    public void J32_EvtMgr_LuaCallback_OffBySameFunction_And_ReturnCallback()
    {
        LuaState lua = J31_WrapTests.Lua();
        lua.DoString(@"
            j32_log = {}
            function j32_cb(v, p) j32_log[#j32_log + 1] = tostring(v) .. p end
            function j32_fetch(v, p) return v * p end
            function j32_logged() return unpack(j32_log) end
            function j32_evt(evt, phase)
                if phase == 1 then evt:On(32001, j32_cb, '!') evt:OnFetch(32002, j32_fetch, 10)
                else evt:Off(32001, j32_cb) end
            end");
        LuaFunction evt = lua.GetFunction("j32_evt");
        // Phase 1 registers j32_cb on event 32001 with the extra argument '!' and j32_fetch on
        // 32002 with 10, so Fatch(32002, 5) returns 5 * 10 = 50.
        evt.Call(GI.evtMgr, 1);
        GI.evtMgr.Event(32001, 5);
        Assert.Equal(50.0, Convert.ToDouble(GI.evtMgr.Fatch(32002, 5)));
        evt.Call(GI.evtMgr, 2);
        GI.evtMgr.Event(32001, 6);
        // Only the first event is logged, as tostring(5) .. '!'; Off with the same function
        // removed the callback before Event(32001, 6).
        Assert.Equal(new object[] { "5!" }, lua.GetFunction("j32_logged").LazyCall());
    }
}

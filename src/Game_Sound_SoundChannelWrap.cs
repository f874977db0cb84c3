/*
 * Exposes SoundChannel to Lua through ToLua. Register maps the six public methods, a zero-argument
 * New and tostring, empty_flag as a read-only variable and max_waited as a numeric constant. Each
 * public property gets a getter, a setter or both, following its C# accessors, so location is
 * write-only while loops, muted, volume, pos and url can be read and written. Method handlers
 * check the argument count and the SoundChannel at index 1. Property handlers take the receiver at
 * index 1 and, for setters, the new value at index 2. Exceptions from the C# side, including those
 * thrown by the channel's own properties, return to Lua as errors.
 */
using System;
using LuaInterface;

public class Game_Sound_SoundChannelWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(Game.Sound.SoundChannel), typeof(System.Object), null);
        L.RegFunction("Play", new LuaCSFunction(Play));
        L.RegFunction("Pause", new LuaCSFunction(Pause));
        L.RegFunction("Stop", new LuaCSFunction(Stop));
        L.RegFunction("Reset", new LuaCSFunction(Reset));
        L.RegFunction("ResetData", new LuaCSFunction(ResetData));
        // PlayAudio is internal and is not registered, so from Lua a clip is changed through url.
        L.RegFunction("GiveUp", new LuaCSFunction(GiveUp));
        L.RegFunction("New", new LuaCSFunction(_CreateGame_Sound_SoundChannel));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // empty_flag gets a getter function, while max_waited is registered as a plain constant.
        L.RegVar("empty_flag", new LuaCSFunction(get_empty_flag), null);
        // This 60 is a separate literal from SoundChannel.max_waited; the two agree only as long
        // as both are kept the same.
        L.RegConstant("max_waited", 60d);
        // A null getter or setter, as for location, means the property cannot be read or written
        // in that direction from Lua.
        L.RegVar("loops", new LuaCSFunction(get_loops), new LuaCSFunction(set_loops));
        L.RegVar("playedCount", new LuaCSFunction(get_playedCount), null);
        L.RegVar("length", new LuaCSFunction(get_length), null);
        L.RegVar("location", null, new LuaCSFunction(set_location));
        L.RegVar("muted", new LuaCSFunction(get_muted), new LuaCSFunction(set_muted));
        L.RegVar("volume", new LuaCSFunction(get_volume), new LuaCSFunction(set_volume));
        L.RegVar("isPlaying", new LuaCSFunction(get_isPlaying), null);
        L.RegVar("pos", new LuaCSFunction(get_pos), new LuaCSFunction(set_pos));
        L.RegVar("url", new LuaCSFunction(get_url), new LuaCSFunction(set_url));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateGame_Sound_SoundChannel(IntPtr L)
    {
        try
        {
            // Only the zero-argument form SoundChannel.New() succeeds; the new channel has no
            // AudioSource until C# code assigns one.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                Game.Sound.SoundChannel obj = new Game.Sound.SoundChannel();
                ToLua.PushObject(L, obj);
                return 1;
            }

            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Sound.SoundChannel.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Play(IntPtr L)
    {
        try
        {
            // Exactly one argument, the channel itself, is required, so Lua uses channel:Play().
            ToLua.CheckArgsCount(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)ToLua.CheckObject<Game.Sound.SoundChannel>(L, 1);
            obj.Play();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Pause(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // CheckObject raises a Lua error when index 1 is not a SoundChannel, before Pause
            // runs.
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)ToLua.CheckObject<Game.Sound.SoundChannel>(L, 1);
            obj.Pause();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Stop(IntPtr L)
    {
        try
        {
            // Stop is chosen by count: channel:Stop() gives count 1 and disposes now, while
            // channel:Stop(false) gives count 2 and also rewinds the source.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)ToLua.CheckObject<Game.Sound.SoundChannel>(L, 1);
                obj.Stop(true);
                return 0;
            }
            else if (count == 2)
            {
                Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)ToLua.CheckObject<Game.Sound.SoundChannel>(L, 1);
                // luaL_checkboolean requires a boolean for disposeNow and raises a Lua error
                // otherwise.
                bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
                obj.Stop(arg0);
                return 0;
            }
            else
            {
                // Three or more arguments are rejected here rather than ignored.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Sound.SoundChannel.Stop");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)ToLua.CheckObject<Game.Sound.SoundChannel>(L, 1);
            // Rewinds the position to 0 without clearing the clip.
            obj.Reset();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResetData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)ToLua.CheckObject<Game.Sound.SoundChannel>(L, 1);
            // Clears the clip; afterwards, reading length or url from Lua raises an error until a
            // new clip is set.
            obj.ResetData();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GiveUp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)ToLua.CheckObject<Game.Sound.SoundChannel>(L, 1);
            // Drops the stored completion callback only; playback continues.
            obj.GiveUp();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_empty_flag(IntPtr L)
    {
        try
        {
            // This is a static constant, so no receiver is read from the stack.
            LuaDLL.lua_pushstring(L, Game.Sound.SoundChannel.empty_flag);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_loops(IntPtr L)
    {
        object o = null;

        try
        {
            // o stays null if index 1 holds no object, and the catch passes it on so the nil-index
            // message can be reported.
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            int ret = obj.loops;
            // loops is at least 1 because the C# setter clamps it.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index loops on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_playedCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // The value is 0 after PlayAudio and equal to loops after Stop.
            int ret = obj.playedCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playedCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_length(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // Length in seconds of the current clip; with no clip the property throws and Lua
            // receives an error.
            float ret = obj.length;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index length on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_muted(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            bool ret = obj.muted;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index muted on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_volume(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            float ret = obj.volume;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index volume on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isPlaying(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // Reflects the AudioSource state, which is false while paused or after Stop.
            bool ret = obj.isPlaying;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaying on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_pos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // Current playback time of the source in seconds, as a Lua number.
            float ret = obj.pos;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_url(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // Returns the clip's asset name, which can differ from the Resources path last written
            // through url.
            string ret = obj.url;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_loops(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // The Lua number is cast to int, truncating toward zero: 2.7 becomes 2, and 0.5
            // becomes 0, which the C# setter then raises to 1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.loops = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index loops on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_location(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // Reads a Vector3 from argument 2; the C# setter ignores it when the channel has no
            // AudioSource.
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.location = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index location on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_muted(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // Requires a boolean; mute is applied directly to the AudioSource.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.muted = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index muted on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_volume(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // Narrowed from Lua's double to float before assignment.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.volume = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index volume on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_pos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // Seconds into the clip, narrowed to float and written to the AudioSource time.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.pos = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_url(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Game.Sound.SoundChannel obj = (Game.Sound.SoundChannel)o;
            // A path that fails to load through Resources leaves the current clip in place and
            // reports no error to Lua.
            string arg0 = ToLua.CheckString(L, 2);
            obj.url = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
        }
    }
}

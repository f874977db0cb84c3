using UnityEngine;
using Xunit;

public class J30_LuaMgrTests
{
    [Fact]
    public void J30_LuaMgr_DoLuaInit_RequireThroughCustomLoader_CallFunctionByDottedName()
    {
        // Fresh resource managers: another test's loaded lua/lua1/LuaInit.lua would be handed back as it was.
        using (var env = new ResTestEnv())
        {
            ResTestEnv.Write(env.data, "lua/lua1/LuaInit.lua",
                "J30M = { add = function(a, b) return a + b, require('j30mod'), require('socket.core') ~= nil end }");
            ResTestEnv.Write(env.data, "lua/ToLua/j30mod.lua", "return 'from ToLua'");
            int done = 0;
            // Both folders must be preloaded before DoLuaInit; Frames pumps until both callbacks
            // have run.
            GI.resMgr.PreLoadFolder("lua/lua1", false, () => done++);
            GI.resMgr.PreLoadFolder("lua/ToLua", false, () => done++);
            ResTestEnv.Frames(() => done == 2);
            GI.luaMgr.DoLuaInit();
            // Lua numbers come back as double, so 2 + 3 is 5.0. A missing function gives null.
            Assert.Equal(new object[] { 5.0, "from ToLua", true }, GI.luaMgr.CallFunction("J30M.add", 2, 3));
            Assert.Null(GI.luaMgr.CallFunction("J30M.none"));
        }
    }
}

using System;
using System.IO;
using UnityEngine;
using Xunit;

public class J30_LuaMgrTests
{
    [Fact]
    public void J30_LuaMgr_DoLuaInit_RequireThroughCustomLoader_CallFunctionByDottedName()
    {
        J31_WrapTests.Lua();
        string dir = Path.Combine(Path.GetTempPath(), "j30_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "lua/lua1"));
        Directory.CreateDirectory(Path.Combine(dir, "lua/ToLua"));
        File.WriteAllText(Path.Combine(dir, "lua/lua1/LuaInit.lua"),
            "J30M = { add = function(a, b) return a + b, require('j30mod'), require('socket.core') ~= nil end }");
        File.WriteAllText(Path.Combine(dir, "lua/ToLua/j30mod.lua"), "return 'from ToLua'");
        string old = GI.resMgr.loadCtrl.dataPathBase;
        try
        {
            GI.resMgr.loadCtrl.dataPathBase = dir;
            int done = 0;
            GI.resMgr.PreLoadFolder("lua/lua1", false, () => done++);
            GI.resMgr.PreLoadFolder("lua/ToLua", false, () => done++);
            for (int i = 0; i < 500 && done < 2; i++) { FrameDriver.Step(0.02f); System.Threading.Thread.Sleep(2); }
            Assert.Equal(2, done);
            GI.luaMgr.DoLuaInit();
            Assert.Equal(new object[] { 5.0, "from ToLua", true }, GI.luaMgr.CallFunction("J30M.add", 2, 3));
            Assert.Null(GI.luaMgr.CallFunction("J30M.none"));
        }
        finally
        {
            GI.resMgr.loadCtrl.dataPathBase = old;
            Directory.Delete(dir, true);
        }
    }
}

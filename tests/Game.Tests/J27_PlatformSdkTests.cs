using System;
using System.IO;
using UnityEngine;
using Xunit;

public class J27_PlatformSdkTests : IDisposable
{
    /// <summary>
    /// A per-instance temporary folder, removed in Dispose.
    /// </summary>
    readonly string run = Path.Combine(Path.GetTempPath(), "j27_" + Guid.NewGuid().ToString("N"));
    readonly AndroidJavaObject activity = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");
    readonly PlatformSDK sdk;

    public J27_PlatformSdkTests()
    {
        FrameDriver.Reset();
        J21_EventTests.Boot();
        // PlatformSDK reaches Java through UnityPlayer.currentActivity, so the activity is put in
        // place before the instance is taken.
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").SetStatic("currentActivity", activity);
        sdk = PlatformSDK.instance;
    }

    public void Dispose()
    {
        // Resets every static another test reads: the activity, isSDK, the frame driver and the
        // managers.
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").SetStatic<AndroidJavaObject>("currentActivity", null);
        GameConst.isSDK = false;
        FrameDriver.Reset();
        J01_StartTests.FreshManagers();
        try { Directory.Delete(run, true); } catch (IOException) { }
    }

    /// <summary>
    /// The activity records each call as its method name plus its arguments, in call order.
    /// </summary>
    string[] Calls() { return activity.calls.ConvertAll(c => c.Key).ToArray(); }

    void AllCalls()
    {
        sdk.Login();
        sdk.EnterGame(1, "s1", "r9", "bob", 10, 5, 300, "x");
        sdk.UpdateRole(1, "s1", "r9", "bob", 11, 5, 300, "x");
        sdk.Pay("p1", "gem", "60 gems", 1, 5, "e", 600, 10, 1, "s1", "r9", "bob", 11, 2, "http://n");
        sdk.SwitchLogin();
        sdk.Logout();
        sdk.exit();
    }

    [Fact]
    public void J27_IsSdkOff_EveryCallReturnsAtOnce()
    {
        // Even when initialised, isSDK false makes every call return without touching the
        // activity, including any later login retry.
        sdk.isInit = true;
        AllCalls();
        FrameDriver.Run(4f, 0.5f);
        Assert.Empty(activity.calls);
    }

    [Fact]
    public void J27_IsSdkOn_CallsReachTheActivityByName_LoginWaitsForInit()
    {
        GameConst.isSDK = true;
        AllCalls();  // not initialised: login is retried every 3 s
        Assert.Equal(new[] { "enterGame", "updateRole", "pay", "switchLogin", "logout", "exit" }, Calls());
        Assert.Equal(new object[] { 1, "s1", "r9", "bob", 10, 5, 300, "x" }, activity.calls[0].Value);
        // Pay passes all 15 of its arguments through, in order.
        Assert.Equal(15, activity.calls[2].Value.Length);
        // Retries before init never reach the activity: the count stays at 6 after 3.5 s.
        FrameDriver.Run(3.5f, 0.5f);
        Assert.Equal(6, activity.calls.Count);
        sdk.OnInitResult("ok");
        // Once initialised, the next retry within 3 s does call login.
        FrameDriver.Run(3f, 0.5f);
        Assert.Equal("login", Calls()[6]);
    }

    [Fact]
    public void J27_OnLoginResult_StoresTheFields_AndCallsLuaLoginFinish()
    {
        // The host's boot: the game's own Lua (data/lua) takes the result; its print is caught here.
        J01_StartTests.BootStarted(run);
        GI.luaMgr.lua.DoString("print = function(...) j27_login = table.concat({...}, '|') end");
        // The result is split on '#' into userId, token, userName, hasAdult and userAge; the last
        // two become ints.
        sdk.OnLoginResult("id#token#name#1#18");
        Assert.Equal(new object[] { "id", "token", "name", 1, 18 }, new object[] { sdk.userId, sdk.token, sdk.userName, sdk.hasAdult, sdk.userAge });
        GI.luaMgr.lua.DoString("j27_f = function() return j27_login end");
        Assert.Equal("AdMgr.LoginFinish|id|name", GI.luaMgr.lua.GetFunction("j27_f").LazyCall()[0]);

        sdk.OnLoginResult("cancelled");  // a failed login clears the fields; Lua hears empty strings
        // A failed login also sets hasAdult to -1.
        Assert.Equal(new object[] { "", "", -1 }, new object[] { sdk.userId, sdk.userName, sdk.hasAdult });
        Assert.Equal("AdMgr.LoginFinish||", GI.luaMgr.lua.GetFunction("j27_f").LazyCall()[0]);
    }
}

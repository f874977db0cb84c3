using System;
using System.Collections.Generic;
using Game.Platform;
using UnityBase.Event;
using UnityEngine;
using Xunit;

public class J27_PlatformTests : IDisposable
{
    readonly AndroidJavaObject activity = new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");

    public J27_PlatformTests()
    {
        FrameDriver.Reset();
        // Nulling the UB managers makes GI.InstMgrs build fresh ones instead of reusing another
        // test's.
        UB.ubUtil = null; UB.evtMgr = null; UB.resMgr = null; UB.inputMgr = null; UB.objPool = null;
        GI.InstMgrs(); GI.Init();
        GI.timerMgr.StartUpdate();
        SetActivity(activity);
    }

    static void SetActivity(AndroidJavaObject a)
    {
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").SetStatic("currentActivity", a);
    }

    public void Dispose()
    {
        SetActivity(null);
        GameConst.isSDK = false;
        FrameDriver.Reset();
    }

    [Fact]
    public void J27_PlatformMgr_MessageToEvent_CallsByName_MachineId()
    {
        PlatformMgr pm = GI.platformMgr;
        Assert.True(pm.isAndroid);
        var got = new List<object>();
        EvtCallback on301 = (v, p) => got.Add(v);
        GI.evtMgr.On(301, on301);
        // "301|hello" raises event 301 with "hello". An empty message raises nothing.
        pm.OnRecvPlatformMsg("301|hello");
        pm.OnRecvPlatformMsg("");
        GI.evtMgr.Off(301, on301);
        Assert.Equal(new object[] { "hello" }, got);

        activity.answers["getBattery"] = 80;
        // machineID comes from the activity's GetMachineID when it answers, and otherwise from
        // SystemInfo.deviceUniqueIdentifier.
        activity.answers["GetMachineID"] = "m-42";
        pm.CallMethod("vibrate", "100");
        Assert.Equal(80, pm.CallIntMethod("getBattery"));
        Assert.Equal("m-42", pm.machineID);
        pm.CallMethod("quit");
        Assert.Equal(new[] { "vibrate", "getBattery", "GetMachineID", "quit" }, activity.calls.ConvertAll(c => c.Key));
        Assert.Equal(new object[] { "100" }, activity.calls[0].Value);
        Assert.Empty(activity.calls[3].Value);  // no argument, not one null

        activity.answers.Remove("GetMachineID");
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, pm.machineID);
        // With no activity, CallIntMethod gives 0, CallBoolMethod gives false, and machineID falls
        // back as above.
        SetActivity(null);  // no activity: the calls fail quietly
        Assert.Equal(0, pm.CallIntMethod("getBattery"));
        Assert.False(pm.CallBoolMethod("isRoot", "x"));
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, pm.machineID);
    }
}

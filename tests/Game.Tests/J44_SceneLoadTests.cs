using System.Collections.Generic;
using Game.Scene;
using UnityEngine;
using Xunit;

public class J44_SceneLoadTests
{
    [Fact]
    public void J44_AsyncLoadScene_CallsBackWithSceneNameAfterLoad()
    {
        FrameDriver.Reset();
        var mgr = new SceneMgr();
        mgr.Init();
        var loaded = new List<string>();
        mgr.AsyncLoadScene("Battle", loaded.Add);
        Assert.Empty(loaded);
        FrameDriver.Step(0.1f);
        Assert.Equal(new[] { "Battle" }, loaded);
        FrameDriver.Step(0.1f);
        Assert.Single(loaded);

        // A second load asked before the first completes: both report the newest name to the newest callback.
        var second = new List<string>();
        mgr.AsyncLoadScene("Town", loaded.Add);
        mgr.AsyncLoadScene("Arena", second.Add);
        FrameDriver.Step(0.1f);
        Assert.Single(loaded);
        Assert.Equal(new[] { "Arena", "Arena" }, second);
    }
}

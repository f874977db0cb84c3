/*
 * Tests TimerMgr timer families (once, loop, frame, next frame, fixed, late), pause and resume,
 * clearing by key or by callback, cover replacement, priority order, and StopUpdate. Warm boots
 * the managers and plays two frames first. Rec records the name plus the param, so the got list
 * shows firing order across frames.
 */
using System.Collections.Generic;
using UnityBase.Timer;
using UnityEngine;
using Xunit;

public class J22_TimerTests
{
    /// <summary>
    /// 0.25 s frames make a 0.5 s timer due every two frames and 0.75 s due after three.
    /// </summary>
    const float dt = 0.25f;
    readonly List<string> got = new List<string>();

    OnTimerEvent Rec(string name) { return (t, p) => got.Add(name + p); }

    /// <summary>Boots, then plays two frames so every list has read a non-zero Time.time.</summary>
    static TimerMgr Warm()
    {
        J21_EventTests.Boot();
        FrameDriver.Step(dt);
        FrameDriver.Step(dt);
        return GI.timerMgr;
    }

    [Fact]
    public void J22_Families_OnceLoopFrameFixedLate()
    {
        var tm = Warm();
        tm.DoOnce(0.5f, Rec("once"), null, 0f, false);
        tm.DoLoop(0.5f, Rec("loop"), null, 0f, false);
        tm.DoFrameOnce(2, Rec("frame"), null, 0f, false);
        tm.DoFrameNext(Rec("next"), null, 0f, false);
        object fixedKey = tm.DoFixedLoop(0.5f, Rec("fixed"), null, 0f, false);
        object lateKey = tm.DoLateFrameLoop(1, Rec("late"), null, 0f, false);
        // Time timers count from their list's last pass (one frame back): 0.5 s is due on frame 2.
        FrameDriver.Step(dt);
        // On the first frame only the next-frame and every-frame late timers fire.
        Assert.Equal(new[] { "next", "late" }, got);
        got.Clear();
        FrameDriver.Step(dt);
        // Frame 2 brings the 0.5 s timers and the two-frame timer; late fires every frame.
        Assert.Equal(new[] { "fixed", "once", "loop", "frame", "late" }, got);
        got.Clear();
        FrameDriver.Step(dt);
        FrameDriver.Step(dt);
        tm.ClearTimer(fixedKey);
        tm.ClearTimer(lateKey);
        FrameDriver.Step(dt);
        FrameDriver.Step(dt);
        // Frame 3 gives late, and frame 4 gives fixed, loop and late. After clearing fixed and
        // late, frame 5 gives nothing and frame 6 gives loop.
        Assert.Equal(new[] { "late", "fixed", "loop", "late", "loop" }, got);
    }

    [Fact]
    public void J22_PauseResume_ShiftsDue()
    {
        var tm = Warm();
        OnTimerEvent f = Rec("f");
        tm.DoOnce(0.75f, f);
        FrameDriver.Step(dt);
        // Pausing for two frames (0.5 s) moves the 0.75 s due time from frame 3 to frame 5, so
        // frame 4 is still empty.
        tm.ParseUpdateTimerFunc(f, true);
        FrameDriver.Step(dt);
        FrameDriver.Step(dt);
        tm.ParseUpdateTimerFunc(f, false);
        FrameDriver.Step(dt);
        Assert.Empty(got);
        FrameDriver.Step(dt);
        Assert.Equal(new[] { "f" }, got);
    }

    [Fact]
    public void J22_ClearByKeyAndByFunc_CoverReplaces()
    {
        var tm = Warm();
        OnTimerEvent byFunc = Rec("func");
        tm.DoFrameLoop(1, byFunc, 1);
        // The same delegate registered again replaces the first entry, so only param 2 fires.
        tm.DoFrameLoop(1, byFunc, 2);
        object key = tm.DoFrameLoop(1, Rec("key"), null, 0f, false);
        FrameDriver.Step(dt);
        Assert.Equal(new[] { "func2", "key" }, got);
        tm.ClearUpdateTimerFunc(byFunc);
        tm.ClearUpdateTimer(key);
        got.Clear();
        FrameDriver.Step(dt);
        Assert.Empty(got);
    }

    void Tick(TimerHandler t, object p) { got.Add("tick"); }

    [Fact]
    public void J22_ZeroFrequencyLoop_FiresOncePerUpdate_CoverByEqualDelegateMovesItsOneEntry()
    {
        var tm = Warm();
        object zero = null;
        // A loop with frequency 0 fires once per update, not over and over within one frame. The
        // count guard stays below its limit after one frame.
        zero = tm.DoLoop(0f, (t, p) => { got.Add("zero"); if (got.Count > 3) tm.ClearTimer(zero); }, null, 0f, false);
        FrameDriver.Step(dt);
        Assert.Equal(new[] { "zero" }, got);
        tm.ClearTimer(zero);

        // Two delegates on the same method are one cover key, also when the priority changes.
        got.Clear();
        // The method group Tick makes two equal delegates. With cover on, the second call moves
        // the one entry, even with a new priority.
        tm.DoFrameLoop(1, Tick, null, 0f, true, false, 0);
        tm.DoFrameLoop(1, Tick, null, 0f, true, false, 5);
        FrameDriver.Step(dt);
        Assert.Equal(new[] { "tick" }, got);
        tm.ClearUpdateTimerFunc(Tick);
        tm.DoFrameNext(Rec("after"), null, 0f, false, false, 10);
        FrameDriver.Step(dt);
        FrameDriver.Step(dt);
        Assert.Equal(new[] { "tick", "after" }, got);
    }

    [Fact]
    public void J22_PriorityOrder_AndStopUpdateRunsForceRunOnly()
    {
        var tm = Warm();
        // Lower priority runs first, and equal priorities keep the order they were added: p-1,
        // p2a, p2b, p5.
        tm.DoFrameNext(Rec("p5"), null, 0f, false, false, 5);
        tm.DoFrameNext(Rec("p-1"), null, 0f, false, false, -1);
        tm.DoFrameNext(Rec("p2a"), null, 0f, false, false, 2);
        tm.DoFrameNext(Rec("p2b"), null, 0f, false, false, 2);
        FrameDriver.Step(dt);
        Assert.Equal(new[] { "p-1", "p2a", "p2b", "p5" }, got);

        got.Clear();
        tm.StopUpdate();
        try
        {
            tm.DoFrameNext(Rec("plain"), null, 0f, false);
            // While stopped, only the force-run timer fires. The plain one waits and runs on the
            // first frame after StartUpdate.
            tm.DoFrameNext(Rec("force"), null, 0f, false, true);
            FrameDriver.Step(dt);
            Assert.Equal(new[] { "force" }, got);
        }
        finally { tm.StartUpdate(); }
        FrameDriver.Step(dt);
        Assert.Equal(new[] { "force", "plain" }, got);
    }
}

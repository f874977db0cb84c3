/*
 * Tests the event manager: On, Once and Off with extra params, per-object EvtCtrl listeners,
 * events raised again from a listener, and fetch handlers that return a value. Boot is shared with
 * the other test classes.
 */
using System.Collections.Generic;
using UnityBase.Event;
using UnityBase.Timer;
using Xunit;

public class J21_EventTests
{
    /// <summary>Brings up the managers as GameStart does, once, and again if the timer object is gone.</summary>
    internal static void Boot()
    {
        // Managers are rebuilt only when one is missing. StartUpdate runs on every call, so timers
        // run again even if an earlier test stopped them.
        if (UB.evtMgr == null || TimerMgr.instance == null)
        {
            GI.InstMgrs();
            GI.Init();
        }
        GI.timerMgr.StartUpdate();
    }

    [Fact]
    public void J21_OnOnceOffEvent_WithParams()
    {
        Boot();
        var got = new List<string>();
        // The param given to On ("P") is appended on each call. The Once entry runs only for the
        // first event, and Off stops a before event 3, giving a1P, once1, a2P.
        EvtCallback a = (v, p) => got.Add("a" + v + p);
        EvtCallback once = (v, p) => got.Add("once" + v);
        GI.evtMgr.On(70001, a, "P");
        GI.evtMgr.Once(70001, once);
        GI.evtMgr.Event(70001, 1);
        GI.evtMgr.Event(70001, 2);
        GI.evtMgr.Off(70001, a);
        GI.evtMgr.Event(70001, 3);
        Assert.Equal(new[] { "a1P", "once1", "a2P" }, got);
    }

    [Fact]
    public void J21_OffDuringEvent_DoesNotSkipNext_AndCtrlIsPerObject()
    {
        Boot();
        EvtCtrl ctrl = GI.evtMgr.GetFreeEvtCtrl();
        var got = new List<string>();
        EvtCallback second = (v, p) => got.Add("second");
        EvtCallback first = null;
        // first removes itself while the event is being sent, and second still runs in that pass.
        // Raising 5 on GI.evtMgr does not reach the ctrl's listeners, so only the two ctrl events
        // are counted.
        first = (v, p) => { got.Add("first"); ctrl.Off(5, first); };
        ctrl.On(5, first);
        ctrl.On(5, second);
        GI.evtMgr.Event(5, null);
        ctrl.Event(5);
        ctrl.Event(5);
        Assert.Equal(new[] { "first", "second", "second" }, got);

        // An event raised again from a listener, with a once entry spent: the outer pass still
        // reaches the last listener.
        got.Clear();
        GI.evtMgr.Once(70003, (v, p) => got.Add("once" + v));
        GI.evtMgr.On(70003, (v, p) => { got.Add("raise" + v); if ((int)v == 1) GI.evtMgr.Event(70003, 2); });
        GI.evtMgr.On(70003, (v, p) => got.Add("last" + v));
        GI.evtMgr.Event(70003, 1);
        // The nested raise with 2 runs fully, including last2, before the outer pass reaches
        // last1. The spent once entry is not repeated.
        Assert.Equal(new[] { "once1", "raise1", "raise2", "last2", "last1" }, got);

        // Dispose drops the ctrl's listeners and returns it to the manager, which hands the same
        // object out next.
        ctrl.Dispose();
        Assert.False(ctrl.HasEvt(5));
        Assert.Same(ctrl, GI.evtMgr.GetFreeEvtCtrl());
    }

    [Fact]
    public void J21_FetchValues()
    {
        Boot();
        // The fetch handler multiplies the value by the stored param 10, so 3 gives 30. After
        // OffFatch, the same call gives null.
        GI.evtMgr.OnFetch(70002, (v, p) => (int)v * (int)p, 10);
        Assert.Equal(30, GI.evtMgr.Fatch(70002, 3));
        GI.evtMgr.OffFatch(70002);
        Assert.Null(GI.evtMgr.Fatch(70002, 3));
    }
}

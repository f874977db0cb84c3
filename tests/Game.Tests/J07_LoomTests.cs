/*
 * Checks Loom against the frame driver: work queued from a worker runs on the frame thread,
 * delayed work waits for its time or frame count, and a throwing action loses no other. Then it
 * checks ThreadSafeQueue under four producers. Other test classes call FreshLoom before booting
 * the game.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class J07_LoomTests
{
    /// <summary>A fresh frame driver and Loom, as at process start.</summary>
    internal static void FreshLoom()
    {
        FrameDriver.Reset();
        Application.isPlaying = true;
        // sInitialized is private, hence reflection; clearing it lets Initialize set the Loom up
        // again on the reset driver.
        typeof(Loom).GetField("sInitialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Loom.Initialize();
    }

    [Fact]
    public void J07_Work_Queued_From_A_Worker_Runs_On_The_Frame_Thread()
    {
        FreshLoom();
        int main = Thread.CurrentThread.ManagedThreadId, worker = 0, ranOn = 0;
        Loom.Current.RunAsync(() =>
        {
            worker = Thread.CurrentThread.ManagedThreadId;
            Loom.Current.QueueOnMainThread(() => ranOn = Thread.CurrentThread.ManagedThreadId);
        });
        // ManagedThreadId is never 0, so 0 means not run yet; each pass gives the worker 5 ms and
        // steps a 0.02 s frame, for at most 200 passes.
        for (int i = 0; i < 200 && ranOn == 0; i++) { Thread.Sleep(5); FrameDriver.Step(0.02f); }
        Assert.Equal(main, ranOn);
        Assert.NotEqual(main, worker);
    }

    [Fact]
    public void J07_Delayed_Work_Waits_For_Its_Time_Or_Frame()
    {
        FreshLoom();
        var ran = new List<string>();
        Loom.Current.QueueOnMainThread(() => ran.Add("0.5s"), 0.5f);
        Loom.Current.QueueOnMainThreadWaitFrame(() => ran.Add("3 frames"), 3);
        Loom.Current.QueueOnMainThread(() => ran.Add("now"), 0.001f);
        FrameDriver.Run(0.5f, 0.25f); // Updates at time 0 and 0.25, frames 0 and 1
        Assert.Equal(new[] { "now" }, ran);
        // The update at 0.5 is the first to reach the 0.5 s delay.
        FrameDriver.Step(0.25f);
        Assert.Equal(new[] { "now", "0.5s" }, ran);
        FrameDriver.Step(0.25f);
        Assert.Equal(new[] { "now", "0.5s", "3 frames" }, ran);

        // A due action that throws loses no other waiting action.
        Loom.Current.QueueOnMainThread(() => ran.Add("1s"), 1f);
        Loom.Current.QueueOnMainThread(() => throw new System.InvalidOperationException("fails"), 0.25f);
        FrameDriver.Run(1.25f, 0.25f);
        Assert.Equal("1s", ran[^1]);
    }

    [Fact]
    public void J07_ThreadSafeQueue_Keeps_Every_Item_Once_In_Order_Per_Producer()
    {
        var q = new ThreadSafeQueue<int>();
        // v / 100000 gives the producer and v % 100000 its sequence number, so the grouping below
        // checks order within each producer only.
        Parallel.For(0, 4, p => { for (int i = 0; i < 5000; i++) q.Enqueue(p * 100000 + i); });
        var got = new List<int>();
        while (q.TryDequeue(out int v)) got.Add(v);
        Assert.True(q.IsEmpty);
        Assert.Equal(20000, got.Count);
        foreach (var g in got.GroupBy(v => v / 100000))
            Assert.Equal(Enumerable.Range(0, 5000), g.Select(v => v % 100000));
    }
}
